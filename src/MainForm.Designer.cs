namespace SyveTro
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ToolItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_New = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Radio = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Read = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Write = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_About = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolItem_File,
            this.ToolItem_Radio,
            this.ToolItem_Help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // ToolItem_File
            // 
            this.ToolItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolItem_New,
            this.ToolItem_Open,
            this.ToolItem_Save,
            this.ToolItem_SaveAs});
            this.ToolItem_File.Name = "ToolItem_File";
            this.ToolItem_File.Size = new System.Drawing.Size(58, 20);
            this.ToolItem_File.Text = "文件(&F)";
            // 
            // ToolItem_New
            // 
            this.ToolItem_New.Name = "ToolItem_New";
            this.ToolItem_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.ToolItem_New.Size = new System.Drawing.Size(160, 22);
            this.ToolItem_New.Text = "新建(&N)";
            this.ToolItem_New.Click += new System.EventHandler(this.ToolItem_New_Click);
            // 
            // ToolItem_Open
            // 
            this.ToolItem_Open.Name = "ToolItem_Open";
            this.ToolItem_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.ToolItem_Open.Size = new System.Drawing.Size(160, 22);
            this.ToolItem_Open.Text = "打开(&O)";
            this.ToolItem_Open.Click += new System.EventHandler(this.ToolItem_Open_Click);
            // 
            // ToolItem_Save
            // 
            this.ToolItem_Save.Name = "ToolItem_Save";
            this.ToolItem_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.ToolItem_Save.Size = new System.Drawing.Size(160, 22);
            this.ToolItem_Save.Text = "保存(&S)";
            this.ToolItem_Save.Click += new System.EventHandler(this.ToolItem_Save_Click);
            // 
            // ToolItem_SaveAs
            // 
            this.ToolItem_SaveAs.Name = "ToolItem_SaveAs";
            this.ToolItem_SaveAs.Size = new System.Drawing.Size(160, 22);
            this.ToolItem_SaveAs.Text = "另存为(&A)";
            this.ToolItem_SaveAs.Click += new System.EventHandler(this.ToolItem_SaveAs_Click);
            // 
            // ToolItem_Radio
            // 
            this.ToolItem_Radio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolItem_Read,
            this.ToolItem_Write});
            this.ToolItem_Radio.Name = "ToolItem_Radio";
            this.ToolItem_Radio.Size = new System.Drawing.Size(70, 20);
            this.ToolItem_Radio.Text = "对讲机(&R)";
            // 
            // ToolItem_Read
            // 
            this.ToolItem_Read.Name = "ToolItem_Read";
            this.ToolItem_Read.Size = new System.Drawing.Size(160, 22);
            this.ToolItem_Read.Text = "读频(&R)";
            this.ToolItem_Read.Click += new System.EventHandler(this.ToolItem_Read_Click);
            // 
            // ToolItem_Write
            // 
            this.ToolItem_Write.Name = "ToolItem_Write";
            this.ToolItem_Write.Size = new System.Drawing.Size(160, 22);
            this.ToolItem_Write.Text = "写频(&W)";
            this.ToolItem_Write.Click += new System.EventHandler(this.ToolItem_Write_Click);
            // 
            // ToolItem_Help
            // 
            this.ToolItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolItem_About});
            this.ToolItem_Help.Name = "ToolItem_Help";
            this.ToolItem_Help.Size = new System.Drawing.Size(58, 20);
            this.ToolItem_Help.Text = "帮助(&H)";
            // 
            // ToolItem_About
            // 
            this.ToolItem_About.Name = "ToolItem_About";
            this.ToolItem_About.Size = new System.Drawing.Size(160, 22);
            this.ToolItem_About.Text = "关于(&A)";
            this.ToolItem_About.Click += new System.EventHandler(this.ToolItem_About_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_File;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_New;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Open;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Save;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Radio;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Read;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Write;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Help;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_About;
    }
}
