/*
 * Decides at load whether an account exists by looking at the stored Username setting, and labels
 * the form for creating an account or for logging in. On a click, Button1_Click checks that both
 * fields are filled, then either saves the typed name and password as the new account or compares
 * them with the saved ones. Any path that passes these checks opens one of two home forms and then
 * closes the login.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // The login. With no account yet it creates one from the name and password typed; with an
    // account it checks them, then opens Home, or the No GUI home when "No GUI" is checked.
    [DesignerGenerated]
    public class Form1 : Form
    {
        private IContainer components;

        internal Label Label1;
        internal Label Label2;
        internal Label Label3;
        internal TextBox TextBox1;
        internal TextBox TextBox2;
        internal Button Button1;
        internal CheckBox CheckBox1;

        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent here never creates components, so it stays null and only the
                // base disposal runs.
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
            Label3 = new Label();
            TextBox1 = new TextBox();
            TextBox2 = new TextBox();
            Button1 = new Button();
            CheckBox1 = new CheckBox();
            SuspendLayout();
            //
            // Label3
            //
            Label3.AutoSize = true;
            Label3.Location = new Point(12, 9);
            Label3.Name = "Label3";
            Label3.Size = new Size(120, 13);
            Label3.TabIndex = 0;
            Label3.Text = "Welcome to TankOS!";
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 38);
            Label1.Name = "Label1";
            Label1.Size = new Size(58, 13);
            Label1.TabIndex = 1;
            Label1.Text = "Username:";
            //
            // TextBox1
            //
            TextBox1.Location = new Point(80, 35);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(180, 20);
            TextBox1.TabIndex = 2;
            //
            // Label2
            //
            Label2.AutoSize = true;
            Label2.Location = new Point(12, 64);
            Label2.Name = "Label2";
            Label2.Size = new Size(56, 13);
            Label2.TabIndex = 3;
            Label2.Text = "Password:";
            //
            // TextBox2
            //
            TextBox2.Location = new Point(80, 61);
            TextBox2.Name = "TextBox2";
            TextBox2.PasswordChar = '*';
            TextBox2.Size = new Size(180, 20);
            TextBox2.TabIndex = 4;
            //
            // CheckBox1
            //
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new Point(80, 90);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new Size(63, 17);
            CheckBox1.TabIndex = 5;
            CheckBox1.Text = "No GUI";
            CheckBox1.UseVisualStyleBackColor = true;
            //
            // Button1
            //
            Button1.Location = new Point(185, 87);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 6;
            Button1.Text = "Login";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // Form1
            //
            AcceptButton = Button1;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(274, 122);
            Controls.Add(Button1);
            Controls.Add(CheckBox1);
            Controls.Add(TextBox2);
            Controls.Add(Label2);
            Controls.Add(TextBox1);
            Controls.Add(Label1);
            Controls.Add(Label3);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TankOS Login";
            ResumeLayout(false);
            PerformLayout();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // An empty or missing stored username marks the first run. Button1_Click tests the
            // same setting, so the button text and the branch the click takes always agree.
            if (string.IsNullOrEmpty(My.MySettingsProperty.Settings.Username))
            {
                Label3.Text = "Create your TankOS account:";
                Button1.Text = "Create";
            }
            else
            {
                Label3.Text = "Welcome back to TankOS!";
                Button1.Text = "Login";
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // The non-short-circuit | still tests both fields. Either one being empty stops here,
            // before the settings are read.
            if (string.IsNullOrEmpty(TextBox1.Text) | string.IsNullOrEmpty(TextBox2.Text))
            {
                Interaction.MsgBox("Please enter a username and a password.", MsgBoxStyle.Exclamation, "Login");
                return;
            }
            // Creating an account does not return, so the new user falls straight through to the
            // home form as if logged in.
            if (string.IsNullOrEmpty(My.MySettingsProperty.Settings.Username))
            {
                My.MySettingsProperty.Settings.Username = TextBox1.Text;
                My.MySettingsProperty.Settings.Password = TextBox2.Text;
                My.MySettingsProperty.Settings.Save();
            }
            else if (Operators.CompareString(TextBox1.Text, My.MySettingsProperty.Settings.Username, false) != 0 | Operators.CompareString(TextBox2.Text, My.MySettingsProperty.Settings.Password, false) != 0)
            {
                // CompareString with false compares as binary text, so case matters: "Admin" does
                // not match a stored "admin". Only the password box is cleared, so the typed name
                // stays.
                Interaction.MsgBox("Incorrect username or password.", MsgBoxStyle.Critical, "Login");
                TextBox2.Clear();
                return;
            }
            // A checked No GUI box opens Form13 instead of Form2. Both come from the project's
            // default form instances.
            if (CheckBox1.Checked)
            {
                My.MyProject.Forms.Form13.Show();
            }
            else
            {
                My.MyProject.Forms.Form2.Show();
            }
            // The login closes only after the chosen home form has been shown.
            Close();
        }
    }
}
