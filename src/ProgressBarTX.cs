/*
 * Draws a horizontal bar over a flat BackColor fill. The filled width is Value divided by Maximum,
 * times the control's width. The fill is a vertical ForeColor gradient that runs from partly
 * transparent to opaque. A left click sets Value from the click's x position, and both properties
 * clamp their input and repaint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Photo_Play
{
	/// <summary>
	/// あまり汎用的ではないプログレスバー
	/// </summary>
    public class ProgressBarTX : UserControl
    {
        protected float val = 0f;
        protected int max = 100;

        public ProgressBarTX()
        {
            InitializeComponent();
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProgressBarTX_MouseDown);
        }

		/// <summary>
		/// Event handler for ProgressBar
		/// </summary>
        private void ProgressBarTX_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Maps x across the width onto 0..max: a click at x=125 on a 250-wide bar with max
                // 100 gives 62.5, and the setter clamps clicks beyond either edge.
                this.Value = (float)e.X / this.Width * max;
            }
        }

        public float Value
        {
            get
            {
                return val;
            }
            set
            {
                if (value < 0) value = 0;
                else if (value > max) value = max;
                val = value;
                this.Invalidate();
            }
        }

        public int Maximum
        {
            get
            {
                return max;
            }
            set
            {
                if (value < 1) value = 1;
                max = value;
                // A lower maximum brings Value down with it.
                if (val > max) val = max;
                this.Invalidate();
            }
        }

        /// <summary>
        /// OnPaint covers the whole client area with BackColor, so the base background fill is left
        /// out.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // don't paint background
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Brush backBrush = new SolidBrush(BackColor);
            LinearGradientBrush barBrush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height),
                Color.FromArgb(100, ForeColor), Color.FromArgb(255, ForeColor), LinearGradientMode.Vertical);
            // Truncated to whole pixels: with val 62.5, max 100 and width 250, the bar is 156
            // pixels wide.
            int barWidth = (int)(this.val / this.max * this.Width);

            e.Graphics.FillRectangle(backBrush, 0, 0, this.Width, this.Height);
            e.Graphics.FillRectangle(barBrush, 0, 0, barWidth, this.Height);
			
            backBrush.Dispose();
            barBrush.Dispose();
        }

		private void InitializeComponent() {
			this.SuspendLayout();
			// ProgressBarTX
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Name = "ProgressBarTX";
			this.Size = new System.Drawing.Size(250, 20);
			this.ResumeLayout(false);
		}

    }
}
