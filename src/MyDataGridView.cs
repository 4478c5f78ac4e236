using System.Windows.Forms;

namespace SyveTro
{
    /// <summary>
    /// The grid the contact pages show their contacts in.
    /// </summary>
    public class MyDataGridView : DataGridView
    {
    }
}
