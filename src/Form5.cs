/*
 * Shows one month calendar in a fixed-size window with no maximize box, so the window can't grow
 * past the calendar; the form has no handlers and no state beyond the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // Calendar: a month calendar.
    [DesignerGenerated]
    public class Form5 : Form
    {
        private IContainer components;

        internal MonthCalendar MonthCalendar1;

        public Form5()
        {
            InitializeComponent();
        }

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

        private void InitializeComponent()
        {
            MonthCalendar1 = new MonthCalendar();
            SuspendLayout();
            //
            // MonthCalendar1
            //
            MonthCalendar1.Location = new Point(9, 9);
            MonthCalendar1.Name = "MonthCalendar1";
            MonthCalendar1.TabIndex = 0;
            //
            // Form5
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(246, 180);
            Controls.Add(MonthCalendar1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form5";
            Text = "Calendar";
            ResumeLayout(false);
        }
    }
}
