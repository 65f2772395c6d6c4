/*
 * Draws a rounded button that can show a check box at its left and a small stacked figure,
 * Numerator above Denominator, right of its text. Each setter stores its value and calls
 * Invalidate, so OnPaint always redraws from the current state. Numerator and Denominator turn
 * null into an empty string, which both FigureWidth and OnPaint read as "no figure". FigureWidth
 * reports the wider of the two small strings, and OnPaint puts the figure where the base text
 * layout ends.
 */
namespace Real_Ear_Training_PC
{
    /// <summary>
    /// A button that shows its Checked state when IsCheckBox; the screens set Checked after each
    /// click. Numerator over Denominator is drawn small beside the text (chord inversions 6, 6/4).
    /// </summary>
    public class CMP_FM_RoundedCheckButton : Cmp_FM_RoundedButton
    {
        private bool isChecked;
        private bool isCheckBox;
        private string numerator = "";
        private string denominator = "";

        public bool AlignCenter { get; set; }

        protected override ContentAlignment TextPlace
        {
            // With AlignCenter set, the text is centred whatever TextAlign says, and OnPaint
            // places the figure from this value too.
            get { return AlignCenter ? ContentAlignment.MiddleCenter : TextAlign; }
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Invalidate(); }
        }

        public bool IsCheckBox
        {
            get { return isCheckBox; }
            set { isCheckBox = value; Invalidate(); }
        }

        public string Numerator
        {
            get { return numerator; }
            set { numerator = value ?? ""; Invalidate(); }
        }

        public string Denominator
        {
            get { return denominator; }
            set { denominator = value ?? ""; Invalidate(); }
        }

        protected override int FigureWidth
        {
            get
            {
                // No figure means a width of 0.
                if (Numerator == "" && Denominator == "")
                    return 0;
                // The figure font is 60 percent of the button font, the same scale OnPaint draws
                // with, so measure and drawing agree; a 10 pt font gives 6 pt.
                using (Font small = new Font(Font.FontFamily, Font.Size * 0.6f))
                    return Math.Max(TextRenderer.MeasureText(Numerator, small, Size.Empty, TextFormatFlags.NoPadding).Width, TextRenderer.MeasureText(Denominator, small, Size.Empty, TextFormatFlags.NoPadding).Width);
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Graphics g = pevent.Graphics;
            if (IsCheckBox)
            {
                // The box side is half the height but at most 20: a height of 30 gives 15, a
                // height of 60 gives 20; it sits 8 pixels from the left, centred vertically.
                int size = Math.Min(Height / 2, 20);
                Rectangle box = new Rectangle(8, (Height - size) / 2, size, size);
                using (Pen pen = new Pen(ForeColor, 2))
                {
                    g.DrawRectangle(pen, box);
                    if (Checked)
                    {
                        // The tick runs from the box's left middle down near its bottom and up to
                        // its top right, inset a few pixels so the border stays visible.
                        g.DrawLines(pen, new[] { new Point(box.Left + 3, box.Top + size / 2), new Point(box.Left + size / 2 - 1, box.Bottom - 4), new Point(box.Right - 3, box.Top + 3) });
                    }
                }
            }
            if (Numerator != "" || Denominator != "")
            {
                using (Font small = new Font(Font.FontFamily, Font.Size * 0.6f))
                using (Brush brush = new SolidBrush(ForeColor))
                {
                    // The figure stands right of the text, where the text's alignment ends it.
                    Rectangle area = TextArea();
                    // The width is capped at the area width, so a long text that does not fit
                    // cannot push the figure past the area.
                    int textWidth = Math.Min(TextRenderer.MeasureText(Text, Font).Width, area.Width);
                    TextFormatFlags flags = Flags(TextPlace);
                    // Right-aligned text ends at the area's right edge; centred text ends half its
                    // width past the middle, so an area at 10 with width 100 and text 40 wide puts
                    // x at 80; otherwise the text starts at the left.
                    float x = area.Right;
                    if ((flags & TextFormatFlags.HorizontalCenter) != 0)
                        x = area.Left + (area.Width + textWidth) / 2f;
                    else if ((flags & TextFormatFlags.Right) == 0)
                        x = area.Left + textWidth;
                    // The numerator's bottom and the denominator's top meet at the vertical middle
                    // of the button.
                    g.DrawString(Numerator, small, brush, x, Height / 2f - small.Height);
                    g.DrawString(Denominator, small, brush, x, Height / 2f);
                }
            }
        }
    }
}
