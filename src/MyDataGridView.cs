using System;
using System.Windows.Forms;

namespace SyveTro
{
    /// <summary>
    /// The grid the contact pages show their contacts in.
    /// </summary>
    public class MyDataGridView : DataGridView
    {
        /// <summary>
        /// Mono binds a grid again when its handle is created, and drops the columns made from the
        /// data where AutoGenerateColumns has been turned off since; they are kept here.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            bool autoGenerate = AutoGenerateColumns;
            AutoGenerateColumns = true;
            base.OnHandleCreated(e);
            AutoGenerateColumns = autoGenerate;
        }
    }
}
