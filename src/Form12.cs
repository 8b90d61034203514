/*
 * Reads two numbers, applies the operation named by whichever of the four buttons was clicked, and
 * writes the result to the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // Calculator: two numbers and the four operations.
    [DesignerGenerated]
    public class Form12 : Form
    {
        private IContainer components;

        internal TextBox TextBox1;
        internal TextBox TextBox2;
        internal Button Button1;
        internal Button Button2;
        internal Button Button3;
        internal Button Button4;
        internal Label Label1;

        public Form12()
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
            TextBox1 = new TextBox();
            TextBox2 = new TextBox();
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            Button4 = new Button();
            Label1 = new Label();
            SuspendLayout();
            //
            // TextBox1
            //
            TextBox1.Location = new Point(12, 12);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(156, 20);
            TextBox1.TabIndex = 0;
            //
            // TextBox2
            //
            TextBox2.Location = new Point(12, 38);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(156, 20);
            TextBox2.TabIndex = 1;
            //
            // Button1
            //
            Button1.Location = new Point(12, 64);
            Button1.Name = "Button1";
            Button1.Size = new Size(36, 23);
            Button1.TabIndex = 2;
            Button1.Text = "+";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // Button2
            //
            Button2.Location = new Point(52, 64);
            Button2.Name = "Button2";
            Button2.Size = new Size(36, 23);
            Button2.TabIndex = 3;
            Button2.Text = "-";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += new EventHandler(Button1_Click);
            //
            // Button3
            //
            Button3.Location = new Point(92, 64);
            Button3.Name = "Button3";
            Button3.Size = new Size(36, 23);
            Button3.TabIndex = 4;
            Button3.Text = "*";
            Button3.UseVisualStyleBackColor = true;
            Button3.Click += new EventHandler(Button1_Click);
            //
            // Button4
            //
            Button4.Location = new Point(132, 64);
            Button4.Name = "Button4";
            Button4.Size = new Size(36, 23);
            Button4.TabIndex = 5;
            Button4.Text = "/";
            Button4.UseVisualStyleBackColor = true;
            Button4.Click += new EventHandler(Button1_Click);
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 96);
            Label1.Name = "Label1";
            Label1.Size = new Size(40, 13);
            Label1.TabIndex = 6;
            Label1.Text = "Result:";
            //
            // Form12
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(180, 120);
            Controls.Add(Label1);
            Controls.Add(Button4);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(TextBox2);
            Controls.Add(TextBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form12";
            Text = "Calculator";
            ResumeLayout(false);
            PerformLayout();
        }

        // The four buttons share this handler; the clicked button's text names the operation.
        private void Button1_Click(object sender, EventArgs e)
        {
            // Both boxes are checked before either is converted, so text such as "abc" never
            // reaches the conversions below.
            if (!Versioned.IsNumeric(TextBox1.Text) | !Versioned.IsNumeric(TextBox2.Text))
            {
                Interaction.MsgBox("Please enter two numbers.", MsgBoxStyle.Exclamation, "Calculator");
                return;
            }
            double a = Conversions.ToDouble(TextBox1.Text);
            double b = Conversions.ToDouble(TextBox2.Text);
            // The sender is one of the four operator buttons, all wired to this one handler.
            string op = ((Button)sender).Text;
            // Only division by zero is refused. Multiplying by 0 or subtracting 0 goes through.
            if (op == "/" & b == 0)
            {
                Interaction.MsgBox("You cannot divide by zero.", MsgBoxStyle.Exclamation, "Calculator");
                return;
            }
            // The chain tests +, - and * in turn and treats anything else as division. With 7 and
            // 2, "/" gives 3.5 and "-" gives 5.
            double result = op == "+" ? a + b : op == "-" ? a - b : op == "*" ? a * b : a / b;
            Label1.Text = "Result: " + Conversions.ToString(result);
        }
    }
}
