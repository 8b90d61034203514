/*
 * Builds and runs the main home screen: a borderless, maximized window. Its buttons, tool strip
 * items and links open other forms, stop or switch background music, shut down the machine or
 * close the screen. The constructor hooks Load and FormClosing, then InitializeComponent creates
 * every control and attaches its click or change handler. On load, stored settings choose the
 * music track and background color, and a timer starts that keeps a clock label current. Several
 * actions check whether the RegKey setting is empty and then either refuse or act differently.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    [DesignerGenerated]
    public class Form2 : Form
    {
        /// <summary>
        /// Owns the ToolTip and Timer components, so Dispose releases them together with the form.
        /// </summary>
        private IContainer components;

        internal Button Button1;
        internal GroupBox GroupBox1;
        /// <summary>
        /// Despite its name this is a ToolTip; it supplies the hover text for Button1.
        /// </summary>
        internal ToolTip Notepad;
        internal ToolStrip ToolStrip1;
        internal ToolStripButton ToolStripButton1;
        internal Button Button2;
        internal Button Button3;
        internal ToolTip ToolTip2;
        internal ToolTip ToolTip1;
        internal Button Button4;
        internal ToolTip ToolTip3;
        internal LinkLabel LinkLabel1;
        internal GroupBox GroupBox2;
        internal Button Button5;
        internal ToolTip ToolTip4;
        internal ToolTip ToolTip5;
        internal Button Button6;
        internal ToolTip ToolTip6;
        internal Button Button7;
        internal ToolTip ToolTip7;
        internal ToolStripButton ToolStripButton2;
        internal ToolStripButton ToolStripButton3;
        internal Button Button8;
        internal ToolTip ToolTip8;
        internal Button Button9;
        internal ToolTip ToolTip9;
        internal GroupBox GroupBox3;
        internal RadioButton RadioButton3;
        internal RadioButton RadioButton2;
        internal RadioButton RadioButton1;
        internal Label Label1;
        internal Label Label2;
        /// <summary>
        /// No Interval is set in InitializeComponent, so it ticks at the Timer default. It is only
        /// started at the end of Form2_Load.
        /// </summary>
        internal Timer Timer1;
        internal Button Button10;
        internal ToolTip ToolTip10;
        internal ToolTip ToolTip11;
        internal Button Button11;
        internal LinkLabel LinkLabel2;
        internal Button Button12;
        internal Button Button13;
        internal ToolTip ToolTip12;
        internal GroupBox GroupBox4;
        internal RadioButton RadioButton6;
        internal RadioButton RadioButton5;
        internal RadioButton RadioButton4;
        internal Button Button14;

        /// <summary>
        /// Load and FormClosing are hooked before InitializeComponent. Neither event can fire until
        /// the form is shown or closed, so this order is harmless.
        /// </summary>
        public Form2()
        {
            Load += new EventHandler(Form2_Load);
            FormClosing += new FormClosingEventHandler(Form2_FormClosing);
            InitializeComponent();
        }

        /// <summary>
        /// The finally block makes the base Form still dispose its handle and child controls even
        /// if releasing components throws.
        /// </summary>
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

        /// <summary>
        /// Each parent suspends layout while its properties are set, and the closing
        /// ResumeLayout/PerformLayout calls run a single pass. Images and the icon are looked up in
        /// the form's resources by the key passed to GetObject, so renaming a control also needs
        /// the matching resource key.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form2));
            Button1 = new Button();
            GroupBox1 = new GroupBox();
            Button13 = new Button();
            Button12 = new Button();
            Button11 = new Button();
            Button6 = new Button();
            Button4 = new Button();
            Button3 = new Button();
            Button2 = new Button();
            Notepad = new ToolTip(components);
            ToolStrip1 = new ToolStrip();
            ToolStripButton1 = new ToolStripButton();
            ToolStripButton2 = new ToolStripButton();
            ToolStripButton3 = new ToolStripButton();
            ToolTip2 = new ToolTip(components);
            ToolTip1 = new ToolTip(components);
            ToolTip3 = new ToolTip(components);
            LinkLabel1 = new LinkLabel();
            GroupBox2 = new GroupBox();
            Button10 = new Button();
            Button9 = new Button();
            Button8 = new Button();
            Button7 = new Button();
            Button5 = new Button();
            ToolTip4 = new ToolTip(components);
            ToolTip5 = new ToolTip(components);
            ToolTip6 = new ToolTip(components);
            ToolTip7 = new ToolTip(components);
            ToolTip8 = new ToolTip(components);
            ToolTip9 = new ToolTip(components);
            GroupBox3 = new GroupBox();
            RadioButton3 = new RadioButton();
            RadioButton2 = new RadioButton();
            RadioButton1 = new RadioButton();
            Label1 = new Label();
            Label2 = new Label();
            Timer1 = new Timer(components);
            ToolTip10 = new ToolTip(components);
            ToolTip11 = new ToolTip(components);
            LinkLabel2 = new LinkLabel();
            ToolTip12 = new ToolTip(components);
            GroupBox4 = new GroupBox();
            RadioButton6 = new RadioButton();
            RadioButton5 = new RadioButton();
            RadioButton4 = new RadioButton();
            Button14 = new Button();
            GroupBox1.SuspendLayout();
            ToolStrip1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            GroupBox4.SuspendLayout();
            SuspendLayout();
            //
            // Button1
            //
            Button1.BackColor = Color.Transparent;
            Button1.BackgroundImage = (Image)resources.GetObject("Button1.BackgroundImage");
            Button1.BackgroundImageLayout = ImageLayout.Stretch;
            Button1.ForeColor = Color.Transparent;
            Button1.Location = new Point(6, 19);
            Button1.Name = "Button1";
            Button1.Size = new Size(64, 64);
            Button1.TabIndex = 0;
            Notepad.SetToolTip(Button1, "Notepad");
            Button1.UseVisualStyleBackColor = false;
            Button1.Click += new EventHandler(Button1_Click_1);
            //
            // GroupBox1
            //
            GroupBox1.BackColor = Color.Transparent;
            GroupBox1.Controls.Add(Button14);
            GroupBox1.Controls.Add(Button13);
            GroupBox1.Controls.Add(Button12);
            GroupBox1.Controls.Add(Button11);
            GroupBox1.Controls.Add(Button6);
            GroupBox1.Controls.Add(Button4);
            GroupBox1.Controls.Add(Button3);
            GroupBox1.Controls.Add(Button2);
            GroupBox1.Controls.Add(Button1);
            GroupBox1.ForeColor = SystemColors.ButtonFace;
            GroupBox1.Location = new Point(167, 155);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(155, 385);
            GroupBox1.TabIndex = 1;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Tools";
            //
            // Button13
            //
            Button13.BackgroundImage = (Image)resources.GetObject("Button13.BackgroundImage");
            Button13.BackgroundImageLayout = ImageLayout.Stretch;
            Button13.Location = new Point(73, 224);
            Button13.Name = "Button13";
            Button13.Size = new Size(71, 65);
            Button13.TabIndex = 9;
            ToolTip12.SetToolTip(Button13, "TankOS Snake Game!");
            Button13.UseVisualStyleBackColor = true;
            Button13.Click += new EventHandler(Button13_Click);
            //
            // Button12
            //
            Button12.BackgroundImage = (Image)resources.GetObject("Button12.BackgroundImage");
            Button12.BackgroundImageLayout = ImageLayout.Stretch;
            Button12.Location = new Point(6, 225);
            Button12.Name = "Button12";
            Button12.Size = new Size(64, 65);
            Button12.TabIndex = 8;
            ToolTip11.SetToolTip(Button12, "Email Sender");
            Button12.UseVisualStyleBackColor = true;
            Button12.Click += new EventHandler(Button12_Click);
            //
            // Button11
            //
            Button11.BackgroundImage = (Image)resources.GetObject("Button11.BackgroundImage");
            Button11.BackgroundImageLayout = ImageLayout.Stretch;
            Button11.Location = new Point(73, 158);
            Button11.Name = "Button11";
            Button11.Size = new Size(71, 61);
            Button11.TabIndex = 7;
            ToolTip11.SetToolTip(Button11, "File Pumper");
            Button11.UseVisualStyleBackColor = true;
            Button11.Click += new EventHandler(Button11_Click);
            //
            // Button6
            //
            Button6.BackgroundImage = (Image)resources.GetObject("Button6.BackgroundImage");
            Button6.BackgroundImageLayout = ImageLayout.Stretch;
            Button6.ImageAlign = ContentAlignment.TopCenter;
            Button6.Location = new Point(6, 158);
            Button6.Name = "Button6";
            Button6.Size = new Size(64, 61);
            Button6.TabIndex = 6;
            ToolTip6.SetToolTip(Button6, "Open/Download Google Chrome");
            Button6.UseVisualStyleBackColor = true;
            Button6.Click += new EventHandler(Button6_Click);
            //
            // Button4
            //
            Button4.BackgroundImage = (Image)resources.GetObject("Button4.BackgroundImage");
            Button4.BackgroundImageLayout = ImageLayout.Stretch;
            Button4.Location = new Point(76, 89);
            Button4.Name = "Button4";
            Button4.Size = new Size(66, 63);
            Button4.TabIndex = 3;
            ToolTip3.SetToolTip(Button4, "Help");
            Button4.UseVisualStyleBackColor = true;
            Button4.Click += new EventHandler(Button4_Click);
            //
            // Button3
            //
            Button3.BackgroundImage = (Image)resources.GetObject("Button3.BackgroundImage");
            Button3.BackgroundImageLayout = ImageLayout.Stretch;
            Button3.Location = new Point(6, 89);
            Button3.Name = "Button3";
            Button3.Size = new Size(64, 63);
            Button3.TabIndex = 3;
            ToolTip2.SetToolTip(Button3, "Mute");
            Button3.UseVisualStyleBackColor = true;
            Button3.Click += new EventHandler(Button3_Click_1);
            //
            // Button2
            //
            Button2.BackgroundImage = (Image)resources.GetObject("Button2.BackgroundImage");
            Button2.BackgroundImageLayout = ImageLayout.Stretch;
            Button2.Location = new Point(76, 19);
            Button2.Name = "Button2";
            Button2.Size = new Size(68, 64);
            Button2.TabIndex = 3;
            ToolTip1.SetToolTip(Button2, "Web Browser");
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += new EventHandler(Button2_Click_1);
            //
            // ToolStrip1
            //
            ToolStrip1.Items.AddRange(new ToolStripItem[] { ToolStripButton1, ToolStripButton2, ToolStripButton3 });
            ToolStrip1.Location = new Point(0, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.Size = new Size(1320, 25);
            ToolStrip1.TabIndex = 2;
            ToolStrip1.Text = "ToolStrip1";
            //
            // ToolStripButton1
            //
            ToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButton1.Image = (Image)resources.GetObject("ToolStripButton1.Image");
            ToolStripButton1.ImageTransparentColor = Color.Magenta;
            ToolStripButton1.Name = "ToolStripButton1";
            ToolStripButton1.Size = new Size(23, 22);
            ToolStripButton1.Text = "Calendar";
            ToolStripButton1.Click += new EventHandler(ToolStripButton1_Click);
            //
            // ToolStripButton2
            //
            ToolStripButton2.BackgroundImageLayout = ImageLayout.Stretch;
            ToolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButton2.Image = (Image)resources.GetObject("ToolStripButton2.Image");
            ToolStripButton2.ImageTransparentColor = Color.Magenta;
            ToolStripButton2.Name = "ToolStripButton2";
            ToolStripButton2.Size = new Size(23, 22);
            ToolStripButton2.Text = "Task Manager";
            ToolStripButton2.Click += new EventHandler(ToolStripButton2_Click);
            //
            // ToolStripButton3
            //
            ToolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButton3.Image = (Image)resources.GetObject("ToolStripButton3.Image");
            ToolStripButton3.ImageTransparentColor = Color.Magenta;
            ToolStripButton3.Name = "ToolStripButton3";
            ToolStripButton3.Size = new Size(23, 22);
            ToolStripButton3.Text = "Calculator";
            ToolStripButton3.Click += new EventHandler(ToolStripButton3_Click);
            //
            // LinkLabel1
            //
            LinkLabel1.AutoSize = true;
            LinkLabel1.BackColor = Color.Transparent;
            LinkLabel1.LinkColor = Color.Red;
            LinkLabel1.Location = new Point(259, 543);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new Size(63, 13);
            LinkLabel1.TabIndex = 4;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "Registration";
            LinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
            //
            // GroupBox2
            //
            GroupBox2.BackColor = Color.Transparent;
            GroupBox2.Controls.Add(Button10);
            GroupBox2.Controls.Add(Button9);
            GroupBox2.Controls.Add(Button8);
            GroupBox2.Controls.Add(Button7);
            GroupBox2.Controls.Add(Button5);
            GroupBox2.ForeColor = SystemColors.ButtonHighlight;
            GroupBox2.Location = new Point(509, 142);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(327, 214);
            GroupBox2.TabIndex = 5;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Administration";
            //
            // Button10
            //
            Button10.BackgroundImage = (Image)resources.GetObject("Button10.BackgroundImage");
            Button10.BackgroundImageLayout = ImageLayout.Stretch;
            Button10.Location = new Point(6, 89);
            Button10.Name = "Button10";
            Button10.Size = new Size(71, 63);
            Button10.TabIndex = 7;
            ToolTip10.SetToolTip(Button10, "User Settings");
            Button10.UseVisualStyleBackColor = true;
            Button10.Click += new EventHandler(Button10_Click);
            //
            // Button9
            //
            Button9.BackgroundImage = (Image)resources.GetObject("Button9.BackgroundImage");
            Button9.BackgroundImageLayout = ImageLayout.Stretch;
            Button9.Location = new Point(243, 19);
            Button9.Name = "Button9";
            Button9.Size = new Size(79, 64);
            Button9.TabIndex = 6;
            ToolTip9.SetToolTip(Button9, "Logout of TankOS");
            Button9.UseVisualStyleBackColor = true;
            Button9.Click += new EventHandler(Button9_Click_1);
            Button9.Click += new EventHandler(Button9_Click);
            //
            // Button8
            //
            Button8.BackgroundImage = (Image)resources.GetObject("Button8.BackgroundImage");
            Button8.BackgroundImageLayout = ImageLayout.Stretch;
            Button8.Location = new Point(164, 19);
            Button8.Name = "Button8";
            Button8.Size = new Size(73, 64);
            Button8.TabIndex = 6;
            ToolTip8.SetToolTip(Button8, "Shutdown TankOS");
            Button8.UseVisualStyleBackColor = true;
            Button8.Click += new EventHandler(Button8_Click);
            //
            // Button7
            //
            Button7.BackgroundImage = (Image)resources.GetObject("Button7.BackgroundImage");
            Button7.BackgroundImageLayout = ImageLayout.Stretch;
            Button7.Location = new Point(83, 19);
            Button7.Name = "Button7";
            Button7.Size = new Size(75, 64);
            Button7.TabIndex = 1;
            ToolTip7.SetToolTip(Button7, "Delete User");
            Button7.UseVisualStyleBackColor = true;
            Button7.Click += new EventHandler(Button7_Click);
            //
            // Button5
            //
            Button5.BackgroundImage = (Image)resources.GetObject("Button5.BackgroundImage");
            Button5.BackgroundImageLayout = ImageLayout.Stretch;
            Button5.Location = new Point(6, 19);
            Button5.Name = "Button5";
            Button5.Size = new Size(71, 64);
            Button5.TabIndex = 0;
            ToolTip4.SetToolTip(Button5, "Shutdown PC");
            Button5.UseVisualStyleBackColor = true;
            Button5.Click += new EventHandler(Button5_Click);
            //
            // GroupBox3
            //
            GroupBox3.BackColor = Color.Transparent;
            GroupBox3.Controls.Add(RadioButton3);
            GroupBox3.Controls.Add(RadioButton2);
            GroupBox3.Controls.Add(RadioButton1);
            GroupBox3.ForeColor = Color.White;
            GroupBox3.Location = new Point(515, 413);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(321, 100);
            GroupBox3.TabIndex = 6;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "GUI options";
            //
            // RadioButton3
            //
            RadioButton3.AutoSize = true;
            RadioButton3.Location = new Point(15, 65);
            RadioButton3.Name = "RadioButton3";
            RadioButton3.Size = new Size(103, 17);
            RadioButton3.TabIndex = 2;
            RadioButton3.TabStop = true;
            RadioButton3.Text = "Fullscreen Mode";
            RadioButton3.UseVisualStyleBackColor = true;
            RadioButton3.CheckedChanged += new EventHandler(RadioButton3_CheckedChanged);
            //
            // RadioButton2
            //
            RadioButton2.AutoSize = true;
            RadioButton2.Location = new Point(15, 42);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.Size = new Size(98, 17);
            RadioButton2.TabIndex = 1;
            RadioButton2.TabStop = true;
            RadioButton2.Text = "Windowed GUI";
            RadioButton2.UseVisualStyleBackColor = true;
            RadioButton2.CheckedChanged += new EventHandler(RadioButton2_CheckedChanged);
            //
            // RadioButton1
            //
            RadioButton1.AutoSize = true;
            RadioButton1.Location = new Point(15, 19);
            RadioButton1.Name = "RadioButton1";
            RadioButton1.Size = new Size(61, 17);
            RadioButton1.TabIndex = 0;
            RadioButton1.TabStop = true;
            RadioButton1.Text = "No GUI";
            RadioButton1.UseVisualStyleBackColor = true;
            RadioButton1.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.BackColor = Color.Transparent;
            Label1.ForeColor = Color.Transparent;
            Label1.Location = new Point(506, 370);
            Label1.Name = "Label1";
            Label1.Size = new Size(112, 13);
            Label1.TabIndex = 7;
            Label1.Text = "TankOS Version 0.4.8";
            //
            // Label2
            //
            Label2.AutoSize = true;
            Label2.ForeColor = SystemColors.ButtonFace;
            Label2.Location = new Point(780, 370);
            Label2.Name = "Label2";
            Label2.Size = new Size(39, 13);
            Label2.TabIndex = 8;
            Label2.Text = "Label2";
            //
            // Timer1
            //
            Timer1.Tick += new EventHandler(Timer1_Tick);
            //
            // LinkLabel2
            //
            LinkLabel2.AutoSize = true;
            LinkLabel2.LinkColor = Color.Red;
            LinkLabel2.Location = new Point(170, 543);
            LinkLabel2.Name = "LinkLabel2";
            LinkLabel2.Size = new Size(44, 13);
            LinkLabel2.TabIndex = 8;
            LinkLabel2.TabStop = true;
            LinkLabel2.Text = "About...";
            LinkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel2_LinkClicked_1);
            //
            // GroupBox4
            //
            GroupBox4.Controls.Add(RadioButton6);
            GroupBox4.Controls.Add(RadioButton5);
            GroupBox4.Controls.Add(RadioButton4);
            GroupBox4.ForeColor = Color.White;
            GroupBox4.Location = new Point(328, 161);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new Size(161, 100);
            GroupBox4.TabIndex = 9;
            GroupBox4.TabStop = false;
            GroupBox4.Text = "Audio Options";
            //
            // RadioButton6
            //
            RadioButton6.AutoSize = true;
            RadioButton6.ForeColor = Color.Transparent;
            RadioButton6.Location = new Point(6, 65);
            RadioButton6.Name = "RadioButton6";
            RadioButton6.Size = new Size(49, 17);
            RadioButton6.TabIndex = 2;
            RadioButton6.TabStop = true;
            RadioButton6.Text = "Mute";
            RadioButton6.UseVisualStyleBackColor = true;
            RadioButton6.CheckedChanged += new EventHandler(RadioButton6_CheckedChanged);
            //
            // RadioButton5
            //
            RadioButton5.AutoSize = true;
            RadioButton5.ForeColor = Color.Transparent;
            RadioButton5.Location = new Point(6, 42);
            RadioButton5.Name = "RadioButton5";
            RadioButton5.Size = new Size(149, 17);
            RadioButton5.TabIndex = 1;
            RadioButton5.TabStop = true;
            RadioButton5.Text = "Play New TankOS Theme";
            RadioButton5.UseVisualStyleBackColor = true;
            RadioButton5.CheckedChanged += new EventHandler(RadioButton5_CheckedChanged);
            //
            // RadioButton4
            //
            RadioButton4.AutoSize = true;
            RadioButton4.ForeColor = Color.Transparent;
            RadioButton4.Location = new Point(6, 19);
            RadioButton4.Name = "RadioButton4";
            RadioButton4.Size = new Size(143, 17);
            RadioButton4.TabIndex = 0;
            RadioButton4.TabStop = true;
            RadioButton4.Text = "Play Old TankOS Theme";
            RadioButton4.UseVisualStyleBackColor = true;
            RadioButton4.CheckedChanged += new EventHandler(RadioButton4_CheckedChanged);
            //
            // Button14
            //
            Button14.BackgroundImage = (Image)resources.GetObject("Button14.BackgroundImage");
            Button14.BackgroundImageLayout = ImageLayout.Stretch;
            Button14.Location = new Point(6, 296);
            Button14.Name = "Button14";
            Button14.Size = new Size(64, 68);
            Button14.TabIndex = 10;
            ToolTip1.SetToolTip(Button14, "Connectivity Checker");
            Button14.UseVisualStyleBackColor = true;
            Button14.Click += new EventHandler(Button14_Click);
            //
            // Form2
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1320, 645);
            Controls.Add(GroupBox4);
            Controls.Add(LinkLabel2);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Controls.Add(LinkLabel1);
            Controls.Add(ToolStrip1);
            Controls.Add(GroupBox1);
            ForeColor = SystemColors.ActiveCaption;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form2";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Home [Trial]";
            WindowState = FormWindowState.Maximized;
            GroupBox1.ResumeLayout(false);
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Each music preference is a separate setting compared with a fixed word, so several can
        /// match. They run in this order, and a later match overrides an earlier one. For example,
        /// New plus None starts the new theme and then stops it at once. With RegKey null or empty
        /// the track plays once; otherwise it loops.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            if (My.MySettingsProperty.Settings.Pref_Music_New == "New")
            {
                if (string.IsNullOrEmpty(My.MySettingsProperty.Settings.RegKey))
                {
                    My.MyProject.Computer.Audio.Play(My.Resources.Resources.tankosnew, AudioPlayMode.Background);
                }
                else
                {
                    My.MyProject.Computer.Audio.Play(My.Resources.Resources.tankosnew, AudioPlayMode.BackgroundLoop);
                }
            }
            if (My.MySettingsProperty.Settings.Pref_Music_Old == "Old")
            {
                if (string.IsNullOrEmpty(My.MySettingsProperty.Settings.RegKey))
                {
                    My.MyProject.Computer.Audio.Play(My.Resources.Resources.tankosold, AudioPlayMode.Background);
                }
                else
                {
                    My.MyProject.Computer.Audio.Play(My.Resources.Resources.tankosold, AudioPlayMode.BackgroundLoop);
                }
            }
            if (My.MySettingsProperty.Settings.Pref_Music_None == "None")
            {
                My.MyProject.Computer.Audio.Stop();
            }
            // Every color setting that matches assigns BackColor, so the last match in this order
            // wins. For example, Black and Silver both set gives Silver. If none match, the
            // ControlDark from InitializeComponent stays.
            if (My.MySettingsProperty.Settings.Color_Black == "Black")
            {
                BackColor = Color.Black;
            }
            if (My.MySettingsProperty.Settings.Color_Red == "Red")
            {
                BackColor = Color.Red;
            }
            if (My.MySettingsProperty.Settings.Color_Blue == "Blue")
            {
                BackColor = Color.Blue;
            }
            if (My.MySettingsProperty.Settings.Color_Green == "Green")
            {
                BackColor = Color.Green;
            }
            if (My.MySettingsProperty.Settings.Color_Orange == "Orange")
            {
                BackColor = Color.Orange;
            }
            if (My.MySettingsProperty.Settings.Color_Purple == "Purple")
            {
                BackColor = Color.Purple;
            }
            if (My.MySettingsProperty.Settings.Color_Crimson == "Crimson")
            {
                BackColor = Color.Crimson;
            }
            if (My.MySettingsProperty.Settings.Color_Sea_Green == "Sea_Green")
            {
                BackColor = Color.SeaGreen;
            }
            if (My.MySettingsProperty.Settings.Color_Sky_Blue == "Sky_Blue")
            {
                BackColor = Color.SkyBlue;
            }
            if (My.MySettingsProperty.Settings.Color_Chartreuse == "Chartreuse")
            {
                BackColor = Color.Chartreuse;
            }
            if (My.MySettingsProperty.Settings.Color_Silver == "Silver")
            {
                BackColor = Color.Silver;
            }
            // Label2 keeps its placeholder text until the first tick after this start.
            Timer1.Start();
        }

        /// <summary>
        /// Hooked in the constructor but empty, so closing is never cancelled here.
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Button1_Click_1(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form3.Show();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form5.Show();
        }

        /// <summary>
        /// A null or empty RegKey shows the registration prompt instead of opening Form9.
        /// </summary>
        private void Button2_Click_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(My.MySettingsProperty.Settings.RegKey))
            {
                MessageBox.Show("You must be under a registered version of TankOS to use this feature.", "Please register your product!");
            }
            else
            {
                My.MyProject.Forms.Form9.Show();
            }
        }

        /// <summary>
        /// Stops whatever Play started, but the audio radio buttons keep their current selection.
        /// </summary>
        private void Button3_Click_1(object sender, EventArgs e)
        {
            My.MyProject.Computer.Audio.Stop();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form8.Show();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            My.MyProject.Forms.Form6.Show();
        }

        /// <summary>
        /// shutdown -s -t 60 schedules a Windows shutdown 60 seconds out. MessageBox.Show blocks
        /// until dismissed, so the countdown only starts after the user clicks OK.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Your system will shut down in 60 seconds.");
            Process.Start("shutdown", "-s -t 60");
        }

        /// <summary>
        /// Any exception from Start is taken to mean Chrome is missing. The search goes in stages:
        /// first the Program Files (x86) path, then, after a Yes, the plain Program Files path,
        /// then, after another Yes, Form9's browser at the download page. Both start infos are
        /// built up front, but the second is only used on the fallback.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(My.MySettingsProperty.Settings.RegKey))
            {
                MessageBox.Show("You are not registered for usage of TankOS's full features. This button is disabled.");
            }
            else
            {
                Process chromeX86 = new Process();
                ProcessStartInfo chromeX86Info = new ProcessStartInfo("C:\\Program Files (x86)\\Google\\Chrome\\Application\\chrome.exe");
                chromeX86Info.UseShellExecute = true;
                chromeX86Info.WindowStyle = ProcessWindowStyle.Normal;
                Process chrome = new Process();
                ProcessStartInfo chromeInfo = new ProcessStartInfo("C:\\Program Files\\Google\\Chrome\\Application\\chrome.exe");
                chromeInfo.UseShellExecute = true;
                chromeInfo.WindowStyle = ProcessWindowStyle.Normal;
                try
                {
                    chromeX86.StartInfo = chromeX86Info;
                    chromeX86.Start();
                }
                catch (Exception)
                {
                    if (Interaction.MsgBox("Chrome was not found on your system. Would you like to search under a different location?", MsgBoxStyle.YesNo | MsgBoxStyle.Exclamation, null) == MsgBoxResult.Yes)
                    {
                        try
                        {
                            chrome.StartInfo = chromeInfo;
                            chrome.Start();
                        }
                        catch (Exception)
                        {
                            if (Interaction.MsgBox("Chrome was not found on your system. Would you like to download it?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
                            {
                                My.MyProject.Forms.Form9.Show();
                                My.MyProject.Forms.Form9.WebBrowser1.Navigate("https://www.google.com/intl/en/chrome/browser/");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The warning text is passed as the box title and the question as its message. Only a Yes
        /// opens Form11, which performs whatever comes next.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you wish to delete this account?", MsgBoxStyle.YesNo, "Warning! Deleted users cannot be restored.") == MsgBoxResult.Yes)
            {
                My.MyProject.Forms.Form11.Show();
            }
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form10.Show();
        }

        private void ToolStripButton3_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form12.Show();
        }

        /// <summary>
        /// Closes only this form after a Yes; any further shutdown depends on how the application
        /// reacts to this window closing.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you want to shutdown TankOS?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// InitializeComponent adds this after Button9_Click_1 on the same Click event, so one
        /// click runs both handlers in that order.
        /// </summary>
        private void Button9_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form1.Show();
            My.MyProject.Computer.Audio.Stop();
            Close();
        }

        /// <summary>
        /// Stops audio before showing Form1, then closes this form.
        /// </summary>
        private void Button9_Click_1(object sender, EventArgs e)
        {
            My.MyProject.Computer.Audio.Stop();
            My.MyProject.Forms.Form1.Show();
            Close();
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Only shows a notice when checked; the window mode is left unchanged.
            if (RadioButton1.Checked)
                Interaction.MsgBox("No GUI mode is currently unavailable due to a glitch. A thousand pardons for any inconvinence caused.", MsgBoxStyle.OkOnly, null);
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, and Checked isn't tested here, so
        /// any change switches to a bordered, normal-size window. Hiding RadioButton2 and showing
        /// RadioButton3 leaves only the opposite mode on offer.
        /// </summary>
        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.Fixed3D;
            WindowState = FormWindowState.Normal;
            RadioButton2.Hide();
            RadioButton3.Show();
        }

        /// <summary>
        /// Mirrors RadioButton2's handler, restoring the maximized, borderless state the form
        /// starts in.
        /// </summary>
        private void RadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            FormBorderStyle = FormBorderStyle.None;
            RadioButton3.Hide();
            RadioButton2.Show();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Shows the current time of day, refreshed on every tick.
            Label2.Text = Conversions.ToString(DateAndTime.TimeOfDay);
        }

        private void Button10_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form7.Show();
        }

        private void Button11_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form14.Show();
        }

        private void LinkLabel2_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            My.MyProject.Forms.Form15.Show();
        }

        private void Button12_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form16.Show();
        }

        private void Button13_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form17.Show();
        }

        /// <summary>
        /// Like the other radio handlers, this also runs when the button is unchecked. So picking
        /// another audio option fires this too, and the last Play or Stop call decides what is
        /// heard. It always loops whatever RegKey holds, unlike Form2_Load. Nothing is written back
        /// to settings, so the next load still follows the stored preference.
        /// </summary>
        private void RadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            My.MyProject.Computer.Audio.Play(My.Resources.Resources.tankosold, AudioPlayMode.BackgroundLoop);
        }

        /// <summary>
        /// Same pattern as RadioButton4's handler, but for the new theme; it also fires when this
        /// button is unchecked.
        /// </summary>
        private void RadioButton5_CheckedChanged(object sender, EventArgs e)
        {
            My.MyProject.Computer.Audio.Play(My.Resources.Resources.tankosnew, AudioPlayMode.BackgroundLoop);
        }

        /// <summary>
        /// Stops playback, including when RadioButton6 is unchecked because another audio option
        /// was chosen. If that other option's Play runs after this Stop, its track still plays.
        /// </summary>
        private void RadioButton6_CheckedChanged(object sender, EventArgs e)
        {
            My.MyProject.Computer.Audio.Stop();
        }

        /// <summary>
        /// Opens Form19 with no RegKey check, unlike Button2 and Button6.
        /// </summary>
        private void Button14_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form19.Show();
        }
    }
}
