/*
 * Exercises the e-mail sender (Form16) and the support form (Form18): validation messages, sending
 * through a local SMTP process, attachments, failed sends, body formatting, Clear and hiding to
 * the tray. SmtpStub starts a Python script from Ui.Root's stubs folder on Ui.SmtpPort, which
 * writes each message it receives as a .eml file in a shared temp folder, and Mails reads those
 * files back in name order. Write fills every Form16 field, and Send clicks Send, answers the
 * footer question and waits for the form to be enabled and reset again. Tests that do not start
 * SmtpStub expect the send to fail and check the failure message.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tank_OS;
using Tank_OS.My;
using Xunit;

namespace TankOS.Tests
{
    public class MailTests
    {
        // The SMTP stand-in, started as the README says, on the port the tests' settings name.
        private sealed class SmtpStub : IDisposable
        {
            /// <summary>
            /// One folder shared by every SmtpStub; the constructor deletes its old .eml files so
            /// that Mails holds only the messages of the current test.
            /// </summary>
            private static readonly string Dir = Path.Combine(Path.GetTempPath(), "tankos-test-mail");
            private readonly Process process;

            internal SmtpStub()
            {
                Directory.CreateDirectory(Dir);
                foreach (var mail in Directory.GetFiles(Dir, "*.eml")) File.Delete(mail);
                var script = Path.Combine(Ui.Root, "stubs", "smtp");
                // python3 is started directly with the quoted script path, port and folder;
                // standard output is redirected so the readiness line can be read from it.
                process = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"\"{script}\" --port {Ui.SmtpPort} --dir \"{Dir}\"") { UseShellExecute = false, RedirectStandardOutput = true });
                // Blocks on the script's first output line, which must contain "listening", so
                // that no send is attempted before the port is open.
                Assert.Contains("listening", process.StandardOutput.ReadLine());
            }

            internal string[] Mails
            {
                // Sorted by file name, and tests index the result as the first, second and later
                // messages sent.
                get { return Directory.GetFiles(Dir, "*.eml").OrderBy(f => f).Select(File.ReadAllText).ToArray(); }
            }

            public void Dispose()
            {
                // Killing the process and then waiting for it to exit frees the port before
                // another test starts a new process.
                process.Kill();
                process.WaitForExit();
            }
        }

        private static Form16 OpenEmailSender()
        {
            // LoginToHome with no arguments, then the home form's Button12 opens the e-mail
            // sender.
            Ui.LoginToHome().Button12.PerformClick();
            var mail = MyProject.Forms.Form16;
            Assert.True(Ui.IsOpen(mail));
            return mail;
        }

        private static void Write(Form16 mail, string to, string cc, string ccDomain, string subject, string body)
        {
            mail.tbUname.Text = "tank";
            mail.tbPass.Text = "secret1";
            mail.tbTo.Text = to;
            // cbEnd is always the domain the tests expect on the To address, so only the name
            // typed before it changes.
            mail.cbEnd.Text = "@gmail.com";
            mail.tbCc.Text = cc;
            // An empty Cc name goes with an empty Cc domain; tests pass a domain only together
            // with a Cc name.
            mail.cbEndcc.Text = ccDomain;
            mail.tbSubject.Text = subject;
            mail.tbBody.Text = body;
        }

        // Sends with the footer question answered, and waits until the form is enabled again.
        private static void Send(Form16 mail, DialogResult footer)
        {
            // The footer answer goes to the one question Send asks; with Yes the stored body ends
            // with the TankOS footer line.
            var texts = Ui.Answer(() => mail.btnSend.PerformClick(), footer);
            Assert.Equal(new[] { "Do you wish to send the TankOS BETA Email message along with this?" }, texts);
            // The click returns before the send is done: the form stays disabled until sending
            // ends, so this waits up to 20000 ms for it to be enabled again with the success
            // status.
            Assert.True(Ui.Pump(20000, () => mail.Enabled && mail.lblStatus.Text == "Mail sent!"));
            // A successful send empties To, Cc, Subject and Body and resets lblAttach to "attach",
            // which is why Write refills every field before each send.
            Assert.Equal("", mail.tbTo.Text + mail.tbCc.Text + mail.tbSubject.Text + mail.tbBody.Text);
            Assert.Equal("attach", mail.lblAttach.Text);
        }

        private static string TempFile(string name, string text)
        {
            // A fresh random folder keeps the file name exactly as given, for example report.txt,
            // so the sent message can be searched for it.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            path = Path.Combine(path, name);
            File.WriteAllText(path, text);
            return path;
        }

        // Whether the password box draws the same picture for two passwords of one length, as a
        // masked box does.
        private static bool Masked(TextBox box)
        {
            // Sets the box text, draws the box into a bitmap and returns the BMP bytes, so two
            // drawings can be compared byte for byte.
            Func<string, byte[]> drawn = text =>
            {
                box.Text = text;
                using (var picture = new Bitmap(box.Width, box.Height))
                using (var stream = new MemoryStream())
                {
                    box.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
                    picture.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                    return stream.ToArray();
                }
            };
            // Both strings are seven characters long but differ in every character, so equal
            // pictures mean the characters themselves are not drawn.
            return drawn("secret1").SequenceEqual(drawn("WWWWWWW"));
        }

        [Fact]
        public void EmailSenderShowsEachValidationMessageAndSendsNothing()
        {
            Ui.Run(() =>
            {
                var mail = OpenEmailSender();
                Action<Label, string> check = (label, message) =>
                {
                    // Each invalid send shows exactly one message box, answered No, and must make
                    // the named error label visible with its text.
                    Assert.Single(Ui.Answer(() => mail.btnSend.PerformClick(), DialogResult.No));
                    Assert.True(label.Visible);
                    Assert.Equal(message, label.Text);
                };
                Write(mail, "friend", "", "", "Hello", "Body");
                mail.tbUname.Text = "";
                check(mail.lblerroruser, "Invalid Username");
                mail.tbUname.Text = "tank";
                // A password of 12345 is refused with the same label as the username, while
                // secret1 passes.
                mail.tbPass.Text = "12345";
                check(mail.lblerroruser, "Invalid Password");
                mail.tbPass.Text = "secret1";
                mail.tbTo.Text = "f";
                check(mail.lblerrorto, "Invalid Receiver E-Mail");
                mail.tbTo.Text = "friend";
                // With the selection cleared, no domain is chosen, which gives Select Domain.
                mail.cbEnd.SelectedIndex = -1;
                check(mail.lblerrortoend, "Select Domain");
                mail.cbEnd.Text = "@gmail.com";
                mail.tbSubject.Text = "";
                check(mail.lblerrorsubject, "Invalid Subject");
                // Once the domain is set again its error label is hidden, even though this send
                // fails on the subject.
                Assert.False(mail.lblerrortoend.Visible);
                mail.tbSubject.Text = "Hello";
                mail.tbCc.Text = "c";
                check(mail.lblerrorcc, "Invalid Cc E-Mail");
                mail.tbCc.Text = "copy";
                // A Cc name with the empty Cc domain that Write left in place is refused.
                check(mail.lblerrorccend, "Select Domain");
                // None of the refused sends left the form disabled.
                Assert.True(mail.Enabled);
            });
        }

        [Fact]
        public void EmailSenderSendsEachKindOfMessageToTheServer()
        {
            Ui.Run(() =>
            {
                // The server lives only inside this using block, so its process is killed even
                // when an assertion fails.
                using (var smtp = new SmtpStub())
                {
                    var mail = OpenEmailSender();
                    Write(mail, "friend", "", "", "Only to", "First body");
                    Send(mail, DialogResult.Yes);

                    Write(mail, "friend", "copy", "@yahoo.com", "With cc", "Second body");
                    Send(mail, DialogResult.No);

                    // report.txt sits alone in its own folder, so its name can be looked for in
                    // the attachment of the sent message.
                    var file = TempFile("report.txt", "attached data");
                    Write(mail, "friend", "", "", "With file", "Third body");
                    // Ui.PickFile clicks Browse and gives the file to the dialog; the chosen path
                    // then shows in lblAttach.
                    Ui.PickFile(() => mail.btnBrowse.PerformClick(), file);
                    Assert.Equal(file, mail.lblAttach.Text);
                    Send(mail, DialogResult.No);

                    Write(mail, "friend", "copy", "@hotmail.com", "With both", "Fourth body");
                    Ui.PickFile(() => mail.btnBrowse.PerformClick(), file);
                    Send(mail, DialogResult.Yes);

                    var mails = smtp.Mails;
                    // Four sends must give exactly four stored files: no send went missing and
                    // none was sent twice.
                    Assert.Equal(4, mails.Length);
                    foreach (var m in mails)
                    {
                        Assert.Contains("From: tank@gmail.com", m);
                        Assert.Contains("To: friend@gmail.com", m);
                    }
                    Assert.Contains("Subject: Only to", mails[0]);
                    // Answering Yes puts the footer after a CRLF at the end of the body.
                    Assert.Contains("First body\r\nThis email was sent via TankOS Beta Emailer!", mails[0]);
                    Assert.DoesNotContain("Cc:", mails[0]);
                    Assert.Contains("Subject: With cc", mails[1]);
                    Assert.Contains("Cc: copy@yahoo.com", mails[1]);
                    Assert.DoesNotContain("Beta Emailer", mails[1]);
                    Assert.Contains("Subject: With file", mails[2]);
                    Assert.Contains("report.txt", mails[2]);
                    // The attachment content is base64-encoded in the message, so the encoding of
                    // "attached data" is searched for.
                    Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("attached data")), mails[2]);
                    Assert.Contains("Cc: copy@hotmail.com", mails[3]);
                    Assert.Contains("report.txt", mails[3]);
                    Assert.Contains("Fourth body", mails[3]);
                    Assert.Contains("Beta Emailer", mails[3]);
                }
            });
        }

        [Fact]
        public void EmailSenderReportsAFailedSendAndIsEnabledAgain()
        {
            Ui.Run(() =>
            {
                var mail = OpenEmailSender();
                Write(mail, "friend", "", "", "Nobody listens", "Body");
                // No server is running, so the send fails; the last message box text is the
                // failure notice, after the footer question.
                var texts = Ui.Answer(() => mail.btnSend.PerformClick(), DialogResult.No);
                Assert.Equal("Please check username and password", texts.Last());
                Assert.True(mail.Enabled);
                // A failed send keeps the fields filled, unlike a successful one.
                Assert.Equal("friend", mail.tbTo.Text);

                // An attachment whose file is gone by the time Send is clicked, without and with a Cc.
                foreach (var cc in new[] { "", "copy" })
                {
                    var file = TempFile("gone.txt", "data");
                    Write(mail, "friend", cc, "@yahoo.com", "Gone file", "Body");
                    Ui.PickFile(() => mail.btnBrowse.PerformClick(), file);
                    // The file is deleted after it is picked, so it is only missing when the send
                    // reads it; this must also end in the failure message with the form enabled.
                    File.Delete(file);
                    texts = Ui.Answer(() => mail.btnSend.PerformClick(), DialogResult.No);
                    Assert.Equal("Please check username and password", texts.Last());
                    Assert.True(mail.Enabled);
                }
                // Checked last, once the password box has been used, that it still hides what is
                // typed.
                Assert.True(Masked(mail.tbPass));
            });
        }

        [Fact]
        public void EmailSenderEditsTheBodyClearsAndHidesInTheTray()
        {
            Ui.Run(() =>
            {
                var mail = OpenEmailSender();
                // tbrOpen loads the chosen text file into the body.
                Ui.PickFile(() => mail.tbrOpen.PerformClick(), TempFile("body.txt", "Hello world"));
                Assert.Equal("Hello world", mail.tbBody.Text);

                // Selects "Hello" so that each toolbar button acts on those five characters.
                mail.tbBody.Select(0, 5);
                mail.tbrBold.PerformClick();
                Assert.Equal(FontStyle.Bold, mail.tbBody.SelectionFont.Style);
                mail.tbrItalic.PerformClick();
                Assert.Equal(FontStyle.Italic, mail.tbBody.SelectionFont.Style);
                mail.tbrUnderline.PerformClick();
                Assert.Equal(FontStyle.Underline, mail.tbBody.SelectionFont.Style);
                // Bold then Italic leaves only Italic, and a second Underline click gives Regular,
                // so each style button replaces the style or turns it off instead of adding to it.
                mail.tbrUnderline.PerformClick();
                Assert.Equal(FontStyle.Regular, mail.tbBody.SelectionFont.Style);
                // Ui.Dialog passes the font dialog to the callback, which ticks Strikethrough and
                // presses OK by finding the controls by their text.
                Ui.Dialog(() => mail.tbrFont.PerformClick(), dialog =>
                {
                    dialog.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<CheckBox>()).First(c => c.Text == "Strikethrough").Checked = true;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                Assert.True(mail.tbBody.SelectionFont.Strikeout);
                mail.tbrCenter.PerformClick();
                Assert.Equal(HorizontalAlignment.Center, mail.tbBody.SelectionAlignment);
                mail.tbrRight.PerformClick();
                Assert.Equal(HorizontalAlignment.Right, mail.tbBody.SelectionAlignment);
                mail.tbrLeft.PerformClick();
                Assert.Equal(HorizontalAlignment.Left, mail.tbBody.SelectionAlignment);

                Write(mail, "friend", "copy", "@yahoo.com", "Subject", "Body");
                mail.btnClear.PerformClick();
                Assert.Equal("", mail.tbUname.Text + mail.tbPass.Text + mail.tbTo.Text + mail.tbCc.Text + mail.tbSubject.Text + mail.tbBody.Text);
                Assert.Equal("attach", mail.lblAttach.Text);

                // Minimizing hides the form to the tray; the form must become invisible within
                // 2000 ms.
                mail.WindowState = FormWindowState.Minimized;
                Assert.True(Ui.Pump(2000, () => !mail.Visible));
                // NotifyIcon has no public way to raise a double click, so its protected
                // OnMouseDoubleClick is invoked by reflection on niEGS; the form must come back
                // visible and Normal.
                typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mail.niEGS, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                Assert.True(Ui.Pump(2000, () => mail.Visible && mail.WindowState == FormWindowState.Normal));
            });
        }

        [Fact]
        public void SupportSendsTheReportToTheSupportInbox()
        {
            Ui.Run(() =>
            {
                using (var smtp = new SmtpStub())
                {
                    Ui.LoginToHome().Button4.PerformClick();
                    // Home's Button4 opens Form8, whose Button1 shows exactly one instructions
                    // message before the support form is used.
                    var texts = Ui.Answer(() => MyProject.Forms.Form8.Button1.PerformClick());
                    Assert.Equal("Please go into detail about your glitch! You may attatch screenshots of the said glitch and attatch your email to the bottom if you wish for us to email you back! As of current, the emailer ONLY supports GMail emails!", Assert.Single(texts));
                    var support = MyProject.Forms.Form18;
                    // Each report is sent from the same window: after a send, and after Clear.
                    Action<string, string, DialogResult> report = (subject, body, footer) =>
                    {
                        // The support form takes the full sender address as username, while Form16
                        // adds the domain to the name itself.
                        support.tbUname.Text = "tank@gmail.com";
                        support.tbPass.Text = "secret1";
                        support.tbSubject.Text = subject;
                        support.tbBody.Text = body;
                        Assert.Single(Ui.Answer(() => support.btnSend.PerformClick(), footer));
                        // As with Form16, the send is done only once the form is enabled again
                        // with the success status, up to 20000 ms.
                        Assert.True(Ui.Pump(20000, () => support.Enabled && support.lblStatus.Text == "Mail sent!"));
                    };
                    report("A glitch", "The snake went through the wall.", DialogResult.Yes);
                    // Picked before the second report, whose stored message must name shot.txt.
                    Ui.PickFile(() => support.btnBrowse.PerformClick(), TempFile("shot.txt", "screenshot"));
                    report("Another glitch", "The calculator froze.", DialogResult.No);
                    support.btnClear.PerformClick();
                    report("After clear", "The clock stopped.", DialogResult.No);

                    // An attachment whose file is gone by the time Send is clicked, without and with a Cc.
                    foreach (var cc in new[] { "", "copy" })
                    {
                        var file = TempFile("gone.png", "screenshot");
                        Ui.PickFile(() => support.btnBrowse.PerformClick(), file);
                        File.Delete(file);
                        support.tbSubject.Text = "Gone file";
                        support.tbCc.Text = cc;
                        support.cbEndcc.Text = "@yahoo.com";
                        // The failed sends store nothing, so the count below stays three.
                        var failed = Ui.Answer(() => support.btnSend.PerformClick(), DialogResult.No);
                        Assert.Equal("Please check username and password", failed.Last());
                        Assert.True(support.Enabled);
                    }
                    Assert.True(Masked(support.tbPass));

                    var reports = smtp.Mails;
                    Assert.Equal(3, reports.Length);
                    foreach (var m in reports)
                    {
                        Assert.Contains("From: tank@gmail.com", m);
                        // Every report goes to the one fixed support inbox, whatever the form's To
                        // field holds.
                        Assert.Contains("To: supportinbox@gmail.com", m);
                    }
                    Assert.Contains("Subject: A glitch", reports[0]);
                    Assert.Contains("The snake went through the wall.\r\nThis email was sent via TankOS Beta Emailer!", reports[0]);
                    Assert.Contains("Subject: Another glitch", reports[1]);
                    Assert.Contains("shot.txt", reports[1]);
                    Assert.Contains("Subject: After clear", reports[2]);
                }
            });
        }
    }
}
