/*
 * Lists every running process by name and id, filling the list on load and again on each Refresh
 * click. End Task reads the id from the selected row's second column and asks the system to kill
 * that process. It then refreshes so the list matches what is still running.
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
    // Task Manager: the running processes by name and id; Refresh lists them again, End Task ends
    // the selected one.
    [DesignerGenerated]
    public class Form10 : Form
    {
        private IContainer components;

        internal ListView ListView1;
        internal ColumnHeader ColumnHeader1;
        internal ColumnHeader ColumnHeader2;
        internal Button Button1;
        internal Button Button2;

        public Form10()
        {
            Load += new EventHandler(Form10_Load);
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
            ListView1 = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            Button1 = new Button();
            Button2 = new Button();
            SuspendLayout();
            //
            // ListView1
            //
            ListView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ListView1.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2 });
            ListView1.FullRowSelect = true;
            ListView1.HideSelection = false;
            ListView1.Location = new Point(12, 12);
            ListView1.MultiSelect = false;
            ListView1.Name = "ListView1";
            ListView1.Size = new Size(360, 300);
            ListView1.Sorting = SortOrder.Ascending;
            ListView1.TabIndex = 0;
            ListView1.View = View.Details;
            //
            // ColumnHeader1
            //
            ColumnHeader1.Text = "Name";
            ColumnHeader1.Width = 260;
            //
            // ColumnHeader2
            //
            ColumnHeader2.Text = "Id";
            ColumnHeader2.Width = 80;
            //
            // Button1
            //
            Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Button1.Location = new Point(12, 318);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 1;
            Button1.Text = "Refresh";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // Button2
            //
            Button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Button2.Location = new Point(297, 318);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 2;
            Button2.Text = "End Task";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += new EventHandler(Button2_Click);
            //
            // Form10
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 353);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(ListView1);
            Name = "Form10";
            Text = "Task Manager";
            ResumeLayout(false);
        }

        private void Form10_Load(object sender, EventArgs e)
        {
            // Loading reuses the Refresh handler so the list is already full when the window first
            // appears.
            Button1_Click(sender, e);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps rows from piling up across refreshes. The ascending sort set on
            // the list orders rows by name as they are added.
            ListView1.Items.Clear();
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    ListView1.Items.Add(new ListViewItem(new string[] { p.ProcessName, Conversions.ToString(p.Id) }));
                }
                catch (InvalidOperationException)
                {
                    // The process exited after it was listed, before its name could be read: leave it out.
                }
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected and index 0 below is that row.
            if (ListView1.SelectedItems.Count == 0)
            {
                Interaction.MsgBox("Please select a task to end.", MsgBoxStyle.Exclamation, "Task Manager");
                return;
            }
            try
            {
                // The id column holds text, so it is turned back into an integer to look the
                // process up. A process that has already exited or cannot be ended raises an
                // exception, which is caught below.
                Process.GetProcessById(Conversions.ToInteger(ListView1.SelectedItems[0].SubItems[1].Text)).Kill();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("The task could not be ended: " + ex.Message, MsgBoxStyle.Critical, "Task Manager");
            }
            // Refreshing whether or not the kill worked drops a process that has ended and keeps
            // the list current.
            Button1_Click(sender, e);
        }
    }
}
