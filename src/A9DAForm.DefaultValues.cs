/*
 * Builds the A9DA form's default settings and writes them once to a text file next to the
 * executable, followed by a byte-length line and an XOR checksum line. A9DA_Save_DataFile calls
 * A9DA_Get_DefPara to fill A9DA_GetPara, writes DataTotal lines, then reads the file back to
 * compute the checksum. Split reads the value out of a "name_value" line like those appended here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO.Ports;
using System.IO;
using System.Runtime.InteropServices;
namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region 总校验测试

        /// <summary>
        /// Returns the text between the first and second underscore. For example, "checkSUM_37"
        /// gives "37". A line with no underscore throws IndexOutOfRangeException.
        /// </summary>
        private string Split(string FileContent)
        {
            string i = FileContent; //读取的一行文件内容
            string[] strSplit;
            strSplit = i.Split('_');
            return strSplit[1];
        }
        /// <summary>
        /// Resets each settings area to its defaults, with channel information and custom PL/DPL
        /// last.
        /// </summary>
        private void A9DA_default_parameters()
        {
            A9DA_RadioInfo_DefaultValue();   // MODEL
            A9DA_BasicPara_DefaultValue();   // Basic parameters

            A9D_Tone_LED_DefaultValue();    // tone led
            A9DA_Scan_DefaultValue();    //Scan Frame Process
            A9DA_ProgramKey_DefaultValue();  // Programmable key
            A9DA_CFBasicSet_DefaultValue();    //C-Follow DMR Digital
            A9DA_DigitalContact_DefaultValue(); //DigitalContact

            A9DA_CFRXGRPList_DefaultValue();     //C-Follow Rx Group List

            A9DA_SMSSetting_DefaultValue();    //SMS Setting

            A9DA_ChInfo_DefaultValue();      //Channel information
            A9DA_CustomPLDPL_DefaultValue();
        }
        private void A9DA_Save_DataFile()
        {

            string newFile = Application.StartupPath + "\\" + "A9DA_DefaultParameters" + ".txt";
            StreamWriter fsOut;
            StreamWriter fsOut1;
            // If the file already exists, nothing is written or recomputed.
            if (!File.Exists(newFile))
            {
                fsOut = File.CreateText(newFile);//新建文件存储

            }
            else
            {
                return;
            }

            A9DA_Get_DefPara();
            for (int i = 0; i < DataTotal; i++)
            {
                fsOut.WriteLine(A9DA_GetPara[i]);
            }
            fsOut.Close();

            FileInfo fileInfo = new FileInfo(newFile);
            Int32 size = (int)fileInfo.Length;

            byte[] data = new byte[size];
            data = File.ReadAllBytes(newFile);

            byte[] CheckSumByte;
            // Starts at 255 and XORs every byte of the parameter lines. For example, bytes 1 and 2
            // give 255^1^2 = 252. The appended length and checksum lines are not included.
            CheckSumByte = new byte[] { Convert.ToByte(255) };
            for (int k = 0; k < size; k++)
            {
                CheckSumByte[0] = (byte)(CheckSumByte[0] ^ data[k]);
            }
            checkSUM = CheckSumByte[0];

            str_checkSUM = "checkSUM" + "_" + checkSUM.ToString();
            str_Bytelength = "Bytelength" + "_" + size.ToString();

            // Opens in append mode so the parameter lines stay in place.
            fsOut1 = new System.IO.StreamWriter(newFile, true);
            fsOut1.WriteLine(str_Bytelength);
            fsOut1.WriteLine(str_checkSUM);


            fsOut1.Close();
            fsOut1.Dispose();

            File.SetAttributes(newFile, FileAttributes.System);
            File.SetAttributes(newFile, FileAttributes.ReadOnly);
        }

        #endregion
    }
}
