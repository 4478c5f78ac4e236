using System;
using System.Text;
using System.Windows.Forms;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A9DAForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Swaps the whole record; controls are refreshed only by A9DA_RadioInfo_UIDis.
        /// </summary>
        public RadioInfo A9DA_RadioInfo_Ext
        {
            set { A9DA_RadioInfo = value; }
            get { return A9DA_RadioInfo; }
        }

        /// <summary>
        /// The last-program field gets the current date as yyyy-MM-dd, and int_ServInfoStatus
        /// starts at 0, the value the Leave handler changes to 1 after an edit.
        /// </summary>
        private void A9DA_RadioInfo_DefaultValue()
        {
            A9DA_RadioInfo.str_SerialNo = "";
            A9DA_RadioInfo.str_ModeName = "A9D+";
            A9DA_RadioInfo.str_FimVersion = "";
            A9DA_RadioInfo.str_DSPVersion = "";
            A9DA_RadioInfo.str_FreqRange = "403.00000　～　470.00000";
            A9DA_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            A9DA_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            A9DA_RadioInfo.str_ServicePassWd = "";
            A9DA_RadioInfo.int_ServInfoStatus = 0;
            A9DA_RadioInfo.str_ServiceInfo = "";
            A9DA_RadioInfo.str_FreqLow = "403.00000";
            A9DA_RadioInfo.str_FreqUp = "470.00000";
            A9DA_RadioInfo.str_FMID = "255";
        }

        /// <summary>
        /// Removing the borders makes these value boxes look like plain text.
        /// </summary>
        private void A9DA_RadioInfo_UIDis()
        {
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A9DA_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A9DA_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A9DA_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A9DA_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A9DA_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A9DA_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A9DA_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A9DA_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A9DA_RadioInfo.str_ServicePassWd;
            richTextBox_ServiceInfo.Text = A9DA_RadioInfo.str_ServiceInfo.Replace("\u0001", "\n");
        }

        public void UpdataFMID()
        {
            textBox_FMID.Text = A9DA_RadioInfo.str_FMID;
        }
        /// <summary>
        /// Each edit re-checks the whole text, so the service box is enabled only while the text
        /// equals ServicePassWord exactly.
        /// </summary>
        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ServicePWd.Text == ServicePassWord)
            {
                richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                richTextBox_ServiceInfo.Enabled = false;
            }
        }

        /// <summary>
        /// Enter (0x0D), Backspace (0x08) and Ctrl+C (0x03) always pass. Any other typed character
        /// is dropped once the text already takes 128 bytes or more in Encoding.Default, where one
        /// character may take more than one byte.
        /// </summary>
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 0x0D && e.KeyChar != 0x08 && e.KeyChar != 0x03)
            {
                String text = richTextBox_ServiceInfo.Text;
                Int32 byteCount = Encoding.Default.GetByteCount(text);
                if (byteCount >= 128)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Second guard for text that does not pass through KeyPress, such as pasted text. At 127
        /// bytes, a copy cut by GetString to 127 is kept in Rich_Temp. Exactly 129 warns and
        /// restores that copy, and more than 129 warns and cuts the text with GetString to 128.
        /// Setting Text raises this handler again with the shorter text.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            String text = richTextBox_ServiceInfo.Text;
            Int32 byteCount = Encoding.Default.GetByteCount(text);
            if (byteCount == 127)
            {
                Rich_Temp = GetString(text, 127);
            }
            if (byteCount == 129)
            {
                MessageBox.Show(A9DA_LanValue_Array[37], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }
            if (byteCount > 129)
            {
                MessageBox.Show(A9DA_LanValue_Array[61], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = GetString(text, 128);
            }
        }

        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            if (A9DA_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text)
            {
                A9DA_RadioInfo.int_ServInfoStatus = 1;
                A9DA_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", "\u0001");
            }
        }
    }
}
