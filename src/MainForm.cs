using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyveTro
{
    /// <summary>
    /// The MDI main window: each radio-model editor opens in it as a child window.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// The model chosen in Form_ModelSelect, e.g. "A1D UHF".
        /// </summary>
        public static string ModelSelect;
        /// <summary>
        /// Set while the main window closes, so that the editors close without asking to save.
        /// </summary>
        public static bool isMainFormExits = false;

        public LanguageClass MF_Lan = new LanguageClass();

        public MainForm()
        {
            InitializeComponent();
            isMainFormExits = false;
            this.Text = Lan_Select.MainFormtext;
            MF_LanguageSel();
        }

        //设置界面的语言
        private void MF_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == Lan_Select.LanguageEN)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                MF_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == Lan_Select.LanguageCN)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                MF_Lan.SetLanguage_CN();
            }
        }

        private void ApplyResource()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            foreach (ToolStripMenuItem menu in menuStrip1.Items)
            {
                resources.ApplyResources(menu, menu.Name);
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    resources.ApplyResources(item, item.Name);
                }
            }
        }

        //文件 -->新建
        private void ToolItem_New_Click(object sender, EventArgs e)
        {
            if (!MF_WindowNumberCheck())
            {
                return;
            }
            Form_ModelSelect modelSelect = new Form_ModelSelect();
            modelSelect.ShowDialog();
            if (modelSelect.OK)
            {
                MF_NewModelForm(ModelSelect);
            }
        }

        /// <summary>
        /// Opens a new editor of the model as an MDI child; null when no editor has that model.
        /// </summary>
        public Form MF_NewModelForm(string model)
        {
            Form child = null;
            switch (model)
            {
                default:
                    break;
            }
            if (child != null)
            {
                child.MdiParent = this;
                child.Show();
            }
            return child;
        }

        //子窗口个数限制
        private bool MF_WindowNumberCheck()
        {
            if (this.MdiChildren.Length >= Lan_Select.WindowNumber)
            {
                MessageBox.Show(MF_Lan.SetLan_CN_EN[162] + Lan_Select.WindowNumber + MF_Lan.SetLan_CN_EN[163], MF_Lan.SetLan_CN_EN[123], MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        //帮助 -->关于
        private void ToolItem_About_Click(object sender, EventArgs e)
        {
            AboutSystem about = new AboutSystem();
            about.ShowDialog();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show(MF_Lan.SetLan_CN_EN[121], MF_Lan.SetLan_CN_EN[123], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            isMainFormExits = true;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lan_Select is only hidden: the program ends with the main window.
            Application.Exit();
        }
    }
}
