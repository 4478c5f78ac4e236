/*
 * Runs the main window that hosts the radio editors as MDI children, creates them by model name,
 * and reads and writes their parameter files. New and Open both check the child limit and then go
 * through MF_CreateModelForm, which adds each editor to its model's list and parents it to this
 * window. Open fills the new editor through MF_SetParaValues before showing it. Save and Save As
 * take the editor's lines from MF_GetParaLines, write them with a length and checksum trailer, and
 * remember the path for each editor in MF_FilePath. Closing goes through WndProc, so the exit
 * question is asked before any editor's own closing prompt, and the static isMainFormExits flag
 * carries the answer to the editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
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

        /// <summary>
        /// Holds the translated strings, looked up by index, that the dialogs and message boxes
        /// use; MF_LanguageSel fills it for the chosen language.
        /// </summary>
        public LanguageClass MF_Lan = new LanguageClass();
        /// <summary>
        /// Each of these lists gains every editor of its model that MF_CreateModelForm creates,
        /// whether it came from New or from Open.
        /// </summary>
        public List<A5DForm> A5DFormArry = new List<A5DForm>();
        public List<A10DForm> A10DFormArry = new List<A10DForm>();
        public List<A2DForm> A2DFormArry = new List<A2DForm>();
        public List<A2DAForm> A2DAFormArry = new List<A2DAForm>();
        public List<A12DForm> A12DFormArry = new List<A12DForm>();
        public List<A1DForm> A1DFormArry = new List<A1DForm>();
        public List<A9DForm> A9DFormArry = new List<A9DForm>();
        public List<A9DAForm> A9DAFormArry = new List<A9DAForm>();

        public MainForm()
        {
            InitializeComponent();
            // The flag is static, so it is reset here; a value left over from an earlier main
            // window would otherwise let the editors close without asking.
            isMainFormExits = false;
            this.Text = Lan_Select.MainFormtext;
            // The editors' number boxes take "." and their files hold it, so numbers are read
            // and written the same way whatever the machine's culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            // This runs after CurrentCulture is set; it changes only CurrentUICulture, which picks
            // the menu resources, so number parsing stays invariant.
            MF_LanguageSel();
        }

        //设置界面的语言
        private void MF_LanguageSel()
        {
            // A LANGUAGE_SEL that matches neither constant leaves the designer's menu texts and
            // MF_Lan as they are.
            if (Lan_Select.LANGUAGE_SEL == Lan_Select.LanguageEN)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                // ApplyResource must follow the UI-culture change, because
                // ComponentResourceManager looks up the resources for CurrentUICulture.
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
            // Only two levels are relabelled: the top menu items and their direct drop-down items.
            // Any deeper submenu keeps its designer text.
            foreach (ToolStripMenuItem menu in menuStrip1.Items)
            {
                // The resources are keyed by each control's Name, so renaming a menu item in the
                // designer breaks its translation.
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
            // The limit is checked before the model dialog opens, so the user is not asked for a
            // model when no window could be added.
            if (!MF_WindowNumberCheck())
            {
                return;
            }
            Form_ModelSelect modelSelect = new Form_ModelSelect();
            modelSelect.ShowDialog();
            if (modelSelect.OK)
            {
                // Form_ModelSelect writes its choice to the static ModelSelect before closing with
                // OK. A cancelled dialog creates nothing.
                MF_NewModelForm(ModelSelect);
            }
        }

        /// <summary>
        /// Opens a new editor of the model as an MDI child; null when no editor has that model.
        /// </summary>
        public Form MF_NewModelForm(string model)
        {
            // An unknown model gives null, which is passed on to the caller; nothing is shown and
            // no list changes.
            Form child = MF_CreateModelForm(model);
            if (child != null)
            {
                child.Show();
            }
            return child;
        }

        /// <summary>
        /// Creates the editor of the model ("A1D UHF") as an MDI child, not yet shown, and keeps it
        /// in its model's list; null when no editor has that model.
        /// </summary>
        private Form MF_CreateModelForm(string model)
        {
            Form child = null;
            // The labels must match the texts that Form_ModelSelect yields and the ModeName value
            // plus " UHF" that MF_OpenFile builds; for example, "A9D+" from a file becomes "A9D+
            // UHF" and opens an A9DAForm.
            switch (model)
            {
                case "A2D UHF":
                    A2DForm a2dForm = new A2DForm();
                    A2DFormArry.Add(a2dForm);
                    child = a2dForm;
                    break;
                case "A2D+ UHF":
                    A2DAForm a2da = new A2DAForm();
                    A2DAFormArry.Add(a2da);
                    child = a2da;
                    break;
                case "A12D UHF":
                    A12DForm a12d = new A12DForm();
                    A12DFormArry.Add(a12d);
                    child = a12d;
                    break;
                case "A1D UHF":
                    A1DForm a1d = new A1DForm();
                    A1DFormArry.Add(a1d);
                    // Only the A1D editor has its display set up here, to tree entry 1, before it
                    // is shown.
                    a1d.A1D_UIDis(1);
                    child = a1d;
                    break;
                case "A5D UHF":
                    A5DForm a5d = new A5DForm();
                    A5DFormArry.Add(a5d);
                    child = a5d;
                    break;
                case "A9D UHF":
                    A9DForm a9d = new A9DForm();
                    A9DFormArry.Add(a9d);
                    child = a9d;
                    break;
                case "A9D+ UHF":
                    A9DAForm a9da = new A9DAForm();
                    A9DAFormArry.Add(a9da);
                    child = a9da;
                    break;
                case "A10D UHF":
                    A10DForm a10d = new A10DForm();
                    A10DFormArry.Add(a10d);
                    child = a10d;
                    break;
                default:
                    break;
            }
            if (child != null)
            {
                // Setting MdiParent before Show makes the editor open inside this window rather
                // than as a top-level form.
                child.MdiParent = this;
            }
            return child;
        }

        /// <summary>
        /// The editor's parameter lines, label and value, as it writes them to its default file.
        /// </summary>
        public string[] MF_GetParaLines(Form child)
        {
            if (child is A2DForm a2dLines)
            {
                // Get_DefPara refreshes the editor's GetPara_Ext array. Only its first
                // DataTotal_Ext entries are copied, so the returned array is exactly as long as
                // the lines to be written.
                a2dLines.A2D_Get_DefPara();
                string[] lines = new string[a2dLines.A2D_DataTotal_Ext];
                Array.Copy(a2dLines.A2D_GetPara_Ext, lines, lines.Length);
                return lines;
            }
            if (child is A2DAForm a2daLines)
            {
                a2daLines.A2DA_Get_DefPara();
                string[] lines = new string[a2daLines.A2DA_DataTotal_Ext];
                Array.Copy(a2daLines.A2DA_GetPara_Ext, lines, lines.Length);
                return lines;
            }
            if (child is A12DForm a12dLines)
            {
                a12dLines.A12D_Get_DefPara();
                string[] lines = new string[a12dLines.A12D_DataTotal_Ext];
                Array.Copy(a12dLines.A12D_GetPara_Ext, lines, lines.Length);
                return lines;
            }
            if (child is A1DForm a1d)
            {
                a1d.A1D_Get_DefPara();
                string[] lines = new string[a1d.A1D_DataTotal_Ext];
                Array.Copy(a1d.A1D_GetPara_Ext, lines, lines.Length);
                return lines;
            }
            if (child is A5DForm a5dLines)
            {
                a5dLines.A5D_Get_DefPara();
                string[] lines = new string[a5dLines.A5D_DataTotal_Ext];
                Array.Copy(a5dLines.A5D_GetPara_Ext, lines, lines.Length);
                return lines;
            }
            if (child is A9DForm a9dLines)
            {
                a9dLines.A9D_Get_DefPara();
                string[] lines = new string[a9dLines.A9D_DataTotal_Ext];
                Array.Copy(a9dLines.A9D_GetPara_Ext, lines, lines.Length);
                return lines;
            }
            if (child is A9DAForm a9daLines)
            {
                a9daLines.A9DA_Get_DefPara();
                string[] lines = new string[a9daLines.A9DA_DataTotal_Ext];
                Array.Copy(a9daLines.A9DA_GetPara_Ext, lines, lines.Length);
                return lines;
            }
            if (child is A10DForm a10dLines)
            {
                a10dLines.A10D_Get_DefPara();
                string[] lines = new string[a10dLines.A10D_DataTotal_Ext];
                Array.Copy(a10dLines.A10D_GetPara_Ext, lines, lines.Length);
                return lines;
            }
            // A form of any other type gives null.
            return null;
        }

        /// <summary>
        /// Fills the editor with the values of its parameter lines (labels taken off) and shows
        /// them on its pages.
        /// </summary>
        public void MF_SetParaValues(Form child, string[] values)
        {
            if (child is A2DForm a2dValues)
            {
                // Set_DefPara loads the values first; the calls after it rebuild the contact table
                // and the pages from those values, so they must not run before it.
                a2dValues.A2D_Set_DefPara(values);
                a2dValues.UpdataCallTableContact();
                a2dValues.A2D_BasicPara_ComponentInit();
                a2dValues.A2D_CFRXGRPList_ComponentInit();
                a2dValues.A2D_ChInfo_ComponentInit();
                a2dValues.A2D_DLDPL_ComponentInit();
                a2dValues.A2D_ZoneUIDis();
            }
            if (child is A2DAForm a2daValues)
            {
                a2daValues.A2DA_Set_DefPara(values);
                a2daValues.UpdataCallTableContact();
                a2daValues.A2DA_BasicPara_ComponentInit();
                a2daValues.A2DA_CFRXGRPList_ComponentInit();
                a2daValues.A2DA_ChInfo_ComponentInit();
                a2daValues.A2DA_DLDPL_ComponentInit();
                a2daValues.A2DA_ZoneUIDis();
            }
            if (child is A12DForm a12dValues)
            {
                a12dValues.A12D_Set_DefPara(values);
                a12dValues.UpdataCallTableContact();
                a12dValues.A12D_BasicPara_ComponentInit();
                a12dValues.A12D_CFRXGRPList_ComponentInit();
                a12dValues.A12D_ChInfo_ComponentInit();
                a12dValues.A12D_DLDPL_ComponentInit();
                a12dValues.A12D_ZoneUIDis();
            }
            if (child is A1DForm a1d)
            {
                a1d.A1D_Set_DefPara(values);
                a1d.UpdataCallTableContact();
                a1d.A1D_BasicPara_ComponentInit();
                a1d.A1D_CFRXGRPList_ComponentInit();
                a1d.A1D_ChInfo_ComponentInit();
                a1d.A1D_DLDPL_ComponentInit();
                // The A1D editor redraws whichever tree entry is selected now, not entry 1 as at
                // creation.
                a1d.A1D_UIDis(a1d.g_A1D_SelectTreeNo);
            }
            // The A5D, A9D and A10D editors get no zone redraw step after loading.
            if (child is A5DForm a5dValues)
            {
                a5dValues.A5D_Set_DefPara(values);
                a5dValues.UpdataCallTableContact();
                a5dValues.A5D_BasicPara_ComponentInit();
                a5dValues.A5D_CFRXGRPList_ComponentInit();
                a5dValues.A5D_ChInfo_ComponentInit();
                a5dValues.A5D_DLDPL_ComponentInit();
            }
            if (child is A9DForm a9dValues)
            {
                a9dValues.A9D_Set_DefPara(values);
                a9dValues.UpdataCallTableContact();
                a9dValues.A9D_BasicPara_ComponentInit();
                a9dValues.A9D_CFRXGRPList_ComponentInit();
                a9dValues.A9D_ChInfo_ComponentInit();
                a9dValues.A9D_DLDPL_ComponentInit();
            }
            if (child is A9DAForm a9daValues)
            {
                a9daValues.A9DA_Set_DefPara(values);
                a9daValues.UpdataCallTableContact();
                a9daValues.A9DA_BasicPara_ComponentInit();
                a9daValues.A9DA_CFRXGRPList_ComponentInit();
                a9daValues.A9DA_ChInfo_ComponentInit();
                a9daValues.A9DA_DLDPL_ComponentInit();
                a9daValues.A9DA_ZoneUIDis();
            }
            if (child is A10DForm a10dValues)
            {
                a10dValues.A10D_Set_DefPara(values);
                a10dValues.UpdataCallTableContact();
                a10dValues.A10D_BasicPara_ComponentInit();
                a10dValues.A10D_CFRXGRPList_ComponentInit();
                a10dValues.A10D_ChInfo_ComponentInit();
                a10dValues.A10D_DLDPL_ComponentInit();
            }
        }

        #region 文件 -->打开 保存 另存为
        /// <summary>
        /// The dialogs offer *.Rce files first and all files second.
        /// </summary>
        private const string MF_FileFilter = "CPS (*.Rce)|*.Rce|(*.*)|*.*";
        /// <summary>
        /// The file each editor was last opened from or saved to.
        /// </summary>
        private Dictionary<Form, string> MF_FilePath = new Dictionary<Form, string>();

        //文件 -->保存; an editor's closing prompt passes itself as sender
        public void ToolItem_Save_Click(object sender, EventArgs e)
        {
            // When the click comes from the menu, sender is a ToolStripMenuItem, the cast gives
            // null, and the active editor is saved instead.
            Form child = (sender as Form) ?? this.ActiveMdiChild;
            if (child == null)
            {
                return;
            }
            string path;
            // An editor that has not been opened or saved yet has no entry, so the user is asked
            // for a path. Cancelling that dialog gives null and saves nothing.
            if (!MF_FilePath.TryGetValue(child, out path))
            {
                path = MF_AskSavePath(child);
            }
            if (path != null)
            {
                MF_SaveFile(child, path);
            }
        }

        //文件 -->另存为
        private void ToolItem_SaveAs_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild == null)
            {
                return;
            }
            // Save As always asks. The new path then replaces the remembered one in MF_SaveFile.
            string path = MF_AskSavePath(this.ActiveMdiChild);
            if (path != null)
            {
                MF_SaveFile(this.ActiveMdiChild, path);
            }
        }

        private string MF_AskSavePath(Form child)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = MF_Lan.SetLan_CN_EN[117];
            dialog.Filter = MF_FileFilter;
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }

        /// <summary>
        /// Writes the editor's parameter lines, then the Bytelength_ and checkSUM_ lines: the
        /// number of bytes before them, and 0xFF XOR each of those bytes.
        /// </summary>
        public void MF_SaveFile(Form child, string path)
        {
            // The checksum is taken over the bytes as written to disk, line endings and encoding
            // included, so the file is read back rather than the strings being summed.
            File.WriteAllLines(path, MF_GetParaLines(child));
            byte[] bytes = File.ReadAllBytes(path);
            byte checkSUM = 0xFF;
            foreach (byte b in bytes)
            {
                // Worked example: a file body of the bytes 0x41 0x0A gives 0xFF ^ 0x41 = 0xBE,
                // then 0xBE ^ 0x0A = 0xB4, so "Bytelength_2" and "checkSUM_180" are appended.
                checkSUM ^= b;
            }
            File.AppendAllLines(path, new string[] { "Bytelength_" + bytes.Length, "checkSUM_" + checkSUM });
            // The path is recorded only after both writes succeed, so later plain Saves go
            // straight to this file.
            MF_FilePath[child] = path;
        }

        //文件 -->打开
        private void ToolItem_Open_Click(object sender, EventArgs e)
        {
            if (!MF_WindowNumberCheck())
            {
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = MF_Lan.SetLan_CN_EN[118];
            dialog.Filter = MF_FileFilter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                MF_OpenFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Opens the file in a new editor of the model its ModeName line names. A checksum that
        /// does not match only warns, as the editors' default-file readers do.
        /// </summary>
        public Form MF_OpenFile(string path)
        {
            // Each line's value is kept at the same index as its line, including the two trailer
            // lines; MF_SetParaValues receives them all.
            string[] lines = File.ReadAllLines(path);
            string[] values = new string[lines.Length];
            for (int i = 0; i < lines.Length; i++)
            {
                values[i] = MF_LineValue(lines[i]);
            }
            string model = MF_LineValueOf(lines, PublicClass.ModeName);
            // The ModeName value is a bare model name, and " UHF" is added to reach the label
            // MF_CreateModelForm knows.
            Form child = (model == null) ? null : MF_CreateModelForm(model + " UHF");
            if (child == null)
            {
                // An unreadable or unknown model stops the open before any editor is created.
                MessageBox.Show(MF_Lan.SetLan_CN_EN[120], MF_Lan.SetLan_CN_EN[119], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            int Bytelength = 0;
            int Rd_FileCheckSUM = -1;
            // The trailer is taken from the last two lines, where MF_SaveFile appends it. A value
            // that does not parse becomes 0 through TryParse; a length of 0 leaves the sum at 0xFF
            // (255).
            int.TryParse(values[values.Length - 2], out Bytelength);
            int.TryParse(values[values.Length - 1], out Rd_FileCheckSUM);
            byte[] bytes = File.ReadAllBytes(path);
            byte checkSUM = 0xFF;
            // Only the first Bytelength bytes are summed, which stops at the trailer. The
            // bytes.Length bound keeps the index inside the file when the stated length is larger
            // than the file.
            for (int i = 0; i < Bytelength && i < bytes.Length; i++)
            {
                checkSUM ^= bytes[i];
            }
            // A mismatch only warns; the file is still loaded.
            if (checkSUM != Rd_FileCheckSUM)
            {
                MessageBox.Show(MF_Lan.SetLan_CN_EN[98], MF_Lan.SetLan_CN_EN[122], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            MF_SetParaValues(child, values);
            MF_FilePath[child] = path;
            // The editor is shown only after it has been filled, so it never appears with its
            // default values.
            child.Show();
            return child;
        }
        #endregion

        //子窗口个数限制
        private bool MF_WindowNumberCheck()
        {
            // Example: with WindowNumber 5 and five editors open, New and Open both stop here.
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

        /// <summary>
        /// The Win32 message a window receives when it is asked to close.
        /// </summary>
        private const int WM_CLOSE = 0x0010;

        /// <summary>
        /// WinForms raises FormClosing on the editors before the main window's own, so the exit
        /// question is asked here, when the main window is told to close: on Yes the editors then
        /// close without asking to save, on No nothing closes.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Once the user has answered Yes, the flag is set and later close messages pass
            // straight to the base handler without asking again.
            if (m.Msg == WM_CLOSE && !isMainFormExits)
            {
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // The handler is called directly, before base.WndProc starts the WinForms close
                // sequence that reaches the editors' FormClosing.
                MainForm_FormClosing(this, closing);
                if (closing.Cancel)
                {
                    // Swallowing the message leaves the main window and every editor open.
                    return;
                }
            }
            base.WndProc(ref m);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After Yes, WinForms raises FormClosing once more during the real close; this early
            // return keeps the question from being asked twice.
            if (isMainFormExits)
            {
                return;
            }
            if (MessageBox.Show(MF_Lan.SetLan_CN_EN[121], MF_Lan.SetLan_CN_EN[123], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // The editors read this static flag during the close that follows and skip their save
            // prompts.
            isMainFormExits = true;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lan_Select is only hidden: the program ends with the main window.
            Application.Exit();
        }
    }
}
