/*
 * Checks the home form's smaller tools one by one: notepad, calendar, task manager, calculator,
 * file pumper, about box, snake game and connectivity checker. Each test logs in with
 * Ui.LoginToHome, opens a tool from a home button or toolbar item and drives it through its
 * controls, with Ui.Answer collecting message box texts and Ui.PickFile answering file dialogs.
 * The task manager test starts real processes, and the snake test reads and sets the game's Snake,
 * Food, Direction and Score directly.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tank_OS.My;
using Xunit;

namespace TankOS.Tests
{
    public class ToolsTests
    {
        private static string TempFile(string text)
        {
            // With null the path is only returned and no file is created, so the save dialog has a
            // new file to write.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            if (text != null) File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void NotepadOpensSavesAndClearsATextFile()
        {
            Ui.Run(() =>
            {
                Ui.LoginToHome().Button1.PerformClick();
                var notepad = MyProject.Forms.Form3;
                Assert.True(Ui.IsOpen(notepad));
                Ui.PickFile(() => notepad.Button2.PerformClick(), TempFile("hello tank"));
                Assert.Equal("hello tank", notepad.TextBox1.Text);

                notepad.TextBox1.Text = "saved text";
                var saved = TempFile(null);
                Ui.PickFile(() => notepad.Button3.PerformClick(), saved);
                Assert.Equal("saved text", File.ReadAllText(saved));

                // Button1 only empties the text box; no file is touched.
                notepad.Button1.PerformClick();
                Assert.Equal("", notepad.TextBox1.Text);
            });
        }

        [Fact]
        public void CalendarOpensFromTheToolbar()
        {
            Ui.Run(() =>
            {
                Ui.LoginToHome().ToolStripButton1.PerformClick();
                Assert.True(Ui.IsOpen(MyProject.Forms.Form5));
                // The calendar opens with today selected; only the date part is compared.
                Assert.Equal(System.DateTime.Today, MyProject.Forms.Form5.MonthCalendar1.SelectionStart.Date);
            });
        }

        [Fact]
        public void TaskManagerEndsTheSelectedTaskAndAsksForOneWhenNoneIsSelected()
        {
            Ui.Run(() =>
            {
                // A long-running sleep process gives a known PID to find in the list and then to
                // end.
                var sleeper = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false });
                var churning = true;
                // While churning is true, short-lived processes keep starting and exiting, so
                // every refresh of the list meets processes that vanish while it is being built;
                // the 20 refreshes below must not throw.
                var churn = new Thread(() =>
                {
                    while (Volatile.Read(ref churning))
                        using (var p = Process.Start(new ProcessStartInfo("true") { UseShellExecute = false })) p.WaitForExit();
                });
                try
                {
                    // Waits until the new process reports its name as sleep, so it appears in the
                    // list under that name.
                    Assert.True(Ui.Pump(2000, () => Process.GetProcessById(sleeper.Id).ProcessName == "sleep"));
                    churn.Start();
                    Ui.LoginToHome().ToolStripButton2.PerformClick();
                    var tasks = MyProject.Forms.Form10;
                    for (var i = 0; i < 20; i++) tasks.Button1.PerformClick();
                    Volatile.Write(ref churning, false);
                    churn.Join();
                    // With no row selected, Button2 only shows the prompt.
                    Assert.Equal(new[] { "Please select a task to end." }, Ui.Answer(() => tasks.Button2.PerformClick()));

                    // The item text holds the process name and SubItems[1] the PID; exactly one
                    // row must match the sleeper.
                    var item = tasks.ListView1.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == sleeper.Id.ToString());
                    Assert.Equal("sleep", item.Text);
                    item.Selected = true;
                    tasks.Button2.PerformClick();
                    // The process must really exit within 5000 ms, and its row must be gone from
                    // the list afterwards.
                    Assert.True(sleeper.WaitForExit(5000));
                    Assert.DoesNotContain(tasks.ListView1.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == sleeper.Id.ToString());
                }
                finally
                {
                    // Runs even on failure, so the thread ends and no sleep process is left
                    // behind.
                    Volatile.Write(ref churning, false);
                    if (!sleeper.HasExited) sleeper.Kill();
                }
            });
        }

        [Fact]
        public void CalculatorDoesTheFourOperationsAndRefusesBadInput()
        {
            Ui.Run(() =>
            {
                Ui.LoginToHome().ToolStripButton3.PerformClick();
                var calc = MyProject.Forms.Form12;
                // With 7 and 2, Button1 to Button4 give 9, 5, 14 and 3.5 in turn.
                calc.TextBox1.Text = "7";
                calc.TextBox2.Text = "2";
                calc.Button1.PerformClick();
                Assert.Equal("Result: 9", calc.Label1.Text);
                calc.Button2.PerformClick();
                Assert.Equal("Result: 5", calc.Label1.Text);
                calc.Button3.PerformClick();
                Assert.Equal("Result: 14", calc.Label1.Text);
                calc.Button4.PerformClick();
                Assert.Equal("Result: 3.5", calc.Label1.Text);

                calc.TextBox2.Text = "0";
                Assert.Equal(new[] { "You cannot divide by zero." }, Ui.Answer(() => calc.Button4.PerformClick()));
                calc.TextBox2.Text = "two";
                Assert.Equal(new[] { "Please enter two numbers." }, Ui.Answer(() => calc.Button1.PerformClick()));
                // Refused input leaves the last result, 3.5, in Label1.
                Assert.Equal("Result: 3.5", calc.Label1.Text);
            });
        }

        [Fact]
        public void FilePumperAppendsZeroBytesToTheChosenFile()
        {
            Ui.Run(() =>
            {
                Ui.LoginToHome().Button11.PerformClick();
                var pumper = MyProject.Forms.Form14;
                // With no file chosen, Button2 only asks for one.
                Assert.Equal(new[] { "Please choose a file to pump." }, Ui.Answer(() => pumper.Button2.PerformClick()));

                var path = TempFile("abc");
                Ui.PickFile(() => pumper.Button1.PerformClick(), path);
                pumper.NumericUpDown1.Value = 2;
                pumper.Button2.PerformClick();
                // NumericUpDown1 counts units of ComboBox1; with its starting unit, 2 appends 2 ×
                // 1024 = 2048 bytes to the 3-byte file, 2051 in all.
                Assert.Equal(3 + 2048, new FileInfo(path).Length);
                Assert.Equal("New size: 2051 bytes", pumper.Label1.Text);
                pumper.ComboBox1.Text = "MB";
                pumper.NumericUpDown1.Value = 1;
                pumper.Button2.PerformClick();
                // Switching to MB, 1 appends 1048576 bytes to the 2051 already there.
                Assert.Equal(2051 + 1048576, new FileInfo(path).Length);
                File.Delete(path);
            });
        }

        [Fact]
        public void AboutShowsHomesVersionAndCloses()
        {
            Ui.Run(() =>
            {
                var home = Ui.LoginToHome();
                // Ui.ClickLink on LinkLabel2 opens Form15, whose Label2 must show the same text as
                // home's Label1.
                Ui.ClickLink(home.LinkLabel2);
                var about = MyProject.Forms.Form15;
                Assert.Equal(home.Label1.Text, about.Label2.Text);
                about.Button1.PerformClick();
                Assert.True(about.IsDisposed);
            });
        }

        private static void Press(Form form, Keys key)
        {
            // ProcessCmdKey is protected, hence reflection; an empty Message is enough because the
            // key is passed on its own.
            var msg = new Message();
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { msg, key });
        }

        [Fact]
        public void SnakeEatsGrowsTurnsAndDiesAtTheWall()
        {
            Ui.Run(() =>
            {
                Ui.LoginToHome().Button13.PerformClick();
                var snake = MyProject.Forms.Form17;
                var head = snake.Snake[0];
                // Food one cell right of the head is eaten on a following tick: the score reaches
                // 10 and the snake grows from three segments to four.
                snake.Food = new Point(head.X + 1, head.Y);
                Assert.True(Ui.Pump(2000, () => snake.Score == 10));
                Assert.Equal(4, snake.Snake.Count);
                Assert.Equal("Score: 10", snake.Label1.Text);

                // Left is the reverse of the current rightward move, so Direction stays (1, 0); Up
                // is then accepted as (0, -1).
                Press(snake, Keys.Left);
                Assert.Equal(new Point(1, 0), snake.Direction);
                Press(snake, Keys.Up);
                Assert.Equal(new Point(0, -1), snake.Direction);
                // With the food off the board the snake moves straight up until it hits the top
                // wall at row 0; Pump runs inside Answer so the game-over box shown when the timer
                // stops is captured.
                snake.Food = new Point(-5, -5);
                var texts = Ui.Answer(() => Ui.Pump(5000, () => !snake.Timer1.Enabled));
                Assert.Equal(new[] { "Game over! Your score: 10" }, texts);
                Assert.Equal(0, snake.Snake[0].Y);

                // Button1 restarts the game: score 0, three segments and the timer running again.
                snake.Button1.PerformClick();
                Assert.Equal(0, snake.Score);
                Assert.Equal(3, snake.Snake.Count);
                Assert.True(snake.Timer1.Enabled);
            });
        }

        [Fact]
        public void ConnectivityCheckerAnswersOnlineAndOfflineWithoutCrashing()
        {
            Ui.Run(() =>
            {
                var home = Ui.LoginToHome();
                // Ui.Answer takes whatever message Button14 shows while opening Form19.
                Ui.Answer(() => home.Button14.PerformClick());
                var checker = MyProject.Forms.Form19;
                checker.TextBox1.Text = "localhost";
                Assert.Equal(new[] { "The inputted IP address is online." }, Ui.Answer(() => checker.Button1.PerformClick()));
                checker.TextBox1.Text = "not a host";
                // An unresolvable name must give the offline message instead of an exception.
                Assert.Equal(new[] { "The inputted IP address is offline." }, Ui.Answer(() => checker.Button1.PerformClick()));
            });
        }
    }
}
