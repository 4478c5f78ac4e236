/*
 * Restores the A12D radio's default settings and writes a factory-settings file that ends with an
 * integrity trailer. The reset method calls each section's default routine in turn. The save
 * method fills the parameter array from defaults, writes one line per entry, and appends a
 * byte-length line and an XOR checksum line. It then marks the file as system and read-only.
 */
using System;
using System.Windows.Forms;
namespace SyveTro
{
    #region A12D Form
    public partial class A12DForm : Form
    {
        /*对文件进行分割取出所需部分
* FileContent：文件内容。该字符串中各个部分用‘_’分隔开。
*/
        private string Split(string FileContent)
        {
            string s = FileContent;
            string[] strs;
            char[] splitchars = { '_' };

            strs = s.Split(splitchars);
            // Returns the text between the first and second '_'. For "checkSUM_37" this gives
            // "37". Input with no '_' makes index 1 out of range and throws.
            return strs[1];// 返回第二部分

        }

      
        /*恢复所有缺省参数
      * 代码建立与2009.01.06
      * 最近更改：2009.01.06
      */
        private void A12D_default_parameters()
        {
            A12D_RadioInfo_DefaultValue();//A12D频率参数
            A12D_BasicPara_DefaultValue();//A12D基本参数
            A12D_Tone_LED_DefaultValue();//A12D模式参数
            A12D_Scan_DefaultValue();//A12D扫描
            A12D_ProgramKey_DefaultValue();//A12D 功能按键
            A12D_CFBasicSet_DefaultValue();//CF101或者CF202的基本设置参数
            A12D_DigitalContact_DefaultValue();//CF101或者CF202的数字通讯录参数
            A12D_CFRXGRPList_DefaultValue();//CF101或者CF202 RXGRP参数
            A12D_SMSSetting_DefaultValue();//CF101或者CF202 短信参数
            A12D_ChInfo_DefaultValue();//CF101或者CF202 信道参数
            A12D_CustomPLDPL_DefaultValue();//CF101或者CF202 自定义PL-DPL参数

        }

      /*创建出厂设置文件A12D_DefaultParameters.Rce
       代码建立与2009.01.05
       */
        private void A12D_Save_DataFile()
        {
            string FilePath = Application.StartupPath + "\\A12D_DefaultParameters.Rce";
            System.IO.StreamWriter sw;
            if (!System.IO.File.Exists(FilePath))
            {
                sw = System.IO.File.CreateText(FilePath);
            }
            else
            {
                // An existing file is left unchanged, so the defaults file is only created once.
                return;
            }

            // Must fill A12D_GetPara before the loop writes its first DataTotal entries.
            A12D_Get_DefPara();
            for (int i = 0; i < DataTotal; i++)
            {

                sw.WriteLine(A12D_GetPara[i]);

            }
            sw.Close();

            System.IO.FileInfo FI = new System.IO.FileInfo(FilePath);
            int f_length = (int)FI.Length;

            byte[] buffer = new byte[f_length];

            // The file is read back after the writer closes, so the checksum covers the flushed
            // bytes.
            buffer = System.IO.File.ReadAllBytes(FilePath);
            byte[] Result_Data = { System.Convert.ToByte(255) };
            // Each byte is XORed into a seed of 255. For the bytes 0x41 and 0x0D: 0xFF^0x41=0xBE,
            // then 0xBE^0x0D=0xB3.
            for (int j = 0; j < f_length; j++)
            {
                Result_Data[0] ^= buffer[j];
            }

            checkSUM = Result_Data[0];

            //文件末保存checkSUM值
            str_checkSUM = "checkSUM_" + checkSUM.ToString();
            //文件末保存字节数
            str_Bytelength = "Bytelength_" + f_length.ToString();

            //把上述值作为文件的一部分保存
            System.IO.StreamWriter sw1 = new System.IO.StreamWriter(FilePath, true);
            // The length and checksum lines follow the bytes they describe and are not counted in
            // either value.
            sw1.WriteLine(str_Bytelength);
            sw1.WriteLine(str_checkSUM);
            sw1.Close();
            sw1.Dispose();

            //把生成的文件属性设为系统、只读
            System.IO.File.SetAttributes(FilePath, System.IO.FileAttributes.System | System.IO.FileAttributes.ReadOnly);
        }

    }
    #endregion
}
