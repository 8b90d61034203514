/*
 * Lets the user pick a file with a dialog, whose FileOk handler copies the chosen path into the
 * read-only box. Pump converts the count and unit into a byte total and appends that many zero
 * bytes to the file in 1024-byte blocks. It then reads back the file's new length.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // File Pumper: appends the chosen amount of zero bytes to a file and shows its new size.
    [DesignerGenerated]
    public class Form14 : Form
    {
        private IContainer components;

        internal TextBox TextBox1;
        internal Button Button1;
        internal NumericUpDown NumericUpDown1;
        internal ComboBox ComboBox1;
        internal Button Button2;
        internal Label Label1;
        internal OpenFileDialog OpenFileDialog1;

        public Form14()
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
            NumericUpDown1 = new NumericUpDown();
            ComboBox1 = new ComboBox();
            Button2 = new Button();
            Label1 = new Label();
            OpenFileDialog1 = new OpenFileDialog();
            ((ISupportInitialize)NumericUpDown1).BeginInit();
            SuspendLayout();
            //
            // TextBox1
            //
            TextBox1.Location = new Point(12, 14);
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.Size = new Size(250, 20);
            TextBox1.TabIndex = 0;
            //
            // Button1
            //
            Button1.Location = new Point(268, 12);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 1;
            Button1.Text = "Browse...";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // NumericUpDown1
            //
            NumericUpDown1.Location = new Point(12, 42);
            NumericUpDown1.Maximum = new decimal(1024);
            NumericUpDown1.Minimum = new decimal(1);
            NumericUpDown1.Name = "NumericUpDown1";
            NumericUpDown1.Size = new Size(80, 20);
            NumericUpDown1.TabIndex = 2;
            NumericUpDown1.Value = new decimal(1);
            //
            // ComboBox1
            //
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.Items.AddRange(new object[] { "KB", "MB" });
            ComboBox1.Location = new Point(98, 41);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(60, 21);
            ComboBox1.TabIndex = 3;
            //
            // Button2
            //
            Button2.Location = new Point(268, 40);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 4;
            Button2.Text = "Pump";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += new EventHandler(Button2_Click);
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 72);
            Label1.Name = "Label1";
            Label1.Size = new Size(80, 13);
            Label1.TabIndex = 5;
            Label1.Text = "Choose a file to pump.";
            //
            // OpenFileDialog1
            //
            OpenFileDialog1.Filter = "All Files(*.*)|*.*";
            OpenFileDialog1.Title = "Choose File";
            OpenFileDialog1.FileOk += new CancelEventHandler(OpenFileDialog1_FileOk);
            //
            // Form14
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(355, 96);
            Controls.Add(Label1);
            Controls.Add(Button2);
            Controls.Add(ComboBox1);
            Controls.Add(NumericUpDown1);
            Controls.Add(Button1);
            Controls.Add(TextBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form14";
            Text = "File Pumper";
            ((ISupportInitialize)NumericUpDown1).EndInit();
            ComboBox1.SelectedIndex = 0;
            ResumeLayout(false);
            PerformLayout();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Blanking the name first stops the dialog from offering the previous choice.
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.ShowDialog();
        }

        private void OpenFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            TextBox1.Text = OpenFileDialog1.FileName;
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // This also catches an empty box, before any file has been chosen.
            if (!File.Exists(TextBox1.Text))
            {
                Interaction.MsgBox("Please choose a file to pump.", MsgBoxStyle.Exclamation, "File Pumper");
                return;
            }
            // The unit box starts at KB. A count of 3 with MB gives 3 × 1048576 = 3145728 bytes; 3
            // with KB gives 3072.
            long bytes = Conversions.ToLong(NumericUpDown1.Value) * (ComboBox1.Text == "MB" ? 1048576L : 1024L);
            byte[] zeros = new byte[1024];
            // Append mode opens at the end of the file, so existing content is kept and the file
            // only grows.
            using (FileStream stream = new FileStream(TextBox1.Text, FileMode.Append))
            {
                // Every total is a multiple of 1024, so whole blocks add exactly the requested
                // size: 3145728 bytes take 3072 writes.
                for (long i = 0; i < bytes; i += zeros.Length)
                {
                    stream.Write(zeros, 0, zeros.Length);
                }
            }
            // FileInfo is read after the stream is disposed, so the length includes everything
            // written.
            Label1.Text = "New size: " + Conversions.ToString(new FileInfo(TextBox1.Text).Length) + " bytes";
        }
    }
}
