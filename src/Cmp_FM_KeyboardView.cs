namespace Real_Ear_Training_PC
{
    /// <summary>
    /// A playable piano keyboard showing GlobalVars.DISPLAY_COUNT white keys from white key
    /// (int)GlobalVars.START_WITH. Keys are numbered 0..87 chromatically from A0 = 0, so C4 is 39
    /// and A4 is 48. A key plays while the mouse button is held on it.
    /// </summary>
    public class Cmp_FM_KeyboardView : Control
    {
        /// <summary>
        /// Semitones above the A of its group for each of the 7 white keys A B C D E F G.
        /// </summary>
        private static readonly int[] WHITE_OFFSETS = { 0, 2, 3, 5, 7, 8, 10 };
        /// <summary>
        /// Semitones above the A of its group for each of the 5 black keys A# C# D# F# G#.
        /// </summary>
        private static readonly int[] BLACK_OFFSETS = { 1, 4, 6, 9, 11 };
        /// <summary>
        /// The white key (within its group of 7) that each black key stands on the right edge of.
        /// </summary>
        private static readonly int[] BLACK_LEFT_WHITE = { 0, 2, 3, 5, 6 };

        private int whiteCount;
        private int blackCount;
        private int displayCount;
        private int startWith;
        private string[] whiteNames = new string[0];
        private string[] blackNames = new string[0];
        /// <summary>
        /// The key held down with the mouse, or -1.
        /// </summary>
        private int pressedKey = -1;

        public Cmp_FM_KeyboardView()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Recreate();
        }

        /// <summary>
        /// Reads the key counts, the visible range and the notation from GlobalVars again and
        /// redraws.
        /// </summary>
        public void Recreate()
        {
            whiteCount = GlobalVars.WHITE_COUNT;
            blackCount = GlobalVars.BLACK_COUNT;
            displayCount = Math.Max(1, GlobalVars.DISPLAY_COUNT);
            startWith = (int)GlobalVars.START_WITH;
            string[] white = GlobalVars.KEY_NOTATION_USE_OCTAVE ? GlobalVars.KEY_NOTATION_DO_NR : GlobalVars.KEY_NOTATION_DO;
            string[] black = GlobalVars.KEY_NOTATION_USE_OCTAVE ? GlobalVars.KEY_NOTATION_DO_NR_B : GlobalVars.KEY_NOTATION_DO_B;
            whiteNames = new string[whiteCount];
            for (int i = 0; i < whiteCount && i < white.Length; i++)
            {
                whiteNames[i] = GlobalVars.GetKeyName(white[i]);
            }
            blackNames = new string[blackCount];
            for (int i = 0; i < blackCount && i < black.Length; i++)
            {
                blackNames[i] = GlobalVars.GetKeyName(black[i]);
            }
            Invalidate();
        }

        /// <summary>
        /// The key number of white key index white: 0 is A0, 2 is C1, 23 is C4 (39).
        /// </summary>
        internal static int WhiteKeyNumber(int white)
        {
            return white / 7 * 12 + WHITE_OFFSETS[white % 7];
        }

        /// <summary>
        /// The key number of black key index black: 0 is A#0 (1), 1 is C#1 (4).
        /// </summary>
        internal static int BlackKeyNumber(int black)
        {
            return black / 5 * 12 + BLACK_OFFSETS[black % 5];
        }

        /// <summary>
        /// The white key index whose right edge black key index black is centred on.
        /// </summary>
        internal static int BlackKeyLeftWhite(int black)
        {
            return black / 5 * 7 + BLACK_LEFT_WHITE[black % 5];
        }

        private float WhiteWidth()
        {
            return Width / (float)displayCount;
        }

        private float BlackWidth()
        {
            return WhiteWidth() * 0.6f;
        }

        private float BlackHeight()
        {
            return Height * 0.62f;
        }

        /// <summary>
        /// The x of the centre of a black key, relative to the first visible white key.
        /// </summary>
        private float BlackCentre(int black)
        {
            return (BlackKeyLeftWhite(black) + 1 - startWith) * WhiteWidth();
        }

        /// <summary>
        /// The key number under point (x, y), or -1 when there is none. Black keys lie over the
        /// white ones, so they are tested first.
        /// </summary>
        internal int KeyAt(int x, int y)
        {
            if (x < 0 || y < 0 || x >= Width || y >= Height)
            {
                return -1;
            }
            if (y < BlackHeight())
            {
                float half = BlackWidth() / 2;
                for (int b = 0; b < blackCount; b++)
                {
                    float centre = BlackCentre(b);
                    if (x >= centre - half && x < centre + half)
                    {
                        return BlackKeyNumber(b);
                    }
                }
            }
            int white = startWith + (int)(x / WhiteWidth());
            if (white < 0 || white >= whiteCount)
            {
                return -1;
            }
            return WhiteKeyNumber(white);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int key = KeyAt(e.X, e.Y);
            if (key < 0)
            {
                return;
            }
            pressedKey = key;
            GlobalVars.scorePlayer.playKey(key);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (pressedKey < 0)
            {
                return;
            }
            GlobalVars.scorePlayer.stopKey(pressedKey);
            pressedKey = -1;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(Class_Theme.theme.FormBackgroundColor);
            float whiteWidth = WhiteWidth();
            float blackWidth = BlackWidth();
            float blackHeight = BlackHeight();
            FontFamily family = GlobalVars.font != null ? GlobalVars.font.FontFamily : Font.FontFamily;
            using (Font whiteFont = new Font(family, Math.Max(6f, Math.Min(whiteWidth * 0.28f, Height * 0.08f)), GraphicsUnit.Pixel))
            using (Font blackFont = new Font(family, Math.Max(6f, Math.Min(blackWidth * 0.3f, Height * 0.06f)), GraphicsUnit.Pixel))
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
            using (Brush pressed = new SolidBrush(Class_Theme.theme.ButtonBackgroundColor))
            using (Pen border = new Pen(Class_Theme.theme.ButtonBorderColor))
            {
                for (int i = 0; i < displayCount; i++)
                {
                    int white = startWith + i;
                    if (white < 0 || white >= whiteCount)
                    {
                        continue;
                    }
                    RectangleF key = new RectangleF(i * whiteWidth, 0, whiteWidth, Height - 1);
                    g.FillRectangle(WhiteKeyNumber(white) == pressedKey ? pressed : Brushes.White, key);
                    g.DrawRectangle(border, key.X, key.Y, key.Width, key.Height);
                    RectangleF label = new RectangleF(key.X, key.Y, key.Width, key.Height - whiteFont.Height * 0.5f);
                    g.DrawString(whiteNames[white], whiteFont, Brushes.Black, label, centre);
                }
                for (int b = 0; b < blackCount; b++)
                {
                    float x = BlackCentre(b) - blackWidth / 2;
                    if (x + blackWidth < 0 || x > Width)
                    {
                        continue;
                    }
                    RectangleF key = new RectangleF(x, 0, blackWidth, blackHeight);
                    g.FillRectangle(BlackKeyNumber(b) == pressedKey ? pressed : Brushes.Black, key);
                    g.DrawRectangle(border, key.X, key.Y, key.Width, key.Height);
                    RectangleF label = new RectangleF(key.X, key.Y, key.Width, key.Height - blackFont.Height * 0.5f);
                    g.DrawString(blackNames[b], blackFont, Brushes.White, label, centre);
                }
            }
        }
    }
}
