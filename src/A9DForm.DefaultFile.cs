/*
 * Loads startup parameters from A9D_DefaultParameters.txt beside the executable, or falls back to
 * defaults when the file is missing. The file's last two lines hold a byte count and a checksum.
 * An XOR over that many leading bytes must match the checksum before A9D_Set_DefPara applies the
 * parsed values.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using static SyveTro.PublicClass;

namespace SyveTro
{
    /// <summary>
    /// A9D开启参数
    /// </summary>
    public partial class A9DForm
    {
        private void A9D_Read_DataFile()
        {
            checkSUM = 255;  //校验和的初值
            // The first group entry gets empty lists before any branch, so it exists whether
            // defaults or file values are used.
            A9D_CFRXGRPList.Add(new Rec_GroList());
            A9D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A9D_CFRXGRPList[0].str_GroupMember = new List<string>();
            string fileName = Application.StartupPath + "\\A9D_DefaultParameters.txt";
            if (!File.Exists(fileName))
            {
                A9D_default_parameters();
            }
            else
            {
                StreamReader read = new StreamReader(fileName);
                String str = string.Empty;

                while ((str = read.ReadLine()) != null)
                {
                    // SetIndex advances once per line, so after the loop the last two filled slots
                    // are the file's last two lines.
                    A9D_SetPara[SetIndex++] = Split(str);
                }
                read.Close();
                try
                {
                    // A file with too few lines or non-numeric trailing values lands in the catch
                    // and falls back to defaults.
                    Bytelength = int.Parse(A9D_SetPara[SetIndex - 2]);
                    Rd_FileCheckSUM = int.Parse(A9D_SetPara[SetIndex - 1]);
                }
                catch
                {
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    A9D_default_parameters();
                    return;
                }

                FileInfo file = new FileInfo(fileName);
                byte[] data = new byte[Bytelength];
                data = File.ReadAllBytes(fileName);
                byte[] chbuf = { Convert.ToByte(255) };
                // If the count is not below the file length, the XOR is skipped and checkSUM stays
                // 255. Otherwise it starts at 255 and XORs each byte; for example, bytes 0x10,
                // 0x20, 0x01 give 206.
                if (Bytelength < file.Length)
                {
                    for (int i = 0; i < Bytelength; i++)
                    {
                        chbuf[0] ^= data[i];
                    }
                    checkSUM = (int)chbuf[0];
                }
                str_checkSUM = checkSUM.ToString();
                if (checkSUM != Rd_FileCheckSUM)
                {
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    A9D_default_parameters();
                    return;
                }
                // The values are applied only when the checksum matches.
                A9D_Set_DefPara(A9D_SetPara);
            }
        }
    }
}
