using System.Windows.Forms;

namespace Tank_OS
{
    public class Form15 : Form
    {
    }
}
