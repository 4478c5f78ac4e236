using System.Windows.Forms;
using System.Resources;
using PublicClass;

namespace SyveTro
{
    public partial class A5DForm 
    {
    }
}
