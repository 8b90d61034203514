/*
 * Backs the connectivity form: on load it shows a usage notice, one button reports whether this
 * machine has a network connection, and the other pings the host typed in the text box. The
 * handlers run only once InitializeComponent has assigned the buttons, because each button's
 * property setter attaches its handler.
 */
using System;
using System.Windows.Forms;
using Tank_OS;
using Tank_OS.My;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.Information;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    public partial class Form19
    {
        /// <summary>
        /// Checks only local network availability and contacts no outside host.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (Tank_OS.My.MyProject.Computer.Network.IsAvailable)
                Interaction.MsgBox("TankOS has detected an internet connection.");
            else
            {
                Interaction.MsgBox("TankOS could not detect network connectivity.");
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // An unknown or unreachable host throws; it counts as offline, as a false result does.
            bool online;
            // The text box contents are passed unchanged, so a host name works as well as an IP
            // address.
            try { online = Tank_OS.My.MyProject.Computer.Network.Ping(TextBox1.Text); }
            catch (Exception) { online = false; }
            if (online)
            {
                try
                {
                    Interaction.MsgBox("The inputted IP address is online.");
                }
                catch (Exception)
                {
                    Interaction.MsgBox("The inputted IP address is online.");
                }
            }
            else
                Interaction.MsgBox("The inputted IP address is offline.");

        }

        /// <summary>
        /// Runs each time the form loads, before either button can be pressed.
        /// </summary>
        private void Form19_Load(object sender, EventArgs e)
        {
            Interaction.MsgBox("Please note that this will give you an error if your target is offline, simply click continue. This will also work with any website, as long as you only put the website name and it\'s ending, without the https extensions and such.");
        }
    }
}
