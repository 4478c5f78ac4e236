namespace SyveTro
{
    public partial class A2DForm : System.Windows.Forms.Form
    {
        private void A2D_Read_DataFile()
        {
            this.checkSUM = 0xff;
            this.A2D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            this.A2D_CFRXGRPList[0].str_AvailableContact = new System.Collections.Generic.List<string>();
            this.A2D_CFRXGRPList[0].str_GroupMember = new System.Collections.Generic.List<string>();
            string path = System.Windows.Forms.Application.StartupPath + @"\A2D_DefaultParameters.Rce";
            if (System.IO.File.Exists(path))
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(path);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] textArray1;
                    int num;
                    textArray1 = this.A2D_SetPara;
                    num = this.SetIndex;
                    this.SetIndex = num + 1;
                    textArray1[num] = this.Split(line);
                }
                reader.Close();
                try
                {
                    this.Bytelength = int.Parse(this.A2D_SetPara[this.SetIndex - 2]);
                    this.Rd_FileCheckSUM = int.Parse(this.A2D_SetPara[this.SetIndex - 1]);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("启动的参数文件可能被修改，打开失败！", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                System.IO.FileInfo info = new System.IO.FileInfo(path);
                byte[] buffer = new byte[this.Bytelength];
                buffer = System.IO.File.ReadAllBytes(path);
                byte[] buffer2 = new byte[] { System.Convert.ToByte((int)0xff) };
                if (this.Bytelength < info.Length)
                {
                    for (int i = 0; i < this.Bytelength; i++)
                    {
                        buffer2[0] = (byte) (buffer2[0] ^ buffer[i]);
                    }
                    this.checkSUM = buffer2[0];
                }
                this.str_checkSUM = this.checkSUM.ToString();
                if (this.checkSUM != Rd_FileCheckSUM)
                {
                    System.Windows.Forms.MessageBox.Show("启动的参数文件可能被修改，打开失败！", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    this.A2D_default_parameters();
                }
                else
                {
                    this.A2D_Set_DefPara(this.A2D_SetPara);
                }
            }
            else
            {
                this.A2D_default_parameters();
            }
        }
    }
}
