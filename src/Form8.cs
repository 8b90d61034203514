/*
 * Shows fixed help text about Home's tools in a label and offers a single button that opens the
 * support form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // Help: short help on Home's tools, and the way to Support.
    [DesignerGenerated]
    public class Form8 : Form
    {
        private IContainer components;

        internal Label Label1;
        internal Button Button1;

        public Form8()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            Label1 = new Label();
            Button1 = new Button();
            SuspendLayout();
            //
            // Label1
            //
            Label1.Location = new Point(12, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(360, 175);
            Label1.TabIndex = 0;
            Label1.Text = "Tools: Notepad, Web Browser, Mute, Help, Chrome, File Pumper, Email Sender, Snake and the Connectivity Checker; the toolbar opens the Calendar, the Task Manager and the Calculator. Hover a button to see its name." + "\r\n\r\n" + "Administration: Shutdown PC, Delete User, Shutdown TankOS, Logout and User Settings (background colour and music)." + "\r\n\r\n" + "GUI options switch between fullscreen and windowed; Audio Options play or mute the themes. Registration unlocks the full features." + "\r\n\r\n" + "Found a glitch? Tell us through Support.";
            //
            // Button1
            //
            Button1.Location = new Point(272, 190);
            Button1.Name = "Button1";
            Button1.Size = new Size(100, 23);
            Button1.TabIndex = 1;
            Button1.Text = "Contact Support";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // Form8
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 225);
            Controls.Add(Button1);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form8";
            Text = "Help";
            ResumeLayout(false);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Going through the shared instance means repeated clicks show the same support form
            // rather than new copies, until that form is disposed.
            My.MyProject.Forms.Form18.Show();
        }
    }
}
