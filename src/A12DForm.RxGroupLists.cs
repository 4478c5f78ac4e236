/*
 * Keeps the receive-group records in A12D_CFRXGRPList and mirrors them into comboBox_RxGroName and
 * listBox_ContactAvaila. Each record holds a name, a name index, a list of available contacts and
 * a list of group members. Initialisation fills the combo box with the group names and shows the
 * first group's lists. The add and remove helpers change the stored lists and the list box
 * together, so the list box is expected to be showing the group being changed.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SyveTro
{
    public partial class A12DForm
    {
        /// <summary>
        /// Hands out and replaces the list object itself. After a set,
        /// A12D_CFRXGRPList_ComponentInit has to run for the combo box and list boxes to show the
        /// new records.
        /// </summary>
        public List<PublicClass.Rec_GroList> A12D_CFRXGRPList_Ext
        {
            get { return A12D_CFRXGRPList; }
            set { A12D_CFRXGRPList = value; }
        }

        /// <summary>
        /// When there are no records, a default name is still put in the combo box so that index 0
        /// can be selected; the list-box updates below then read record 0.
        /// </summary>
        public void A12D_CFRXGRPList_ComponentInit()
        {
            comboBox_RxGroName.Items.Clear();

            if (A12D_CFRXGRPList.Count > 0)
            {
                for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
                {
                    comboBox_RxGroName.Items.Add(A12D_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }

            comboBox_RxGroName.SelectedIndex = 0;
            A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        /// <summary>
        /// Leaves exactly one record, at position 0 with name index 0, whose member list holds the
        /// single entry "GRP-123".
        /// </summary>
        private void A12D_CFRXGRPList_DefaultValue()
        {
            A12D_CFRXGRPList.Clear();
            A12D_CFRXGRPList_Add(0, 0);
            A12D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }

        /// <summary>
        /// Inserts rather than replaces, so records at buf_index and above move up by one, and
        /// buf_index must lie between 0 and Count. The name comes from GetRXGRPListName for
        /// grp_index, and both contact lists start empty.
        /// </summary>
        public void A12D_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            A12D_CFRXGRPList.Insert(buf_index, new PublicClass.Rec_GroList());
            A12D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;

            A12D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A12D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A12D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            A12D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A12D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        private void A12D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A12D_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A12D_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }

        /// <summary>
        /// Rebuilds only the stored available list, from the digital contacts whose type is 1. The
        /// list box is not touched, so A12D_CFRXGRPList_AvailableListBoxUpdate must follow to show
        /// the result.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A12D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int i = 0; i < A12D_DigitalContact.Count; i++)
            {
                if (A12D_DigitalContact[i].int_ContactType == 1) //group call
                {
                    A12D_CFRXGRPList[grp_index].str_AvailableContact.Add(A12D_DigitalContact[i].str_ContactName);
                }
            }
        }

        private void A12D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            A12D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Adds the name to the available list of every group but to the list box only once, since
        /// the list box shows a single group.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Event-handler form of the overload above, taking the contact name from e.Text1.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            string sz_add = e.Text1;
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_AvailableContact.Add(sz_add);
            }
            listBox_ContactAvaila.Items.Add(sz_add);
        }

        /// <summary>
        /// List.Remove and Items.Remove drop only the first matching entry, so a duplicated name
        /// leaves its other copies in place.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            A12D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
    }
}
