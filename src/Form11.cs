/*
 * Checks the typed password against the stored one. Only on a match does it blank the saved
 * username, password and RegKey and save them. It then shows the login form and closes the
 * graphical home, Form2, along with itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // Delete User: the account's password clears the account, as the No GUI home's Delete User
    // does, and returns to the login.
    [DesignerGenerated]
    public class Form11 : Form
    {
        private IContainer components;

        internal Label Label1;
        internal TextBox TextBox1;
        internal Button Button1;

        public Form11()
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
            TextBox1 = new TextBox();
            Button1 = new Button();
            SuspendLayout();
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(228, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Enter your password to delete this account:";
            //
            // TextBox1
            //
            TextBox1.Location = new Point(15, 28);
            TextBox1.Name = "TextBox1";
            TextBox1.PasswordChar = '*';
            TextBox1.Size = new Size(225, 20);
            TextBox1.TabIndex = 1;
            //
            // Button1
            //
            Button1.Location = new Point(165, 54);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 2;
            Button1.Text = "Delete";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // Form11
            //
            AcceptButton = Button1;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(254, 89);
            Controls.Add(Button1);
            Controls.Add(TextBox1);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form11";
            Text = "Delete User";
            ResumeLayout(false);
            PerformLayout();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // The comparison is binary, so the password must match in case too. A wrong password
            // leaves every setting untouched.
            if (Operators.CompareString(TextBox1.Text, My.MySettingsProperty.Settings.Password, false) != 0)
            {
                Interaction.MsgBox("Incorrect password. The account was not deleted.", MsgBoxStyle.Critical, "Delete User");
                return;
            }
            My.MySettings.Default.Username = null;
            My.MySettings.Default.Password = null;
            My.MySettings.Default.RegKey = null;
            // Saving persists the cleared values, so they survive a restart rather than living
            // only in memory.
            My.MySettings.Default.Save();
            // The login is shown before Form2 and this form close.
            My.MyProject.Forms.Form1.Show();
            My.MyProject.Forms.Form2.Close();
            Close();
        }
    }
}
