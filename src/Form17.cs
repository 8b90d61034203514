/*
 * Keeps the game state in fields shared by its handlers: the snake as a list of grid cells with
 * the head first, the current direction, the food cell and the score. New Game, which also runs on
 * load, resets these fields and starts the timer. Each tick moves the head one cell, grows or
 * trims the tail, and repaints the panel from the fields. Key presses only change the direction,
 * which the next tick reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tank_OS
{
    // Snake: the snake moves on each timer tick and the arrow keys steer it; food makes it grow
    // and adds to the score; the wall or its own body ends the game.
    [DesignerGenerated]
    public class Form17 : Form
    {
        /// <summary>
        /// The board is Cells by Cells grid squares of CellSize pixels each, so the panel is 300 by
        /// 300 pixels.
        /// </summary>
        private const int Cells = 20;
        private const int CellSize = 15;

        private IContainer components;

        internal Panel Panel1;
        internal Label Label1;
        internal Button Button1;
        internal Timer Timer1;

        /// <summary>
        /// Index 0 is the head. Positions are grid cells, not pixels.
        /// </summary>
        internal List<Point> Snake = new List<Point>();
        /// <summary>
        /// A unit step of -1, 0 or 1 on each axis, added to the head on every tick.
        /// </summary>
        internal Point Direction;
        internal Point Food;
        internal int Score;
        private readonly Random Rnd = new Random();

        public Form17()
        {
            Load += new EventHandler(Form17_Load);
            InitializeComponent();
        }

        /// <summary>
        /// components holds Timer1, so disposing the form disposes the timer along with it.
        /// </summary>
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
            components = new Container();
            Panel1 = new Panel();
            Label1 = new Label();
            Button1 = new Button();
            Timer1 = new Timer(components);
            SuspendLayout();
            //
            // Panel1
            //
            Panel1.BackColor = Color.Black;
            Panel1.Location = new Point(12, 41);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(Cells * CellSize, Cells * CellSize);
            Panel1.TabIndex = 0;
            Panel1.Paint += new PaintEventHandler(Panel1_Paint);
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 17);
            Label1.Name = "Label1";
            Label1.Size = new Size(47, 13);
            Label1.TabIndex = 1;
            Label1.Text = "Score: 0";
            //
            // Button1
            //
            Button1.Location = new Point(237, 12);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 2;
            Button1.Text = "New Game";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            //
            // Timer1
            //
            Timer1.Interval = 150;
            Timer1.Tick += new EventHandler(Timer1_Tick);
            //
            // Form17
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(324, 353);
            Controls.Add(Button1);
            Controls.Add(Label1);
            Controls.Add(Panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form17";
            Text = "TankOS Snake Game!";
            ResumeLayout(false);
            PerformLayout();
        }

        private void Form17_Load(object sender, EventArgs e)
        {
            Button1_Click(sender, e);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Three cells in a row, with the head at (10,10) and the body trailing to the left, so
            // the starting direction (1,0) moves away from the body.
            Snake = new List<Point> { new Point(10, 10), new Point(9, 10), new Point(8, 10) };
            Direction = new Point(1, 0);
            Score = 0;
            Label1.Text = "Score: 0";
            PlaceFood();
            // Starting the timer again also resumes play after a game over, which stopped it.
            Timer1.Start();
        }

        private void PlaceFood()
        {
            do
            {
                // Random.Next(Cells) gives a value from 0 to 19. The loop retries until the cell
                // is not under the snake.
                Food = new Point(Rnd.Next(Cells), Rnd.Next(Cells));
            }
            while (Snake.Contains(Food));
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            Point head = new Point(Snake[0].X + Direction.X, Snake[0].Y + Direction.Y);
            // The first four tests keep the head on the 0 to 19 grid. The body check runs before
            // the tail is dropped, so the cell the tail is about to leave still counts as body.
            if (head.X < 0 | head.Y < 0 | head.X >= Cells | head.Y >= Cells || Snake.Contains(head))
            {
                Timer1.Stop();
                Interaction.MsgBox("Game over! Your score: " + Conversions.ToString(Score), MsgBoxStyle.Information, "TankOS Snake Game!");
                return;
            }
            // On food the tail stays, so the length grows by one. Otherwise the last cell is
            // removed, so the snake moves without growing.
            Snake.Insert(0, head);
            if (head == Food)
            {
                Score += 10;
                Label1.Text = "Score: " + Conversions.ToString(Score);
                PlaceFood();
            }
            else
            {
                Snake.RemoveAt(Snake.Count - 1);
            }
            // Invalidate asks for a repaint, and Panel1_Paint draws from the fields just updated.
            Panel1.Invalidate();
        }

        // The arrow keys steer the snake, whichever control has the focus; it cannot turn back
        // onto itself.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Point turn;
            switch (keyData)
            {
                case Keys.Up: turn = new Point(0, -1); break;
                case Keys.Down: turn = new Point(0, 1); break;
                case Keys.Left: turn = new Point(-1, 0); break;
                case Keys.Right: turn = new Point(1, 0); break;
                default: return base.ProcessCmdKey(ref msg, keyData);
            }
            // A turn is refused only when both parts reverse the current direction. Heading (1,0),
            // Left (-1,0) matches on both and is ignored, while Up (0,-1) differs in Y and is
            // taken.
            if (turn.X != -Direction.X | turn.Y != -Direction.Y)
            {
                Direction = turn;
            }
            // Returning true marks arrow keys as handled, so they do not also move focus between
            // controls.
            return true;
        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.Red, Food.X * CellSize, Food.Y * CellSize, CellSize, CellSize);
            foreach (Point p in Snake)
            {
                // Body cells are one pixel short of CellSize, leaving a dark gap between segments,
                // while the food fills its whole cell.
                e.Graphics.FillRectangle(Brushes.Lime, p.X * CellSize, p.Y * CellSize, CellSize - 1, CellSize - 1);
            }
        }
    }
}
