/*
 * Draws a horizontal track with a filled part and a round thumb for an integer Value kept between
 * 0 and Maximum, and sets Value from the mouse x on a press or a left-button drag. The Value
 * setter clamps, then redraws and raises ValueChanged only on a real change. ThumbX and
 * SetFromMouse map between value and pixels over a track shortened by ThumbSize, so the thumb
 * stays inside the control.
 */
namespace Real_Ear_Training_PC
{
    /// <summary>
    /// A horizontal slider from 0 to Maximum, moved with the mouse.
    /// </summary>
    public class Cmp_FM_ColorSlider : Control
    {
        private int maximum = 100;
        private int value;

        public event EventHandler ValueChanged;

        public uint SmallChange { get; set; } = 1;
        public uint LargeChange { get; set; } = 5;
        public int ThumbSize { get; set; } = 10;
        public Size ThumbRoundRectSize { get; set; }
        public Size BorderRoundRectSize { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public bool MouseEffects { get; set; }

        public Cmp_FM_ColorSlider()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public int Maximum
        {
            get { return maximum; }
            // Re-applying the value clamps it to the new range; lowering Maximum below Value moves
            // it and raises ValueChanged.
            set { maximum = value; Value = this.value; }
        }

        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(0, Math.Min(maximum, value));
                if (v != this.value)
                {
                    this.value = v;
                    Invalidate();
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private int ThumbX()
        {
            // Width 110, ThumbSize 10, Maximum 100 and Value 50 give 5 + 100 * 50 / 100 = 55.
            return ThumbSize / 2 + (Width - ThumbSize) * value / Math.Max(1, maximum);
        }

        private void SetFromMouse(int x)
        {
            int track = Math.Max(1, Width - ThumbSize);
            // The inverse of ThumbX: with the sizes above, x 55 gives 50 and any x left of 5 goes
            // negative and is clamped to 0.
            Value = (int)Math.Round((x - ThumbSize / 2) * (double)maximum / track);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SetFromMouse(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                SetFromMouse(e.X);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int y = Height / 2;
            using (Pen track = new Pen(Class_Theme.theme.ButtonBorderColor, 3))
            using (Brush done = new SolidBrush(Class_Theme.theme.ButtonBackgroundColor))
            using (Brush thumb = new SolidBrush(Class_Theme.theme.TextColor))
            {
                e.Graphics.DrawLine(track, ThumbSize / 2, y, Width - ThumbSize / 2, y);
                e.Graphics.FillRectangle(done, ThumbSize / 2, y - 2, ThumbX() - ThumbSize / 2, 4);
                e.Graphics.FillEllipse(thumb, ThumbX() - ThumbSize / 2, y - ThumbSize / 2, ThumbSize, ThumbSize);
            }
        }
    }
}
