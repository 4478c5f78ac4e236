/*
 * Lets the user pick a radio model for a new profile. The constructor first switches the UI
 * culture and reloads control text, then fills the list from Lan_Select.MFCPSMode and preselects
 * the first entry. The OK handler runs from the OK button and from a double-click on the list. It
 * stores the chosen text in MainForm.ModelSelect, sets OK and closes. Cancel closes and leaves OK
 * false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace SyveTro
{
    public partial class Form_ModelSelect : Form
    {
        private const string CPS_TESTALL = "TEST";
        private const string CPS_A10D_A12D = "A10D & A12D";
        private const string CPS_A9DA = "A9D+";
        private const string CPS_A9D = "A9D";
        private const string CPS_A1D = "A1D";
        private const string CPS_A5D = "A5D";
        private const string CPS_A2D = "A2D";
        private const string CPS_A2DA = "A2D+";
        /// <summary>
        /// Becomes true only when the OK handler accepts a selection. Cancel or closing the window
        /// leaves it false.
        /// </summary>
        public bool OK = false;

        public Form_ModelSelect()
        {
            InitializeComponent();
            this.FMsel_LanguageSel();
            listBox_ModelSelect.Items.Clear();
            // Any mode value that matches no constant uses the default three-model list, and that
            // includes "TEST". For example, "A9D+" yields the single item "A9D+ UHF".
            switch (Lan_Select.MFCPSMode)
            {
                case CPS_A2DA:      //A2D +
                    listBox_ModelSelect.Items.Add("A2D+ UHF");
                    break;
                case CPS_A2D:      //A2D 
                    listBox_ModelSelect.Items.Add("A2D UHF");
                    break;
                case CPS_A5D:       // A5D   
                    listBox_ModelSelect.Items.Add("A5D UHF");
                    break;
                case CPS_A1D:       // A1D   
                    listBox_ModelSelect.Items.Add("A1D UHF");
                    break;
                case CPS_A9D:       // A9D
                    listBox_ModelSelect.Items.Add("A9D UHF");
                    break;
                case CPS_A9DA:       // A9D+
                    listBox_ModelSelect.Items.Add("A9D+ UHF");
                    break;
                case CPS_A10D_A12D:      // A10D & A12D
                    listBox_ModelSelect.Items.AddRange(new object[] { 
                        "A10D UHF",
                        "A12D UHF"
                    });
                    break;
                default:
                    listBox_ModelSelect.Items.AddRange(new object[] {
                        "A1D UHF",
                        "A2D UHF",
                        "A2D+ UHF"});
                    break;
            }
            // Every branch adds at least one item, so index 0 exists and OK normally finds a
            // selection.
            listBox_ModelSelect.SelectedIndex = 0;
        }

        private void button_ModelOK_Click(object sender, EventArgs e)
        {
            // If nothing is selected, the group box caption is shown as the prompt.
            if(listBox_ModelSelect.SelectedItem != null)
            {
                OK = true;
                // The list text is stored, such as "A10D UHF", not the mode constant.
                MainForm.ModelSelect = listBox_ModelSelect.SelectedItem.ToString();
                this.Close();
            }
            else
            {
                MessageBox.Show(groupBox_ModelSelect.Text);
            }
        }

        private void button_ModelCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        //语言选择处理公共函数 
        private void FMsel_LanguageSel()
        {
            // Values other than 0 or 1 leave the culture, the resources and the title as the
            // designer set them.
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                // This must follow the culture change, because resources are looked up by the
                // current thread's CurrentUICulture. The form title is set separately because only
                // child controls are visited.
                ApplyResource();
                this.Text = "New Profile";
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                this.Text = "新建配置文件";
            }
        }

        // Apply resources to all controls in the form
        private void ApplyResource()
        {
            // Uses MainForm's resources, keyed by each control's Name. Only top-level controls are
            // visited, so the list box inside the group box gets no resources of its own.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            foreach (Control ctl in this.Controls)
            {
                resources.ApplyResources(ctl, ctl.Name);
            }
        }
    }
}
