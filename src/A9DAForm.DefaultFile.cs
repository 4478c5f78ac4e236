/*
 * Loads the A9DA startup parameters from A9DA_DefaultParameters.txt in the application folder. It
 * checks them with an XOR checksum and passes them to A9DA_Set_DefPara. If the file is missing or
 * fails a check, it falls back to A9DA_default_parameters instead. It fills the shared
 * A9DA_SetPara array from SetIndex onward and sets checkSUM, Bytelength and Rd_FileCheckSUM.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using static SyveTro.PublicClass;
using System.IO;

namespace SyveTro
{
    /// <summary>
    /// CPS界面的时候的主体窗口（A9DA）
    /// </summary>
    public partial class A9DAForm : Form
    {
        #region A9DA 打开文件

        /// <summary>
        /// 读取文件内容
        /// </summary>
        private void A9DA_Read_DataFile()
        {
            String DataFile;
            // Starts at 0xff, so when the checksum loop is skipped the value compared is 0xff.
            checkSUM = 0xff;
            A9DA_CFRXGRPList.Add(new Rec_GroList());
            A9DA_CFRXGRPList[0].str_AvailableContact = new List<String>();
            A9DA_CFRXGRPList[0].str_GroupMember = new List<String>();
            DataFile = System.Windows.Forms.Application.StartupPath + "\\A9DA_DefaultParameters.txt";
            if (!File.Exists(DataFile))
            {
                A9DA_default_parameters();
                return;
            }
            StreamReader sr = new StreamReader(DataFile);
            String line = string.Empty;
            while ((line = sr.ReadLine()) != null)
            {
                // Each line goes through Split and is stored at the shared SetIndex, which ends
                // one past the last line read.
                A9DA_SetPara[SetIndex++] = Split(line); 
            }
            sr.Close();
            try
            {
                // The second-to-last entry is the count of leading file bytes covered by the
                // checksum, and the last is the expected checksum. A parse failure lands in the
                // catch.
                Bytelength = Int32.Parse(A9DA_SetPara[SetIndex - 2]); 
                Rd_FileCheckSUM = Int32.Parse(A9DA_SetPara[SetIndex - 1]); 
            }
            catch
            {                
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A9DA_default_parameters();
                return;
            }
            FileInfo fi = new FileInfo(DataFile);          
            Byte[] filebyte = new Byte[Bytelength];
            filebyte = File.ReadAllBytes(DataFile);
            Byte[] fileCheck = new Byte[1] { Convert.ToByte(0xff) };

            //计算校验和
            if (Bytelength < fi.Length)
            {
                // XOR of 0xff with each leading byte. For example, bytes 0x41 and 0x42 give
                // 0xff^0x41=0xBE, then 0xBE^0x42=0xFC.
                for (int j = 0; j < Bytelength; j++)
                {
                    fileCheck[0] = (Byte)(fileCheck[0] ^ filebyte[j]);
                }
                checkSUM = fileCheck[0];
            }
            str_checkSUM = checkSUM.ToString();

            if (checkSUM != Rd_FileCheckSUM)
            {
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A9DA_default_parameters();
                return;
            }
           
            // The file's settings are applied only when no warning was shown; otherwise the defaults are.
            A9DA_Set_DefPara(A9DA_SetPara);       

        }
        #endregion
    }
}
