/*
 * Builds an email from the form's fields and sends it over SMTP, then runs a progress animation;
 * it also keeps a live clock, a rich-text formatting toolbar and tray-icon hiding. btnSend_Click
 * checks the fields one by one and then picks one of four send paths. The choice rests on whether
 * Cc is empty and whether lblAttach still holds the placeholder "attach". lblAttach's text doubles
 * as the attachment path: OpenFileDialog2_FileOk sets it, and clearinputs and btnClear_Click reset
 * it. The form is disabled while sending and is re-enabled by the error handlers or by
 * TimerProgressbar_Tick when the bar reaches its maximum.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using static Microsoft.VisualBasic.Conversion;
 using static Microsoft.VisualBasic.Interaction;
 using System.IO;
 using System.Drawing.Drawing2D;
using System.Net.Mime;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Net.Mail;

namespace Tank_OS
{
    public partial class Form16
    {
        /// <summary>
        /// The checks form one else-if chain, so only the first failing field shows its error
        /// label, and nothing is sent. The four send branches come last, and each builds the same
        /// message and client; they differ only in adding CC and an attachment.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            string attachment;
            string Body;
            string CC, MailTo;
            string password;
            string subject;
            string username;
            
            // The fixed suffix from lbluserend is appended, so the address serves both as the From
            // address and as the SMTP login name.
            username = tbUname.Text.Trim() + this.lbluserend.Text;
            password = tbPass.Text.Trim();
            // If no domain is selected, cbEnd.Text is "", so MailTo is only the local part; the
            // cbEnd check below stops the send before that happens.
            MailTo = tbTo.Text.Trim() + cbEnd.Text.Trim();
            CC = tbCc.Text.Trim() + cbEndcc.Text.Trim();
            subject = tbSubject.Text.Trim();
            // The body normally ends with two line breaks. If the user answers Yes, Body is
            // rebuilt from the box text followed by a line break and the footer line instead.
            Body = tbBody.Text.Trim() + "\r\n\r\n";
            // This holds the full path chosen in the attachment dialog, or the placeholder
            // "attach" when no file is chosen.
            attachment = lblAttach.Text;
            if (Microsoft.VisualBasic.Interaction.MsgBox("Do you wish to send the TankOS BETA Email message along with this?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                Body = tbBody.Text.Trim() + "\r\nThis email was sent via TankOS Beta Emailer!\r\n";
            // The single | evaluates both tests. Empty text also has a length below 2, so the
            // length test alone decides: "a" fails, "ab" passes.
            if (Operators.CompareString(tbUname.Text, "", false)==0 | (tbUname.Text.Length < 2))
            {
                hidelbl();
                this.lblerroruser.Show();
                lblerroruser.Text = "Invalid Username";
                this.tbUname.Focus();
            }
            else if (password.Length < 6)
            {
                // This runs when the trimmed password is under 6 characters. For example, "abc   "
                // counts as 3 and fails.
                this.hidelbl();
                this.lblerroruser.Show();
                this.lblerroruser.Text = "Invalid Password";
                this.tbPass.Focus();
            }
            else if ((Operators.CompareString(tbTo.Text, "", false)==0 | tbTo.Text.Length < 2))
            {
                // The To check works on the untrimmed local part only, before the domain is
                // appended.
                this.hidelbl();
                this.lblerrorto.Show();
                this.lblerrorto.Text = "Invalid Receiver E-Mail";
                this.tbTo.Focus();
            }
            else if ((Operators.CompareString(cbEnd.Text, "", false)==0))
            {
                // cbEnd is a DropDownList, so its Text is "" only when no domain has been picked.
                hidelbl();
                lblerrortoend.Show();
                lblerrortoend.Text = "Select Domain";
                cbEnd.Focus();
            }
            else if ((Operators.CompareString(tbSubject.Text, "", false)==0 | (tbSubject.Text.Length < 2)))
            {
                this.hidelbl();
                this.lblerrorsubject.Show();
                this.lblerrorsubject.Text = "Invalid Subject";
                this.tbSubject.Focus();
            }
            else if ((Operators.CompareString(tbCc.Text, "", false) == 0 & (Operators.CompareString(lblAttach.Text, "attach", false)==0)))
            {
                // This branch covers no Cc and no attachment. The earlier error labels are hidden
                // before the send starts.
                this.hidelbl();
                MailMessage MyMailMessage = new MailMessage();
                try
                {
                    // A malformed sender address throws here and lands in the outer catch, which
                    // shows the same message as a failed login.
                    MyMailMessage.From = new MailAddress(username);
                    MyMailMessage.To.Add(MailTo);
                    MyMailMessage.Subject = subject;
                    MyMailMessage.Body = Body;
                    // Host and port come from the application settings. Every branch enables SSL
                    // on the client.
                    SmtpClient SMTP = new SmtpClient(My.MySettingsProperty.Settings.SmtpHost);
                    SMTP.Port = My.MySettingsProperty.Settings.SmtpPort;
                    SMTP.Credentials = new NetworkCredential(username, password);
                    SMTP.EnableSsl = true;
                    try
                    {
                        // The form is disabled before Send, and Send blocks the UI thread until
                        // the server answers. On success the form stays disabled until
                        // TimerProgressbar_Tick reaches the maximum.
                        this.Enabled = false;
                        this.WindowState = FormWindowState.Normal;
                        SMTP.Send(MyMailMessage);
                        // The timer starts only after Send has returned, so the progress messages
                        // play after the mail has already been handed to the server.
                        this.TimerProgressbar.Start();
                        lblAttach.Hide();
                        this.clearinputs();
                    }
                    catch (Exception)
                    {
                        // Every failure from Send, whether network, authentication or rejection,
                        // shows this one message and re-enables the form.
                        Microsoft.VisualBasic.Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                        this.Enabled = true;

                    }
                }
                catch (Exception)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                    this.Enabled = true;
                }
            }
            else if ((Operators.CompareString(tbCc.Text, "", false)==0 & !(Operators.CompareString(lblAttach.Text, "attach", false)==0)))
            {
                // This branch covers an attachment with no Cc.
                hidelbl();
                MailMessage MyMailMessage = new MailMessage();
                try
                {
                    // The attachment is opened from the stored full path before the message is
                    // built; a file that is gone or unreadable reaches the outer catch. It and the
                    // client are disposed when this try ends, which closes the file.
                    using Attachment Attachment = new Attachment(attachment);
                    MyMailMessage.From = new MailAddress(username);
                    MyMailMessage.To.Add(MailTo);
                    MyMailMessage.Subject = subject;
                    MyMailMessage.Body = Body;
                    // The attachment joins the message last, after the addresses and body are set.
                    MyMailMessage.Attachments.Add(Attachment);
                    using SmtpClient SMTP = new SmtpClient(My.MySettingsProperty.Settings.SmtpHost);
                    SMTP.Port = My.MySettingsProperty.Settings.SmtpPort;
                    SMTP.Credentials = new NetworkCredential(username, password);
                    SMTP.EnableSsl = true;
                    try
                    {
                        this.Enabled = false;
                        WindowState = FormWindowState.Normal;
                        SMTP.Send(MyMailMessage);
                        TimerProgressbar.Start();
                        lblAttach.Hide();
                        clearinputs();
                    }
                    catch (Exception)
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                        Enabled = true;
                    }
                }
                catch (Exception)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                    Enabled = true;
                }
            }
            else if ((!(Operators.CompareString(tbCc.Text, "", false)==0) & Operators.CompareString(lblAttach.Text, "attach", false)==0))
            {
                // The Cc checks live only inside the Cc branches. They return early, so nothing is
                // sent, and unlike the other checks they do not move the focus.
                if (tbCc.Text.Length < 2)
                {
                    hidelbl();
                    lblerrorcc.Show();
                    lblerrorcc.Text = "Invalid Cc E-Mail";
                    return;
                }
                // cbEndcc is also a DropDownList, so "" means no Cc domain has been picked.
                if ((Operators.CompareString(cbEndcc.Text, "", false)==0))
                {
                    hidelbl();
                    lblerrorccend.Show();
                    lblerrorccend.Text = "Select Domain";
                    return;
                }
                hidelbl();
                MailMessage MyMailMessage = new MailMessage();
                try
                {
                    MyMailMessage.From = new MailAddress(username);
                    MyMailMessage.To.Add(MailTo);
                    MyMailMessage.Subject = subject;
                    MyMailMessage.Body = Body;
                    // CC.Add parses the combined local part and domain. A malformed result throws
                    // into the outer catch.
                    MyMailMessage.CC.Add(CC);
                    SmtpClient SMTP = new SmtpClient(My.MySettingsProperty.Settings.SmtpHost);
                    SMTP.Port = My.MySettingsProperty.Settings.SmtpPort;
                    SMTP.Credentials = new NetworkCredential(username, password);
                    SMTP.EnableSsl = true;
                    try
                    {
                        this.Enabled = false;
                        WindowState = FormWindowState.Normal;
                        SMTP.Send(MyMailMessage);
                        this.TimerProgressbar.Start();
                        lblAttach.Hide();
                        clearinputs();
                    }
                    catch (Exception)
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                        this.Enabled = true;
                    }
                }
                catch (Exception)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                    this.Enabled = true;
                }
            }
            else if ((!(Operators.CompareString(tbCc.Text, "", false)==0) & !(Operators.CompareString(lblAttach.Text, "attach", false)==0)))
            {
                // This branch covers both a Cc and an attachment. It repeats the same Cc checks
                // before building the message.
                if (tbCc.Text.Length < 2)
                {
                    hidelbl();
                    lblerrorcc.Show();
                    lblerrorcc.Text = "Invalid Cc E-Mail";
                    return;
                }
                if ((Operators.CompareString(cbEndcc.Text, "", false)==0))
                {
                    hidelbl();
                    lblerrorccend.Show();
                    lblerrorccend.Text = "Select Domain";
                    return;
                }
                hidelbl();
                MailMessage MyMailMessage = new MailMessage();
                try
                {
                    using Attachment Attachment = new Attachment(attachment);
                    MyMailMessage.From = new MailAddress(username);
                    MyMailMessage.To.Add(MailTo);
                    MyMailMessage.Subject = subject;
                    MyMailMessage.Body = Body;
                    MyMailMessage.CC.Add(CC);
                    // Both the CC and the attachment are added, so this branch is the union of the
                    // two branches before it.
                    MyMailMessage.Attachments.Add(Attachment);
                    using SmtpClient SMTP = new SmtpClient(My.MySettingsProperty.Settings.SmtpHost);
                    SMTP.Port = My.MySettingsProperty.Settings.SmtpPort;
                    SMTP.Credentials = new NetworkCredential(username, password);
                    SMTP.EnableSsl = true;
                    try
                    {
                        this.Enabled = false;
                        WindowState = FormWindowState.Normal;
                        SMTP.Send(MyMailMessage);
                        this.TimerProgressbar.Start();
                        lblAttach.Hide();
                        clearinputs();
                    }
                    catch (Exception)
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                        this.Enabled = true;
                    }
                }
                catch (Exception)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("Please check username and password", MsgBoxStyle.Critical, "Error");
                    this.Enabled = true;
                }
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form disposes it, which also disposes the timers and the tray icon held
            // in components.
            this.Dispose();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // With a 1 ms interval, the clock labels refresh on nearly every timer message the
            // system delivers.
            Timerdate.Enabled = true;
            Timerdate.Interval = 1;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // TimeOfDay carries only the current time on a default date, so the label shows a
            // time.
            lblTime.Text = Conversions.ToString(DateAndTime.TimeOfDay);
            // The format gives the weekday name, a two-digit day, the month name, two spaces and a
            // four-digit year.
            lblDate.Text = DateAndTime.Today.Date.ToString("dddd, dd MMMM  yyyy");
        }

        /// <summary>
        /// Unlike clearinputs, this also clears the username and password. Resetting lblAttach to
        /// "attach" makes the next send take a no-attachment branch.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lblStatus.Hide();
            tbUname.Clear();
            tbPass.Clear();
            tbTo.Clear();
            tbCc.Clear();
            tbSubject.Clear();
            lblAttach.Hide();
            lblAttach.Text = "attach";
            tbBody.Clear();
            hidelbl();
        }

        /// <summary>
        /// Each tick raises the bar by 1, and the status text changes only at the exact values 10,
        /// 30, 40, 50, 60, 80 and 90. The designer leaves Maximum at its default, so the bar
        /// reaches the end after 100 ticks.
        /// </summary>
        private void TimerProgressbar_Tick(object sender, EventArgs e)
        {
            ProgressBar1.Show();
            ProgressBar1.Increment(1);
            lblStatus.Visible = true;
            if (ProgressBar1.Value == 10)
                lblStatus.Text = "Please wait...";
            else if (ProgressBar1.Value == 30)
                lblStatus.Text = "TankOS is directing you to the email servers";
            else if (ProgressBar1.Value == 40)
                lblStatus.Text = "Please wait...";
            else if (ProgressBar1.Value == 50)
                lblStatus.Text = "Checking connection...";
            else if (ProgressBar1.Value == 60)
                lblStatus.Text = "Connection detected...";
            else if (ProgressBar1.Value == 80)
                lblStatus.Text = "Success! Handshaking...";
            else if (ProgressBar1.Value == 90)
                lblStatus.Text = "Finalizing...";
            else if (ProgressBar1.Value == ProgressBar1.Maximum)
            {
                // At the maximum, the bar is hidden and the timer is stopped. Re-enabling the form
                // ends the disabled state that btnSend_Click began.
                ProgressBar1.Hide();
                lblStatus.Text = "Mail sent!";
                TimerProgressbar.Stop();
                Enabled=true;
            }
        }

        private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the tray icon restores the form only if it is minimized; otherwise
            // the click does nothing.
            if (WindowState == FormWindowState.Minimized)
            {
                Show();
                WindowState = FormWindowState.Normal;
            }
        }

        private void frmMain_Move(object sender, EventArgs e)
        {
            // The constructor hooks this handler to both Move and Resize. Minimizing therefore
            // hides the form and leaves only the tray icon.
            if (WindowState == FormWindowState.Minimized)
                Hide();
            else
                this.Show();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void tbrLeft_Click(object sender, EventArgs e)
        {
            tbBody.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void tbrCenter_Click(object sender, EventArgs e)
        {
            tbBody.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void tbrRight_Click(object sender, EventArgs e)
        {
            tbBody.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void tbrBold_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            // SelectionFont is null when the selection mixes fonts. In that case the click changes
            // nothing.
            if (!((tbBody.SelectionFont) == null))
            {
                Font f = tbBody.SelectionFont;
                if (tbBody.SelectionFont.Bold)
                    fs = FontStyle.Regular;
                else
                    fs = FontStyle.Bold;
                // The new font carries only the one toggled style. For example, clicking Bold on
                // bold-italic text gives Regular, and clicking it on italic text gives Bold
                // without italic.
                tbBody.SelectionFont = new Font(f.FontFamily, f.Size, fs);
            }
        }

        private void tbrItalic_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            if (!((tbBody.SelectionFont) == null))
            {
                Font f = tbBody.SelectionFont;
                if (tbBody.SelectionFont.Italic)
                    fs = FontStyle.Regular;
                else
                    fs = FontStyle.Italic;
                // This works like bold: any other style on the selection is dropped.
                tbBody.SelectionFont = new Font(f.FontFamily, f.Size, fs);
            }
        }

        private void tbrUnderline_Click(object sender, EventArgs e)
        {
            FontStyle fs;
            if (!((tbBody.SelectionFont) == null))
            {
                Font f = tbBody.SelectionFont;
                if (tbBody.SelectionFont.Underline)
                    fs = FontStyle.Regular;
                else
                    fs = FontStyle.Underline;
                // This works like bold and italic: the result is either Underline alone or
                // Regular.
                tbBody.SelectionFont = new Font(f.FontFamily, f.Size, fs);
            }
        }

        private void tbrFont_Click(object sender, EventArgs e)
        {
            // The dialog opens on the selection's font when there is one.
            if ((tbBody.SelectionFont) != null)
                FontDialog1.Font = tbBody.SelectionFont;
            else
            {
                FontDialog1.Font = null;
            }
            FontDialog1.ShowApply = true;
            // The selection font changes only when the dialog closes with OK.
            if (FontDialog1.ShowDialog() == DialogResult.OK)
                tbBody.SelectionFont = FontDialog1.Font;
        }

        private void tbrOpen_Click(object sender, EventArgs e)
        {
            // Only .txt files are offered. Loading the file happens in OpenFileDialog1_FileOk, not
            // here.
            OpenFileDialog1.Filter = "Text Files (*.txt)|*.txt";
            OpenFileDialog1.Title = "Open File";
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.ShowDialog();
        }

        private void OpenFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            string path = OpenFileDialog1.FileName;
            // The whole file replaces the body as plain text, so any formatting already in the box
            // is lost.
            StreamReader streamreader = new StreamReader(path);
            tbBody.Text = streamreader.ReadToEnd();
            streamreader.Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The form stays disabled while the dialog is open. Cancel re-enables it here, and OK
            // re-enables it in OpenFileDialog2_FileOk.
            this.Enabled = false;
            OpenFileDialog2.Title = "Select Attachment";
            OpenFileDialog2.FileName = "";
            OpenFileDialog2.Filter = "All Files(*.*)|*.*";
            if (OpenFileDialog2.ShowDialog() == DialogResult.Cancel)
                Enabled = true;
        }

        private void OpenFileDialog2_FileOk(object sender, CancelEventArgs e)
        {
            this.Enabled = true;
            lblAttach.Show();
            // Once the full path is stored in the label text, it no longer equals "attach". That
            // makes btnSend_Click choose an attachment branch and pass this path to Attachment.
            lblAttach.Text = System.IO.Path.GetFullPath(OpenFileDialog2.FileName);
        }

        private void hidelbl()
        {
            // All six error labels are hidden together, so only the label for the current failure
            // is visible.
            lblerroruser.Hide();
            lblerrorto.Hide();
            lblerrortoend.Hide();
            lblerrorcc.Hide();
            lblerrorccend.Hide();
            lblerrorsubject.Hide();
        }

        /// <summary>
        /// The sender's credentials are kept so the next mail can be sent without typing them
        /// again. Resetting lblAttach removes the attachment choice.
        /// </summary>
        private void clearinputs()
        {
            tbTo.Clear();
            tbCc.Clear();
            tbSubject.Clear();
            tbBody.Clear();
            lblAttach.Text = "attach";
        }

        private void ProgressBar1_Click(object sender, EventArgs e)
        {

        }
    }
}
