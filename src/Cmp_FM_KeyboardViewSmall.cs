namespace Real_Ear_Training_PC
{
    /// <summary>
    /// The whole keyboard in one strip, with a frame around the DISPLAY_COUNT white keys that
    /// MainKeyboard shows. Clicking or dragging moves GlobalVars.START_WITH so the frame centres on
    /// the mouse, saves it and recreates MainKeyboard.
    /// </summary>
    public class Cmp_FM_KeyboardViewSmall : Control
    {
        /// <summary>
        /// The keyboard whose visible range this strip moves; it may be left unset.
        /// </summary>
        public Cmp_FM_KeyboardView MainKeyboard { get; set; }

        public Cmp_FM_KeyboardViewSmall()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        private float WhiteWidth()
        {
            return Width / (float)Math.Max(1, GlobalVars.WHITE_COUNT);
        }

        /// <summary>
        /// The first visible white key that centres the frame on x, in whole keys and kept
        /// between 0 and WHITE_COUNT - DISPLAY_COUNT.
        /// </summary>
        internal float StartFor(int x)
        {
            float start = (float)Math.Round(x / WhiteWidth() - GlobalVars.DISPLAY_COUNT / 2f);
            float last = Math.Max(0, GlobalVars.WHITE_COUNT - GlobalVars.DISPLAY_COUNT);
            return Math.Max(0, Math.Min(last, start));
        }

        /// <summary>
        /// Moves the visible range to centre on x. Nothing is saved when it stays where it was,
        /// so dragging within one key does not write the settings again.
        /// </summary>
        private void MoveTo(int x)
        {
            float start = StartFor(x);
            if (start == GlobalVars.START_WITH)
            {
                return;
            }
            GlobalVars.START_WITH = start;
            GlobalVars.SaveVariables();
            MainKeyboard?.Recreate();
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                MoveTo(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                MoveTo(e.X);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(Class_Theme.theme.FormBackgroundColor);
            float whiteWidth = WhiteWidth();
            float blackWidth = whiteWidth * 0.6f;
            float blackHeight = Height * 0.6f;
            using (Pen border = new Pen(Class_Theme.theme.ButtonBorderColor))
            using (Pen frame = new Pen(Class_Theme.theme.ButtonBackgroundColor, 3))
            {
                for (int w = 0; w < GlobalVars.WHITE_COUNT; w++)
                {
                    g.FillRectangle(Brushes.White, w * whiteWidth, 0, whiteWidth, Height - 1);
                    g.DrawRectangle(border, w * whiteWidth, 0, whiteWidth, Height - 1);
                }
                for (int b = 0; b < GlobalVars.BLACK_COUNT; b++)
                {
                    float x = (Cmp_FM_KeyboardView.BlackKeyLeftWhite(b) + 1) * whiteWidth - blackWidth / 2;
                    g.FillRectangle(Brushes.Black, x, 0, blackWidth, blackHeight);
                }
                // The main keyboard starts at the whole key (int)START_WITH, so the frame does too.
                float left = (int)GlobalVars.START_WITH * whiteWidth;
                g.DrawRectangle(frame, left + 1, 1, GlobalVars.DISPLAY_COUNT * whiteWidth - 2, Height - 3);
            }
        }
    }
}
