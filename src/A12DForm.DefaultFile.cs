/*
 * Loads the startup parameter file beside the executable into A12D_SetPara, verifies it with an
 * XOR checksum over a leading byte count, and applies its values through A12D_Set_DefPara. A
 * missing file, an unparsable trailer or a checksum mismatch falls back to A12D_default_parameters
 * instead. Before any of this, one group entry with empty lists is added to A12D_CFRXGRPList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using static SyveTro.PublicClass;
using Microsoft.Win32;
namespace SyveTro
{
    public partial class A12DForm : Form
    {
        #region 编程软件读入数据文件
        /// <summary>
        /// 读入数据文件（软件启动的时候，将默认的设置文件读取到软件上）
        /// </summary>
        private void A12D_Read_DataFile()
        {
            // Seed value. It also stays the result when Bytelength is not smaller than the file
            // size, so such a file passes only if its stored checksum is 255.
            checkSUM = 0xff;
            A12D_CFRXGRPList.Add(new Rec_GroList());
            A12D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A12D_CFRXGRPList[0].str_GroupMember = new List<string>();
            string str_path = Application.StartupPath + "\\A12D_DefaultParameters.Rce";//得到默认的数据设置文件的路径
            if (!File.Exists(str_path))
            {
                A12D_default_parameters();
            }
            else
            {
                StreamReader sr = new StreamReader(str_path);
                string str;
                while ((str = sr.ReadLine()) != null)
                {
                    // Each line is passed through Split and stored in order. The last two entries
                    // are read below as the checked byte count and the stored checksum.
                    A12D_SetPara[SetIndex++] = Split(str);
                }
                sr.Close();
                try
                {
                    // On a parse failure the user is warned and the built-in defaults are applied.
                    Bytelength = int.Parse(A12D_SetPara[SetIndex - 2]);
                    Rd_FileCheckSUM = int.Parse(A12D_SetPara[SetIndex - 1]);
                }
                catch
                {
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    A12D_default_parameters();
                    return;
                }
                FileInfo fi = new FileInfo(str_path);
                byte[] bar_checkSUM = new byte[Bytelength];
                bar_checkSUM = File.ReadAllBytes(str_path);
                byte[] byte_SUM = new byte[1];
                byte_SUM[0] = Convert.ToByte(0xff);
                if (Bytelength < fi.Length)
                {
                    for (int i = 0; i < Bytelength; i++)
                    {
                        // XOR of the first Bytelength bytes, seeded with 0xff: bytes 0x01 and 0x02
                        // give 0xff^0x01=0xfe, then 0xfe^0x02=0xfc, which is 252.
                        byte_SUM[0] ^= bar_checkSUM[i];
                    }
                    checkSUM = byte_SUM[0];
                }
                str_checkSUM = checkSUM.ToString();
                if (checkSUM != Rd_FileCheckSUM)
                {
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    A12D_default_parameters();
                    return;
                }
                // Settings from the file are applied only when the checksum matches.
                A12D_Set_DefPara(A12D_SetPara);
            }
        }
        #endregion
    }
}
