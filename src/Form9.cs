/*
 * A minimal browser: the address box's text goes unchanged to the WebBrowser control when Go is
 * clicked. Because Go is the form's AcceptButton, pressing Enter in the box does the same.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // The Web Browser, for registered copies: Home opens it, and its Chrome button navigates it.
    [DesignerGenerated]
    public class Form9 : Form
    {
        private IContainer components;

        internal TextBox TextBox1;
        internal Button Button1;
        internal WebBrowser WebBrowser1;

        public Form9()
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
            TextBox1 = new TextBox();
            Button1 = new Button();
            WebBrowser1 = new WebBrowser();
            SuspendLayout();
            //
            // TextBox1
            //
            TextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextBox1.Location = new Point(12, 12);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(679, 20);
            TextBox1.TabIndex = 0;
            //
            // Button1
            //
            Button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Button1.Location = new Point(697, 10);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 1;
            Button1.Text = "Go";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // WebBrowser1
            //
            WebBrowser1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            WebBrowser1.Location = new Point(12, 39);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.Size = new Size(760, 510);
            WebBrowser1.TabIndex = 2;
            //
            // Form9
            //
            AcceptButton = Button1;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 561);
            Controls.Add(WebBrowser1);
            Controls.Add(Button1);
            Controls.Add(TextBox1);
            Name = "Form9";
            Text = "TankOS Web Browser";
            ResumeLayout(false);
            PerformLayout();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // No scheme or check is added, so exactly what was typed is what the control is asked
            // to load.
            WebBrowser1.Navigate(TextBox1.Text);
        }
    }
}
