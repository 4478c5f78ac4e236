/*
 * Loads the form's startup settings from a parameter file in the startup folder and checks it with
 * an XOR checksum before applying them. The file's lines go into A2DA_SetPara, and the last two
 * give the byte count to check and the expected checksum. If the file is missing, its trailer
 * won't parse, or the checksum differs, A2DA_default_parameters runs in place of A2DA_Set_DefPara.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        //报告或设置第三种模式联络属性的详细信息

        #region 读出参数文件，A2DA_Read_DataFile
        /// <summary>
        /// 读取参数文件
        /// </summary>
        private void A2DA_Read_DataFile()
        {
            checkSUM = 255;                                               //排异或法的初始值，恒为255
            // A group record with empty lists is appended before any file check, so it exists on
            // every return path.
            A2DA_CFRXGRPList.Add(new Rec_GroList());
            A2DA_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A2DA_CFRXGRPList[0].str_GroupMember = new List<string>();

            string fileName = Application.StartupPath + "\\A2DA_DefaultParameters.Rce";
       
            //如果文件名不存在，按默认参数设置，并直接返回启动子程序
            if (!File.Exists(fileName))
            {
                A2DA_default_parameters();
                return;
            }

            //读取文件，逐行存储到A2DA_SetPara参数数组中
            StreamReader myReader = new StreamReader(fileName);
            string lineString = string.Empty;
            while ((lineString = myReader.ReadLine()) != null)
            {
                // Each line goes through Split into the next SetIndex slot, so the two trailer
                // lines end up last.
                A2DA_SetPara[SetIndex++] = Split(lineString);
            }
            myReader.Close();

            // Any exception here, including a non-numeric trailer, leads to the warning and the
            // defaults.
            try
            {
                //联络属性的长度及校验码（后2位）
                Bytelength = int.Parse(A2DA_SetPara[SetIndex - 2]);
                Rd_FileCheckSUM = int.Parse(A2DA_SetPara[SetIndex - 1]);
            }
            catch
            {
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A2DA_default_parameters();
                return;
            }

            //加载整个文件 计算文件真实的字节长度
            FileInfo file1 = new FileInfo(fileName);

            //用于计算校验码的字节数组
            byte[] bytes = new byte[Bytelength];
            bytes = File.ReadAllBytes(fileName);
            byte[] str = new byte[1];
            str[0] = Convert.ToByte(255);

            //校验码，做排斥或操作
            if (Bytelength < file1.Length)
            {
                for (int i = 0; i < Bytelength; i++)
                {
                    // The fold starts at 255: for leading bytes 0x0F and 0xF0, the value goes 255,
                    // 240, 0.
                    str[0] = (byte)(str[0] ^ bytes[i]);
                }
                // If Bytelength is not less than the file length, no bytes are folded and checkSUM
                // stays 255.
                checkSUM = str[0];
            }

            str_checkSUM = checkSUM.ToString();              //校验码
            if (checkSUM != Rd_FileCheckSUM)                 //从参数文件中提取出的校验码,要与计算出的校验码相同
            {
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A2DA_default_parameters();
                return;
            }
            // Settings from the file are applied only when the checksum matches.
            A2DA_Set_DefPara(A2DA_SetPara);
        }
        #endregion
    }
}
