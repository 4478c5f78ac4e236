/*
 * Loads saved parameters from a text file next to the executable, one entry per line. The last two
 * entries hold a byte count and an XOR checksum. The checksum is recomputed over that many leading
 * bytes and compared with the stored one. A missing file gets defaults, which are then written
 * out. Unparseable tail entries or a mismatch show a warning and fall back to defaults without
 * saving. Only on a match are the entries handed to A1D_Set_DefPara.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        //读取配置文件的数据
        private void A1D_Read_DataFile()
        {
            //校验和初始化255异或校验
            checkSUM = 255;
            //实例化接收机频道参数
            A1D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            A1D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A1D_CFRXGRPList[0].str_GroupMember = new List<string>();
            //判断是否存在默认文件
            String fileName = Application.StartupPath + "\\A1D_DefaultParameters.txt";
            // On a first run with no file, one is created from the defaults so the next start
            // finds it.
            if (!File.Exists(fileName))
            {
                A1D_default_parameters();
                A1D_Save_DataFile();
                return;
            }
            String line;
            StreamReader fs = new StreamReader(fileName);
            while ((line = fs.ReadLine()) != null)
            {
                // SetIndex ends one past the last entry stored, which the two tail lookups below
                // rely on.
                A1D_SetPara[SetIndex++] = Split(line);
            }
            fs.Close();
            try
            {
                // Non-numeric tail entries throw here and land in the catch.
                Bytelength = int.Parse(A1D_SetPara[SetIndex - 2]);
                Rd_FileCheckSUM = int.Parse(A1D_SetPara[SetIndex - 1]);
            }
            catch
            {
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A1D_default_parameters();
                return;
            }
            FileInfo fileInfo = new FileInfo(fileName);

            byte[] buffer = new byte[Bytelength];

            buffer = File.ReadAllBytes(fileName);
            //异或校验
            byte[] str = new byte[] {
            Convert.ToByte(255)};

            // If the count is not below the file size, nothing is XORed and checkSUM keeps its
            // start value of 255. For example, with a 1000-byte file and a count of 960, bytes 0
            // to 959 are XORed into 255.
            if (Bytelength < fileInfo.Length)
            {
                for (int i = 0; i < Bytelength; i++)
                {
                    str[0] = (byte)(str[0] ^ buffer[i]);
                }
                checkSUM = str[0];
            }
            //异或校验结果
            str_checkSUM = checkSUM.ToString(CultureInfo.InvariantCulture);
            // On a mismatch the user is warned and the built-in defaults are applied instead.
            if (checkSUM != Rd_FileCheckSUM)
            {
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A1D_default_parameters();
                return;
            }
            // The file has no custom DCS lines: the DCS codes keep their defaults, the CTCSS
            // values are read over theirs.
            A1D_CustomPLDPL_DefaultValue();
            A1D_Set_DefPara(A1D_SetPara);
        }
    }
}
