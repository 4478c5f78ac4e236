/*
 * Startup form that records the interface language and a child-window limit in static fields, then
 * hides itself and opens MainForm. The constructor builds the window title from CPSMode and copies
 * it and the model string into the static MainFormtext and MFCPSMode, so other forms can read them
 * after this form is hidden. Each language button sets LANGUAGE_SEL and parses the count box
 * before MainForm is constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public class Lan_Select : Form
    {
        public const int LanguageCN = 0;
        public const int LanguageEN = 1;        
        /// <summary>
        /// Holds LanguageCN or LanguageEN; as a static int it starts at 0, which is LanguageCN,
        /// until a button sets it.
        /// </summary>
        public static int LANGUAGE_SEL;//记录界面语言

        /// <summary>
        /// Starts at 3, the same value both click handlers fall back to when the count box cannot
        /// be parsed.
        /// </summary>
        public static int WindowNumber = 3;//记录子窗口个数

        private const string CPS_TESTALL = "TEST";
        private const string CPS_A10D_A12D = "A10D & A12D";
        private const string CPS_A9DA = "A9D+";
        private const string CPS_A9D = "A9D";
        private const string CPS_A1D = "A1D";
        private const string CPS_A5D = "A5D";
        private const string CPS_A2D = "A2D";
        private const string CPS_A2DA = "A2D+";

        public static string MainFormtext;//记录mainform标题

        public static string MFCPSMode;//记录mainform标题中的CPS型号字符串

        public string CPS_ZUHE = "A1D, A2D, A2D+";
        public string CPSMode = "";

        private System.Windows.Forms.Label label_LanVersion;
        private System.Windows.Forms.Button button_languageEN;
        private System.Windows.Forms.Button button_languageCN;
        private System.Windows.Forms.Label label_tite;
        private System.Windows.Forms.Label label_PSL;
        private System.Windows.Forms.PictureBox pictureBox_language;
        private System.Windows.Forms.TextBox textBox_WindowNumber;
        private System.ComponentModel.IContainer components = null;

        public Lan_Select()
        {
            InitializeComponent();
            button_languageCN.Click += new EventHandler(button_languageCN_Click);
            button_languageEN.Click += new EventHandler(button_languageEN_Click);
            CPSMode = CPS_ZUHE;                  
            
            // Runs after InitializeComponent, so this title replaces the one the designer code
            // sets.
            this.Text = "VelveMex Digital Radio "+CPSMode+" CPS";
            MainFormtext = this.Text;

            MFCPSMode = CPSMode;
            // label_LanVersion is AutoSize, so its Width already fits its text here and the box
            // sits flush against the label's right edge.
            textBox_WindowNumber.Left = label_LanVersion.Left + label_LanVersion.Width; 
            label_PSL.Text = "Please Select Language\n语言选择";
            button_languageEN.Text = "English\n英文";
            button_languageCN.Text = "Chinese\n中文";
        }

        //选择英文
        private void button_languageEN_Click(object sender, EventArgs e)
        {
            LANGUAGE_SEL = LanguageEN;
            try
            {
                // Convert.ToInt32 throws on empty text ("" gives FormatException) and on values
                // beyond int range ("99999999999" gives OverflowException); "12" gives 12.
                WindowNumber = Convert.ToInt32(textBox_WindowNumber.Text);
            }
            catch
            {
                WindowNumber = 3;
                textBox_WindowNumber.Text = "3";
                MessageBox.Show("Limited number input illegally, the system reverts to 3", "Hint", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The count box is hidden by InitializeComponent, so unless code shows it, its
            // designer text "3" is what gets parsed.
            this.Hide();
            MainForm mainForm = new MainForm();
            mainForm.Show();
        }
        //选择中文
        private void button_languageCN_Click(object sender, EventArgs e)
        {
            LANGUAGE_SEL = LanguageCN;
            try
            {
                WindowNumber = Convert.ToInt32(textBox_WindowNumber.Text);
            }
            catch
            {
                WindowNumber = 3;
                textBox_WindowNumber.Text = "3";
                MessageBox.Show("限制个数输入非法，系统恢复为 3 个", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Hide();
            MainForm mainForm = new MainForm();
            mainForm.Show();
        }
        //输入字符验证
        private void textBox_WindowNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps '0' to '9' (0x30 to 0x39), Enter and Backspace; any other key is replaced with
            // char 0.
            if ((e.KeyChar > 0x39 || e.KeyChar < 0x30) && (e.KeyChar != 0x0D) && e.KeyChar != 0x08)//0x0D表示“回车”,0x08表示“退格”
                e.KeyChar = (char)0;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lan_Select));
            this.label_LanVersion = new System.Windows.Forms.Label();
            this.button_languageEN = new System.Windows.Forms.Button();
            this.button_languageCN = new System.Windows.Forms.Button();
            this.label_tite = new System.Windows.Forms.Label();
            this.label_PSL = new System.Windows.Forms.Label();
            this.textBox_WindowNumber = new System.Windows.Forms.TextBox();
            this.pictureBox_language = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_language)).BeginInit();
            this.SuspendLayout();
            // 
            // label_LanVersion
            // 
            this.label_LanVersion.AutoSize = true;
            this.label_LanVersion.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label_LanVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LanVersion.Location = new System.Drawing.Point(24, 375);
            this.label_LanVersion.Name = "label_LanVersion";
            this.label_LanVersion.Size = new System.Drawing.Size(288, 24);
            this.label_LanVersion.TabIndex = 6;
            this.label_LanVersion.Text = "Limit number of child window:";
            this.label_LanVersion.Visible = false;
            // 
            // button_languageEN
            // 
            this.button_languageEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_languageEN.Location = new System.Drawing.Point(344, 440);
            this.button_languageEN.Name = "button_languageEN";
            this.button_languageEN.Size = new System.Drawing.Size(168, 72);
            this.button_languageEN.TabIndex = 5;
            this.button_languageEN.Text = "English";
            this.button_languageEN.UseVisualStyleBackColor = true;
            // 
            // button_languageCN
            // 
            this.button_languageCN.BackColor = System.Drawing.Color.Transparent;
            this.button_languageCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_languageCN.Location = new System.Drawing.Point(536, 440);
            this.button_languageCN.Name = "button_languageCN";
            this.button_languageCN.Size = new System.Drawing.Size(168, 72);
            this.button_languageCN.TabIndex = 4;
            this.button_languageCN.Text = "Chinese";
            this.button_languageCN.UseVisualStyleBackColor = false;
            // 
            // label_tite
            // 
            this.label_tite.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label_tite.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_tite.Location = new System.Drawing.Point(12, 18);
            this.label_tite.Name = "label_tite";
            this.label_tite.Size = new System.Drawing.Size(700, 62);
            this.label_tite.TabIndex = 7;
            this.label_tite.Text = "VelveMex Digital Radio CPS";
            this.label_tite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_PSL
            // 
            this.label_PSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PSL.Location = new System.Drawing.Point(24, 440);
            this.label_PSL.Name = "label_PSL";
            this.label_PSL.Size = new System.Drawing.Size(304, 72);
            this.label_PSL.TabIndex = 8;
            this.label_PSL.Text = "Please Select Language";
            this.label_PSL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_WindowNumber
            // 
            this.textBox_WindowNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_WindowNumber.Location = new System.Drawing.Point(312, 373);
            this.textBox_WindowNumber.Name = "textBox_WindowNumber";
            this.textBox_WindowNumber.Size = new System.Drawing.Size(112, 29);
            this.textBox_WindowNumber.TabIndex = 11;
            this.textBox_WindowNumber.Text = "3";
            this.textBox_WindowNumber.Visible = false;
            this.textBox_WindowNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_WindowNumber_KeyPress);
            // 
            // pictureBox_language
            // 
            this.pictureBox_language.Image = global::SyveTro.Properties.Resources.CPS_A1D_A2D_A2D_;
            this.pictureBox_language.Location = new System.Drawing.Point(4, 70);
            this.pictureBox_language.Name = "pictureBox_language";
            this.pictureBox_language.Size = new System.Drawing.Size(708, 360);
            this.pictureBox_language.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_language.TabIndex = 10;
            this.pictureBox_language.TabStop = false;
            // 
            // Lan_Select
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(722, 522);
            this.Controls.Add(this.label_tite);
            this.Controls.Add(this.textBox_WindowNumber);
            this.Controls.Add(this.pictureBox_language);
            this.Controls.Add(this.label_PSL);
            this.Controls.Add(this.label_LanVersion);
            this.Controls.Add(this.button_languageEN);
            this.Controls.Add(this.button_languageCN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Lan_Select";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelveMex Digital Radio Cps";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_language)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
