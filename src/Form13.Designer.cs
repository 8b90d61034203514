namespace Tank_OS
{
    partial class Form13 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode]
        public Form13()
        {
            Load += new System.EventHandler(Form13_Load);
            __ENCAddToList(this);
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        static void __ENCAddToList(object value)
        {
            var list = __ENCList;
            lock (list)
            {
                if (list.Count == list.Capacity)
                {
                    // Perform a quick scan and remove GC'd objects
                    int i2 = 0;
                    for (int i1 = 0; i1 < list.Count; i1++)
                    {
                        var t = list[i1];
                        if (t.IsAlive)
                        {
                            if (i1 != i2)
                                list[i2] = list[i1];
                            i2++;
                        }
                    }
                    list.RemoveRange(i2, list.Count - i2);
                    list.Capacity = list.Count;
                }
                list.Add(new System.WeakReference(value));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                    this.components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form13));
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button4 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.Button6 = new System.Windows.Forms.Button();
            this.Button7 = new System.Windows.Forms.Button();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            this.Button1.Location = new System.Drawing.Point(12, 12);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(115, 23);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Log out of TankOS";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button2.Location = new System.Drawing.Point(133, 12);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "Notepad";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button3.Location = new System.Drawing.Point(133, 41);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(75, 23);
            this.Button3.TabIndex = 2;
            this.Button3.Text = "Calendar";
            this.Button3.UseVisualStyleBackColor = true;
            this.Button4.Location = new System.Drawing.Point(12, 41);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(115, 23);
            this.Button4.TabIndex = 3;
            this.Button4.Text = "Task Manager";
            this.Button4.UseVisualStyleBackColor = true;
            this.Button5.Location = new System.Drawing.Point(291, 225);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(75, 23);
            this.Button5.TabIndex = 4;
            this.Button5.Text = "Delete User";
            this.Button5.UseVisualStyleBackColor = true;
            this.Button6.Location = new System.Drawing.Point(291, 257);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(93, 23);
            this.Button6.TabIndex = 5;
            this.Button6.Text = "Shutdown PC";
            this.Button6.UseVisualStyleBackColor = true;
            this.Button7.Location = new System.Drawing.Point(214, 12);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(75, 23);
            this.Button7.TabIndex = 6;
            this.Button7.Text = "Mute Music";
            this.Button7.UseVisualStyleBackColor = true;
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new System.Drawing.Point(9, 244);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(89, 13);
            this.LinkLabel1.TabIndex = 7;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "Register TankOS";
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Location = new System.Drawing.Point(12, 260);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(95, 17);
            this.RadioButton1.TabIndex = 8;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "Fullscreen GUI";
            this.RadioButton1.UseVisualStyleBackColor = true;
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Location = new System.Drawing.Point(113, 260);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(98, 17);
            this.RadioButton2.TabIndex = 9;
            this.RadioButton2.TabStop = true;
            this.RadioButton2.Text = "Windowed GUI";
            this.RadioButton2.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(408, 284);
            this.Controls.Add(this.RadioButton2);
            this.Controls.Add(this.RadioButton1);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.Button7);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form13";
            this.Text = "No GUI";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Button1 = _Button1;
                if (withEventsField_Button1 != null)
                {
                    withEventsField_Button1.Click -= Button1_Click;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button2;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Button2 = _Button2;
                if (withEventsField_Button2 != null)
                {
                    withEventsField_Button2.Click -= Button2_Click;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Button Button3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button3;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Button3 = _Button3;
                if (withEventsField_Button3 != null)
                {
                    withEventsField_Button3.Click -= Button3_Click;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        private System.Windows.Forms.Button _Button3;

        internal virtual System.Windows.Forms.Button Button4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button4;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Button4 = _Button4;
                if (withEventsField_Button4 != null)
                {
                    withEventsField_Button4.Click -= Button4_Click;
                }
                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        private System.Windows.Forms.Button _Button4;

        internal virtual System.Windows.Forms.Button Button5
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button5;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Button5 = _Button5;
                if (withEventsField_Button5 != null)
                {
                    withEventsField_Button5.Click -= Button5_Click;
                }
                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        private System.Windows.Forms.Button _Button5;

        internal virtual System.Windows.Forms.Button Button6
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button6;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Button6 = _Button6;
                if (withEventsField_Button6 != null)
                {
                    withEventsField_Button6.Click -= Button6_Click;
                }
                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += Button6_Click;
                }
            }
        }

        private System.Windows.Forms.Button _Button6;

        internal virtual System.Windows.Forms.Button Button7
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button7;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Button7 = _Button7;
                if (withEventsField_Button7 != null)
                {
                    withEventsField_Button7.Click -= Button7_Click;
                }
                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += Button7_Click;
                }
            }
        }

        private System.Windows.Forms.Button _Button7;

        internal virtual System.Windows.Forms.LinkLabel LinkLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._LinkLabel1;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_LinkLabel1 = _LinkLabel1;
                if (withEventsField_LinkLabel1 != null)
                {
                    withEventsField_LinkLabel1.LinkClicked -= LinkLabel1_LinkClicked;
                }
                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
                }
            }
        }

        private System.Windows.Forms.LinkLabel _LinkLabel1;

        internal virtual System.Windows.Forms.RadioButton RadioButton1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._RadioButton1;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_RadioButton1 = _RadioButton1;
                if (withEventsField_RadioButton1 != null)
                {
                    withEventsField_RadioButton1.CheckedChanged -= RadioButton1_CheckedChanged;
                }
                _RadioButton1 = value;
                if (_RadioButton1 != null)
                {
                    _RadioButton1.CheckedChanged += RadioButton1_CheckedChanged;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton1;

        internal virtual System.Windows.Forms.RadioButton RadioButton2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._RadioButton2;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_RadioButton2 = _RadioButton2;
                if (withEventsField_RadioButton2 != null)
                {
                    withEventsField_RadioButton2.CheckedChanged -= RadioButton2_CheckedChanged;
                }
                _RadioButton2 = value;
                if (_RadioButton2 != null)
                {
                    _RadioButton2.CheckedChanged += RadioButton2_CheckedChanged;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton2;
    }
}
