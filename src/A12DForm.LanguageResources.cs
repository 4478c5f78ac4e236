/*
 * Re-applies the form's localized resources, looked up through a ComponentResourceManager by each
 * object's Name, to the form and its nested controls. ApplyResource walks the form's direct
 * children, the panels from index 1 upward, seven named group boxes and the first four levels of
 * treeView1, and then the form itself. Labels inside panels and group boxes get a fixed height of
 * 17 before their resources are applied. Controls whose types are not tested for keep their
 * current properties.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Security.Cryptography;

namespace SyveTro
{
    /// <summary>
    /// A12dForm class
    /// </summary>
    public partial class A12DForm : System.Windows.Forms.Form
    {
        /// Apply the resources.
        private void ApplyResource()
        {
            // ApplyResources without a culture argument uses the current UI culture, so that
            // culture must be set before this method is called to select which resource set is
            // used.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));

            // Only the form's direct children are visited here; their own children are reached
            // only through the panel, group box and tree view loops below.
            foreach (Control ctl in Controls)
            {
                resources.ApplyResources(ctl, ctl.Name);
            }

            // The loop starts at 1, so panels[0] is skipped, and the last index touched is
            // PANEL_MAX_NUM - 1; panels must hold at least that many entries.
            for (int i = 1; i < A12DForm.PANEL_MAX_NUM; i++)
            {
                foreach (object o in panels[i].Controls)
                {
                    Control ctl = (Control)o;
                    if (ctl is Label)
                    {
                        // The height is set before ApplyResources, so a size stored in the
                        // resources for this label replaces the 17.
                        Label lbl = ctl as Label;
                        //To support japanese .. 
                        lbl.Height = 17;
                        resources.ApplyResources(ctl, ctl.Name);
                    }
                    // A GroupBox found in a panel is localized here, but its children are not;
                    // only the seven named group boxes below have their children handled.
                    if (ctl is Button || ctl is GroupBox || ctl is CheckBox)
                    {
                        resources.ApplyResources(ctl, ctl.Name);
                    }
                }
            }

            // Fill in for group boxes
            foreach (Control ctl in groupBox_Tone.Controls)
            {                
                // Unlike the panel loop, nested GroupBox controls inside a group box are not
                // localized.
                if (ctl is Label)
                {
                    Label lbl = ctl as Label;
                    //To support japanese .. 
                    lbl.Height = 17;
                    resources.ApplyResources(ctl, ctl.Name);
                }
                if (ctl is Button || ctl is CheckBox)
                {
                    resources.ApplyResources(ctl, ctl.Name);
                }
            }

            // Same pattern for each remaining group box: labels are resized and then localized,
            // buttons and check boxes are only localized.
            foreach (Control ctl in groupBox_Led.Controls)
            {
                if (ctl is Label)
                {
                    Label lbl = ctl as Label;
                    //To support japanese .. 
                    lbl.Height = 17;
                    resources.ApplyResources(ctl, ctl.Name);
                }
                if (ctl is Button || ctl is CheckBox)
                {
                    resources.ApplyResources(ctl, ctl.Name);
                }
            }

            foreach (Control ctl in groupBox_ShortPress.Controls)
            {
                if (ctl is Label)
                {
                    Label lbl = ctl as Label;
                    //To support japanese .. 
                    lbl.Height = 17;
                    resources.ApplyResources(ctl, ctl.Name);
                }
                if (ctl is Button || ctl is CheckBox)
                {
                    resources.ApplyResources(ctl, ctl.Name);
                }
            }

            foreach (Control ctl in groupBox_LongPress.Controls)
            {
                if (ctl is Label)
                {
                    Label lbl = ctl as Label;
                    //To support japanese .. 
                    lbl.Height = 17;
                    resources.ApplyResources(ctl, ctl.Name);
                }
                if (ctl is Button || ctl is CheckBox)
                {
                    resources.ApplyResources(ctl, ctl.Name);
                }
            }

            foreach (Control ctl in groupBox_GeneralData.Controls)
            {
                if (ctl is Label)
                {
                    Label lbl = ctl as Label;
                    //To support japanese .. 
                    lbl.Height = 17;
                    resources.ApplyResources(ctl, ctl.Name);
                }
                if (ctl is Button || ctl is CheckBox)
                {
                    resources.ApplyResources(ctl, ctl.Name);
                }
            }

            foreach (Control ctl in groupBox_AnalogData.Controls)
            {
                if (ctl is Label)
                {
                    Label lbl = ctl as Label;
                    //To support japanese .. 
                    lbl.Height = 17;
                    resources.ApplyResources(ctl, ctl.Name);
                }
                if (ctl is Button || ctl is CheckBox)
                {
                    resources.ApplyResources(ctl, ctl.Name);
                }
            }

            foreach (Control ctl in groupBox_DigitalData.Controls)
            {
                if (ctl is Label)
                {
                    Label lbl = ctl as Label;
                    //To support japanese .. 
                    lbl.Height = 17;
                    resources.ApplyResources(ctl, ctl.Name);
                }
                if (ctl is Button || ctl is CheckBox)
                {
                    resources.ApplyResources(ctl, ctl.Name);
                }
            }

            // Fill in for Tree View
            foreach (TreeNode objTreeNode in treeView1.Nodes)
            {
                // Nodes are matched by Name, so a node with no resource entry under its Name keeps
                // its current text.
                resources.ApplyResources(objTreeNode, objTreeNode.Name);
                foreach (TreeNode objTreeNode2 in objTreeNode.Nodes)
                {
                    resources.ApplyResources(objTreeNode2, objTreeNode2.Name);
                    foreach (TreeNode objTreeNode3 in objTreeNode2.Nodes)
                    {
                        resources.ApplyResources(objTreeNode3, objTreeNode3.Name);
                        // Nesting stops at four levels; nodes below objTreeNode4 are not
                        // localized.
                        foreach (TreeNode objTreeNode4 in objTreeNode3.Nodes)
                        {
                            resources.ApplyResources(objTreeNode4, objTreeNode4.Name);
                        }
                    }
                }
            }

            // "$this" is the key the Windows Forms designer uses for the form's own properties,
            // such as its title text; it is applied after all child controls.
            resources.ApplyResources(this, "$this");
        }

    }
}
