/*
 * Drives the login, settings, delete-account and help forms through their shared default
 * instances, clicking buttons in code and comparing the message texts raised along the way. Stored
 * values are checked both on the live settings object and on a new MySettings. The new instance
 * loads what was saved rather than what is only in memory.
 */
using System.Drawing;
using System.Windows.Forms;
using Tank_OS.My;
using Xunit;

namespace TankOS.Tests
{
    public class AccountTests
    {
        [Fact]
        public void UserSettingsColourAndMusicShowOnHomesNextLoad()
        {
            Ui.Run(() =>
            {
                var home = Ui.LoginToHome();
                home.Button10.PerformClick();
                // Read after Home's button has shown the form, so this is the same instance on
                // screen.
                var settings = MyProject.Forms.Form7;
                settings.ComboBox1.Text = "Red";
                settings.ComboBox2.Text = "None";
                Ui.Answer(() => settings.Button1.PerformClick());
                Assert.Equal("Red", MySettings.Default.Color_Red);

                // Save closes the form, which disposes it, so the next read below yields a fresh
                // form with empty lists.
                Assert.True(settings.IsDisposed);
                home.Button10.PerformClick();
                settings = MyProject.Forms.Form7;
                settings.ComboBox1.Text = "Sea Green";
                settings.ComboBox2.Text = "Old";
                var texts = Ui.Answer(() => settings.Button1.PerformClick());
                Assert.Equal(new[] { "Your settings have been saved. Home shows them the next time it opens." }, texts);
                // Choosing Sea Green emptied Color_Red, which shows the whole colour group is
                // cleared, not just the new key set.
                Assert.Equal("", MySettings.Default.Color_Red);
                Assert.Equal("Sea_Green", MySettings.Default.Color_Sea_Green);
                Assert.Equal("Old", MySettings.Default.Pref_Music_Old);
                Assert.Equal("", MySettings.Default.Pref_Music_None);
                // A new instance loads from storage, so this only passes if the choice was saved,
                // not just held in memory.
                Assert.Equal("Sea_Green", new MySettings().Color_Sea_Green);

                Ui.Answer(() => home.Button9.PerformClick());
                home = Ui.LoginToHome();
                // Home applies the settings when it loads, so the colour is checked only after
                // logging out and in again.
                Assert.Equal(Color.SeaGreen, home.BackColor);
            });
        }

        [Fact]
        public void DeleteUserNeedsTheAccountsPassword()
        {
            Ui.Run(() =>
            {
                var home = Ui.LoginToHome("tank", "secret1");
                Assert.Equal(new[] { "Are you sure you wish to delete this account?" }, Ui.Answer(() => home.Button7.PerformClick(), DialogResult.Yes));
                var delete = MyProject.Forms.Form11;
                Assert.True(Ui.IsOpen(delete));
                delete.TextBox1.Text = "wrong";
                Assert.Equal(new[] { "Incorrect password. The account was not deleted." }, Ui.Answer(() => delete.Button1.PerformClick()));
                Assert.Equal("tank", new MySettings().Username);

                delete.TextBox1.Text = "secret1";
                delete.Button1.PerformClick();
                Assert.True(home.IsDisposed);
                Assert.True(delete.IsDisposed);
                Assert.Equal("", new MySettings().Username);
                // Once no account is stored, the login form's button reads Create, so a new
                // account can be made straight away, as the next line does.
                Assert.Equal("Create", MyProject.Forms.Form1.Button1.Text);
                Ui.LoginToHome("other", "pass2");
                Assert.Equal("other", new MySettings().Username);
            });
        }

        [Fact]
        public void HelpOpensSupport()
        {
            Ui.Run(() =>
            {
                Ui.LoginToHome().Button4.PerformClick();
                var help = MyProject.Forms.Form8;
                Assert.True(Ui.IsOpen(help));
                var texts = Ui.Answer(() => help.Button1.PerformClick());
                Assert.StartsWith("Please go into detail about your glitch!", Assert.Single(texts));
                Assert.True(Ui.IsOpen(MyProject.Forms.Form18));
            });
        }
    }
}
