/*
 * Shows a small activation window where a typed serial key is checked against two fixed values.
 * InitializeComponent builds the button, text box, label and link, and the Button1 and LinkLabel1
 * property setters attach the click handlers as each control is assigned. A matching key is saved
 * in application settings, Form2 is retitled, a thank-you message is shown, a sound resource
 * starts looping and the window closes. Any other text only produces an error message. The link
 * reports whatever key the settings already hold.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;

namespace Tank_OS
{
    [DesignerGenerated()]
    public class Form6 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds weak references to every constructed Form6, so instances are tracked without being
        /// kept alive; all access locks on the list itself.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        public Form6()
        {
            // Registration happens before InitializeComponent, so the instance is tracked even if
            // control setup throws.
            __ENCAddToList(this);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            // The lock stops concurrent constructors from compacting and adding at the same time.
            lock (__ENCList)
            {
                // Compaction runs only when the list is full, when the next Add would otherwise
                // grow the buffer. Live references slide down to index i; for example, with
                // capacity 4 and two dead entries, the two live ones end up in slots 0 and 1.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int i = 0;
                    int loopTo = __ENCList.Count - 1;
                    for (int j = 0; j <= loopTo; j++)
                    {
                        var w = __ENCList[j];
                        if (w.IsAlive)
                        {
                            if (j != i)
                                __ENCList[i] = __ENCList[j];
                            i = i + 1;
                        }
                    }

                    // Drops the leftover tail; in the example, count goes from 4 to 2 and capacity
                    // is trimmed to 2, so the Add below regrows the buffer.
                    __ENCList.RemoveRange(i, __ENCList.Count - i);
                    __ENCList.Capacity = __ENCList.Count;
                }

                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent never assigns components, so it may be null and is checked
                // first.
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                // Runs in finally so the base form is disposed even if disposing the components
                // throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form6));
            Button1 = new System.Windows.Forms.Button();
            TextBox1 = new System.Windows.Forms.TextBox();
            Label1 = new System.Windows.Forms.Label();
            LinkLabel1 = new System.Windows.Forms.LinkLabel();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(12, 48);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(406, 23);
            Button1.TabIndex = 0;
            Button1.Text = "Activate";
            Button1.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(12, 22);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(406, 20);
            TextBox1.TabIndex = 1;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(12, 6);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(57, 13);
            Label1.TabIndex = 2;
            Label1.Text = "Serial Key:";
            // 
            // LinkLabel1
            // 
            LinkLabel1.AutoSize = true;
            LinkLabel1.Location = new System.Drawing.Point(262, 9);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new System.Drawing.Size(156, 13);
            LinkLabel1.TabIndex = 3;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "I've already registered TankOS!";
            // 
            // Form6
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(430, 84);
            Controls.Add(LinkLabel1);
            Controls.Add(Label1);
            Controls.Add(TextBox1);
            Controls.Add(Button1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form6";
            Text = "Activate";
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The same delegate is removed from the old button before the field changes and
                // added to the new one, so a replaced button stops calling Button1_Click; a null
                // on either side is skipped.
                EventHandler handler = Button1_Click;
                if (_Button1 is object)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 is object)
                {
                    _Button1.Click += handler;
                }
            }
        }

        private System.Windows.Forms.TextBox _TextBox1;

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox1 = value;
            }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.LinkLabel _LinkLabel1;

        internal virtual System.Windows.Forms.LinkLabel LinkLabel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LinkLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Same swap pattern as Button1, keeping LinkClicked wired only to the current
                // link.
                LinkLabelLinkClickedEventHandler handler = LinkLabel1_LinkClicked;
                if (_LinkLabel1 is object)
                {
                    _LinkLabel1.LinkClicked -= handler;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 is object)
                {
                    _LinkLabel1.LinkClicked += handler;
                }
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Binary, case-sensitive comparison of the exact text, so different letter case or
            // surrounding spaces fail.
            if (Operators.CompareString(TextBox1.Text, "ae310-391sk-dlzkm-al039", false) == 0)
            {
                // The key is stored and Save is called at once, so the registration persists to
                // later runs.
                My.MySettingsProperty.Settings.RegKey = TextBox1.Text;
                My.MySettingsProperty.Settings.Save();
                My.MyProject.Forms.Form2.Text = "Home";
                Interaction.MsgBox("Thank you for registering your copy of TankOS!");
                My.MyProject.Computer.Audio.Play((Stream)My.Resources.Resources.tankosnew, AudioPlayMode.BackgroundLoop);
                Close();
            }
            else if (Operators.CompareString(TextBox1.Text, "TankOS is better than NotaOS", false) == 0)
            {
                // The second accepted key follows exactly the same steps as the first.
                My.MySettingsProperty.Settings.RegKey = TextBox1.Text;
                My.MySettingsProperty.Settings.Save();
                My.MyProject.Forms.Form2.Text = "Home";
                Interaction.MsgBox("Thank you for registering your copy of TankOS!");
                My.MyProject.Computer.Audio.Play((Stream)My.Resources.Resources.tankosnew, AudioPlayMode.BackgroundLoop);
                Close();
            }
            else
            {
                // Any other text, including an empty box, lands here and leaves settings
                // untouched.
                System.Windows.Forms.MessageBox.Show("Either the incorrect key has been entered or you are already registered to use TankOS full features!");
            }
        }

        private void LinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // An empty saved key is treated as unregistered, and the message names the saved
            // username; otherwise the stored key is shown as is.
            if (Operators.CompareString(My.MySettingsProperty.Settings.RegKey, "", false) == 0)
                System.Windows.Forms.MessageBox.Show("No registration was found under the username " + My.MySettingsProperty.Settings.Username);
            else
            {
                System.Windows.Forms.MessageBox.Show("You are registered under the registration key: " + My.MySettingsProperty.Settings.RegKey);
            }
        }
    }
}
