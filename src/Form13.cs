/*
 * Serves as a menu form whose buttons open other forms, log out, clear the stored user settings,
 * schedule a system shutdown and stop background audio. On load it plays a sound chosen by the
 * stored RegKey setting. The radio buttons switch to Form2, either as it is or as a normal
 * bordered window.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Tank_OS
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form13 : Form
    {
        /// <summary>
        /// Holds weak references to each Form13 instance; __ENCAddToList drops dead entries only
        /// when the list reaches capacity.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        private void Button1_Click(object sender, EventArgs e)
        {
            // Form1 is shown before this form closes.
            My.MyProject.Forms.Form1.Show();
            Close();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form5.Show();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form3.Show();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form10.Show();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            // These three settings are only set in memory; this handler never calls Save.
            My.MySettings.Default.Username = null;
            My.MySettings.Default.Password = null;
            My.MySettings.Default.RegKey = null;
            My.MyProject.Forms.Form1.Show();
            Close();
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Your system will shut down in 60 seconds.");
            // "-s -t 60" asks Windows to shut down after a 60-second delay, matching the message
            // above.
            Process.Start("shutdown", "-s -t 60");
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            My.MyProject.Computer.Audio.Stop();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            My.MyProject.Forms.Form6.Show();
        }

        private void Form13_Load(object sender, EventArgs e)
        {
            // A null or empty key plays the sound once, the one listed key loops it, and any other
            // key plays nothing.
            if (string.IsNullOrEmpty(My.MySettings.Default.RegKey))
                My.MyProject.Computer.Audio.Play(My.Resources.Resources.tankosnew, Microsoft.VisualBasic.AudioPlayMode.Background);
            if (My.MySettings.Default.RegKey == "ae310-391sk-dlzkm-al039")
                My.MyProject.Computer.Audio.Play(My.Resources.Resources.tankosnew, Microsoft.VisualBasic.AudioPlayMode.BackgroundLoop);
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form2.Show();
            // Closed once the click is handled: under Mono the button checks itself on mouse
            // down and still takes the mouse capture after this handler returns.
            BeginInvoke(new MethodInvoker(Close));
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Form2 is made a normal, fixed-border window before it is shown.
            My.MyProject.Forms.Form2.WindowState = FormWindowState.Normal;
            My.MyProject.Forms.Form2.FormBorderStyle = FormBorderStyle.Fixed3D;
            My.MyProject.Forms.Form2.Show();
        }
    }
}
