using System.Windows.Forms;

namespace SyveTro
{
    /// <summary>
    /// The progress bar ProgressForm shows (0 to 100).
    /// </summary>
    public class MyProgressBar : ProgressBar
    {
    }
}
