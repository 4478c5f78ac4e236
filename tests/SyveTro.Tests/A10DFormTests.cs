using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SyveTro.Tests
{
    public class A10DFormTests
    {
        static A10DForm Open(int language = Lan_Select.LanguageEN)
        {
            Lan_Select.LANGUAGE_SEL = language;
            MainForm main = new MainForm();
            main.Show();
            return (A10DForm)main.MF_NewModelForm("A10D UHF");
        }

        static TreeNode Page(A10DForm f, string node)
        {
            TreeView tree = Ui.Get<TreeView>(f, "treeView1");
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
            return tree.SelectedNode;
        }

        [Fact]
        public void Smoke()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                foreach (string n in new[] { "RadioInfo", "BasicPara", "ToneLed", "Scan", "ProgramKey", "CFBasicSetting", "DigitalContact", "RecGroup", "SMSSetting", "CH3", "CHInfo", "UserDefPL", "UserDefDPL" })
                {
                    Page(f, n);
                }
            });
        }
    }
}
