/*
 * Support form that collects the sender's mail login, a subject, a formatted body and an optional
 * attachment, and sends them over SMTP with SSL to a fixed support inbox. InitializeComponent
 * builds the controls through the wrapping properties, and their setters attach the click, tick
 * and dialog handlers. btnSend_Click checks the inputs in a fixed order. It then picks one of four
 * send paths by whether Cc is filled and whether lblAttach still holds the "attach" sentinel.
 * After a send it disables the form until TimerProgressbar walks the progress bar to its maximum
 * and re-enables it. A second timer keeps the clock labels current, and minimizing hides the
 * window so that the tray icon can bring it back.
 */
namespace Tank_OS
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class Form18 : Form
    {
        /// <summary>
        /// Holds the designer-created components that need disposal, which here are the two timers
        /// and the tray icon. Dispose releases them through this container.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Each control field below is reached only through the property of the same name. For
        /// controls that raise handled events, the property's setter keeps the event wiring in step
        /// with the field.
        /// </summary>
        [AccessedThroughProperty("btnSend")]
        private Button _btnSend;
        [AccessedThroughProperty("Timerdate")]
        private System.Windows.Forms.Timer _Timerdate;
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
        private System.Windows.Forms.Timer _TimerProgressbar;
        [AccessedThroughProperty("tbBody")]
        private RichTextBox _tbBody;
        [AccessedThroughProperty("FontDialog1")]
        private FontDialog _FontDialog1;
        [AccessedThroughProperty("lblStatus")]
        private Label _lblStatus;
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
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
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        /// <summary>
        /// Static registry of weak references to every Form18 created. The weak references let
        /// closed forms be collected while they are still listed. Only __ENCAddToList writes to it,
        /// under a lock on the list itself.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        /// <summary>
        /// The form-level handlers are attached before InitializeComponent. None of them fires
        /// until the form is shown, so this order is harmless. InitializeComponent then assigns
        /// every control through its property, and that is what wires the control-level handlers.
        /// </summary>
        [DebuggerNonUserCode]
        public Form18()
        {
            this.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new EventHandler(this.frmMain_Load);
            this.Move += new EventHandler(this.frmMain_Move);
            __ENCAddToList(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// Appends a weak reference to value, first compacting the list when its backing array is
        /// full. For example, with Capacity 4, Count 4 and only entries 1 and 3 alive, those two
        /// move to slots 0 and 1. RemoveRange(2, 2) then drops the dead tail and Capacity shrinks
        /// to 2. The Add that follows lets the list grow its array again.
        /// </summary>
        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value)
        {
            // Locks on the shared static list, so forms built on different threads cannot
            // interleave the compaction and the add.
            lock (__ENCList)
            {
                // Compaction runs only when the next Add would have to grow the array. A new list
                // starts with Capacity 0, so the first call takes this path with an empty loop and
                // changes nothing.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int newIndex = 0;
                    int lastIndex = __ENCList.Count - 1;
                    for (int i = 0; i <= lastIndex; i++)
                    {
                        WeakReference weakReference = __ENCList[i];
                        // Entries whose form has been collected are skipped. The live ones slide
                        // down to newIndex, which keeps their relative order.
                        if (weakReference.IsAlive)
                        {
                            if (i != newIndex)
                            {
                                __ENCList[newIndex] = __ENCList[i];
                            }
                            newIndex++;
                        }
                    }
                    __ENCList.RemoveRange(newIndex, __ENCList.Count - newIndex);
                    // Trimming Capacity to Count makes the next full-list check line up with the
                    // number of live entries. It also releases the array slots of the dead
                    // entries.
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        /// <summary>
        /// The finally block makes sure the base Form cleanup runs even if disposing the component
        /// container throws. The container is only touched when disposing is true, that is, on an
        /// explicit Dispose and not from a finalizer.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is null only if InitializeComponent never ran, so the null check
                // guards against a half-built form.
                if ((disposing && (this.components != null)))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form18));
            this.btnSend = new Button();
            this.Timerdate = new System.Windows.Forms.Timer(this.components);
            this.ProgressBar1 = new ProgressBar();
            this.niEGS = new NotifyIcon(this.components);
            this.btnClear = new Button();
            this.tbTo = new TextBox();
            this.tbUname = new TextBox();
            this.tbPass = new TextBox();
            this.tbCc = new TextBox();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.Label4 = new Label();
            this.lblerroruser = new Label();
            this.GroupBox2 = new GroupBox();
            this.lblerrorsubject = new Label();
            this.lblAttach = new Label();
            this.btnBrowse = new Button();
            this.Label8 = new Label();
            this.ToolStrip1 = new ToolStrip();
            this.tbrFont = new ToolStripButton();
            this.ToolStripSeparator4 = new ToolStripSeparator();
            this.tbrLeft = new ToolStripButton();
            this.tbrRight = new ToolStripButton();
            this.ToolStripSeparator2 = new ToolStripSeparator();
            this.tbrBold = new ToolStripButton();
            this.tbrItalic = new ToolStripButton();
            this.tbrUnderline = new ToolStripButton();
            this.ToolStripSeparator3 = new ToolStripSeparator();
            this.tbrOpen = new ToolStripButton();
            this.tbrCenter = new ToolStripButton();
            this.tbBody = new RichTextBox();
            this.Label7 = new Label();
            this.tbSubject = new TextBox();
            this.Label6 = new Label();
            this.lblerrorccend = new Label();
            this.lblerrortoend = new Label();
            this.lblerrorcc = new Label();
            this.lblerrorto = new Label();
            this.cbEndcc = new ComboBox();
            this.GroupBox3 = new GroupBox();
            this.lblDate = new Label();
            this.lblTime = new Label();
            this.TimerProgressbar = new System.Windows.Forms.Timer(this.components);
            this.FontDialog1 = new FontDialog();
            this.lblStatus = new Label();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.OpenFileDialog2 = new OpenFileDialog();
            this.GroupBox1 = new GroupBox();
            this.GroupBox2.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            this.btnSend.BackColor = Color.Transparent;
            this.btnSend.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnSend.ForeColor = Color.Black;
            this.btnSend.ImageAlign = ContentAlignment.TopLeft;
            this.btnSend.Location = new Point(436, 330);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(102, 48);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send";
            this.btnSend.TextAlign = ContentAlignment.MiddleRight;
            this.btnSend.UseVisualStyleBackColor = false;
            this.ProgressBar1.ForeColor = Color.Yellow;
            this.ProgressBar1.Location = new Point(388, 548);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(322, 23);
            this.ProgressBar1.TabIndex = 3;
            this.ProgressBar1.Visible = false;
            this.niEGS.Icon = (Icon)resources.GetObject("niEGS.Icon");
            this.niEGS.Text = "Easy G-Mail Sender";
            this.niEGS.Visible = true;
            this.btnClear.BackColor = Color.Transparent;
            this.btnClear.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnClear.ForeColor = Color.Black;
            this.btnClear.ImageAlign = ContentAlignment.TopLeft;
            this.btnClear.Location = new Point(542, 330);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(102, 48);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = ContentAlignment.MiddleRight;
            this.btnClear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClear.UseVisualStyleBackColor = false;
            this.tbTo.CharacterCasing = CharacterCasing.Lower;
            this.tbTo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbTo.Location = new Point(848, 144);
            this.tbTo.Multiline = true;
            this.tbTo.Name = "tbTo";
            this.tbTo.ReadOnly = true;
            this.tbTo.Size = new Size(232, 21);
            this.tbTo.TabIndex = 11;
            this.tbTo.Text = "supportinbox";
            this.tbUname.CharacterCasing = CharacterCasing.Lower;
            this.tbUname.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbUname.Location = new Point(98, 16);
            this.tbUname.Multiline = true;
            this.tbUname.Name = "tbUname";
            this.tbUname.Size = new Size(149, 23);
            this.tbUname.TabIndex = 14;
            this.tbPass.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbPass.Location = new Point(98, 48);
            this.tbPass.Multiline = false;
            this.tbPass.Name = "tbPass";
            this.tbPass.PasswordChar = '*';
            this.tbPass.Size = new Size(149, 22);
            this.tbPass.TabIndex = 15;
            this.tbCc.CharacterCasing = CharacterCasing.Lower;
            this.tbCc.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbCc.Location = new Point(848, 99);
            this.tbCc.Multiline = true;
            this.tbCc.Name = "tbCc";
            this.tbCc.ReadOnly = true;
            this.tbCc.Size = new Size(232, 21);
            this.tbCc.TabIndex = 16;
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = Color.Red;
            this.Label1.Location = new Point(20, 19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(58, 13);
            this.Label1.TabIndex = 17;
            this.Label1.Text = "Username:";
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = Color.Red;
            this.Label2.Location = new Point(24, 49);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(56, 13);
            this.Label2.TabIndex = 18;
            this.Label2.Text = "Password:";
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label3.ForeColor = Color.Red;
            this.Label3.Location = new Point(817, 146);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(27, 15);
            this.Label3.TabIndex = 19;
            this.Label3.Text = "To:";
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label4.ForeColor = Color.Red;
            this.Label4.Location = new Point(817, 101);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(27, 15);
            this.Label4.TabIndex = 20;
            this.Label4.Text = "Cc:";
            this.lblerroruser.AutoSize = true;
            this.lblerroruser.ForeColor = Color.Red;
            this.lblerroruser.Location = new Point(1061, 73);
            this.lblerroruser.Name = "lblerroruser";
            this.lblerroruser.Size = new Size(56, 13);
            this.lblerroruser.TabIndex = 21;
            this.lblerroruser.Text = "Password:";
            this.lblerroruser.Visible = false;
            this.GroupBox2.BackColor = Color.Transparent;
            this.GroupBox2.Controls.Add(this.lblerrorsubject);
            this.GroupBox2.Controls.Add(this.lblAttach);
            this.GroupBox2.Controls.Add(this.btnBrowse);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Controls.Add(this.ToolStrip1);
            this.GroupBox2.Controls.Add(this.tbBody);
            this.GroupBox2.Controls.Add(this.Label7);
            this.GroupBox2.Controls.Add(this.tbSubject);
            this.GroupBox2.Controls.Add(this.Label6);
            this.GroupBox2.Controls.Add(this.btnClear);
            this.GroupBox2.Controls.Add(this.btnSend);
            this.GroupBox2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.GroupBox2.ForeColor = Color.Red;
            this.GroupBox2.Location = new Point(2, 88);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(653, 404);
            this.GroupBox2.TabIndex = 23;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Email message/Subject/Attatchment";
            this.lblerrorsubject.AutoSize = true;
            this.lblerrorsubject.ForeColor = Color.Red;
            this.lblerrorsubject.Location = new Point(72, 63);
            this.lblerrorsubject.Name = "lblerrorsubject";
            this.lblerrorsubject.Size = new Size(53, 15);
            this.lblerrorsubject.TabIndex = 34;
            this.lblerrorsubject.Text = "subject";
            this.lblerrorsubject.Visible = false;
            this.lblAttach.AutoSize = true;
            this.lblAttach.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblAttach.ForeColor = Color.Red;
            this.lblAttach.Location = new Point(96, 96);
            this.lblAttach.Name = "lblAttach";
            this.lblAttach.Size = new Size(40, 15);
            this.lblAttach.TabIndex = 32;
            this.lblAttach.Text = "attach";
            this.lblAttach.Visible = false;
            this.btnBrowse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnBrowse.ForeColor = Color.Black;
            this.btnBrowse.ImageAlign = ContentAlignment.TopLeft;
            this.btnBrowse.Location = new Point(542, 63);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(102, 48);
            this.btnBrowse.TabIndex = 31;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.TextAlign = ContentAlignment.MiddleRight;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.Label8.AutoSize = true;
            this.Label8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label8.ForeColor = Color.Red;
            this.Label8.Location = new Point(11, 96);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(82, 15);
            this.Label8.TabIndex = 30;
            this.Label8.Text = "Attachment:";
            this.ToolStrip1.Dock = DockStyle.None;
            this.ToolStrip1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ToolStrip1.Items.AddRange(new ToolStripItem[] { this.tbrFont, this.ToolStripSeparator4, this.tbrLeft, this.tbrRight, this.ToolStripSeparator2, this.tbrBold, this.tbrItalic, this.tbrUnderline, this.ToolStripSeparator3, this.tbrOpen, this.tbrCenter });
            this.ToolStrip1.Location = new Point(57, 119);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new Size(214, 25);
            this.ToolStrip1.TabIndex = 27;
            this.ToolStrip1.Text = "ToolStrip1";
            this.tbrFont.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbrFont.Image = (Image)resources.GetObject("tbrFont.Image");
            this.tbrFont.ImageTransparentColor = Color.Magenta;
            this.tbrFont.Name = "tbrFont";
            this.tbrFont.Size = new Size(23, 22);
            this.tbrFont.Text = "Font";
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            this.ToolStripSeparator4.Size = new Size(6, 25);
            this.tbrLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbrLeft.Image = (Image)resources.GetObject("tbrLeft.Image");
            this.tbrLeft.ImageTransparentColor = Color.Magenta;
            this.tbrLeft.Name = "tbrLeft";
            this.tbrLeft.Size = new Size(23, 22);
            this.tbrLeft.Text = "Left";
            this.tbrRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbrRight.Image = (Image)resources.GetObject("tbrRight.Image");
            this.tbrRight.ImageTransparentColor = Color.Magenta;
            this.tbrRight.Name = "tbrRight";
            this.tbrRight.Size = new Size(23, 22);
            this.tbrRight.Text = "Right";
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new Size(6, 25);
            this.tbrBold.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbrBold.Image = (Image)resources.GetObject("tbrBold.Image");
            this.tbrBold.ImageTransparentColor = Color.Magenta;
            this.tbrBold.Name = "tbrBold";
            this.tbrBold.Size = new Size(23, 22);
            this.tbrBold.Text = "Bold";
            this.tbrItalic.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbrItalic.Image = (Image)resources.GetObject("tbrItalic.Image");
            this.tbrItalic.ImageTransparentColor = Color.Magenta;
            this.tbrItalic.Name = "tbrItalic";
            this.tbrItalic.Size = new Size(23, 22);
            this.tbrItalic.Text = "Italic";
            this.tbrUnderline.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbrUnderline.Image = (Image)resources.GetObject("tbrUnderline.Image");
            this.tbrUnderline.ImageTransparentColor = Color.Magenta;
            this.tbrUnderline.Name = "tbrUnderline";
            this.tbrUnderline.Size = new Size(23, 22);
            this.tbrUnderline.Text = "Underline";
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new Size(6, 25);
            this.tbrOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbrOpen.Image = (Image)resources.GetObject("tbrOpen.Image");
            this.tbrOpen.ImageTransparentColor = Color.Magenta;
            this.tbrOpen.Name = "tbrOpen";
            this.tbrOpen.Size = new Size(23, 22);
            this.tbrOpen.Text = "Open";
            this.tbrCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbrCenter.Image = (Image)resources.GetObject("tbrCenter.Image");
            this.tbrCenter.ImageTransparentColor = Color.Magenta;
            this.tbrCenter.Name = "tbrCenter";
            this.tbrCenter.Size = new Size(23, 22);
            this.tbrCenter.Text = "Center";
            this.tbBody.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbBody.Location = new Point(57, 147);
            this.tbBody.Name = "tbBody";
            this.tbBody.Size = new Size(587, 177);
            this.tbBody.TabIndex = 26;
            this.tbBody.Text = "";
            this.Label7.AutoSize = true;
            this.Label7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label7.ForeColor = Color.Red;
            this.Label7.Location = new Point(11, 141);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(42, 15);
            this.Label7.TabIndex = 25;
            this.Label7.Text = "Body:";
            this.tbSubject.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbSubject.Location = new Point(57, 32);
            this.tbSubject.Multiline = true;
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new Size(584, 28);
            this.tbSubject.TabIndex = 23;
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label6.ForeColor = Color.Red;
            this.Label6.Location = new Point(6, 17);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(59, 15);
            this.Label6.TabIndex = 24;
            this.Label6.Text = "Subject:";
            this.lblerrorccend.AutoSize = true;
            this.lblerrorccend.ForeColor = Color.Red;
            this.lblerrorccend.Location = new Point(1086, 123);
            this.lblerrorccend.Name = "lblerrorccend";
            this.lblerrorccend.Size = new Size(19, 13);
            this.lblerrorccend.TabIndex = 36;
            this.lblerrorccend.Text = "cc";
            this.lblerrorccend.Visible = false;
            this.lblerrortoend.AutoSize = true;
            this.lblerrortoend.ForeColor = Color.Red;
            this.lblerrortoend.Location = new Point(1086, 168);
            this.lblerrortoend.Name = "lblerrortoend";
            this.lblerrortoend.Size = new Size(16, 13);
            this.lblerrortoend.TabIndex = 35;
            this.lblerrortoend.Text = "to";
            this.lblerrortoend.Visible = false;
            this.lblerrorcc.AutoSize = true;
            this.lblerrorcc.ForeColor = Color.Red;
            this.lblerrorcc.Location = new Point(845, 123);
            this.lblerrorcc.Name = "lblerrorcc";
            this.lblerrorcc.Size = new Size(19, 13);
            this.lblerrorcc.TabIndex = 33;
            this.lblerrorcc.Text = "cc";
            this.lblerrorcc.Visible = false;
            this.lblerrorto.AutoSize = true;
            this.lblerrorto.ForeColor = Color.Red;
            this.lblerrorto.Location = new Point(848, 168);
            this.lblerrorto.Name = "lblerrorto";
            this.lblerrorto.Size = new Size(16, 13);
            this.lblerrorto.TabIndex = 22;
            this.lblerrorto.Text = "to";
            this.lblerrorto.Visible = false;
            this.cbEndcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEndcc.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbEndcc.FormattingEnabled = true;
            this.cbEndcc.Items.AddRange(new object[] { "@gmail.com", "@yahoo.com", "@yahoo.co.uk", "@ymail.com", "@hotmail.com" });
            this.cbEndcc.Location = new Point(1086, 99);
            this.cbEndcc.Name = "cbEndcc";
            this.cbEndcc.Size = new Size(121, 23);
            this.cbEndcc.TabIndex = 29;
            this.GroupBox3.BackColor = Color.Transparent;
            this.GroupBox3.Controls.Add(this.lblDate);
            this.GroupBox3.Controls.Add(this.lblTime);
            this.GroupBox3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.GroupBox3.ForeColor = Color.Red;
            this.GroupBox3.Location = new Point(332, 14);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new Size(323, 76);
            this.GroupBox3.TabIndex = 28;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Current Time And Date";
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblDate.ForeColor = Color.Red;
            this.lblDate.Location = new Point(6, 49);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(42, 19);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "Date";
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblTime.ForeColor = Color.Red;
            this.lblTime.Location = new Point(7, 16);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(48, 19);
            this.lblTime.TabIndex = 2;
            this.lblTime.Text = "Clock";
            this.FontDialog1.Color = SystemColors.ControlText;
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblStatus.ForeColor = Color.FromArgb(128, 255, 128);
            this.lblStatus.Location = new Point(2, 552);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(18, 18);
            this.lblStatus.TabIndex = 32;
            this.lblStatus.Text = "..";
            this.lblStatus.Visible = false;
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            this.OpenFileDialog2.FileName = "OpenFileDialog2";
            this.GroupBox1.Controls.Add(this.tbPass);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.tbUname);
            this.GroupBox1.ForeColor = Color.Red;
            this.GroupBox1.Location = new Point(16, 4);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(279, 78);
            this.GroupBox1.TabIndex = 37;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Your email information";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(660, 573);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.lblerroruser);
            this.Controls.Add(this.lblerrorccend);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblerrortoend);
            this.Controls.Add(this.lblerrorcc);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.lblerrorto);
            this.Controls.Add(this.cbEndcc);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.tbTo);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.tbCc);
            this.Controls.Add(this.Label4);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "Form18";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Support";
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Setter pattern shared by every event-bearing property. A new delegate is built for
        /// btnSend_Click, detached from the old button and attached to the new one. The -= works
        /// because delegates to the same method on the same target compare equal. Assigning null
        /// only detaches, and Synchronized serializes concurrent sets on this instance.
        /// </summary>
        internal virtual Button btnSend
        {
            [DebuggerNonUserCode]
            get
            {
                return this._btnSend;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btnSend_Click);
                if ((this._btnSend != null))
                {
                    this._btnSend.Click -= handler;
                }
                this._btnSend = value;
                if ((this._btnSend != null))
                {
                    this._btnSend.Click += handler;
                }
            }
        }

        /// <summary>
        /// Ties Timerdate's Tick to Timer1_Tick, the handler that refreshes the time and date
        /// labels. frmMain_Load starts the timer.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timerdate
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Timerdate;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Timer1_Tick);
                if ((this._Timerdate != null))
                {
                    this._Timerdate.Tick -= handler;
                }
                this._Timerdate = value;
                if ((this._Timerdate != null))
                {
                    this._Timerdate.Tick += handler;
                }
            }
        }

        /// <summary>
        /// Click on the progress bar goes to ProgressBar1_Click, which has an empty body.
        /// </summary>
        internal virtual ProgressBar ProgressBar1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ProgressBar1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.ProgressBar1_Click);
                if ((this._ProgressBar1 != null))
                {
                    this._ProgressBar1.Click -= handler;
                }
                this._ProgressBar1 = value;
                if ((this._ProgressBar1 != null))
                {
                    this._ProgressBar1.Click += handler;
                }
            }
        }

        /// <summary>
        /// Double-clicking the tray icon reaches NotifyIcon1_MouseDoubleClick. That handler is the
        /// route back after frmMain_Move has hidden a minimized form.
        /// </summary>
        internal virtual NotifyIcon niEGS
        {
            [DebuggerNonUserCode]
            get
            {
                return this._niEGS;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler handler = new MouseEventHandler(this.NotifyIcon1_MouseDoubleClick);
                if ((this._niEGS != null))
                {
                    this._niEGS.MouseDoubleClick -= handler;
                }
                this._niEGS = value;
                if ((this._niEGS != null))
                {
                    this._niEGS.MouseDoubleClick += handler;
                }
            }
        }

        internal virtual Button btnClear
        {
            [DebuggerNonUserCode]
            get
            {
                return this._btnClear;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btnClear_Click);
                if ((this._btnClear != null))
                {
                    this._btnClear.Click -= handler;
                }
                this._btnClear = value;
                if ((this._btnClear != null))
                {
                    this._btnClear.Click += handler;
                }
            }
        }

        /// <summary>
        /// tbTo has no event wiring, so its setter just stores the field. The same holds for the
        /// other plain properties below.
        /// </summary>
        internal virtual TextBox tbTo
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbTo;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tbTo = value;
            }
        }

        internal virtual TextBox tbUname
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbUname;
            }
            // Wires tbUname's TextChanged to tbUname_TextChanged, whose body is empty. Validation
            // of the username happens only on send.
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.tbUname_TextChanged);
                if ((this._tbUname != null))
                {
                    this._tbUname.TextChanged -= handler;
                }
                this._tbUname = value;
                if ((this._tbUname != null))
                {
                    this._tbUname.TextChanged += handler;
                }
            }
        }

        internal virtual TextBox tbPass
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbPass;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tbPass = value;
            }
        }

        internal virtual TextBox tbCc
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbCc;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tbCc = value;
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual Label Label2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label3;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual Label Label4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label4;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label4 = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // GroupBox2's Enter event goes to GroupBox2_Enter, which does nothing.
                EventHandler handler = new EventHandler(this.GroupBox2_Enter);
                if ((this._GroupBox2 != null))
                {
                    this._GroupBox2.Enter -= handler;
                }
                this._GroupBox2 = value;
                if ((this._GroupBox2 != null))
                {
                    this._GroupBox2.Enter += handler;
                }
            }
        }

        internal virtual TextBox tbSubject
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbSubject;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tbSubject = value;
            }
        }

        internal virtual Label Label6
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label6;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label6 = value;
            }
        }

        internal virtual Label Label7
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label7;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label7 = value;
            }
        }

        internal virtual GroupBox GroupBox3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox3;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GroupBox3 = value;
            }
        }

        internal virtual Label lblDate
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblDate;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblDate = value;
            }
        }

        internal virtual Label lblTime
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblTime;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblTime = value;
            }
        }

        internal virtual System.Windows.Forms.Timer TimerProgressbar
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TimerProgressbar;
            }
            // Wires TimerProgressbar_Tick, the handler that animates the progress bar after a
            // successful send and re-enables the form when the bar is full.
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.TimerProgressbar_Tick);
                if ((this._TimerProgressbar != null))
                {
                    this._TimerProgressbar.Tick -= handler;
                }
                this._TimerProgressbar = value;
                if ((this._TimerProgressbar != null))
                {
                    this._TimerProgressbar.Tick += handler;
                }
            }
        }

        internal virtual RichTextBox tbBody
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbBody;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tbBody = value;
            }
        }

        internal virtual FontDialog FontDialog1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._FontDialog1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._FontDialog1 = value;
            }
        }

        internal virtual Label lblStatus
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblStatus;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblStatus = value;
            }
        }

        internal virtual OpenFileDialog OpenFileDialog1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._OpenFileDialog1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // OpenFileDialog1 is the text-file dialog opened by tbrOpen. Its FileOk event,
                // raised when the user confirms a file, loads that file into the body.
                CancelEventHandler handler = new CancelEventHandler(this.OpenFileDialog1_FileOk);
                if ((this._OpenFileDialog1 != null))
                {
                    this._OpenFileDialog1.FileOk -= handler;
                }
                this._OpenFileDialog1 = value;
                if ((this._OpenFileDialog1 != null))
                {
                    this._OpenFileDialog1.FileOk += handler;
                }
            }
        }

        internal virtual ComboBox cbEndcc
        {
            [DebuggerNonUserCode]
            get
            {
                return this._cbEndcc;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._cbEndcc = value;
            }
        }

        internal virtual Label lblAttach
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblAttach;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblAttach = value;
            }
        }

        internal virtual Button btnBrowse
        {
            [DebuggerNonUserCode]
            get
            {
                return this._btnBrowse;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // btnBrowse_Click disables the form and opens OpenFileDialog2 to pick an
                // attachment.
                EventHandler handler = new EventHandler(this.btnBrowse_Click);
                if ((this._btnBrowse != null))
                {
                    this._btnBrowse.Click -= handler;
                }
                this._btnBrowse = value;
                if ((this._btnBrowse != null))
                {
                    this._btnBrowse.Click += handler;
                }
            }
        }

        internal virtual Label Label8
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label8;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label8 = value;
            }
        }

        internal virtual OpenFileDialog OpenFileDialog2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._OpenFileDialog2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // OpenFileDialog2's FileOk stores the chosen attachment path in lblAttach and
                // re-enables the form.
                CancelEventHandler handler = new CancelEventHandler(this.OpenFileDialog2_FileOk);
                if ((this._OpenFileDialog2 != null))
                {
                    this._OpenFileDialog2.FileOk -= handler;
                }
                this._OpenFileDialog2 = value;
                if ((this._OpenFileDialog2 != null))
                {
                    this._OpenFileDialog2.FileOk += handler;
                }
            }
        }

        internal virtual Label lblerroruser
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblerroruser;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblerroruser = value;
            }
        }

        internal virtual Label lblerrorsubject
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblerrorsubject;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblerrorsubject = value;
            }
        }

        internal virtual Label lblerrorcc
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblerrorcc;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblerrorcc = value;
            }
        }

        internal virtual Label lblerrorto
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblerrorto;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblerrorto = value;
            }
        }

        internal virtual ToolStrip ToolStrip1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ToolStrip1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToolStrip1 = value;
            }
        }

        internal virtual ToolStripButton tbrFont
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbrFont;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The formatting buttons below each act on tbBody's current selection. Font opens
                // FontDialog1, while Bold, Italic and Underline toggle one style at a time.
                EventHandler handler = new EventHandler(this.tbrFont_Click);
                if ((this._tbrFont != null))
                {
                    this._tbrFont.Click -= handler;
                }
                this._tbrFont = value;
                if ((this._tbrFont != null))
                {
                    this._tbrFont.Click += handler;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ToolStripSeparator4;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToolStripSeparator4 = value;
            }
        }

        internal virtual ToolStripButton tbrLeft
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbrLeft;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.tbrLeft_Click);
                if ((this._tbrLeft != null))
                {
                    this._tbrLeft.Click -= handler;
                }
                this._tbrLeft = value;
                if ((this._tbrLeft != null))
                {
                    this._tbrLeft.Click += handler;
                }
            }
        }

        internal virtual ToolStripButton tbrCenter
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbrCenter;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.tbrCenter_Click);
                if ((this._tbrCenter != null))
                {
                    this._tbrCenter.Click -= handler;
                }
                this._tbrCenter = value;
                if ((this._tbrCenter != null))
                {
                    this._tbrCenter.Click += handler;
                }
            }
        }

        internal virtual ToolStripButton tbrRight
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbrRight;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.tbrRight_Click);
                if ((this._tbrRight != null))
                {
                    this._tbrRight.Click -= handler;
                }
                this._tbrRight = value;
                if ((this._tbrRight != null))
                {
                    this._tbrRight.Click += handler;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ToolStripSeparator2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToolStripSeparator2 = value;
            }
        }

        internal virtual ToolStripButton tbrBold
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbrBold;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.tbrBold_Click);
                if ((this._tbrBold != null))
                {
                    this._tbrBold.Click -= handler;
                }
                this._tbrBold = value;
                if ((this._tbrBold != null))
                {
                    this._tbrBold.Click += handler;
                }
            }
        }

        internal virtual ToolStripButton tbrItalic
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbrItalic;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.tbrItalic_Click);
                if ((this._tbrItalic != null))
                {
                    this._tbrItalic.Click -= handler;
                }
                this._tbrItalic = value;
                if ((this._tbrItalic != null))
                {
                    this._tbrItalic.Click += handler;
                }
            }
        }

        internal virtual ToolStripButton tbrUnderline
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbrUnderline;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.tbrUnderline_Click);
                if ((this._tbrUnderline != null))
                {
                    this._tbrUnderline.Click -= handler;
                }
                this._tbrUnderline = value;
                if ((this._tbrUnderline != null))
                {
                    this._tbrUnderline.Click += handler;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ToolStripSeparator3;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToolStripSeparator3 = value;
            }
        }

        internal virtual ToolStripButton tbrOpen
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbrOpen;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // tbrOpen only configures and shows OpenFileDialog1. The file itself is read in
                // OpenFileDialog1_FileOk.
                EventHandler handler = new EventHandler(this.tbrOpen_Click);
                if ((this._tbrOpen != null))
                {
                    this._tbrOpen.Click -= handler;
                }
                this._tbrOpen = value;
                if ((this._tbrOpen != null))
                {
                    this._tbrOpen.Click += handler;
                }
            }
        }

        internal virtual Label lblerrortoend
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblerrortoend;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblerrortoend = value;
            }
        }

        internal virtual Label lblerrorccend
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblerrorccend;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblerrorccend = value;
            }
        }

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GroupBox1 = value;
            }
        }

        /// <summary>
        /// Validates the inputs, builds a MailMessage and sends it synchronously with SmtpClient.
        /// Checks run in order: username, password, recipient, subject. The first failure shows its
        /// error label, focuses the field and stops. If all pass, one of four branches sends the
        /// message, chosen by whether tbCc is empty and whether lblAttach still reads "attach". On
        /// success the form stays disabled until TimerProgressbar finishes. On any failure a
        /// message box appears and the form is enabled again.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // lblAttach.Text serves as both a flag and data. "attach" means no file was chosen.
            // Anything else is the full path set by OpenFileDialog2_FileOk, and that text is what
            // gets attached.
            string attachmentPath;
            // The username is used as-is for both the From address and the SMTP login. MailAddress
            // therefore needs it in full address form, and a bare name without "@" throws and
            // lands in the outer catch.
            string emailF = this.tbUname.Text.Trim();
            string psw = this.tbPass.Text.Trim();
            string mailTo = this.tbTo.Text.Trim() + "@gmail.com";
            string cc = this.tbCc.Text.Trim() + this.cbEndcc.Text.Trim();
            string subject = this.tbSubject.Text.Trim();
            // Appends a blank line after the body. Formatting set with the toolbar is not sent,
            // because only RichTextBox.Text, the plain text, is read.
            string body = this.tbBody.Text.Trim() + "\r\n\r\n";
            attachmentPath = this.lblAttach.Text;
            // The prompt appears before any validation, so it shows even when a later check
            // rejects the input.
            if (Interaction.MsgBox("Do you wish to send the TankOS BETA Email message along with this?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
            {
                // Choosing Yes rebuilds body from the trimmed text plus a signature line. This
                // replaces the blank-line suffix added above rather than adding to it.
                body = this.tbBody.Text.Trim() + "\r\nThis email was sent via TankOS Beta Emailer!\r\n";
            }
            // Both sides of the non-short-circuit | are evaluated. An empty or one-character
            // username fails here. The length test already covers the empty case, so the
            // CompareString check is redundant but harmless.
            if (((Operators.CompareString(this.tbUname.Text, "", false) == 0) | (this.tbUname.Text.Length < 2)))
            {
                // Every failure path first hides all error labels, so at most one error message is
                // visible at a time.
                this.hidelbl();
                this.lblerroruser.Show();
                this.lblerroruser.Text = "Invalid Username";
                this.tbUname.Focus();
            }
            else if ((psw.Length < 6))
            {
                // Reached when the trimmed password is shorter than six characters. The value
                // checked is the same trimmed psw that is sent as the credential.
                this.hidelbl();
                this.lblerroruser.Show();
                this.lblerroruser.Text = "Invalid Password";
                this.tbPass.Focus();
            }
            else if (((Operators.CompareString(this.tbTo.Text, "", false) == 0) | (this.tbTo.Text.Length < 2)))
            {
                // tbTo is read-only, so this check only fails if its preset text has been changed
                // in code.
                this.hidelbl();
                this.lblerrorto.Show();
                this.lblerrorto.Text = "Invalid Receiver E-Mail";
                this.tbTo.Focus();
            }
            else if (((Operators.CompareString(this.tbSubject.Text, "", false) == 0) | (this.tbSubject.Text.Length < 2)))
            {
                // The subject needs at least two characters of raw text. Leading and trailing
                // spaces count toward the length here, even though they are trimmed before
                // sending.
                this.hidelbl();
                this.lblerrorsubject.Show();
                this.lblerrorsubject.Text = "Invalid Subject";
                this.tbSubject.Focus();
            }
            else if (((Operators.CompareString(this.tbCc.Text, "", false) == 0) & (Operators.CompareString(this.lblAttach.Text, "attach", false) == 0)))
            {
                // First send path, taken when there is no Cc and no attachment. Only From, To,
                // Subject and Body are set.
                this.hidelbl();
                // The outer try covers building the message, so a malformed From or To address is
                // caught below and not raised to the caller.
                MailMessage message = new MailMessage();
                try
                {
                    message.From = new MailAddress(emailF);
                    message.To.Add(mailTo);
                    message.Subject = subject;
                    message.Body = body;
                    // The SmtpHost and SmtpPort settings name the server (smtp.gmail.com, 587).
                    // SSL is enabled, and the credentials are the user's own username and trimmed
                    // password.
                    SmtpClient client = new SmtpClient(My.MySettingsProperty.Settings.SmtpHost) {
                        Port = My.MySettingsProperty.Settings.SmtpPort,
                        Credentials = new NetworkCredential(emailF, psw),
                        EnableSsl = true
                    };
                    try
                    {
                        // Disabling the form before the blocking Send stops a second click from
                        // starting another send. Only the inner catch or the end of the progress
                        // animation turns it back on.
                        this.Enabled = false;
                        base.WindowState = FormWindowState.Normal;
                        // Send blocks the UI thread until the server accepts the message or an
                        // exception is thrown. The progress animation below starts only after Send
                        // has returned.
                        client.Send(message);
                        // The timer runs purely as an after-send display. By the time it ticks,
                        // the mail has already gone.
                        this.TimerProgressbar.Start();
                        this.lblAttach.Hide();
                        // Clears Cc, subject and body and restores the "attach" sentinel. Username
                        // and password stay filled in.
                        this.clearinputs();
                    }
                    catch (Exception)
                    {
                        // Every exception from Send, including network and TLS errors, produces
                        // this same credentials message.
                        Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                        this.Enabled = true;
                    }
                }
                catch (Exception)
                {
                    // Catches failures in building the message, such as a username or recipient
                    // that MailAddress cannot parse. The same text is shown as for a send failure.
                    Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                    this.Enabled = true;
                }
            }
            else if (((Operators.CompareString(this.tbCc.Text, "", false) == 0) & Operators.CompareString(this.lblAttach.Text, "attach", false) != 0))
            {
                // Second path: no Cc, but lblAttach holds a file path. The file is attached as-is,
                // with its type guessed from the path.
                this.hidelbl();
                MailMessage message = new MailMessage();
                try
                {
                    // The Attachment is created inside the try block, so a path that cannot be
                    // opened reaches the credentials message. It and the client are disposed when
                    // this try ends, which closes the file.
                    using Attachment attachment = new Attachment(attachmentPath);
                    message.From = new MailAddress(emailF);
                    message.To.Add(mailTo);
                    message.Subject = subject;
                    message.Body = body;
                    message.Attachments.Add(attachment);
                    using SmtpClient client = new SmtpClient(My.MySettingsProperty.Settings.SmtpHost) {
                        Port = My.MySettingsProperty.Settings.SmtpPort,
                        Credentials = new NetworkCredential(emailF, psw),
                        EnableSsl = true
                    };
                    try
                    {
                        this.Enabled = false;
                        base.WindowState = FormWindowState.Normal;
                        client.Send(message);
                        this.TimerProgressbar.Start();
                        this.lblAttach.Hide();
                        this.clearinputs();
                    }
                    catch (Exception)
                    {
                        Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                        this.Enabled = true;
                    }
                }
                catch (Exception)
                {
                    Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                    this.Enabled = true;
                }
            }
            else if (((Operators.CompareString(this.tbCc.Text, "", false) != 0) & Operators.CompareString(this.lblAttach.Text, "attach", false) == 0))
            {
                // Third path: Cc filled and no attachment. Its two extra checks only show an error
                // label, without moving focus.
                if ((this.tbCc.Text.Length < 2))
                {
                    // A one-character Cc local part is rejected before any address is built.
                    this.hidelbl();
                    this.lblerrorcc.Show();
                    this.lblerrorcc.Text = "Invalid Cc E-Mail";
                }
                else if (Operators.CompareString(this.cbEndcc.Text, "", false) == 0)
                {
                    // cbEndcc is a drop-down list, so its Text stays empty until the user picks a
                    // domain. Without a domain, cc would lack the "@" part.
                    this.hidelbl();
                    this.lblerrorccend.Show();
                    this.lblerrorccend.Text = "Select Domain";
                }
                else
                {
                    // All checks passed, so the message is built with the composed Cc address
                    // added.
                    this.hidelbl();
                    MailMessage message = new MailMessage();
                    try
                    {
                        message.From = new MailAddress(emailF);
                        message.To.Add(mailTo);
                        message.Subject = subject;
                        // CC.Add parses the string, and an invalid result throws into the outer
                        // catch.
                        message.CC.Add(cc);
                        message.Body = body;
                        SmtpClient client = new SmtpClient(My.MySettingsProperty.Settings.SmtpHost) {
                            Port = My.MySettingsProperty.Settings.SmtpPort,
                            Credentials = new NetworkCredential(emailF, psw),
                            EnableSsl = true
                        };
                        try
                        {
                            this.Enabled = false;
                            base.WindowState = FormWindowState.Normal;
                            client.Send(message);
                            this.TimerProgressbar.Start();
                            this.lblAttach.Hide();
                            this.clearinputs();
                        }
                        catch (Exception)
                        {
                            Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                            this.Enabled = true;
                        }
                    }
                    catch (Exception)
                    {
                        Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                        this.Enabled = true;
                    }
                }
            }
            else if ((!(Operators.CompareString(this.tbCc.Text, "", false) == 0) && Operators.CompareString(this.lblAttach.Text, "attach", false) != 0))
            {
                // Fourth path: Cc and attachment together. This branch skips the Cc length and
                // domain checks that the third path makes. As a result, an empty cbEndcc leaves cc
                // without a domain, and CC.Add then fails into the outer catch.
                this.hidelbl();
                MailMessage message = new MailMessage();
                try
                {
                    // As in the attachment-only branch, the Attachment is built inside the try.
                    using Attachment attachment = new Attachment(attachmentPath);
                    message.From = new MailAddress(emailF);
                    message.To.Add(mailTo);
                    message.Subject = subject;
                    message.Body = body;
                    message.CC.Add(cc);
                    message.Attachments.Add(attachment);
                    using SmtpClient client = new SmtpClient(My.MySettingsProperty.Settings.SmtpHost) {
                        Port = My.MySettingsProperty.Settings.SmtpPort,
                        Credentials = new NetworkCredential(emailF, psw),
                        EnableSsl = true
                    };
                    try
                    {
                        this.Enabled = false;
                        base.WindowState = FormWindowState.Normal;
                        client.Send(message);
                        this.TimerProgressbar.Start();
                        this.lblAttach.Hide();
                        this.clearinputs();
                    }
                    catch (Exception)
                    {
                        Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                        this.Enabled = true;
                    }
                }
                catch (Exception)
                {
                    Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                    this.Enabled = true;
                }
            }
        }

        private void cbEnd_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the message fields and the attachment sentinel after a successful send. The
        /// username, password and the fixed support recipient are kept, so the user can send
        /// again without retyping them.
        /// </summary>
        private void clearinputs()
        {
            // tbCc is cleared here, so the next send takes a no-Cc path unless Cc is filled again.
            this.tbCc.Clear();
            this.tbSubject.Clear();
            this.tbBody.Clear();
            // Restoring the sentinel makes the next send take a no-attachment path. The caller has
            // already hidden lblAttach.
            this.lblAttach.Text = "attach";
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing on close releases the component container as well, which removes the tray
            // icon.
            base.Dispose();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Shown each time the form loads, before the clock timer starts.
            Interaction.MsgBox("Please go into detail about your glitch! You may attatch screenshots of the said glitch and attatch your email to the bottom if you wish for us to email you back! As of current, the emailer ONLY supports GMail emails!", MsgBoxStyle.OkOnly, null);
            // The timer is enabled first and its interval set right after. A 1 ms interval makes
            // it tick as often as the message loop allows, so the clock text never lags visibly.
            this.Timerdate.Enabled = true;
            this.Timerdate.Interval = 1;
        }

        private void frmMain_Move(object sender, EventArgs e)
        {
            // Move is also raised when the window is minimized. Hiding it then removes it from the
            // taskbar, leaving niEGS, which InitializeComponent makes visible, as the way to
            // restore it.
            if (base.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
            else
            {
                // Any other move of a visible window calls Show, which has no effect if the window
                // is already shown.
                this.Show();
            }
        }

        private void GroupBox2_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the six validation labels. Each failing check and each send branch call this
        /// before showing a new error, and btnClear calls it to reset the form.
        /// </summary>
        private void hidelbl()
        {
            this.lblerroruser.Hide();
            this.lblerrorto.Hide();
            this.lblerrortoend.Hide();
            this.lblerrorcc.Hide();
            this.lblerrorccend.Hide();
            this.lblerrorsubject.Hide();
        }

        private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Acts only while minimized. Show makes the hidden window visible again before its
            // state goes back to Normal. A double-click while the window is open does nothing.
            if (base.WindowState == FormWindowState.Minimized)
            {
                this.Show();
                base.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Replaces the whole body with the chosen file's text. Assigning Text discards any
        /// formatting already applied, and StreamReader detects the encoding from a byte-order
        /// mark, falling back to UTF-8.
        /// </summary>
        private void OpenFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            string file = this.OpenFileDialog1.FileName;
            StreamReader reader = new StreamReader(file);
            this.tbBody.Text = reader.ReadToEnd();
            reader.Close();
        }

        private void OpenFileDialog2_FileOk(object sender, CancelEventArgs e)
        {
            // Undoes the disable done in btnBrowse_Click. This handler runs only when a file is
            // confirmed, and btnBrowse_Click re-enables the form itself on Cancel.
            this.Enabled = true;
            this.lblAttach.Show();
            // Stores the absolute path, so lblAttach.Text no longer equals "attach". From then on
            // btnSend_Click takes an attachment branch.
            this.lblAttach.Text = Path.GetFullPath(this.OpenFileDialog2.FileName);
        }

        private void ProgressBar1_Click(object sender, EventArgs e)
        {
        }

        private void tbrBold_Click(object sender, EventArgs e)
        {
            // RichTextBox returns a null SelectionFont when the selection mixes fonts, so the
            // toggle does nothing then.
            if (!(this.tbBody.SelectionFont == null))
            {
                Font selectionFont = this.tbBody.SelectionFont;
                FontStyle style;
                // The new style is either Bold alone or Regular, replacing the whole style. For
                // example, an italic selection made bold ends up bold without italic.
                if (this.tbBody.SelectionFont.Bold)
                {
                    style = FontStyle.Regular;
                }
                else
                {
                    style = FontStyle.Bold;
                }
                // Family and size are kept from the current selection font, and only the style
                // changes.
                this.tbBody.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, style);
            }
        }

        /// <summary>
        /// Alignment applies to the paragraphs touched by the selection or the caret.
        /// </summary>
        private void tbrCenter_Click(object sender, EventArgs e)
        {
            this.tbBody.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void tbrFont_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the selection's font. With a mixed selection it gets null, so
            // the dialog opens with its default font.
            if (!(this.tbBody.SelectionFont == null))
            {
                this.FontDialog1.Font = this.tbBody.SelectionFont;
            }
            else
            {
                this.FontDialog1.Font = null;
            }
            // The Apply button is shown, but only OK copies the chosen font into the selection
            // below.
            this.FontDialog1.ShowApply = true;
            if (this.FontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tbBody.SelectionFont = this.FontDialog1.Font;
            }
        }

        private void tbrItalic_Click(object sender, EventArgs e)
        {
            // Same toggle as bold, for italic. A null SelectionFont skips it, and the result is
            // Italic alone or Regular.
            if (!(this.tbBody.SelectionFont == null))
            {
                Font selectionFont = this.tbBody.SelectionFont;
                FontStyle style;
                if (this.tbBody.SelectionFont.Italic)
                {
                    style = FontStyle.Regular;
                }
                else
                {
                    style = FontStyle.Italic;
                }
                this.tbBody.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, style);
            }
        }

        private void tbrLeft_Click(object sender, EventArgs e)
        {
            this.tbBody.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void tbrOpen_Click(object sender, EventArgs e)
        {
            // Restricts the dialog to .txt files. Clearing FileName keeps the previous choice from
            // being offered again.
            this.OpenFileDialog1.Filter = "Text Files (*.txt)|*.txt";
            this.OpenFileDialog1.Title = "Open File";
            this.OpenFileDialog1.FileName = "";
            this.OpenFileDialog1.ShowDialog();
        }

        private void tbrRight_Click(object sender, EventArgs e)
        {
            this.tbBody.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void tbrUnderline_Click(object sender, EventArgs e)
        {
            // Same toggle as bold, for underline. Toggling on drops any bold or italic already on
            // the selection.
            if (!(this.tbBody.SelectionFont == null))
            {
                Font selectionFont = this.tbBody.SelectionFont;
                FontStyle style;
                if (this.tbBody.SelectionFont.Underline)
                {
                    style = FontStyle.Regular;
                }
                else
                {
                    style = FontStyle.Underline;
                }
                this.tbBody.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, style);
            }
        }

        /// <summary>
        /// Runs at the timer's default interval, since InitializeComponent sets none, and advances
        /// the bar by one each tick. With the default range of 0 to 100, the bar fills after about
        /// a hundred ticks.
        /// </summary>
        private void TimerProgressbar_Tick(object sender, EventArgs e)
        {
            this.ProgressBar1.Show();
            this.ProgressBar1.Increment(1);
            this.lblStatus.Visible = true;
            // The status text changes only at the listed values. Between them the last message
            // stays on screen.
            if ((this.ProgressBar1.Value == 10))
            {
                this.lblStatus.Text = "Please wait...";
            }
            else if ((this.ProgressBar1.Value == 30))
            {
                this.lblStatus.Text = "TankOS is directing you to the email servers";
            }
            else if ((this.ProgressBar1.Value == 40))
            {
                this.lblStatus.Text = "Please wait...";
            }
            else if ((this.ProgressBar1.Value == 50))
            {
                this.lblStatus.Text = "Checking connection...";
            }
            else if ((this.ProgressBar1.Value == 60))
            {
                this.lblStatus.Text = "Connection detected...";
            }
            else if ((this.ProgressBar1.Value == 80))
            {
                this.lblStatus.Text = "Success! Handshaking...";
            }
            else if ((this.ProgressBar1.Value == 90))
            {
                this.lblStatus.Text = "Finalizing...";
            }
            else if (this.ProgressBar1.Value == this.ProgressBar1.Maximum)
            {
                this.ProgressBar1.Hide();
                this.lblStatus.Text = "Mail sent!";
                this.TimerProgressbar.Stop();
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes both labels on every Timerdate tick.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // TimeOfDay carries only the time with the minimum date. The VB date-to-string
            // conversion omits that date and prints just the time.
            this.lblTime.Text = Conversions.ToString(DateAndTime.TimeOfDay);
            // The format yields the full weekday name, then two-digit month and day and a
            // four-digit year. The "/" is replaced by the current culture's date separator.
            this.lblDate.Text = DateAndTime.Today.Date.ToString("dddd, MM/dd/yyyy");
        }

        /// <summary>
        /// Unlike clearinputs, this also empties the username and password and hides the status and
        /// error labels. tbTo is left alone, so the support address survives.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.lblStatus.Hide();
            this.tbUname.Clear();
            this.tbPass.Clear();
            this.tbCc.Clear();
            this.tbSubject.Clear();
            this.lblAttach.Hide();
            // Restoring the sentinel is what removes the attachment. Hiding the label alone would
            // leave the old path in place for the next send.
            this.lblAttach.Text = "attach";
            this.tbBody.Clear();
            this.hidelbl();
        }

        /// <summary>
        /// Disables the form while the attachment dialog is open. Cancel re-enables it here, and a
        /// confirmed file re-enables it in OpenFileDialog2_FileOk.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.OpenFileDialog2.Title = "Select Attachment";
            this.OpenFileDialog2.FileName = "";
            this.OpenFileDialog2.Filter = "All Files(*.*)|*.*";
            // Any result other than Cancel leaves re-enabling to the FileOk handler, which has
            // already run by the time ShowDialog returns.
            if (this.OpenFileDialog2.ShowDialog() == DialogResult.Cancel)
            {
                this.Enabled = true;
            }
        }

        private void tbUname_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
