/*
 * Loads startup parameters for the A10D form from a text file next to the executable, falling back
 * to defaults when the file is absent, unparsable or fails its checksum. Each line goes through
 * Split into A10D_SetPara, whose last two entries give a byte count and the expected checksum.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        #region 遍历文件文件进行checkSUM

        void A10D_Read_DataFile()
        {
            // Starting at 255 means that when the file is not longer than Bytelength, the XOR loop
            // is skipped and 255 itself is compared with the stored checksum.
            checkSUM = 255;

            // Group entry 0 and its two empty lists are created before either load path runs, so
            // both defaults and file settings find it.
            A10D_CFRXGRPList.Add(new Rec_GroList());
            A10D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A10D_CFRXGRPList[0].str_GroupMember = new List<string>();

            string CpsFile = Application.StartupPath + "\\A10D_DefaultParameters.txt";
            if (!File.Exists(CpsFile))
            {
                A10D_default_parameters();
            }
            else
            {
                StreamReader r = new StreamReader(CpsFile);

                string m = string.Empty;

                while ((m = r.ReadLine()) != null)
                {
                    // SetIndex is a field and is not reset here, so lines are stored after any
                    // entries already present.
                    A10D_SetPara[SetIndex++] = Split(m);
                }

                r.Close();

                try
                {
                    // Non-numeric trailing entries throw, and the catch falls back to defaults.
                    Bytelength = int.Parse(A10D_SetPara[SetIndex - 2]);
                    Rd_FileCheckSUM = int.Parse(A10D_SetPara[SetIndex - 1]);
                }
                catch
                {
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    A10D_default_parameters();
                    return;
                }

                FileInfo myFile = new FileInfo(CpsFile);
                byte[] byteData = new byte[Bytelength];
                byteData = File.ReadAllBytes(CpsFile);
                byte[] m_checkSUM = new byte[1] { Convert.ToByte(255) };

                if (Bytelength < myFile.Length)
                {
                    // XOR of the first Bytelength bytes, seeded with 255; for bytes 1 and 2:
                    // 255^1=254, then 254^2=252.
                    for (int i = 0; i < Bytelength; i++)
                    {
                        m_checkSUM[0] = (byte)(m_checkSUM[0] ^ byteData[i]);
                    }
                    checkSUM = m_checkSUM[0];
                }
                str_checkSUM = checkSUM.ToString();

                if (checkSUM != Rd_FileCheckSUM)
                {
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    A10D_default_parameters();
                    return;
                }

                // The file's settings are applied only when no warning is shown; otherwise the defaults are.
                A10D_Set_DefPara(A10D_SetPara);
            }

        }

        #endregion
    }
}
