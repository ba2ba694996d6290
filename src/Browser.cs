using System.Windows.Forms;

namespace ScanMailFb
{
    public partial class Browser : UserControl
    {
    }
}
