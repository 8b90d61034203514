using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Tank_OS
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form16 : System.Windows.Forms.Form
    {

        [System.Diagnostics.DebuggerNonUserCode()]
        public Form16()
        {
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmMain_FormClosed);
            Move += new System.EventHandler(frmMain_Move);
            Load += new System.EventHandler(frmMain_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmMain_FormClosing);
            __ENCAddToList(this);
            InitializeComponent();
            // Under Mono minimizing raises Resize, not Move.
            Resize += new System.EventHandler(frmMain_Move);
        }
        private static List<System.WeakReference> __ENCList = new List<System.WeakReference>();

        [System.Diagnostics.DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int i;
                    int NewIndex = 0;
                    int loopTo = __ENCList.Count - 1;
                    for (i = 0; i <= loopTo; i++)
                    {
                        if (__ENCList[i].IsAlive)
                        {
                            if (i != NewIndex)
                                __ENCList[NewIndex] = __ENCList[i];
                            NewIndex += 1;
                        }
                    }
                    __ENCList.RemoveRange(NewIndex, __ENCList.Count - NewIndex);
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new System.WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("btnSend")]
        private Button _btnSend;
        [AccessedThroughProperty("Timerdate")]
        private Timer _Timerdate;
        [AccessedThroughProperty("ProgressBar1")]
        private ProgressBar _ProgressBar1;
        [AccessedThroughProperty("niEGS")]
        private NotifyIcon _niEGS;
        [AccessedThroughProperty("btnClear")]
        private Button _btnClear;
        [AccessedThroughProperty("tbTo")]
        private TextBox _tbTo;
        [AccessedThroughProperty("tbUname")]
        private TextBox _tbUname;
        [AccessedThroughProperty("tbPass")]
        private TextBox _tbPass;
        [AccessedThroughProperty("tbCc")]
        private TextBox _tbCc;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;
        [AccessedThroughProperty("tbSubject")]
        private TextBox _tbSubject;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("Label7")]
        private Label _Label7;
        [AccessedThroughProperty("GroupBox3")]
        private GroupBox _GroupBox3;
        [AccessedThroughProperty("lblDate")]
        private Label _lblDate;
        [AccessedThroughProperty("lblTime")]
        private Label _lblTime;
        [AccessedThroughProperty("TimerProgressbar")]
        private Timer _TimerProgressbar;
        [AccessedThroughProperty("tbBody")]
        private RichTextBox _tbBody;
        [AccessedThroughProperty("FontDialog1")]
        private FontDialog _FontDialog1;
        [AccessedThroughProperty("lblStatus")]
        private Label _lblStatus;
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
        [AccessedThroughProperty("cbEnd")]
        private ComboBox _cbEnd;
        [AccessedThroughProperty("cbEndcc")]
        private ComboBox _cbEndcc;
        [AccessedThroughProperty("lblAttach")]
        private Label _lblAttach;
        [AccessedThroughProperty("btnBrowse")]
        private Button _btnBrowse;
        [AccessedThroughProperty("Label8")]
        private Label _Label8;
        [AccessedThroughProperty("OpenFileDialog2")]
        private OpenFileDialog _OpenFileDialog2;
        [AccessedThroughProperty("lblerroruser")]
        private Label _lblerroruser;
        [AccessedThroughProperty("lblerrorsubject")]
        private Label _lblerrorsubject;
        [AccessedThroughProperty("lblerrorcc")]
        private Label _lblerrorcc;
        [AccessedThroughProperty("lblerrorto")]
        private Label _lblerrorto;
        [AccessedThroughProperty("lbluserend")]
        private Label _lbluserend;
        [AccessedThroughProperty("ToolStrip1")]
        private ToolStrip _ToolStrip1;
        [AccessedThroughProperty("tbrFont")]
        private ToolStripButton _tbrFont;
        [AccessedThroughProperty("ToolStripSeparator4")]
        private ToolStripSeparator _ToolStripSeparator4;
        [AccessedThroughProperty("tbrLeft")]
        private ToolStripButton _tbrLeft;
        [AccessedThroughProperty("tbrCenter")]
        private ToolStripButton _tbrCenter;
        [AccessedThroughProperty("tbrRight")]
        private ToolStripButton _tbrRight;
        [AccessedThroughProperty("ToolStripSeparator2")]
        private ToolStripSeparator _ToolStripSeparator2;
        [AccessedThroughProperty("tbrBold")]
        private ToolStripButton _tbrBold;
        [AccessedThroughProperty("tbrItalic")]
        private ToolStripButton _tbrItalic;
        [AccessedThroughProperty("tbrUnderline")]
        private ToolStripButton _tbrUnderline;
        [AccessedThroughProperty("ToolStripSeparator3")]
        private ToolStripSeparator _ToolStripSeparator3;
        [AccessedThroughProperty("tbrOpen")]
        private ToolStripButton _tbrOpen;
        [AccessedThroughProperty("lblerrortoend")]
        private Label _lblerrortoend;
        [AccessedThroughProperty("lblerrorccend")]
        private Label _lblerrorccend;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form16));
            _btnSend = new Button();
            _btnSend.Click += new EventHandler(btnSend_Click);
            _Timerdate = new Timer(components);
            _Timerdate.Tick += new EventHandler(Timer1_Tick);
            _ProgressBar1 = new ProgressBar();
            _ProgressBar1.Click += new EventHandler(ProgressBar1_Click);
            _niEGS = new NotifyIcon(components);
            _niEGS.MouseDoubleClick += new MouseEventHandler(NotifyIcon1_MouseDoubleClick);
            _btnClear = new Button();
            _btnClear.Click += new EventHandler(btnClear_Click);
            _tbTo = new TextBox();
            _tbUname = new TextBox();
            _tbPass = new TextBox();
            _tbCc = new TextBox();
            _Label1 = new Label();
            _Label2 = new Label();
            _Label3 = new Label();
            _Label4 = new Label();
            _GroupBox1 = new GroupBox();
            _GroupBox2 = new GroupBox();
            _tbSubject = new TextBox();
            _Label6 = new Label();
            _Label7 = new Label();
            _GroupBox3 = new GroupBox();
            _lblDate = new Label();
            _lblTime = new Label();
            _TimerProgressbar = new Timer(components);
            _TimerProgressbar.Tick += new EventHandler(TimerProgressbar_Tick);
            _tbBody = new RichTextBox();
            _FontDialog1 = new FontDialog();
            _lblStatus = new Label();
            _OpenFileDialog1 = new OpenFileDialog();
            _OpenFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(OpenFileDialog1_FileOk);
            _cbEnd = new ComboBox();
            _cbEndcc = new ComboBox();
            _lblAttach = new Label();
            _btnBrowse = new Button();
            _btnBrowse.Click += new EventHandler(btnBrowse_Click);
            _Label8 = new Label();
            _OpenFileDialog2 = new OpenFileDialog();
            _OpenFileDialog2.FileOk += new System.ComponentModel.CancelEventHandler(OpenFileDialog2_FileOk);
            _lblerroruser = new Label();
            _lblerrorsubject = new Label();
            _lblerrorcc = new Label();
            _lblerrorto = new Label();
            _lbluserend = new Label();
            _ToolStrip1 = new ToolStrip();
            _tbrFont = new ToolStripButton();
            _tbrFont.Click += new EventHandler(tbrFont_Click);
            _ToolStripSeparator4 = new ToolStripSeparator();
            _tbrLeft = new ToolStripButton();
            _tbrLeft.Click += new EventHandler(tbrLeft_Click);
            _tbrCenter = new ToolStripButton();
            _tbrCenter.Click += new EventHandler(tbrCenter_Click);
            _tbrRight = new ToolStripButton();
            _tbrRight.Click += new EventHandler(tbrRight_Click);
            _ToolStripSeparator2 = new ToolStripSeparator();
            _tbrBold = new ToolStripButton();
            _tbrBold.Click += new EventHandler(tbrBold_Click);
            _tbrItalic = new ToolStripButton();
            _tbrItalic.Click += new EventHandler(tbrItalic_Click);
            _tbrUnderline = new ToolStripButton();
            _tbrUnderline.Click += new EventHandler(tbrUnderline_Click);
            _ToolStripSeparator3 = new ToolStripSeparator();
            _tbrOpen = new ToolStripButton();
            _tbrOpen.Click += new EventHandler(tbrOpen_Click);
            _lblerrortoend = new Label();
            _lblerrorccend = new Label();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            _ToolStrip1.SuspendLayout();
            GroupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // btnSend
            // 
            _btnSend.BackColor = Color.Transparent;
            _btnSend.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            _btnSend.ForeColor = Color.Black;
            _btnSend.ImageAlign = ContentAlignment.TopLeft;
            this._btnSend.Location = new Point(498, 494);
            this._btnSend.Name = "btnSend";
            this._btnSend.Size = new Size(102, 48);
            this._btnSend.TabIndex = 1;
            this._btnSend.Text = "Send";
            this._btnSend.TextAlign = ContentAlignment.MiddleRight;
            _btnSend.UseVisualStyleBackColor = false;
            // 
            // ProgressBar1
            // 
            this._ProgressBar1.ForeColor = Color.Yellow;
            this._ProgressBar1.Location = new Point(388, 548);
            this._ProgressBar1.Name = "ProgressBar1";
            this._ProgressBar1.Size = new Size(322, 23);
            this._ProgressBar1.TabIndex = 3;
            this._ProgressBar1.Visible = false;
            // 
            // niEGS
            // 
            this._niEGS.Icon = (Icon)resources.GetObject("niEGS.Icon");
            this._niEGS.Text = "Easy G-Mail Sender";
            this._niEGS.Visible = true;
            // 
            // btnClear
            // 
            _btnClear.BackColor = Color.Transparent;
            _btnClear.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            _btnClear.ForeColor = Color.Black;
            _btnClear.ImageAlign = ContentAlignment.TopLeft;
            this._btnClear.Location = new Point(604, 494);
            this._btnClear.Name = "btnClear";
            this._btnClear.Size = new Size(102, 48);
            this._btnClear.TabIndex = 9;
            this._btnClear.Text = "Clear";
            this._btnClear.TextAlign = ContentAlignment.MiddleRight;
            this._btnClear.TextImageRelation = TextImageRelation.ImageBeforeText;
            _btnClear.UseVisualStyleBackColor = false;
            // 
            // tbTo
            // 
            this._tbTo.CharacterCasing = CharacterCasing.Lower;
            this._tbTo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._tbTo.Location = new Point(113, 16);
            this._tbTo.Multiline = true;
            this._tbTo.Name = "tbTo";
            this._tbTo.Size = new Size(232, 21);
            this._tbTo.TabIndex = 11;
            // 
            // tbUname
            // 
            this._tbUname.CharacterCasing = CharacterCasing.Lower;
            this._tbUname.Font = new Font("Times New Roman", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._tbUname.Location = new Point(87, 16);
            this._tbUname.Multiline = true;
            this._tbUname.Name = "tbUname";
            this._tbUname.Size = new Size(149, 23);
            this._tbUname.TabIndex = 14;
            // 
            // tbPass
            // 
            this._tbPass.Font = new Font("Times New Roman", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._tbPass.Location = new Point(87, 48);
            this._tbPass.Multiline = false;
            this._tbPass.Name = "tbPass";
            this._tbPass.PasswordChar = '*';
            this._tbPass.Size = new Size(149, 22);
            this._tbPass.TabIndex = 15;
            // 
            // tbCc
            // 
            this._tbCc.CharacterCasing = CharacterCasing.Lower;
            this._tbCc.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._tbCc.Location = new Point(113, 63);
            this._tbCc.Multiline = true;
            this._tbCc.Name = "tbCc";
            this._tbCc.Size = new Size(232, 21);
            this._tbCc.TabIndex = 16;
            // 
            // Label1
            // 
            this._Label1.AutoSize = true;
            this._Label1.ForeColor = Color.Red;
            this._Label1.Location = new Point(9, 19);
            this._Label1.Name = "Label1";
            this._Label1.Size = new Size(77, 15);
            this._Label1.TabIndex = 17;
            this._Label1.Text = "Username:";
            // 
            // Label2
            // 
            this._Label2.AutoSize = true;
            this._Label2.ForeColor = Color.Red;
            this._Label2.Location = new Point(13, 49);
            this._Label2.Name = "Label2";
            this._Label2.Size = new Size(73, 15);
            this._Label2.TabIndex = 18;
            this._Label2.Text = "Password:";
            // 
            // Label3
            // 
            this._Label3.AutoSize = true;
            this._Label3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._Label3.ForeColor = Color.Red;
            this._Label3.Location = new Point(82, 18);
            this._Label3.Name = "Label3";
            this._Label3.Size = new Size(27, 15);
            this._Label3.TabIndex = 19;
            this._Label3.Text = "To:";
            // 
            // Label4
            // 
            this._Label4.AutoSize = true;
            this._Label4.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._Label4.ForeColor = Color.Red;
            this._Label4.Location = new Point(82, 65);
            this._Label4.Name = "Label4";
            this._Label4.Size = new Size(27, 15);
            this._Label4.TabIndex = 20;
            this._Label4.Text = "Cc:";
            // 
            // GroupBox1
            // 
            GroupBox1.BackColor = Color.Transparent;
            this._GroupBox1.Controls.Add(this._lbluserend);
            this._GroupBox1.Controls.Add(this._lblerroruser);
            this._GroupBox1.Controls.Add(this._tbUname);
            this._GroupBox1.Controls.Add(this._tbPass);
            this._GroupBox1.Controls.Add(this._Label1);
            this._GroupBox1.Controls.Add(this._Label2);
            this._GroupBox1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._GroupBox1.ForeColor = Color.Red;
            this._GroupBox1.Location = new Point(2, 3);
            this._GroupBox1.Name = "GroupBox1";
            this._GroupBox1.Size = new Size(380, 76);
            this._GroupBox1.TabIndex = 22;
            this._GroupBox1.TabStop = false;
            this._GroupBox1.Text = "Sender Details";
            // 
            // lbluserend
            // 
            this._lbluserend.ForeColor = Color.Red;
            this._lbluserend.Location = new Point(238, 21);
            this._lbluserend.Name = "lbluserend";
            this._lbluserend.Size = new Size(105, 22);
            this._lbluserend.TabIndex = 22;
            this._lbluserend.Text = "@gmail.com";
            // 
            // GroupBox2
            // 
            GroupBox2.BackColor = Color.Transparent;
            this._GroupBox2.Controls.Add(this._lblerrorccend);
            this._GroupBox2.Controls.Add(this._lblerrortoend);
            this._GroupBox2.Controls.Add(this._lblerrorsubject);
            this._GroupBox2.Controls.Add(this._lblerrorcc);
            this._GroupBox2.Controls.Add(this._lblerrorto);
            this._GroupBox2.Controls.Add(this._lblAttach);
            this._GroupBox2.Controls.Add(this._btnBrowse);
            this._GroupBox2.Controls.Add(this._Label8);
            this._GroupBox2.Controls.Add(this._cbEndcc);
            this._GroupBox2.Controls.Add(this._cbEnd);
            this._GroupBox2.Controls.Add(this._ToolStrip1);
            this._GroupBox2.Controls.Add(this._tbBody);
            this._GroupBox2.Controls.Add(this._Label7);
            this._GroupBox2.Controls.Add(this._tbSubject);
            this._GroupBox2.Controls.Add(this._Label6);
            this._GroupBox2.Controls.Add(this._tbCc);
            this._GroupBox2.Controls.Add(this._Label3);
            this._GroupBox2.Controls.Add(this._Label4);
            this._GroupBox2.Controls.Add(this._tbTo);
            this._GroupBox2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._GroupBox2.ForeColor = Color.Red;
            this._GroupBox2.Location = new Point(2, 85);
            this._GroupBox2.Name = "GroupBox2";
            this._GroupBox2.Size = new Size(709, 407);
            this._GroupBox2.TabIndex = 23;
            this._GroupBox2.TabStop = false;
            this._GroupBox2.Text = "Receiver Details";
            // 
            // lblerrorccend
            // 
            this._lblerrorccend.AutoSize = true;
            this._lblerrorccend.ForeColor = Color.Red;
            this._lblerrorccend.Location = new Point(351, 87);
            this._lblerrorccend.Name = "lblerrorccend";
            this._lblerrorccend.Size = new Size(21, 15);
            this._lblerrorccend.TabIndex = 36;
            this._lblerrorccend.Text = "cc";
            this._lblerrorccend.Visible = false;
            // 
            // tbSubject
            // 
            this._tbSubject.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._tbSubject.Location = new Point(113, 109);
            this._tbSubject.Multiline = true;
            this._tbSubject.Name = "tbSubject";
            this._tbSubject.Size = new Size(584, 28);
            this._tbSubject.TabIndex = 23;
            // 
            // Label6
            // 
            this._Label6.AutoSize = true;
            this._Label6.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._Label6.ForeColor = Color.Red;
            this._Label6.Location = new Point(50, 109);
            this._Label6.Name = "Label6";
            this._Label6.Size = new Size(59, 15);
            this._Label6.TabIndex = 24;
            this._Label6.Text = "Subject:";
            // 
            // Label7
            // 
            this._Label7.AutoSize = true;
            this._Label7.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._Label7.ForeColor = Color.Red;
            this._Label7.Location = new Point(67, 220);
            this._Label7.Name = "Label7";
            this._Label7.Size = new Size(42, 15);
            this._Label7.TabIndex = 25;
            this._Label7.Text = "Body:";
            // 
            // GroupBox3
            // 
            GroupBox3.BackColor = Color.Transparent;
            this._GroupBox3.Controls.Add(this._lblDate);
            this._GroupBox3.Controls.Add(this._lblTime);
            this._GroupBox3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._GroupBox3.ForeColor = Color.Red;
            this._GroupBox3.Location = new Point(388, 3);
            this._GroupBox3.Name = "GroupBox3";
            this._GroupBox3.Size = new Size(323, 76);
            this._GroupBox3.TabIndex = 28;
            this._GroupBox3.TabStop = false;
            this._GroupBox3.Text = "Current Time And Date";
            // 
            // lblDate
            // 
            this._lblDate.AutoSize = true;
            this._lblDate.Font = new Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._lblDate.ForeColor = Color.Red;
            this._lblDate.Location = new Point(6, 49);
            this._lblDate.Name = "lblDate";
            this._lblDate.Size = new Size(42, 19);
            this._lblDate.TabIndex = 3;
            this._lblDate.Text = "Date";
            // 
            // lblTime
            // 
            this._lblTime.AutoSize = true;
            this._lblTime.Font = new Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._lblTime.ForeColor = Color.Red;
            this._lblTime.Location = new Point(7, 16);
            this._lblTime.Name = "lblTime";
            this._lblTime.Size = new Size(48, 19);
            this._lblTime.TabIndex = 2;
            this._lblTime.Text = "Clock";
            // 
            // FontDialog1
            // 
            this._FontDialog1.Color = SystemColors.ControlText;
            // 
            // lblStatus
            // 
            this._lblStatus.AutoSize = true;
            this._lblStatus.BackColor = Color.Transparent;
            this._lblStatus.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._lblStatus.ForeColor = Color.FromArgb(128, 255, 128);
            this._lblStatus.Location = new Point(2, 552);
            this._lblStatus.Name = "lblStatus";
            this._lblStatus.Size = new Size(18, 18);
            this._lblStatus.TabIndex = 32;
            this._lblStatus.Text = "..";
            this._lblStatus.Visible = false;
            // 
            // OpenFileDialog1
            // 
            this._OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // OpenFileDialog2
            // 
            this._OpenFileDialog2.FileName = "OpenFileDialog2";
            // 
            // lblerroruser
            // 
            this._lblerroruser.AutoSize = true;
            this._lblerroruser.ForeColor = Color.Red;
            this._lblerroruser.Location = new Point(252, 53);
            this._lblerroruser.Name = "lblerroruser";
            this._lblerroruser.Size = new Size(73, 15);
            this._lblerroruser.TabIndex = 21;
            this._lblerroruser.Text = "Password:";
            this._lblerroruser.Visible = false;
            // 
            // lblerrorsubject
            // 
            this._lblerrorsubject.AutoSize = true;
            this._lblerrorsubject.ForeColor = Color.Red;
            this._lblerrorsubject.Location = new Point(110, 140);
            this._lblerrorsubject.Name = "lblerrorsubject";
            this._lblerrorsubject.Size = new Size(53, 15);
            this._lblerrorsubject.TabIndex = 34;
            this._lblerrorsubject.Text = "subject";
            this._lblerrorsubject.Visible = false;
            // 
            // lblerrorcc
            // 
            this._lblerrorcc.AutoSize = true;
            this._lblerrorcc.ForeColor = Color.Red;
            this._lblerrorcc.Location = new Point(110, 87);
            this._lblerrorcc.Name = "lblerrorcc";
            this._lblerrorcc.Size = new Size(21, 15);
            this._lblerrorcc.TabIndex = 33;
            this._lblerrorcc.Text = "cc";
            this._lblerrorcc.Visible = false;
            // 
            // lblerrorto
            // 
            this._lblerrorto.AutoSize = true;
            this._lblerrorto.ForeColor = Color.Red;
            this._lblerrorto.Location = new Point(113, 40);
            this._lblerrorto.Name = "lblerrorto";
            this._lblerrorto.Size = new Size(19, 15);
            this._lblerrorto.TabIndex = 22;
            this._lblerrorto.Text = "to";
            this._lblerrorto.Visible = false;
            // 
            // lblAttach
            // 
            this._lblAttach.AutoSize = true;
            this._lblAttach.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._lblAttach.ForeColor = Color.Red;
            this._lblAttach.Location = new Point(112, 164);
            this._lblAttach.Name = "lblAttach";
            this._lblAttach.Size = new Size(40, 15);
            this._lblAttach.TabIndex = 32;
            this._lblAttach.Text = "attach";
            this._lblAttach.Visible = false;
            // 
            // btnBrowse
            // 
            _btnBrowse.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            _btnBrowse.ForeColor = Color.Black;
            _btnBrowse.ImageAlign = ContentAlignment.TopLeft;
            this._btnBrowse.Location = new Point(353, 148);
            this._btnBrowse.Name = "btnBrowse";
            this._btnBrowse.Size = new Size(102, 48);
            this._btnBrowse.TabIndex = 31;
            this._btnBrowse.Text = "Browse";
            this._btnBrowse.TextAlign = ContentAlignment.MiddleRight;
            this._btnBrowse.UseVisualStyleBackColor = true;
            // 
            // Label8
            // 
            this._Label8.AutoSize = true;
            this._Label8.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._Label8.ForeColor = Color.Red;
            this._Label8.Location = new Point(27, 164);
            this._Label8.Name = "Label8";
            this._Label8.Size = new Size(82, 15);
            this._Label8.TabIndex = 30;
            this._Label8.Text = "Attachment:";
            // 
            // cbEndcc
            // 
            this._cbEndcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cbEndcc.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._cbEndcc.FormattingEnabled = true;
            this._cbEndcc.Items.AddRange(new object[] { "@gmail.com", "@yahoo.com", "@yahoo.co.uk", "@ymail.com", "@hotmail.com" });
            this._cbEndcc.Location = new Point(351, 63);
            this._cbEndcc.Name = "cbEndcc";
            this._cbEndcc.Size = new Size(121, 23);
            this._cbEndcc.TabIndex = 29;
            // 
            // cbEnd
            // 
            this._cbEnd.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cbEnd.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._cbEnd.FormattingEnabled = true;
            this._cbEnd.Items.AddRange(new object[] { "@gmail.com", "@yahoo.com", "@yahoo.co.uk", "@ymail.com", "@hotmail.com" });
            this._cbEnd.Location = new Point(351, 16);
            this._cbEnd.Name = "cbEnd";
            this._cbEnd.Size = new Size(121, 23);
            this._cbEnd.TabIndex = 28;
            // 
            // ToolStrip1
            // 
            this._ToolStrip1.Dock = DockStyle.None;
            this._ToolStrip1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._ToolStrip1.Items.AddRange(new ToolStripItem[] { this._tbrFont, this._ToolStripSeparator4, this._tbrLeft, this._tbrCenter, this._tbrRight, this._ToolStripSeparator2, this._tbrBold, this._tbrItalic, this._tbrUnderline, this._ToolStripSeparator3, this._tbrOpen });
            this._ToolStrip1.Location = new Point(113, 198);
            this._ToolStrip1.Name = "ToolStrip1";
            this._ToolStrip1.Size = new Size(214, 25);
            this._ToolStrip1.TabIndex = 27;
            this._ToolStrip1.Text = "ToolStrip1";
            // 
            // tbrFont
            // 
            this._tbrFont.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tbrFont.Image = (Image)resources.GetObject("tbrFont.Image");
            this._tbrFont.ImageTransparentColor = Color.Magenta;
            this._tbrFont.Name = "tbrFont";
            this._tbrFont.Size = new Size(23, 22);
            this._tbrFont.Text = "Font";
            // 
            // ToolStripSeparator4
            // 
            this._ToolStripSeparator4.Name = "ToolStripSeparator4";
            this._ToolStripSeparator4.Size = new Size(6, 25);
            // 
            // tbrLeft
            // 
            this._tbrLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tbrLeft.Image = (Image)resources.GetObject("tbrLeft.Image");
            this._tbrLeft.ImageTransparentColor = Color.Magenta;
            this._tbrLeft.Name = "tbrLeft";
            this._tbrLeft.Size = new Size(23, 22);
            this._tbrLeft.Text = "Left";
            // 
            // tbrCenter
            // 
            this._tbrCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tbrCenter.Image = (Image)resources.GetObject("tbrCenter.Image");
            this._tbrCenter.ImageTransparentColor = Color.Magenta;
            this._tbrCenter.Name = "tbrCenter";
            this._tbrCenter.Size = new Size(23, 22);
            this._tbrCenter.Text = "Center";
            // 
            // tbrRight
            // 
            this._tbrRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tbrRight.Image = (Image)resources.GetObject("tbrRight.Image");
            this._tbrRight.ImageTransparentColor = Color.Magenta;
            this._tbrRight.Name = "tbrRight";
            this._tbrRight.Size = new Size(23, 22);
            this._tbrRight.Text = "Right";
            // 
            // ToolStripSeparator2
            // 
            this._ToolStripSeparator2.Name = "ToolStripSeparator2";
            this._ToolStripSeparator2.Size = new Size(6, 25);
            // 
            // tbrBold
            // 
            this._tbrBold.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tbrBold.Image = (Image)resources.GetObject("tbrBold.Image");
            this._tbrBold.ImageTransparentColor = Color.Magenta;
            this._tbrBold.Name = "tbrBold";
            this._tbrBold.Size = new Size(23, 22);
            this._tbrBold.Text = "Bold";
            // 
            // tbrItalic
            // 
            this._tbrItalic.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tbrItalic.Image = (Image)resources.GetObject("tbrItalic.Image");
            this._tbrItalic.ImageTransparentColor = Color.Magenta;
            this._tbrItalic.Name = "tbrItalic";
            this._tbrItalic.Size = new Size(23, 22);
            this._tbrItalic.Text = "Italic";
            // 
            // tbrUnderline
            // 
            this._tbrUnderline.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tbrUnderline.Image = (Image)resources.GetObject("tbrUnderline.Image");
            this._tbrUnderline.ImageTransparentColor = Color.Magenta;
            this._tbrUnderline.Name = "tbrUnderline";
            this._tbrUnderline.Size = new Size(23, 22);
            this._tbrUnderline.Text = "Underline";
            // 
            // ToolStripSeparator3
            // 
            this._ToolStripSeparator3.Name = "ToolStripSeparator3";
            this._ToolStripSeparator3.Size = new Size(6, 25);
            // 
            // tbrOpen
            // 
            this._tbrOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tbrOpen.Image = (Image)resources.GetObject("tbrOpen.Image");
            this._tbrOpen.ImageTransparentColor = Color.Magenta;
            this._tbrOpen.Name = "tbrOpen";
            this._tbrOpen.Size = new Size(23, 22);
            this._tbrOpen.Text = "Open";
            // 
            // tbBody
            // 
            this._tbBody.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._tbBody.Location = new Point(113, 223);
            this._tbBody.Name = "tbBody";
            this._tbBody.Size = new Size(587, 177);
            this._tbBody.TabIndex = 26;
            this._tbBody.Text = "";
            // 
            // lblerrortoend
            // 
            this._lblerrortoend.AutoSize = true;
            this._lblerrortoend.ForeColor = Color.Red;
            this._lblerrortoend.Location = new Point(351, 40);
            this._lblerrortoend.Name = "lblerrortoend";
            this._lblerrortoend.Size = new Size(19, 15);
            this._lblerrortoend.TabIndex = 35;
            this._lblerrortoend.Text = "to";
            this._lblerrortoend.Visible = false;
            // 
            // Form16
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(713, 573);
            this.Controls.Add(this._lblStatus);
            this.Controls.Add(this._GroupBox3);
            this.Controls.Add(this._GroupBox2);
            this.Controls.Add(this._GroupBox1);
            this.Controls.Add(this._btnClear);
            this.Controls.Add(this._ProgressBar1);
            this.Controls.Add(this._btnSend);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "Form16";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TankOS Emailer";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this._ToolStrip1.ResumeLayout(false);
            this._ToolStrip1.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Button btnSend
        {
            get
            {
                return _btnSend;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnSend_Click;
                if (_btnSend != null)
                {
                    _btnSend.Click -= eventHandler;
                }

                _btnSend = value;
                if (_btnSend != null)
                {
                    _btnSend.Click += eventHandler;
                }
            }
        }

        internal virtual Timer Timerdate
        {
            get
            {
                return _Timerdate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Timer1_Tick;
                if (_Timerdate != null)
                {
                    _Timerdate.Tick -= eventHandler;
                }

                _Timerdate = value;
                if (_Timerdate != null)
                {
                    _Timerdate.Tick += eventHandler;
                }
            }
        }

        internal virtual ProgressBar ProgressBar1
        {
            get
            {
                return _ProgressBar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ProgressBar1_Click;
                if (_ProgressBar1 != null)
                {
                    _ProgressBar1.Click -= eventHandler;
                }

                _ProgressBar1 = value;
                if (_ProgressBar1 != null)
                {
                    _ProgressBar1.Click += eventHandler;
                }
            }
        }

        internal virtual NotifyIcon niEGS
        {
            get
            {
                return _niEGS;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler eventHandler = NotifyIcon1_MouseDoubleClick;
                if (_niEGS != null)
                {
                    _niEGS.MouseDoubleClick -= eventHandler;
                }

                _niEGS = value;
                if (_niEGS != null)
                {
                    _niEGS.MouseDoubleClick += eventHandler;
                }
            }
        }

        internal virtual Button btnClear
        {
            get
            {
                return _btnClear;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnClear_Click;
                if (_btnClear != null)
                {
                    _btnClear.Click -= eventHandler;
                }

                _btnClear = value;
                if (_btnClear != null)
                {
                    _btnClear.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox tbTo
        {
            get
            {
                return _tbTo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbTo = value;
            }
        }

        internal virtual TextBox tbUname
        {
            get
            {
                return _tbUname;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbUname = value;
            }
        }

        internal virtual TextBox tbPass
        {
            get
            {
                return _tbPass;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbPass = value;
            }
        }

        internal virtual TextBox tbCc
        {
            get
            {
                return _tbCc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbCc = value;
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual TextBox tbSubject
        {
            get
            {
                return _tbSubject;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbSubject = value;
            }
        }

        internal virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        internal virtual Label lblDate
        {
            get
            {
                return _lblDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDate = value;
            }
        }

        internal virtual Label lblTime
        {
            get
            {
                return _lblTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTime = value;
            }
        }

        internal virtual Timer TimerProgressbar
        {
            get
            {
                return _TimerProgressbar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = TimerProgressbar_Tick;
                if (_TimerProgressbar != null)
                {
                    _TimerProgressbar.Tick -= eventHandler;
                }

                _TimerProgressbar = value;
                if (_TimerProgressbar != null)
                {
                    _TimerProgressbar.Tick += eventHandler;
                }
            }
        }

        internal virtual RichTextBox tbBody
        {
            get
            {
                return _tbBody;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbBody = value;
            }
        }

        internal virtual FontDialog FontDialog1
        {
            get
            {
                return _FontDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FontDialog1 = value;
            }
        }

        internal virtual Label lblStatus
        {
            get
            {
                return _lblStatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblStatus = value;
            }
        }

        internal virtual OpenFileDialog OpenFileDialog1
        {
            get
            {
                return _OpenFileDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.ComponentModel.CancelEventHandler eventHandler = OpenFileDialog1_FileOk;
                if (_OpenFileDialog1 != null)
                {
                    _OpenFileDialog1.FileOk -= eventHandler;
                }

                _OpenFileDialog1 = value;
                if (_OpenFileDialog1 != null)
                {
                    _OpenFileDialog1.FileOk += eventHandler;
                }
            }
        }

        internal virtual ComboBox cbEnd
        {
            get
            {
                return _cbEnd;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cbEnd = value;
            }
        }

        internal virtual ComboBox cbEndcc
        {
            get
            {
                return _cbEndcc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cbEndcc = value;
            }
        }

        internal virtual Label lblAttach
        {
            get
            {
                return _lblAttach;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblAttach = value;
            }
        }

        internal virtual Button btnBrowse
        {
            get
            {
                return _btnBrowse;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnBrowse_Click;
                if (_btnBrowse != null)
                {
                    _btnBrowse.Click -= eventHandler;
                }

                _btnBrowse = value;
                if (_btnBrowse != null)
                {
                    _btnBrowse.Click += eventHandler;
                }
            }
        }

        internal virtual Label Label8
        {
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        internal virtual OpenFileDialog OpenFileDialog2
        {
            get
            {
                return _OpenFileDialog2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.ComponentModel.CancelEventHandler eventHandler = OpenFileDialog2_FileOk;
                if (_OpenFileDialog2 != null)
                {
                    _OpenFileDialog2.FileOk -= eventHandler;
                }

                _OpenFileDialog2 = value;
                if (_OpenFileDialog2 != null)
                {
                    _OpenFileDialog2.FileOk += eventHandler;
                }
            }
        }

        internal virtual Label lblerroruser
        {
            get
            {
                return _lblerroruser;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblerroruser = value;
            }
        }

        internal virtual Label lblerrorsubject
        {
            get
            {
                return _lblerrorsubject;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblerrorsubject = value;
            }
        }

        internal virtual Label lblerrorcc
        {
            get
            {
                return _lblerrorcc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblerrorcc = value;
            }
        }

        internal virtual Label lblerrorto
        {
            get
            {
                return _lblerrorto;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblerrorto = value;
            }
        }

        internal virtual Label lbluserend
        {
            get
            {
                return _lbluserend;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbluserend = value;
            }
        }

        internal virtual ToolStrip ToolStrip1
        {
            get
            {
                return _ToolStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStrip1 = value;
            }
        }

        internal virtual ToolStripButton tbrFont
        {
            get
            {
                return _tbrFont;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tbrFont_Click;
                if (_tbrFont != null)
                {
                    _tbrFont.Click -= eventHandler;
                }

                _tbrFont = value;
                if (_tbrFont != null)
                {
                    _tbrFont.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator4
        {
            get
            {
                return _ToolStripSeparator4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator4 = value;
            }
        }

        internal virtual ToolStripButton tbrLeft
        {
            get
            {
                return _tbrLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tbrLeft_Click;
                if (_tbrLeft != null)
                {
                    _tbrLeft.Click -= eventHandler;
                }

                _tbrLeft = value;
                if (_tbrLeft != null)
                {
                    _tbrLeft.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripButton tbrCenter
        {
            get
            {
                return _tbrCenter;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tbrCenter_Click;
                if (_tbrCenter != null)
                {
                    _tbrCenter.Click -= eventHandler;
                }

                _tbrCenter = value;
                if (_tbrCenter != null)
                {
                    _tbrCenter.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripButton tbrRight
        {
            get
            {
                return _tbrRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tbrRight_Click;
                if (_tbrRight != null)
                {
                    _tbrRight.Click -= eventHandler;
                }

                _tbrRight = value;
                if (_tbrRight != null)
                {
                    _tbrRight.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator2
        {
            get
            {
                return _ToolStripSeparator2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator2 = value;
            }
        }

        internal virtual ToolStripButton tbrBold
        {
            get
            {
                return _tbrBold;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tbrBold_Click;
                if (_tbrBold != null)
                {
                    _tbrBold.Click -= eventHandler;
                }

                _tbrBold = value;
                if (_tbrBold != null)
                {
                    _tbrBold.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripButton tbrItalic
        {
            get
            {
                return _tbrItalic;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tbrItalic_Click;
                if (_tbrItalic != null)
                {
                    _tbrItalic.Click -= eventHandler;
                }

                _tbrItalic = value;
                if (_tbrItalic != null)
                {
                    _tbrItalic.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripButton tbrUnderline
        {
            get
            {
                return _tbrUnderline;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tbrUnderline_Click;
                if (_tbrUnderline != null)
                {
                    _tbrUnderline.Click -= eventHandler;
                }

                _tbrUnderline = value;
                if (_tbrUnderline != null)
                {
                    _tbrUnderline.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator3
        {
            get
            {
                return _ToolStripSeparator3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator3 = value;
            }
        }

        internal virtual ToolStripButton tbrOpen
        {
            get
            {
                return _tbrOpen;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tbrOpen_Click;
                if (_tbrOpen != null)
                {
                    _tbrOpen.Click -= eventHandler;
                }

                _tbrOpen = value;
                if (_tbrOpen != null)
                {
                    _tbrOpen.Click += eventHandler;
                }
            }
        }

        internal virtual Label lblerrortoend
        {
            get
            {
                return _lblerrortoend;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblerrortoend = value;
            }
        }

        internal virtual Label lblerrorccend
        {
            get
            {
                return _lblerrorccend;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblerrorccend = value;
            }
        }
    }
}
