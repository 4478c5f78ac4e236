using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using static SyveTro.PublicClass;
using System.Globalization;

namespace SyveTro
{
    public class AboutSystem : System.Windows.Forms.Form
    {     
        #region 硬件开发版本号

/// <summary>
/// Static, so the version string can be read without opening the dialog; the constructor copies it
/// into label_AVerText.
/// </summary>
public static string Devtext = "R2.00.21";

        #endregion

        public AboutSystem()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
         
            #region Lan0528


            //==========================当前窗体语言设置（开）
            //------------------------------------------------------------------------------
            //窗体控件关联事件写这儿
            this.button_About.Click += new System.EventHandler(this.button_About_Click);
            //在窗体类的构造函数中增加本窗体语言选择
            AboutLanguageSel();
            //------------------------------------------------------------------------------
            //==========================当前窗体语言设置（关）
            #endregion

            if (Lan_Select.LANGUAGE_SEL == 0)
            {
            }
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
            }

            // Read-only keeps the user from editing the notice text.
            this.richTextBox_About.ReadOnly = true;
            // Set last, after the language pass, so Devtext is the label's final value.
            this.label_AVerText.Text = AboutSystem.Devtext;           //软件版本号
         }
        #region 控件确定...
        private void button_About_Click(object sender, EventArgs me)
        {
            
            this.Close();

        }
        #endregion

        #region Lan_0528_ADD：

        #region 本窗体语言选择
        /// <summary>
        /// Value 1 selects English and 0 Chinese; any other value changes neither culture nor
        /// resources and leaves the designer texts. The culture is set on the current thread, so
        /// later resource lookups on this thread use it as well.
        /// </summary>
        private void AboutLanguageSel()
        {

            //----------------------------------------------------
            //if语句    真/假  判断某是否在目前语言下
            //if(Lan_Select.LANGUAGE_SEL==1)中的1，0需要自己定义
            //1，0必须与Lan_Select.cs中的 定义相对应
            //----------------------------------------------------
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                this.Text = "About";
            }
            else if(Lan_Select.LANGUAGE_SEL ==0)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                this.Text = "关于";
            }
        }
        #endregion
        #region 窗体换语言子函数
        /// <summary>
        /// Resources are looked up under MainForm's type, keyed by each control's Name, and only
        /// the form's direct child controls are visited, not controls nested inside them.
        /// </summary>
        private void ApplyResource()
        {
            // 
            //获取窗口名字空间
            //------------------------------------------------------------------------------
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            //------------------------------------------------------------------------------


            //在该窗口所有控件中规历
            foreach(Control ctl in this.Controls)
            {
                //改变控件
                resources.ApplyResources(ctl, ctl.Name);
            }                      
        }
        #endregion
        #endregion

        #region Dispose
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its handle and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private System.Windows.Forms.Label label_AboutName;
        private System.Windows.Forms.Label label_AboutBrand;
        private System.Windows.Forms.Label label_ANameText;
        private System.Windows.Forms.Label label_AVerText;
        private System.Windows.Forms.Label label_ACopyText;
        private System.Windows.Forms.Label label_AboutSaveCopy;
        private System.Windows.Forms.Label label_AboutCopy;
        private System.Windows.Forms.Label label_AboutVer;
        private System.Windows.Forms.Button button_About;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.RichTextBox richTextBox_About;

        /// <summary>
        /// Designer-built layout; label_AVerText's text here is overwritten with Devtext in the
        /// constructor, and the form icon comes from this form's own resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutSystem));
            this.label_AboutName = new System.Windows.Forms.Label();
            this.label_AboutBrand = new System.Windows.Forms.Label();
            this.label_ANameText = new System.Windows.Forms.Label();
            this.label_AVerText = new System.Windows.Forms.Label();
            this.label_ACopyText = new System.Windows.Forms.Label();
            this.label_AboutSaveCopy = new System.Windows.Forms.Label();
            this.label_AboutCopy = new System.Windows.Forms.Label();
            this.label_AboutVer = new System.Windows.Forms.Label();
            this.button_About = new System.Windows.Forms.Button();
            this.richTextBox_About = new System.Windows.Forms.RichTextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_AboutName
            // 
            this.label_AboutName.Location = new System.Drawing.Point(152, 23);
            this.label_AboutName.Name = "label_AboutName";
            this.label_AboutName.Size = new System.Drawing.Size(69, 14);
            this.label_AboutName.TabIndex = 0;
            this.label_AboutName.Text = "名称：";
            this.label_AboutName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_AboutBrand
            // 
            this.label_AboutBrand.AutoSize = true;
            this.label_AboutBrand.Location = new System.Drawing.Point(50, 112);
            this.label_AboutBrand.Name = "label_AboutBrand";
            this.label_AboutBrand.Size = new System.Drawing.Size(407, 12);
            this.label_AboutBrand.TabIndex = 1;
            this.label_AboutBrand.Text = ",Pritatro和Mag One By Pritatro是Pritatro Solutions,Inc.的注册商标。";
            // 
            // label_ANameText
            // 
            this.label_ANameText.AutoSize = true;
            this.label_ANameText.Location = new System.Drawing.Point(225, 23);
            this.label_ANameText.Name = "label_ANameText";
            this.label_ANameText.Size = new System.Drawing.Size(161, 12);
            this.label_ANameText.TabIndex = 4;
            this.label_ANameText.Text = "VelveMex 数字对讲机编程软件";
            // 
            // label_AVerText
            // 
            this.label_AVerText.AutoSize = true;
            this.label_AVerText.Location = new System.Drawing.Point(225, 48);
            this.label_AVerText.Name = "label_AVerText";
            this.label_AVerText.Size = new System.Drawing.Size(41, 12);
            this.label_AVerText.TabIndex = 5;
            this.label_AVerText.Text = "label6";
            // 
            // label_ACopyText
            // 
            this.label_ACopyText.AutoSize = true;
            this.label_ACopyText.Location = new System.Drawing.Point(225, 73);
            this.label_ACopyText.Name = "label_ACopyText";
            this.label_ACopyText.Size = new System.Drawing.Size(149, 12);
            this.label_ACopyText.TabIndex = 6;
            this.label_ACopyText.Text = "Pritatro Solutions Inc．";
            // 
            // label_AboutSaveCopy
            // 
            this.label_AboutSaveCopy.AutoSize = true;
            this.label_AboutSaveCopy.Location = new System.Drawing.Point(225, 89);
            this.label_AboutSaveCopy.Name = "label_AboutSaveCopy";
            this.label_AboutSaveCopy.Size = new System.Drawing.Size(125, 12);
            this.label_AboutSaveCopy.TabIndex = 9;
            this.label_AboutSaveCopy.Text = "本公司保留所有权利。";
            // 
            // label_AboutCopy
            // 
            this.label_AboutCopy.Location = new System.Drawing.Point(155, 73);
            this.label_AboutCopy.Name = "label_AboutCopy";
            this.label_AboutCopy.Size = new System.Drawing.Size(66, 14);
            this.label_AboutCopy.TabIndex = 10;
            this.label_AboutCopy.Text = "版权：";
            this.label_AboutCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_AboutVer
            // 
            this.label_AboutVer.Location = new System.Drawing.Point(155, 48);
            this.label_AboutVer.Name = "label_AboutVer";
            this.label_AboutVer.Size = new System.Drawing.Size(66, 14);
            this.label_AboutVer.TabIndex = 11;
            this.label_AboutVer.Text = "版本：";
            this.label_AboutVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_About
            // 
            this.button_About.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_About.Location = new System.Drawing.Point(586, 276);
            this.button_About.Name = "button_About";
            this.button_About.Size = new System.Drawing.Size(75, 23);
            this.button_About.TabIndex = 14;
            this.button_About.Text = "确定[&O]";
            this.button_About.UseVisualStyleBackColor = true;
            // 
            // richTextBox_About
            // 
            this.richTextBox_About.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_About.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_About.Location = new System.Drawing.Point(15, 158);
            this.richTextBox_About.Name = "richTextBox_About";
            this.richTextBox_About.Size = new System.Drawing.Size(569, 77);
            this.richTextBox_About.TabIndex = 18;
            this.richTextBox_About.Text = "警告：此程序受美国和国际版权法保护。未经授权， 不可复制或分发此程序，\n或其任何部分，严重者可导致民事和刑事处罚，并会根据法律规定被最大限度\n地予与检控。";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SyveTro.Properties.Resources.M;
            this.pictureBox2.Location = new System.Drawing.Point(18, 104);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(31, 24);
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SyveTro.Properties.Resources.对讲机;
            this.pictureBox1.Location = new System.Drawing.Point(18, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // AboutSystem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(670, 308);
            this.Controls.Add(this.richTextBox_About);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button_About);
            this.Controls.Add(this.label_AboutVer);
            this.Controls.Add(this.label_AboutCopy);
            this.Controls.Add(this.label_AboutSaveCopy);
            this.Controls.Add(this.label_ACopyText);
            this.Controls.Add(this.label_AVerText);
            this.Controls.Add(this.label_ANameText);
            this.Controls.Add(this.label_AboutBrand);
            this.Controls.Add(this.label_AboutName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutSystem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
