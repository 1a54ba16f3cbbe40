/*
 * Draws an analog clock as a WinForms control: a face bitmap from the resources is scaled, made
 * transparent and set as the background, and silver second, minute and hour hands are painted over
 * it. A one-second timer copies the current time into the shown time and repaints, unless
 * automatic updates are off, in which case callers set DisplayTime themselves. Changing the scale
 * reloads the face and resizes the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ClockControl
{
    public class Clock : UserControl
    {
        #region Variables

        public System.Windows.Forms.Timer tmrRotate;
        private System.ComponentModel.IContainer components;
        private float scale = 0.8f;
        private bool showSeconds = true;
        private bool autoTimeUpdates = true;
        private DateTime displayTime = DateTime.Now;

        #endregion

        #region UserControl Overrides

        public Clock()
        {
            InitializeComponent();
            EnableDoubleBuffering();
        }

        public void EnableDoubleBuffering()
        {
            // Set the value of the double-buffering style bits to true.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        private void Clock_Load(object sender, System.EventArgs e)
        {
            try
            {
                using (Bitmap origBmpImage = new Bitmap(Properties.Resources.clock))
                {
                    // At the default scale of 0.8, a 200-pixel-wide face becomes 160 pixels wide.
                    // This bitmap is kept, not disposed, because it becomes the background image.
                    Bitmap bmpImage = new Bitmap(origBmpImage, new Size((int)(origBmpImage.Width * scale), (int)(origBmpImage.Height * scale)));
                    SetFormBackgroundImage(bmpImage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Resource wasn't found!");
            }
        }

        public float SizeScale
        {
            get { return scale; }
            // Clock_Load ignores its arguments, so passing nulls just rebuilds the face at the new
            // scale.
            set { scale = value; Clock_Load(null, null); }
        }

        public bool ShowSeconds
        {
            get { return showSeconds; }
            set { showSeconds = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Paint clock <hands>
            e.Graphics.ScaleTransform(scale, scale);
            // The hands pivot at (80, 80) in unscaled units, which is 64 pixels at a scale of 0.8.
            e.Graphics.TranslateTransform(80, 80);

            //Seconds hand
            GraphicsState prevState = e.Graphics.Save();
            DateTime displayTime = DisplayTime;
            if (ShowSeconds)
            {
                // Each second is 6 degrees, and minus 90 makes zero point up instead of right; at
                // 15 seconds the angle is 0, pointing right.
                e.Graphics.RotateTransform(displayTime.Second * 6 - 90);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.FillRectangle(Brushes.Silver, -1, -1, 50 + 5, 2);
            }
            // Restoring undoes only the seconds rotation, so the minute hand starts from the
            // scaled and translated state.
            e.Graphics.Restore(prevState);

            //Minutes hand
            e.Graphics.RotateTransform(displayTime.Minute * 6 - 90);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.FillRectangle(Brushes.Silver, -1, -1, 40 + 5, 3);

            //Hours hand
            e.Graphics.ResetTransform();
            e.Graphics.ScaleTransform(scale, scale);
            e.Graphics.TranslateTransform(80, 80);
            // Hours give 30 degrees each plus half a degree per minute; at 3:30 the angle is 90 -
            // 90 + 15 = 15 degrees.
            e.Graphics.RotateTransform(displayTime.Hour * 30 - 90 + displayTime.Minute * 0.5f);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.FillRectangle(Brushes.Silver, -1, -1, 30 + 5, 4);
        }

        private void tmrRotate_Tick(object sender, System.EventArgs e)
        {
            if (autoTimeUpdates)
            {
                displayTime = System.DateTime.Now;
                Refresh();
            }
        }

        #endregion

        #region Public Members

        public bool AutoTimeUpdates
        {
            get { return autoTimeUpdates; }
            set
            {
                autoTimeUpdates = value;
                // The timer is created enabled, which matches the true default of this flag.
                if (value)
                    tmrRotate.Start();
                else
                    tmrRotate.Stop();
            }
        }

        public DateTime DisplayTime
        {
            get { return displayTime; }
            set
            {
                displayTime = value;
                // With automatic updates on, the next tick overwrites this value.
                Refresh();
            }
        }

        #endregion

        #region Implementation

        protected override void Dispose(bool disposing)
        {
            // The container owns the timer, so disposing it stops and releases the timer too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrRotate = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrRotate
            // 
            this.tmrRotate.Enabled = true;
            this.tmrRotate.Interval = 1000;
            this.tmrRotate.Tick += new System.EventHandler(this.tmrRotate_Tick);
            // 
            // Clock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "Clock";
            this.Load += new System.EventHandler(this.Clock_Load);
            this.ResumeLayout(false);

        }

        //must be bitmap with uppper left pixel == transparent color
        private void SetFormBackgroundImage(Bitmap bmpImage)
        {
            // Every pixel with the upper-left pixel's colour becomes transparent.
            Color TransparentColor = bmpImage.GetPixel(0, 0);
            bmpImage.MakeTransparent(TransparentColor);
            // The face of an earlier scale is released once it is replaced.
            Image previousImage = this.BackgroundImage;
            this.BackgroundImage = bmpImage;
            if (previousImage != null)
                previousImage.Dispose();
            // The control takes the face's size, so rescaling also resizes it.
            this.Size = bmpImage.Size;
        }

        #endregion
    }
}
