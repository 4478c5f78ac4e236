/*
 * Holds the radio identity and service data in A2D_RadioInfo and shows it on the form.
 * A2D_RadioInfo_DefaultValue fills fixed defaults plus the current date, and A2D_RadioInfo_UIDis
 * copies them into text boxes, most of them drawn without borders. The service-information box is
 * enabled only while the typed service password equals ServicePassWord. Its text is limited by
 * Encoding.Default byte count and written back to the model when the box is left, with line breaks
 * stored as the character \x01.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        public PublicClass.RadioInfo A2D_RadioInfo_Ext
        {
            set { A2D_RadioInfo = value; }
            get { return A2D_RadioInfo; }
        }

        private void A2D_RadioInfo_DefaultValue()
        {
            A2D_RadioInfo.str_SerialNo = "";
            A2D_RadioInfo.str_ModeName = "A2D";
            A2D_RadioInfo.str_FimVersion = "";
            A2D_RadioInfo.str_DSPVersion = "";
            A2D_RadioInfo.str_FreqRange = "403.00000　～　470.00000";
            A2D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            // The last-programmed date starts as the current local date in year-month-day form.
            A2D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            A2D_RadioInfo.str_ServicePassWd = "";
            A2D_RadioInfo.int_ServInfoStatus = 0;
            A2D_RadioInfo.str_ServiceInfo = "";
            A2D_RadioInfo.str_FreqLow = "403.00000";
            A2D_RadioInfo.str_FreqUp = "470.00000";
            A2D_RadioInfo.str_FMID = "255";
        }

        private void A2D_RadioInfo_UIDis()
        {
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A2D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A2D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A2D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A2D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A2D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A2D_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A2D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A2D_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A2D_RadioInfo.str_ServicePassWd;
            // Stored service text uses \x01 where the box shows a line break; it is converted here
            // for display and converted back in richTextBox_ServiceInfo_Leave.
            richTextBox_ServiceInfo.Text = A2D_RadioInfo.str_ServiceInfo.Replace('\x01', '\n');
        }

        public void UpdataFMID()
        {
            textBox_FMID.Text = A2D_RadioInfo.str_FMID;
        }

        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ServicePWd.Text == ServicePassWord)
                richTextBox_ServiceInfo.Enabled = true;
            else
                richTextBox_ServiceInfo.Enabled = false;
        }

        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Once the text reaches 128 bytes, further characters are rejected, except Enter,
            // Backspace and character 3 (Ctrl+C). The count is taken before the new key is
            // inserted.
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)
            {
                string text = richTextBox_ServiceInfo.Text;
                int len = System.Text.Encoding.Default.GetByteCount(text);//byte length
                if (len >= 128)
                {
                    e.Handled = true;
                }
            }
        }

        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            // Characters outside the single-byte range count as more than one byte, so one
            // two-byte character typed at 127 bytes gives 129. That case warns and cuts the text
            // back; anything above 129 shows a different warning and cuts to 128. At exactly 127
            // bytes the text is also copied into Rich_Temp.
            string	text = richTextBox_ServiceInfo.Text;			
		    int	len = System.Text.Encoding.Default.GetByteCount(text);//byte length

            if (len == 127)
            {
				Rich_Temp = GetString(text, 127);
			}

            if (len == 129)
            {
                MessageBox.Show(A2D_LanValue_Array[37], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Cuts the new text back to the lower length.
				richTextBox_ServiceInfo.Text = GetString(text, 127);
			}

            if (len > 129)
            {
                MessageBox.Show(A2D_LanValue_Array[61], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				richTextBox_ServiceInfo.Text = GetString(text, 128);
			}
        }


        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            if (A2D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text)
            {
                // Only a changed text sets int_ServInfoStatus to 1 and replaces the stored value,
                // with each line break turned into \x01.
                A2D_RadioInfo.int_ServInfoStatus = 1;
                A2D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", '\x01'.ToString());
            }

        }



    }
}
