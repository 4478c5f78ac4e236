using System.Windows.Forms;
using System.Resources;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A5DForm 
    {
    }
}
