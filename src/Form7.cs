/*
 * Lets the user pick Home's background colour and music from two fixed drop-down lists. On Save it
 * writes the choices into the user settings, saves them and closes the form. The two lists are
 * independent: a list left unselected keeps its stored setting unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // User Settings: Home's background colour and music, as the Color_* and Pref_Music_* settings
    // that Home reads when it loads.
    [DesignerGenerated]
    public class Form7 : Form
    {
        private IContainer components;

        internal Label Label1;
        internal ComboBox ComboBox1;
        internal Label Label2;
        internal ComboBox ComboBox2;
        internal Button Button1;

        public Form7()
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
            ComboBox1 = new ComboBox();
            Label2 = new Label();
            ComboBox2 = new ComboBox();
            Button1 = new Button();
            SuspendLayout();
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 15);
            Label1.Name = "Label1";
            Label1.Size = new Size(98, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Background colour:";
            //
            // ComboBox1
            //
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.Items.AddRange(new object[] { "Black", "Red", "Blue", "Green", "Orange", "Purple", "Crimson", "Sea Green", "Sky Blue", "Chartreuse", "Silver" });
            ComboBox1.Location = new Point(116, 12);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(121, 21);
            ComboBox1.TabIndex = 1;
            //
            // Label2
            //
            Label2.AutoSize = true;
            Label2.Location = new Point(12, 42);
            Label2.Name = "Label2";
            Label2.Size = new Size(38, 13);
            Label2.TabIndex = 2;
            Label2.Text = "Music:";
            //
            // ComboBox2
            //
            ComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox2.Items.AddRange(new object[] { "New", "Old", "None" });
            ComboBox2.Location = new Point(116, 39);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new Size(121, 21);
            ComboBox2.TabIndex = 3;
            //
            // Button1
            //
            Button1.Location = new Point(162, 66);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 4;
            Button1.Text = "Save";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // Form7
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(249, 101);
            Controls.Add(Button1);
            Controls.Add(ComboBox2);
            Controls.Add(Label2);
            Controls.Add(ComboBox1);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form7";
            Text = "User Settings";
            ResumeLayout(false);
            PerformLayout();
        }

        // Each choice is stored under its own setting with the value that Home compares
        // (Color_Sea_Green = "Sea_Green", Pref_Music_Old = "Old"); the others of its group are
        // emptied, so that only the choice applies.
        private void Button1_Click(object sender, EventArgs e)
        {
            // SelectedIndex stays -1 until a choice is made, so an untouched list never clears a
            // stored colour.
            if (ComboBox1.SelectedIndex >= 0)
            {
                foreach (string colour in ComboBox1.Items)
                {
                    // Item texts become keys by swapping spaces for underscores, e.g. "Sky Blue"
                    // gives Color_Sky_Blue, so every list item has a matching setting.
                    My.MySettingsProperty.Settings["Color_" + colour.Replace(" ", "_")] = "";
                }
                My.MySettingsProperty.Settings["Color_" + ComboBox1.Text.Replace(" ", "_")] = ComboBox1.Text.Replace(" ", "_");
            }
            if (ComboBox2.SelectedIndex >= 0)
            {
                foreach (string music in ComboBox2.Items)
                {
                    My.MySettingsProperty.Settings["Pref_Music_" + music] = "";
                }
                My.MySettingsProperty.Settings["Pref_Music_" + ComboBox2.Text] = ComboBox2.Text;
            }
            // Saving here, rather than only at exit, lets a fresh settings instance read the new
            // choices at once.
            My.MySettingsProperty.Settings.Save();
            Interaction.MsgBox("Your settings have been saved. Home shows them the next time it opens.", MsgBoxStyle.Information, "User Settings");
            Close();
        }
    }
}
