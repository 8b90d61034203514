using System.Windows.Forms;

namespace Tank_OS
{
    public class Form11 : Form
    {
    }
}
