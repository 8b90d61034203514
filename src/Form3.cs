using System.Windows.Forms;

namespace Tank_OS
{
    public class Form3 : Form
    {
    }
}
