/*
 * Drives the login form, the home form and the saved settings inside Ui.Run, checking results
 * through the forms' own controls and MyProject.Forms. Tests reach home either with Ui.LoginToHome
 * or by filling TextBox1, TextBox2 and CheckBox1 on Form1 and clicking Button1; with CheckBox1 set
 * the login leads to Form13 instead of Form2. Stored settings are read back through a new
 * MySettings, so the saved values are checked rather than only those held in Default.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Tank_OS.My;
using Xunit;

namespace TankOS.Tests
{
    public class LoginTests
    {
        [Fact]
        public void NewAccountReachesHomeWithTheClockTicking()
        {
            Ui.Run(() =>
            {
                // Form1 is taken before logging in so its disposal can be checked afterwards; once
                // it is disposed, MyProject.Forms.Form1 hands out a new instance.
                var login = MyProject.Forms.Form1;
                var home = Ui.LoginToHome("tank", "secret1");
                Assert.True(login.IsDisposed);
                Assert.True(Ui.IsOpen(home));
                Assert.Equal("Home [Trial]", home.Text);
                Assert.Equal("tank", MySettings.Default.Username);
                // Label2 starts with its designer text, so a change within 2000 ms shows the home
                // clock has ticked at least once.
                Assert.True(Ui.Pump(2000, () => home.Label2.Text != "Label2"));
            });
        }

        [Fact]
        public void LogoutAndLoginAgainChecksThePassword()
        {
            Ui.Run(() =>
            {
                var home = Ui.LoginToHome("tank", "secret1");
                // Button9 logs out, and Ui.Answer takes the message it shows; the home form must
                // be disposed once the click returns.
                Ui.Answer(() => home.Button9.PerformClick());
                Assert.True(home.IsDisposed);
                // Read only after home is gone, so this is the login form that the logout
                // reopened.
                var login = MyProject.Forms.Form1;
                Assert.True(Ui.IsOpen(login));

                login.TextBox1.Text = "tank";
                login.TextBox2.Text = "wrong";
                Assert.Equal(new[] { "Incorrect username or password." }, Ui.Answer(() => login.Button1.PerformClick()));
                login.TextBox2.Text = "";
                // An empty password gets its own message, checked after the wrong-password one.
                Assert.Equal(new[] { "Please enter a username and a password." }, Ui.Answer(() => login.Button1.PerformClick()));
                Assert.True(Ui.IsOpen(login));
                // After both refusals the login is still the only open form.
                Assert.Single(Application.OpenForms);

                login.TextBox2.Text = "secret1";
                login.Button1.PerformClick();
                Assert.True(Ui.IsOpen(MyProject.Forms.Form2));
            });
        }

        [Fact]
        public void NoGuiOpensTheNoGuiHome()
        {
            Ui.Run(() =>
            {
                var login = MyProject.Forms.Form1;
                login.Show();
                // CheckBox1 picks the no-GUI home: the login opens Form13 and closes itself, which
                // leaves a single open form.
                login.CheckBox1.Checked = true;
                login.TextBox1.Text = "tank";
                login.TextBox2.Text = "secret1";
                login.Button1.PerformClick();
                Assert.True(Ui.IsOpen(MyProject.Forms.Form13));
                Assert.Single(Application.OpenForms);
            });
        }

        [Fact]
        public void SettingsChangedWithoutSaveAreSavedWhenTheProgramShutsDown()
        {
            Ui.Run(() =>
            {
                var login = MyProject.Forms.Form1;
                login.Show();
                login.CheckBox1.Checked = true;
                login.TextBox1.Text = "tank";
                login.TextBox2.Text = "secret1";
                login.Button1.PerformClick();
                MyProject.Forms.Form13.Button5.PerformClick();
                // A new MySettings reads what is stored, so after Form13's Button5 the username is
                // already saved and not only held in memory.
                Assert.Equal("tank", new MySettings().Username);

                // OnShutdown is protected on WindowsFormsApplicationBase, so it is invoked by
                // reflection on MyProject.Application to run the program's shutdown handling while
                // the test process keeps running.
                typeof(WindowsFormsApplicationBase).GetMethod("OnShutdown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(MyProject.Application, null);
                // After shutdown the stored username is empty and the login form offers Create, so
                // the next login with new details makes a new account and stores its password.
                Assert.Equal("", new MySettings().Username);
                Assert.True(Ui.IsOpen(MyProject.Forms.Form1));
                Assert.Equal("Create", MyProject.Forms.Form1.Button1.Text);
                Ui.LoginToHome("other", "pass2");
                Assert.Equal("pass2", new MySettings().Password);
            });
        }

        [Fact]
        public void EveryResourceThatTheProgramReadsIsThere()
        {
            Ui.Run(() =>
            {
                // Every non-public static property of the resources class except ResourceManager
                // and Culture is a resource, and each must load to a non-null value.
                foreach (var property in typeof(Tank_OS.My.Resources.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
                {
                    if (property.Name != "ResourceManager" && property.Name != "Culture") Assert.NotNull(property.GetValue(null));
                }
                var home = MyProject.Forms.Form2;
                Assert.All(home.GroupBox1.Controls.OfType<Button>().Concat(home.GroupBox2.Controls.OfType<Button>()), b => Assert.NotNull(b.BackgroundImage));
                // The two group boxes together must hold exactly 14 controls, so adding or
                // removing one fails even when every image is present.
                Assert.Equal(14, home.GroupBox1.Controls.Count + home.GroupBox2.Controls.Count);
                Assert.All(home.ToolStrip1.Items.Cast<ToolStripItem>(), i => Assert.NotNull(i.Image));
                var forms = new Form[] { home, MyProject.Forms.Form6, MyProject.Forms.Form13, MyProject.Forms.Form16, MyProject.Forms.Form18, MyProject.Forms.Form19 };
                Assert.All(forms, f => Assert.NotNull(f.Icon));
                Assert.NotNull(MyProject.Forms.Form16.niEGS.Icon);
                Assert.NotNull(MyProject.Forms.Form18.tbrOpen.Image);
            });
        }
    }
}
