namespace Real_Ear_Training_PC
{
    /// <summary>
    /// The program's button, drawn by itself: background, border, image and text as the
    /// designer sets them. setEnabled shows it greyed while disabled.
    /// </summary>
    public class Cmp_FM_RoundedButton : Button
    {
        public void setEnabled(bool enabled)
        {
            Enabled = enabled;
        }

        /// <summary>
        /// Where the text is drawn; the check button centres it when AlignCenter.
        /// </summary>
        protected virtual ContentAlignment TextPlace
        {
            get { return TextAlign; }
        }

        /// <summary>
        /// Room kept free right of the text area; the check button draws its figure there.
        /// </summary>
        protected virtual int FigureWidth
        {
            get { return 0; }
        }

        /// <summary>
        /// Where the text is drawn: inside the padding, with FigureWidth kept free right of it.
        /// </summary>
        protected Rectangle TextArea()
        {
            return new Rectangle(Padding.Left + 4, Padding.Top + 2, Width - Padding.Horizontal - 8 - FigureWidth, Height - Padding.Vertical - 4);
        }

        protected static TextFormatFlags Flags(ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            if (align == ContentAlignment.TopCenter || align == ContentAlignment.MiddleCenter || align == ContentAlignment.BottomCenter)
                flags |= TextFormatFlags.HorizontalCenter;
            if (align == ContentAlignment.TopRight || align == ContentAlignment.MiddleRight || align == ContentAlignment.BottomRight)
                flags |= TextFormatFlags.Right;
            if (align == ContentAlignment.MiddleLeft || align == ContentAlignment.MiddleCenter || align == ContentAlignment.MiddleRight)
                flags |= TextFormatFlags.VerticalCenter;
            if (align == ContentAlignment.BottomLeft || align == ContentAlignment.BottomCenter || align == ContentAlignment.BottomRight)
                flags |= TextFormatFlags.Bottom;
            return flags;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.Clear(BackColor);
            Rectangle text = TextArea();
            if (Image != null)
            {
                int x = (Width - Image.Width) / 2;
                int y = (Height - Image.Height) / 2;
                if (TextImageRelation == TextImageRelation.TextAboveImage)
                {
                    // The text takes the upper part and the image sits under it.
                    int textHeight = TextRenderer.MeasureText(g, Text, Font, new Size(text.Width, 0), TextFormatFlags.WordBreak).Height;
                    y = Math.Min(Height - Image.Height - 2, (Height + textHeight - Image.Height) / 2);
                    text.Height = Math.Max(textHeight, y - text.Top);
                }
                g.DrawImage(Image, x, y, Image.Width, Image.Height);
            }
            TextRenderer.DrawText(g, Text, Font, text, ForeColor, Flags(TextPlace));
            if (FlatAppearance.BorderSize > 0)
            {
                using (Pen border = new Pen(FlatAppearance.BorderColor.IsEmpty ? ForeColor : FlatAppearance.BorderColor, FlatAppearance.BorderSize))
                {
                    g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
                }
            }
            if (!Enabled)
            {
                using (Brush grey = new SolidBrush(Color.FromArgb(140, 128, 128, 128)))
                {
                    g.FillRectangle(grey, ClientRectangle);
                }
            }
        }
    }
}
