/*
 * Checks Home's windowed, fullscreen and no-GUI variants through their shared default instances.
 * The tests cover the layout switches, the shutdown command, refusals for an unregistered copy,
 * and moving between the two Home forms.
 */
using System.IO;
using System.Windows.Forms;
using Tank_OS;
using Tank_OS.My;
using Xunit;

namespace TankOS.Tests
{
    public class HomeTests
    {
        /// <summary>
        /// Ticking the check box before logging in lands on Form13 instead of the GUI Home. The
        /// property is read after the click because that click is what shows the form.
        /// </summary>
        private static Form13 LoginToNoGuiHome()
        {
            var login = MyProject.Forms.Form1;
            login.Show();
            login.CheckBox1.Checked = true;
            login.TextBox1.Text = "tank";
            login.TextBox2.Text = "secret1";
            login.Button1.PerformClick();
            return MyProject.Forms.Form13;
        }

        // Clicks, answers the warning, and waits for the shutdown stand-in to record its arguments.
        private static void ShutdownPc(Button button)
        {
            // Deleting the log first ensures the file found below was written by this click and
            // not by an earlier one.
            File.Delete(Ui.ShutdownLog);
            Assert.Equal(new[] { "Your system will shut down in 60 seconds." }, Ui.Answer(() => button.PerformClick()));
            // The log can appear after the click returns, so it is polled with a time limit rather
            // than checked once.
            Assert.True(Ui.Pump(5000, () => File.Exists(Ui.ShutdownLog)));
            // Trim drops a trailing newline so only the arguments are compared; the 60 matches the
            // delay in the warning text.
            Assert.Equal("-s -t 60", File.ReadAllText(Ui.ShutdownLog).Trim());
        }

        [Fact]
        public void GuiOptionsSwitchBetweenWindowedAndFullscreen()
        {
            Ui.Run(() =>
            {
                var home = Ui.LoginToHome();
                // On this Home, choosing No GUI only raises an apology box.
                var texts = Ui.Answer(() => home.RadioButton1.Checked = true);
                Assert.Equal(new[] { "No GUI mode is currently unavailable due to a glitch. A thousand pardons for any inconvinence caused." }, texts);
                Ui.Answer(() => home.RadioButton2.Checked = true);
                // The windowed switch may take effect after the handler returns, so the state is
                // polled rather than read once.
                Assert.True(Ui.Pump(2000, () => home.WindowState == FormWindowState.Normal));
                Assert.Equal(FormBorderStyle.Fixed3D, home.FormBorderStyle);
                // Each mode hides its own radio button and shows the other, so only the switch
                // away is offered.
                Assert.False(home.RadioButton2.Visible);
                // Under Mono a form without a maximize box never reads back as Maximized, so the
                // fullscreen switch is seen by its borderless style.
                home.RadioButton3.Checked = true;
                Assert.Equal(FormBorderStyle.None, home.FormBorderStyle);
                Assert.False(home.RadioButton3.Visible);
                Assert.True(home.RadioButton2.Visible);
            });
        }

        [Fact]
        public void ShutdownPcRunsTheShutdownCommandFromBothHomes()
        {
            Ui.Run(() =>
            {
                ShutdownPc(Ui.LoginToHome().Button5);
                // Disposes the GUI Home so it is not left open while the no-GUI Home is tested.
                MyProject.Forms.Form2.Dispose();
                ShutdownPc(LoginToNoGuiHome().Button6);
            });
        }

        [Fact]
        public void ShutdownTankOsAsksBeforeClosingHome()
        {
            Ui.Run(() =>
            {
                var home = Ui.LoginToHome();
                // Answering No must leave Home open; only Yes closes it, and that also leaves no
                // open forms.
                Assert.Equal(new[] { "Are you sure you want to shutdown TankOS?" }, Ui.Answer(() => home.Button8.PerformClick(), DialogResult.No));
                Assert.True(Ui.IsOpen(home));
                Ui.Answer(() => home.Button8.PerformClick(), DialogResult.Yes);
                Assert.True(home.IsDisposed);
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void WebBrowserAndChromeRefuseAnUnregisteredCopy()
        {
            Ui.Run(() =>
            {
                var home = Ui.LoginToHome();
                Assert.Equal(new[] { "You must be under a registered version of TankOS to use this feature." }, Ui.Answer(() => home.Button2.PerformClick()));
                Assert.Equal(new[] { "You are not registered for usage of TankOS's full features. This button is disabled." }, Ui.Answer(() => home.Button6.PerformClick()));
                // Neither refusal opens a window, so Home stays the only open form.
                Assert.Single(Application.OpenForms);
            });
        }

        [Fact]
        public void RegistrationRefusesAWrongKeyAndFindsNoRegistration()
        {
            Ui.Run(() =>
            {
                var home = Ui.LoginToHome();
                Ui.ClickLink(home.LinkLabel1);
                var register = MyProject.Forms.Form6;
                Assert.True(Ui.IsOpen(register));
                register.TextBox1.Text = "not-a-key";
                Assert.Equal(new[] { "Either the incorrect key has been entered or you are already registered to use TankOS full features!" }, Ui.Answer(() => register.Button1.PerformClick()));
                // The wrong key is not stored, so the title still marks a trial copy.
                Assert.Equal("", MySettings.Default.RegKey);
                Assert.Equal("Home [Trial]", home.Text);
                // The link looks up a registration under the logged-in name, here tank.
                Assert.Equal(new[] { "No registration was found under the username tank" }, Ui.Answer(() => Ui.ClickLink(register.LinkLabel1)));
            });
        }

        [Fact]
        public void NoGuiHomeOpensItsToolsRegistrationAndLogsOut()
        {
            Ui.Run(() =>
            {
                var home = LoginToNoGuiHome();
                home.Button2.PerformClick();
                Assert.True(Ui.IsOpen(MyProject.Forms.Form3));
                home.Button3.PerformClick();
                Assert.True(Ui.IsOpen(MyProject.Forms.Form5));
                home.Button4.PerformClick();
                Assert.True(Ui.IsOpen(MyProject.Forms.Form10));
                Ui.ClickLink(home.LinkLabel1);
                Assert.True(Ui.IsOpen(MyProject.Forms.Form6));
                // Logging out disposes the no-GUI Home and returns to the login form.
                home.Button1.PerformClick();
                Assert.True(home.IsDisposed);
                Assert.True(Ui.IsOpen(MyProject.Forms.Form1));
            });
        }

        [Fact]
        public void NoGuiHomeSwitchesToTheFullscreenOrWindowedHome()
        {
            Ui.Run(() =>
            {
                var noGui = LoginToNoGuiHome();
                Ui.MouseClick(noGui.RadioButton1);
                // Choosing fullscreen closes the no-GUI Home and opens the GUI Home in its place.
                Assert.True(noGui.IsDisposed);
                var home = MyProject.Forms.Form2;
                Assert.True(Ui.IsOpen(home));

                Ui.Answer(() => home.Button9.PerformClick());
                noGui = LoginToNoGuiHome();
                Ui.MouseClick(noGui.RadioButton2);
                home = MyProject.Forms.Form2;
                Assert.True(Ui.IsOpen(home));
                Assert.Equal(FormWindowState.Normal, home.WindowState);
                Assert.Equal(FormBorderStyle.Fixed3D, home.FormBorderStyle);
                // Unlike the fullscreen switch, the windowed one leaves the no-GUI Home open
                // beside the GUI Home.
                Assert.True(Ui.IsOpen(noGui));
            });
        }
    }
}
