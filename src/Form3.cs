/*
 * A small text editor. New empties the multiline box, while Open and Save only show their dialogs.
 * Reading and writing happen in each dialog's FileOk handler, which runs once the user confirms a
 * name, so a cancelled dialog changes nothing. The box's text is the only shared state: Open
 * replaces all of it, and Save writes all of it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // Notepad: New clears the text, Open loads a .txt file into it, Save writes it to a file.
    [DesignerGenerated]
    public class Form3 : Form
    {
        private IContainer components;

        internal TextBox TextBox1;
        internal Button Button1;
        internal Button Button2;
        internal Button Button3;
        internal OpenFileDialog OpenFileDialog1;
        internal SaveFileDialog SaveFileDialog1;

        public Form3()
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
            Button2 = new Button();
            Button3 = new Button();
            OpenFileDialog1 = new OpenFileDialog();
            SaveFileDialog1 = new SaveFileDialog();
            SuspendLayout();
            //
            // Button1
            //
            Button1.Location = new Point(12, 12);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 0;
            Button1.Text = "New";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // Button2
            //
            Button2.Location = new Point(93, 12);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 1;
            Button2.Text = "Open";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += new EventHandler(Button2_Click);
            //
            // Button3
            //
            Button3.Location = new Point(174, 12);
            Button3.Name = "Button3";
            Button3.Size = new Size(75, 23);
            Button3.TabIndex = 2;
            Button3.Text = "Save";
            Button3.UseVisualStyleBackColor = true;
            Button3.Click += new EventHandler(Button3_Click);
            //
            // TextBox1
            //
            TextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TextBox1.Location = new Point(12, 41);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ScrollBars = ScrollBars.Both;
            TextBox1.Size = new Size(560, 308);
            TextBox1.TabIndex = 3;
            //
            // OpenFileDialog1
            //
            OpenFileDialog1.Filter = "Text Files (*.txt)|*.txt";
            OpenFileDialog1.Title = "Open File";
            OpenFileDialog1.FileOk += new CancelEventHandler(OpenFileDialog1_FileOk);
            //
            // SaveFileDialog1
            //
            SaveFileDialog1.Filter = "Text Files (*.txt)|*.txt";
            SaveFileDialog1.Title = "Save File";
            SaveFileDialog1.FileOk += new CancelEventHandler(SaveFileDialog1_FileOk);
            //
            // Form3
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 361);
            Controls.Add(TextBox1);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Name = "Form3";
            Text = "TankOS Notepad";
            ResumeLayout(false);
            PerformLayout();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            TextBox1.Clear();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Emptying the name first keeps the previously opened file from being offered as the
            // default.
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.ShowDialog();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            SaveFileDialog1.ShowDialog();
        }

        private void OpenFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            TextBox1.Text = File.ReadAllText(OpenFileDialog1.FileName);
        }

        private void SaveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            File.WriteAllText(SaveFileDialog1.FileName, TextBox1.Text);
        }
    }
}
