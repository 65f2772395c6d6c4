using System.ComponentModel;

namespace Real_Ear_Training_PC
{
    /// <summary>
    /// A bar chart of answers per day: each bar stacks the correct answers (bottom) and the missed
    /// ones (top) in two colours, with its label under it. Bars are scaled to the biggest total and
    /// drawn in the order they were added.
    /// </summary>
    public class Cmp_FM_BarChart : Control
    {
        /// <summary>
        /// One bar: the correct and missed answers of a day and the text under it.
        /// </summary>
        private class Bar
        {
            public int Success;
            public int Miss;
            public string Label;
        }

        private readonly List<Bar> bars = new List<Bar>();
        private string description = "";

        public Cmp_FM_BarChart(IContainer container)
        {
            container.Add(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
            // The grid behind the chart is transparent; the form's theme colour shows through it.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// The caption drawn above the bars; an empty text leaves its row out.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value ?? ""; Invalidate(); }
        }

        public float FontSize
        {
            get { return Font.Size; }
            set { Font = new Font(Font.FontFamily, value, Font.Style); Invalidate(); }
        }

        public void Clear()
        {
            bars.Clear();
            Invalidate();
        }

        /// <summary>
        /// Adds one bar to the right of the others. Negative counts are drawn as zero.
        /// </summary>
        public void Add(int success, int miss, string label)
        {
            bars.Add(new Bar { Success = Math.Max(0, success), Miss = Math.Max(0, miss), Label = label ?? "" });
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int textHeight = Font.Height;
            int top = 2;
            using (Brush text = new SolidBrush(Class_Theme.theme.TextColor))
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                if (description != "")
                {
                    g.DrawString(description, Font, text, new RectangleF(0, top, Width, textHeight), centre);
                    top += textHeight + 2;
                }
                if (bars.Count == 0)
                {
                    return;
                }
                // The bars stand on a line above the label row and reach the top for the biggest
                // total; a chart of only zero totals shows just the labels.
                int bottom = Height - textHeight - 4;
                int maxTotal = 1;
                foreach (Bar bar in bars)
                {
                    maxTotal = Math.Max(maxTotal, bar.Success + bar.Miss);
                }
                float slot = Width / (float)bars.Count;
                float barWidth = slot * 0.6f;
                float fullHeight = Math.Max(0, bottom - top);
                using (Brush success = new SolidBrush(Class_Theme.theme.PracticeButtonBackColor))
                using (Brush miss = new SolidBrush(Class_Theme.theme.TestButtonBackColor))
                using (Pen line = new Pen(Class_Theme.theme.ButtonBorderColor))
                {
                    for (int i = 0; i < bars.Count; i++)
                    {
                        Bar bar = bars[i];
                        float x = i * slot + (slot - barWidth) / 2;
                        float successHeight = fullHeight * bar.Success / maxTotal;
                        float missHeight = fullHeight * bar.Miss / maxTotal;
                        g.FillRectangle(success, x, bottom - successHeight, barWidth, successHeight);
                        g.FillRectangle(miss, x, bottom - successHeight - missHeight, barWidth, missHeight);
                        g.DrawString(bar.Label, Font, text, new RectangleF(i * slot, bottom + 2, slot, textHeight), centre);
                    }
                    g.DrawLine(line, 0, bottom, Width, bottom);
                }
            }
        }
    }
}
