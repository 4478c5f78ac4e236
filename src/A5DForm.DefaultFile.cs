using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

using System.Security.Cryptography; 


namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region CPS_WriteData
        /// <summary>
        /// 文件中的数据存放到窗口上
        /// The data in the file is stored on the window
        /// </summary>
        private void A5D_Read_DataFile()
        {
            // Starts at 0xff, so if the byte count is not below the file length, 0xff is what gets
            // compared with the stored checksum.
            checkSUM = 0xff;

            A5D_CFRXGRPList.Add(new PublicClass.Rec_GroList());                            //初始化组集// Initialization group set

            A5D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A5D_CFRXGRPList[0].str_GroupMember = new List<string>();

            string file1 = Application.StartupPath + "\\A5D_DefaultParameters.txt";          //读取参数资料夹//Read parameter folder
            if (!File.Exists(file1))
            {
                // With no file, the built-in defaults are used and nothing is read.
                A5D_default_parameters();
                return;
            }

            StreamReader digitalSr = new StreamReader(@file1); 
            string TxtCmd = string.Empty;
            while ((TxtCmd = digitalSr.ReadLine()) != null)
            {
                A5D_SetPara[SetIndex++] = Split(TxtCmd);
            }
            digitalSr.Close();

            try
            {
                // The last two lines of the file hold the byte count of the covered data, then its
                // stored checksum.
                Bytelength = int.Parse(A5D_SetPara[SetIndex - 2]);
                Rd_FileCheckSUM = int.Parse(A5D_SetPara[SetIndex - 1]);
            }
            catch
            {
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);//The startup parameter file may have been modified, the open failed! // The startup parameter file may have been modified, the open failed!
                A5D_default_parameters();
                return;
            }
            
            FileInfo fi = new FileInfo(file1);
            byte[] byteArray = new byte[Bytelength];
            byteArray = File.ReadAllBytes(file1);
            byte[] byteArray1 = new byte[1] { Convert.ToByte(0xff) };
            if (Bytelength < fi.Length)
            {
                // XOR of the first Bytelength bytes, seeded with 0xff; for bytes 0x01, 0x02 the
                // result is 0xff^0x01^0x02 = 0xfc.
                for (int i = 0; i < Bytelength; i++)
                {
                    byteArray1[0] = (byte)(byteArray1[0] ^ (byteArray[i]));
                }
                checkSUM = byteArray1[0];
            }

            str_checkSUM = checkSUM.ToString();

            if (checkSUM != (Rd_FileCheckSUM))
            {
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);//Start the parameter file may have been modified, open failed!
                A5D_default_parameters();
                return;
            }

            // The settings are applied only when the checksum matches.
            A5D_Set_DefPara(A5D_SetPara);
        }
        #endregion
    }
}
