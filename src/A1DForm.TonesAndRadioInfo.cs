/*
 * Keeps the A1D tone and LED settings and the radio information page in step with the shared
 * A1D_Tone_LED and A1D_RadioInfo records. Check box and combo box handlers write 1/0 flags or list
 * indices into A1D_Tone_LED, and the Set...Led methods copy those flags back into check boxes.
 * Radio info gets defaults from A1D_RadioInfo_DefaultValue and is shown by A1D_RadioInfo_UIDis.
 * The service info text is held to a byte limit while typed and is written back on leave with
 * newlines stored as \x1. A1D_default_parameters runs the section default routines, and
 * A1D_Save_DataFile writes the defaults to a file once, followed by a byte length and an XOR
 * checksum.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static SyveTro.PublicClass;
using System.IO;

namespace SyveTro
{
    public partial class A1DForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Any flag value other than 1 unchecks the box. Changing Checked raises
        /// checkBox_RxLed_CheckedChanged, which writes the same 0 or 1 back into int_RxLED.
        /// </summary>
        private void SetRxLed()
        {
            if (A1D_Tone_LED.int_RxLED == 1)
                checkBox_RxLed.Checked = true;
            else
                checkBox_RxLed.Checked = false;
        }

        private void SetScanStatuLed()
        {
            if (A1D_Tone_LED.int_ScanStatus == 1)
                checkBox_ScanLed.Checked = true;
            else
                checkBox_ScanLed.Checked = false;
        }

        private void SetBatLowLed()
        {
            if (A1D_Tone_LED.int_BatteryLowLED == 1)
                checkBox_BatLowLed.Checked = true;
            else
                checkBox_BatLowLed.Checked = false;
        }

        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. Skipping that case keeps a negative
            // value out of int_VoicePrompt, so the stored value is always a zero-based list
            // position.
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
                A1D_Tone_LED.int_VoicePrompt = comboBox_VoicePrompt.SelectedIndex;
        }

        private void comboBox_VoicePrompt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Swallowing key presses stops typing into the box, so its value changes only by
            // picking from the list. The KeyDown handler below is marked handled too.
            e.Handled = true;
        }

        private void comboBox_VoicePrompt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_ToneModel.SelectedIndex >= 0)
                A1D_Tone_LED.int_ToneMode = comboBox_ToneModel.SelectedIndex;
        }

        private void comboBox_ToneModel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void checkBox_Tone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_Tone.Checked)
                A1D_Tone_LED.int_Tone = 1;
            else
                A1D_Tone_LED.int_Tone = 0;

            // SetTone is called after int_Tone is stored, so it sees the new value.
            SetTone();
        }

        private void checkBox_PwOn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_PwOn.Checked)
                A1D_Tone_LED.int_PowerOn = 1;
            else
                A1D_Tone_LED.int_PowerOn = 0;
        }

        private void checkBox_BatLowTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_BatLowTone.Checked)
                A1D_Tone_LED.int_BatteryLowTone = 1;
            else
                A1D_Tone_LED.int_BatteryLowTone = 0;
        }

        private void checkBox_KeyTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
                A1D_Tone_LED.int_KeyTone = 1;
            else
                A1D_Tone_LED.int_KeyTone = 0;
        }

        private void checkBox_PriCall_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_PriCall.Checked)
                A1D_Tone_LED.int_PrivateCall = 1;
            else
                A1D_Tone_LED.int_PrivateCall = 0;
        }

        private void checkBox_GroCall_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_GroCall.Checked)
                A1D_Tone_LED.int_GroupCall = 1;
            else
                A1D_Tone_LED.int_GroupCall = 0;
        }

        private void checkBox_CallEndTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_CallEndTone.Checked)
                A1D_Tone_LED.int_CallEnd = 1;
            else
                A1D_Tone_LED.int_CallEnd = 0;
        }

        private void checkBox_ConvEndTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_ConvEndTone.Checked)
                A1D_Tone_LED.int_ConversationEnd = 1;
            else
                A1D_Tone_LED.int_ConversationEnd = 0;
        }

        private void checkBox_SMSTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_SMSTone.Checked)
                A1D_Tone_LED.int_SMSTone = 1;
            else
                A1D_Tone_LED.int_SMSTone = 0;
        }

        private void checkBox_AllLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_AllLed.Checked)
                A1D_Tone_LED.int_AllOn = 1;
            else
                A1D_Tone_LED.int_AllOn = 0;

            // SetAllLed runs after int_AllOn is updated, so it works from the new value.
            SetAllLed();
        }

        private void checkBox_TxLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_TxLed.Checked)
                A1D_Tone_LED.int_TxLED = 1;
            else
                A1D_Tone_LED.int_TxLED = 0;
        }

        private void checkBox_RxLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_RxLed.Checked)
                A1D_Tone_LED.int_RxLED = 1;
            else
                A1D_Tone_LED.int_RxLED = 0;
        }

        private void checkBox_ScanLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_ScanLed.Checked)
                A1D_Tone_LED.int_ScanStatus = 1;
            else
                A1D_Tone_LED.int_ScanStatus = 0;
        }

        private void checkBox_BatLowLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_BatLowLed.Checked)
                A1D_Tone_LED.int_BatteryLowLED = 1;
            else
                A1D_Tone_LED.int_BatteryLowLED = 0;
        }

        /// <summary>
        /// Exposes the form's radio info record for reading or replacing. Assigning it does not
        /// refresh the text boxes; A1D_RadioInfo_UIDis or UpdataFMID does that.
        /// </summary>
        public PublicClass.RadioInfo A1D_RadioInfo_Ext
        {
            get
            {
                return A1D_RadioInfo;
            }
            set
            {
                A1D_RadioInfo = value;
            }
        }

        /// <summary>
        /// int_ServInfoStatus starts at 0 and stays there until the service info Leave handler
        /// records a change. The frequency range text repeats the low and high limits stored below.
        /// The last program date is today's date in yyyy-MM-dd form.
        /// </summary>
        private void A1D_RadioInfo_DefaultValue()
        {
            A1D_RadioInfo.str_SerialNo = "";
            A1D_RadioInfo.str_ModeName = "A1D";
            A1D_RadioInfo.str_FimVersion = "";
            A1D_RadioInfo.str_DSPVersion = "";
            A1D_RadioInfo.str_FreqRange = "403.00000　～　470.00000";
            A1D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;

            A1D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");

            A1D_RadioInfo.str_ServicePassWd = "";
            A1D_RadioInfo.int_ServInfoStatus = 0;
            A1D_RadioInfo.str_ServiceInfo = "";

            A1D_RadioInfo.str_FreqLow = "403.00000";
            A1D_RadioInfo.str_FreqUp = "470.00000";
            A1D_RadioInfo.str_FMID = "255";
        }

        private void A1D_RadioInfo_UIDis()
        {
            // Removing the borders makes the read-only information boxes look like labels before
            // their text is filled in.
            textBox_SerialNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_ModelName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_FirmVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_DSPVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_FreqRange.BorderStyle = System.Windows.Forms.BorderStyle.None;

            textBox_RadioDataVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_LastProData.BorderStyle = System.Windows.Forms.BorderStyle.None;

            textBox_FMID.Text = A1D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A1D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A1D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A1D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A1D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A1D_RadioInfo.str_FreqRange;

            textBox_RadioDataVersion.Text = A1D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A1D_RadioInfo.str_LastProgramData;

            textBox_ServicePWd.Text = A1D_RadioInfo.str_ServicePassWd;
            // Stored service info uses \x1 as its line separator. It is turned back into \n for
            // display, the reverse of what richTextBox_ServiceInfo_Leave stores.
            richTextBox_ServiceInfo.Text = A1D_RadioInfo.str_ServiceInfo.Replace("\x1", "\n");
        }

        /// <summary>
        /// Refreshes only the FMID box, for use after str_FMID is changed elsewhere.
        /// </summary>
        public void UpdataFMID()
        {
           
                textBox_FMID.Text = A1D_RadioInfo.str_FMID;
            
        }

        private void textBox_ServicePWd_TextChanged(object sender, System.EventArgs e)
        {
            // The service info box is editable only while the typed text exactly equals
            // ServicePassWord. Any other text, including a partly typed value, disables it again.
            if (textBox_ServicePWd.Text == ServicePassWord)
                richTextBox_ServiceInfo.Enabled = true;
            else
                richTextBox_ServiceInfo.Enabled = false;
        }

        private void richTextBox_ServiceInfo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Char codes 13 (Enter), 8 (Backspace) and 3 (Ctrl+C) always pass, so the user can
            // still delete and copy at the limit. Other characters are refused once the text
            // already takes 128 or more bytes in Encoding.Default. Under that encoding one
            // character may count as more than one byte.
            if (e.KeyChar != 13 && e.KeyChar != 8 && e.KeyChar != 3)
            {
                String temp_Do = richTextBox_ServiceInfo.Text;
                int TotalTpeLen = System.Text.Encoding.Default.GetByteCount(temp_Do);
                if (TotalTpeLen >= 128)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Catches text that grows past the limit in one step, which KeyPress cannot stop when it
        /// starts below 128 bytes.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, System.EventArgs e)
        {
            String temp_Do = richTextBox_ServiceInfo.Text;
            int TotalTpeLen = System.Text.Encoding.Default.GetByteCount(temp_Do);
            
            // At exactly 127 bytes, a copy built by GetString is kept in Rich_Temp as the
            // fallback. For example, adding one two-byte character then reaches 129 bytes, and the
            // text is restored from that copy.
            if (TotalTpeLen == 127)
            {
                Rich_Temp = GetString(temp_Do, 127);
            }
            if (TotalTpeLen == 129)
            {
                System.Windows.Forms.MessageBox.Show(A1D_LanValue_Array[37], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }
            // Above 129 bytes, the text is cut through GetString with 128. Text of exactly 128
            // bytes is accepted. Setting Text raises this handler again with the new length.
            if (TotalTpeLen > 129)
            {
                System.Windows.Forms.MessageBox.Show(A1D_LanValue_Array[61], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = GetString(temp_Do, 128);
            }
        }

        private void richTextBox_ServiceInfo_Leave(object sender, System.EventArgs e)
        {
            // Only a difference between the stored record and the box sets int_ServInfoStatus to
            // 1. The box text is stored with \n encoded as \x1.
            if (A1D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text)
            {
                A1D_RadioInfo.int_ServInfoStatus = 1;
                A1D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", "\x1");
            }
        }

        /// <summary>
        /// Returns the piece after the first underscore and before any second one. For example,
        /// "checkSUM_200" gives "200" and "a_b_c" gives "b". Input without an underscore throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string Split(string FileContent)
        {
            string temp_1 = FileContent;
            string[] temp_2;
            temp_2 = temp_1.Split('_');
            return temp_2[1];
        }

        /// <summary>
        /// Resets every section to its defaults in this fixed order, starting with the radio info.
        /// </summary>
        private void A1D_default_parameters()
        {
            A1D_RadioInfo_DefaultValue();
            A1D_BasicPara_DefaultValue();
            A1D_Tone_LED_DefaultValue();
            A1D_Scan_DefaultValue();
            A1D_ProgramKey_DefaultValue();
            A1D_CFBasicSet_DefaultValue();
            A1D_DigitalContact_DefaultValue();
            A1D_CFRXGRPList_DefaultValue();
            A1D_SMSSetting_DefaultValue();
            A1D_ChInfo_DefaultValue();
            A1D_CustomPLDPL_DefaultValue();
        }
        private void A1D_Save_DataFile()
        {
            // The file sits in the application's startup folder. It is created only when absent;
            // an existing file is left untouched and the method returns.
            string temp_File = System.Windows.Forms.Application.StartupPath + "\\A1D_DefaultParameters.txt";
            StreamWriter temp_writer;
            if (!System.IO.File.Exists(temp_File))
            {
                temp_writer = System.IO.File.CreateText(temp_File);
            }
            else
                return;
            // A1D_Get_DefPara fills A1D_GetPara before the loop writes its first DataTotal
            // entries, one per line.
            A1D_Get_DefPara();
            
            for (int order = 0; order < DataTotal; order++)
            {
                temp_writer.WriteLine(A1D_GetPara[order]);
            }
            // The writer is closed before the file is measured and read back, so its buffered text
            // is on disk and counted.
            temp_writer.Close();
            FileInfo fi = new FileInfo(temp_File);
            int ByteCount = (int)(fi.Length);
            byte[] Bytelen = new byte[ByteCount];
            Bytelen = System.IO.File.ReadAllBytes(temp_File);

            // The checksum starts at 0xFF and XORs in every byte of the data lines. For example,
            // bytes 0x01 and 0x02 give 0xFF^0x01=0xFE, then 0xFE^0x02=0xFC.
            byte[] theV = { (System.Convert.ToByte(0xFF)) };
            for (int i = 0; i < ByteCount; i++)
            {
                theV[0] = (byte)(theV[0] ^ Bytelen[i]);
            }
            checkSUM = theV[0];

            // The length and checksum lines are appended after they are computed, so they cover
            // only the data lines above them.
            str_checkSUM = "checkSUM_" + checkSUM;
            str_Bytelength = "Bytelength_" + ByteCount;
            StreamWriter temp_writer_1;
            temp_writer_1 = new StreamWriter(temp_File, true);
            temp_writer_1.WriteLine(str_Bytelength);
            temp_writer_1.WriteLine(str_checkSUM);
            temp_writer_1.Close();
            temp_writer_1.Dispose();
            System.IO.File.SetAttributes(temp_File, FileAttributes.System);
            // Each SetAttributes call sets the whole attribute value. The file ends up read-only,
            // so any later write has to clear that attribute first.
            System.IO.File.SetAttributes(temp_File, FileAttributes.ReadOnly);
        }
    }
}
