namespace SyveTro
{
    partial class Form_ModelSelect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ModelSelect));
            this.groupBox_ModelSelect = new System.Windows.Forms.GroupBox();
            this.listBox_ModelSelect = new System.Windows.Forms.ListBox();
            this.button_ModelOK = new System.Windows.Forms.Button();
            this.button_ModelCancel = new System.Windows.Forms.Button();
            this.groupBox_ModelSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_ModelSelect
            // 
            this.groupBox_ModelSelect.Controls.Add(this.listBox_ModelSelect);
            this.groupBox_ModelSelect.Location = new System.Drawing.Point(17, 17);
            this.groupBox_ModelSelect.Name = "groupBox_ModelSelect";
            this.groupBox_ModelSelect.Size = new System.Drawing.Size(295, 315);
            this.groupBox_ModelSelect.TabIndex = 0;
            this.groupBox_ModelSelect.TabStop = false;
            this.groupBox_ModelSelect.Text = "请选择与配置文件对应的对讲机型号";
            // 
            // listBox_ModelSelect
            // 
            this.listBox_ModelSelect.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_ModelSelect.FormattingEnabled = true;
            this.listBox_ModelSelect.ItemHeight = 16;
            this.listBox_ModelSelect.Location = new System.Drawing.Point(10, 26);
            this.listBox_ModelSelect.Name = "listBox_ModelSelect";
            this.listBox_ModelSelect.Size = new System.Drawing.Size(278, 276);
            this.listBox_ModelSelect.TabIndex = 0;
            this.listBox_ModelSelect.DoubleClick += new System.EventHandler(this.button_ModelOK_Click);
            // 
            // button_ModelOK
            // 
            this.button_ModelOK.Location = new System.Drawing.Point(320, 64);
            this.button_ModelOK.Name = "button_ModelOK";
            this.button_ModelOK.Size = new System.Drawing.Size(92, 45);
            this.button_ModelOK.TabIndex = 1;
            this.button_ModelOK.Text = "确定[&O]";
            this.button_ModelOK.UseVisualStyleBackColor = true;
            this.button_ModelOK.Click += new System.EventHandler(this.button_ModelOK_Click);
            // 
            // button_ModelCancel
            // 
            this.button_ModelCancel.Location = new System.Drawing.Point(320, 136);
            this.button_ModelCancel.Name = "button_ModelCancel";
            this.button_ModelCancel.Size = new System.Drawing.Size(92, 45);
            this.button_ModelCancel.TabIndex = 2;
            this.button_ModelCancel.Text = "取消[&C]";
            this.button_ModelCancel.UseVisualStyleBackColor = true;
            this.button_ModelCancel.Click += new System.EventHandler(this.button_ModelCancel_Click);
            // 
            // Form_ModelSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 354);
            this.Controls.Add(this.button_ModelCancel);
            this.Controls.Add(this.button_ModelOK);
            this.Controls.Add(this.groupBox_ModelSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ModelSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建配置文件";
            this.groupBox_ModelSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_ModelSelect;
        private System.Windows.Forms.Button button_ModelOK;
        private System.Windows.Forms.Button button_ModelCancel;
        private System.Windows.Forms.ListBox listBox_ModelSelect;
    }
}
