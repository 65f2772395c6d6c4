/*
 * A WinForms control that paints two bars from its left edge over white, each as long as its
 * value's share of Maximum across the control's width. Every value, maximum and color setter
 * stores the new value and calls Invalidate, so OnPaint redraws with the current state. Part turns
 * a value into pixels and OnPaint draws the main bar first, then the secondary bar over it.
 */
namespace Real_Ear_Training_PC
{
    /// <summary>
    /// A bar with two values: ValueMain (questions asked, or time elapsed) and ValueSecondary
    /// (correct answers) out of Maximum.
    /// </summary>
    public class Cmp_FM_ProgressBar : Control
    {
        public enum ColorSchemas { WhiteRedGreen }

        private int maximum = 100;
        private int valueMain;
        private int valueSecondary;
        private Color elapsedMainColor = Color.FromArgb(255, 0, 0);
        private Color elapsedSecondaryColor = Color.FromArgb(0, 255, 0);

        public ColorSchemas ColorSchema { get; set; }
        public uint SmallChange { get; set; } = 1;
        public uint LargeChange { get; set; } = 5;

        public Cmp_FM_ProgressBar()
        {
            // Painting goes to an off-screen buffer first, so the Clear followed by two fills on
            // every repaint does not flicker.
            DoubleBuffered = true;
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        public int ValueMain
        {
            get { return valueMain; }
            set { valueMain = value; Invalidate(); }
        }

        public int ValueSecondary
        {
            get { return valueSecondary; }
            set { valueSecondary = value; Invalidate(); }
        }

        public Color ElapsedMainColor
        {
            get { return elapsedMainColor; }
            set { elapsedMainColor = value; Invalidate(); }
        }

        public Color ElapsedSecondaryColor
        {
            get { return elapsedSecondaryColor; }
            set { elapsedSecondaryColor = value; Invalidate(); }
        }

        /// <summary>
        /// Clamps the value to 0..maximum, then scales it to the width and truncates; with Width
        /// 200 and maximum 30, a value of 12 gives 80 px, 45 gives 200 px and -3 gives 0 px.
        /// </summary>
        private int Part(int value)
        {
            // A maximum of zero or less draws no bar instead of dividing by zero.
            if (maximum <= 0)
            {
                return 0;
            }
            return (int)(Width * (double)Math.Max(0, Math.Min(value, maximum)) / maximum);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            using (Brush main = new SolidBrush(elapsedMainColor))
            using (Brush secondary = new SolidBrush(elapsedSecondaryColor))
            {
                e.Graphics.FillRectangle(main, 0, 0, Part(valueMain), Height);
                // Drawn second, so the secondary color covers the main bar where they overlap; the
                // main color shows only where valueMain reaches past valueSecondary.
                e.Graphics.FillRectangle(secondary, 0, 0, Part(valueSecondary), Height);
            }
        }
    }
}
