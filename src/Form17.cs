using System.Windows.Forms;

namespace Tank_OS
{
    public class Form17 : Form
    {
    }
}
