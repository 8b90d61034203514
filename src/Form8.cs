using System.Windows.Forms;

namespace Tank_OS
{
    public class Form8 : Form
    {
    }
}
