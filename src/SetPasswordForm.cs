/*
 * Password dialog with two modes chosen by the constructor argument. The constructor loads
 * language strings chosen by Lan_Select.LANGUAGE_SEL into SetPWD_LanValue_Array and labels the
 * controls from it. In stun/kill mode, Confirm compares the input with ServicePassWord: a match
 * sets flags on the parent MainForm and closes the dialog, and a mismatch shows a warning and
 * leaves it open. In any other mode, Confirm disables both buttons, passes the text to MainForm
 * and starts its read/write, leaving the dialog open. Every close clears
 * MainForm.g_SetPasswordFormOn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyveTro;

namespace SyveTro
{
    public class SetPasswordForm : Form
    {
        /// <summary>
        /// Only PSW_MODE_STUN_KILL (1) is treated specially; every other value, not only 0, takes
        /// the read/write path.
        /// </summary>
        public int g_Passwordmode;
        private const int PSW_MODE_READ_WRITE = 0;
        private const int PSW_MODE_STUN_KILL = 1;
        /// <summary>
        /// Becomes true only after a matching stun/kill password; every other path resets it to
        /// false.
        /// </summary>
        public Boolean g_PasswordRight = false;
        /// <summary>
        /// Must be a MainForm before Confirm is clicked or the form closes, since both cast it;
        /// null then gives NullReferenceException and any other form type gives
        /// InvalidCastException.
        /// </summary>
        public Form SetPswParent { get; set; }
        public LanguageClass SetPWD_Lan = new LanguageClass();
        /// <summary>
        /// Of the 100 slots, only 0 to 6 are filled, by ProFM_LanValue_Updata.
        /// </summary>
        public string[] SetPWD_LanValue_Array = new string[100];
        public const string ServicePassWord = "VELVEMEX"; 

        private System.Windows.Forms.Button button_Confirm;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label_PSWInput;
        private System.Windows.Forms.TextBox textBox_PSWInput;
        private System.ComponentModel.IContainer components = null;

        public SetPasswordForm(int psw_mode)
        {
            InitializeComponent();

            // Must come before ProFM_LanValue_Updata, which copies from the SetLan_CN_EN table
            // this call selects.
            SetPWD_LanguageSel();
            ProFM_LanValue_Updata();
            
            button_Confirm.Text = SetPWD_LanValue_Array[4];
            button_Cancel.Text = SetPWD_LanValue_Array[5];
            this.Text = SetPWD_LanValue_Array[6];

            this.g_PasswordRight = false;
            g_Passwordmode = psw_mode;

            // Stun/kill input is capped at 8 characters, the length of ServicePassWord; read/write
            // input is capped at 8 too.
            if (g_Passwordmode == PSW_MODE_STUN_KILL)
            {
                label_PSWInput.Text = SetPWD_LanValue_Array[0];
                this.textBox_PSWInput.MaxLength = 8;
            }
            else
            {
                label_PSWInput.Text = SetPWD_LanValue_Array[1];
                this.textBox_PSWInput.MaxLength = 8;
            }

        }

        /// <summary>
        /// Re-enables the buttons that the read/write branch of Confirm disables.
        /// </summary>
        public void buttonSetPasswardEnable()
        {
            button_Confirm.Enabled = true;
            button_Cancel.Enabled = true;
        }

        private void button_Confirm_Click(object sender, EventArgs e)
        {
              MainForm m = (MainForm)this.SetPswParent;
              this.g_PasswordRight = false;
              if (g_Passwordmode == PSW_MODE_STUN_KILL)
            {
                // String != is an exact, case-sensitive ordinal comparison.
                if (textBox_PSWInput.Text != ServicePassWord)
                {
                    MessageBox.Show(SetPWD_LanValue_Array[2], SetPWD_LanValue_Array[3], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    g_PasswordRight = true;
                    // The MainForm flags are set before Close, so they are in place when the
                    // FormClosing handler runs.
                    m.g_StunStatusCheck = false;
                    m.g_SetReadWriteStart = true;
                    m.g_NeedProgress = true;
                    this.Close();
                }
            }
            else
            {
                // Stops a second click from starting another read/write until
                // buttonSetPasswardEnable is called.
                button_Confirm.Enabled = false;
                button_Cancel.Enabled = false;

                // g_password is assigned before MF_ReadWrite_Start so the new text is in place
                // when the read/write starts.
                m.g_password = this.textBox_PSWInput.Text;
                m.MF_ReadWrite_Start();
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.g_PasswordRight = false;
            this.Close();
        }

        private void SetPasswardCancel()
        {
            MainForm m = (MainForm)this.SetPswParent;
            // Called from FormClosing, so Cancel, a successful stun/kill Confirm and the title-bar
            // close button all clear this flag.
            m.g_SetPasswordFormOn = false;
        }

        private void SetPasswordForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SetPasswardCancel();
        }
    
        public void SetPWD_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == Lan_Select.LanguageEN)
            {
                SetPWD_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == Lan_Select.LanguageCN)
            {
                SetPWD_Lan.SetLanguage_CN();
            }
        }

        private void ProFM_LanValue_Updata()
        {
            // Slots: 0 is the stun/kill prompt, 1 the read/write prompt, 2 and 3 the
            // wrong-password text and caption, and 4 to 6 the Confirm, Cancel and title texts.
            SetPWD_LanValue_Array[0] = SetPWD_Lan.SetLan_CN_EN[104];
            SetPWD_LanValue_Array[1] = SetPWD_Lan.SetLan_CN_EN[105];
            SetPWD_LanValue_Array[2] = SetPWD_Lan.SetLan_CN_EN[106];
            SetPWD_LanValue_Array[3] = SetPWD_Lan.SetLan_CN_EN[122];
            SetPWD_LanValue_Array[4] = SetPWD_Lan.SetLan_CN_EN[159];
            SetPWD_LanValue_Array[5] = SetPWD_Lan.SetLan_CN_EN[160];
            SetPWD_LanValue_Array[6] = SetPWD_Lan.SetLan_CN_EN[161];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button_Confirm = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label_PSWInput = new System.Windows.Forms.Label();
            this.textBox_PSWInput = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button_Confirm
            // 
            this.button_Confirm.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Confirm.Location = new System.Drawing.Point(192, 71);
            this.button_Confirm.Name = "button_Confirm";
            this.button_Confirm.Size = new System.Drawing.Size(80, 23);
            this.button_Confirm.TabIndex = 0;
            this.button_Confirm.Text = "确定(&O)";
            this.button_Confirm.UseVisualStyleBackColor = true;
            this.button_Confirm.Click += new System.EventHandler(this.button_Confirm_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Cancel.Location = new System.Drawing.Point(192, 111);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(80, 23);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "取消(&C)";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label_PSWInput
            // 
            this.label_PSWInput.AutoSize = true;
            this.label_PSWInput.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PSWInput.Location = new System.Drawing.Point(25, 42);
            this.label_PSWInput.Name = "label_PSWInput";
            this.label_PSWInput.Size = new System.Drawing.Size(85, 13);
            this.label_PSWInput.TabIndex = 2;
            this.label_PSWInput.Text = "请输入密码：";
            // 
            // textBox_PSWInput
            // 
            this.textBox_PSWInput.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_PSWInput.Location = new System.Drawing.Point(27, 64);
            this.textBox_PSWInput.MaxLength = 8;
            this.textBox_PSWInput.Name = "textBox_PSWInput";
            this.textBox_PSWInput.PasswordChar = '*';
            this.textBox_PSWInput.Size = new System.Drawing.Size(130, 22);
            this.textBox_PSWInput.TabIndex = 3;
            // 
            // SetPasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 157);
            this.Controls.Add(this.textBox_PSWInput);
            this.Controls.Add(this.label_PSWInput);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Confirm);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetPasswordForm";
            this.Text = "对话框";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetPasswordForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
