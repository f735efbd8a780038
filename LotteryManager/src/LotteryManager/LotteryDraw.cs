/*
 * Shows a grid of clickable number tiles, one PictureBox per number from 1 to MaxNumbers, and lets
 * the user pick up to MaxSelected of them into Balls. DrawPictures lays out the tiles and paints
 * each with pickNumber, yellow if its number is in Balls and white otherwise, and ClearPictures
 * disposes them before a rebuild. Clicks add or remove numbers and raise NumberAdded or
 * NumberRemoved, while hovering only recolors a tile. The constructor draws nothing, so tiles
 * appear only after Redraw or a MaxNumbers assignment, and ReadOnly turns off every mouse
 * reaction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LotteryManager
{
    public class LotteryDraw : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Signature shared by both selection events; the argument is the tile's number, taken from
        /// its Tag.
        /// </summary>
        public delegate void OnPick(int number);

        public event OnPick NumberAdded;
        public event OnPick NumberRemoved;

        /// <summary>
        /// Selected numbers; DrawPictures and the tile handlers read it and clicks change it, but
        /// replacing it through Balls repaints no tile until Redraw.
        /// </summary>
        LotteryManager.Interfaces.BallCollection _balls = new LotteryManager.Interfaces.BallCollection();

        private System.ComponentModel.IContainer components = null;

        private int _max = 5;
        private int _numbers = 56;

        private int _columns = 9;

        private bool isreadonly = false;

        #region Properties
           

        /// <summary>
        /// Limits Balls.Count only when a click adds a number; lowering it leaves existing
        /// selections in place.
        /// </summary>
        public int MaxSelected
        {
            get { return _max; }
            set { _max = value; }
        }

        public bool ReadOnly
        {
            get { return isreadonly; }
            set { isreadonly = value; }
        }
           

        public LotteryManager.Interfaces.BallCollection Balls
        {
            get { return _balls; }
            set { _balls = value; }
        }
           

        public int MaxNumbers
        {
            get { return _numbers; }
            // Unlike the other setters, this one rebuilds the grid at once so the tile count
            // matches the new value.
            set {_numbers = value;ClearPictures();DrawPictures(); }
        }

        public int MaxColumnsPerRow
        {
            get { return _columns; }
            set { _columns = value; }
        }

 
           
        #endregion
            
            
        public LotteryDraw()
        {
            InitializeComponent();
        }

        public void Redraw()
        {
            ClearPictures();
            DrawPictures();
        }

        private void ClearPictures()
        {
            // Walks backwards because disposing a child control removes it from Controls, which
            // would shift the indexes of a forward loop.
            for (int idx = Controls.Count - 1; idx >= 0; idx--)
            {
                Control control = Controls[idx];
                if (control.GetType() == typeof(PictureBox))
                {
                    control.Dispose();
                }
            }
        }

        private void DrawPictures()
        {
            int currcol = 0;
            int left = 3;
            int top = 3;
            
            for (int i = 1; i <= MaxNumbers; i++)
            {
                PictureBox p = new PictureBox();
                p.Tag = i;
                p.Height = 22;
                p.Width = 25;
                
                Point loc = new Point(left, top);
                // Each tile moves the cursor by its 25-pixel width plus a 3-pixel gap, so with 9
                // columns the tenth tile wraps to left 3, top 3 + 22 + 3 = 28.
                left += p.Width + 3;
                p.Location = loc;
           
                p.Click += new EventHandler(pictureBox_Click);
                p.MouseEnter += new EventHandler(pic_MouseEnter);
                p.MouseLeave += new EventHandler(pic_MouseLeave);
                p.MouseUp+=new MouseEventHandler(pic_MouseUp);

                if (Balls.Contains(int.Parse(p.Tag.ToString())))
                {
                    p.Image = pickNumber(p.Width, p.Height, p.Tag.ToString(), Brushes.Yellow);
                }
                else
                { 
                    p.Image = pickNumber(p.Width, p.Height, p.Tag.ToString(),Brushes.White);
                }
                
                Controls.Add(p);

                currcol++;
                if (currcol == MaxColumnsPerRow)
                {
                    left = 3;
                    top = top + p.Height + 3;
                    currcol = 0;
                }
            }
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            if (!ReadOnly)
            {
                PictureBox p = (PictureBox)sender;
                // Deselecting is always allowed, but a number is added only while fewer than
                // MaxSelected are chosen; at the limit the click leaves Balls unchanged.
                if (Balls.Contains(int.Parse(p.Tag.ToString())))
                {
                    Balls.Remove(p.Tag.ToString());
                    p.Image = pickNumber(p.Width, p.Height, p.Tag.ToString(), Brushes.White);
                    if (NumberRemoved != null)
                        NumberRemoved(int.Parse(p.Tag.ToString()));
                }
                else
                {
                    if (Balls.Count < MaxSelected) 
                    {
                        Balls.Add(int.Parse(p.Tag.ToString()));
                        if (NumberAdded != null)
                            NumberAdded(int.Parse(p.Tag.ToString()));
                    }
                }
            }
        }
        
        /// <summary>
        /// Renders one tile: fills it with the given brush, draws a 1-pixel red border inset by one
        /// so it stays inside the bitmap, and writes the number in black at (5, 5) with a 12-pixel
        /// font from the control's font family; the returned bitmap becomes the tile's Image.
        /// </summary>
        private Bitmap pickNumber(int width, int height, string number, Brush brush)
        {
            Bitmap bitmap = new Bitmap(width, height);
            Graphics graphics = Graphics.FromImage(bitmap);
            Font font = new Font(this.Font.FontFamily, 12.00f, FontStyle.Regular, GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Red);
            graphics.FillRectangle(brush, 0, 0, width, height);
            graphics.DrawRectangle(pen, 0, 0, width - 1, height - 1);
            graphics.DrawString(number, font, Brushes.Black, 5, 5);
            graphics.Dispose();
            font.Dispose();
            pen.Dispose();

            return bitmap;
        }

        private void pic_MouseEnter(object sender, EventArgs e)
        {
            if (!ReadOnly)
            {
                PictureBox p = (PictureBox)sender;
                p.Image = pickNumber(p.Width, p.Height, p.Tag.ToString(), Brushes.Yellow);
            }
        }

        private void pic_MouseLeave(object sender, EventArgs e)
        {
            if (!ReadOnly)
            {
                PictureBox p = (PictureBox)sender;
                if (Balls.Contains(int.Parse(p.Tag.ToString())))
                {
                    p.Image = pickNumber(p.Width, p.Height, p.Tag.ToString(), Brushes.Yellow);
                }
                else
                {
                    p.Image = pickNumber(p.Width, p.Height, p.Tag.ToString(), Brushes.White);
                }
            }
        }

        private void pic_MouseUp(object sender, MouseEventArgs e)
        {
            if (!ReadOnly)
            {
                PictureBox p = (PictureBox)sender;
                // Repaints yellow whether or not the number is in Balls; pic_MouseLeave later
                // redraws the tile from the selection.
                p.Image = pickNumber(p.Width, p.Height, p.Tag.ToString(), Brushes.Yellow);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // LotteryDraw
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LotteryDraw";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets UserControl dispose
        /// its child controls, tiles included.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
