/*
 * Shows the product name and version in a fixed, centred window that closes when OK is clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // About: the name and version that Home shows.
    [DesignerGenerated]
    public class Form15 : Form
    {
        private IContainer components;

        internal Label Label1;
        internal Label Label2;
        internal Button Button1;

        public Form15()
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
            Label2 = new Label();
            Button1 = new Button();
            SuspendLayout();
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
            Label1.Location = new Point(12, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(84, 24);
            Label1.TabIndex = 0;
            Label1.Text = "TankOS";
            //
            // Label2
            //
            Label2.AutoSize = true;
            Label2.Location = new Point(14, 42);
            Label2.Name = "Label2";
            Label2.Size = new Size(112, 13);
            Label2.TabIndex = 1;
            Label2.Text = "TankOS Version 0.4.8";
            //
            // Button1
            //
            Button1.Location = new Point(147, 67);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 2;
            Button1.Text = "OK";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // Form15
            //
            AcceptButton = Button1;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(234, 102);
            Controls.Add(Button1);
            Controls.Add(Label2);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form15";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About TankOS";
            ResumeLayout(false);
            PerformLayout();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // OK is also the AcceptButton, so pressing Enter closes the window the same way.
            Close();
        }
    }
}
