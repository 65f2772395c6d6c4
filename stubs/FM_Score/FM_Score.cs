// Stand-in for the unpublished FM_Score library (score renderer and audio player).
// This file holds the FM_Score control. Instead of engraving a stave it keeps the clef,
// key signature, notes, texts and layout settings it is given and paints them as plain
// text lines (question id, clef and key signature, the notes unless audio-only, hint, answer).
namespace FM_Score
{
    public class FM_Score : UserControl
    {
        private readonly List<FM_BaseNote[]> notes = new List<FM_BaseNote[]>();
        private FM_ClefValue clef = FM_ClefValue.TREBLE;
        private FM_KeySignatureValue keySignature = FM_KeySignatureValue.DO;
        private FM_Align notesAlign = FM_Align.ALIGN_CENTER_NOTES;
        private Color color = Color.Black;
        private float lineDistance = 17f, paddingS = 15f, paddingE = 15f;
        private bool centerVertical = true, startBar, endBar;
        private string qid = "", hintText = "", answerText = "";
        private bool audioOnly, showPlayButton, scrollVertically;

        public FM_Score()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        // Each entry is one beat: a single note or the notes of a chord.
        public IReadOnlyList<FM_BaseNote[]> Notes => notes;

        private void Set<T>(ref T field, T value) { field = value; Invalidate(); }

        public string QID { get => qid; set => Set(ref qid, value ?? ""); }
        public string HintText { get => hintText; set => Set(ref hintText, value ?? ""); }
        public string AnswerText { get => answerText; set => Set(ref answerText, value ?? ""); }
        public bool AudioOnly { get => audioOnly; set => Set(ref audioOnly, value); }
        public bool ShowPlayButton { get => showPlayButton; set => Set(ref showPlayButton, value); }
        public bool ScrollVertically { get => scrollVertically; set => Set(ref scrollVertically, value); }

        public void setFirstStaveClef(FM_ClefValue value) => Set(ref clef, value);
        public FM_ClefValue getFirstStaveClef() => clef;
        public void setKeySignature(FM_KeySignatureValue value) => Set(ref keySignature, value);
        public void setNotesAlign(FM_Align value) => Set(ref notesAlign, value);
        public void setColor(Color value) => Set(ref color, value);
        public void setDistanceBetweenStaveLines(float value) => Set(ref lineDistance, value);
        public void setCenterVertical(bool value) => Set(ref centerVertical, value);
        public void setPaddingS(float value) => Set(ref paddingS, value);
        public void setPaddingE(float value) => Set(ref paddingE, value);
        public void setStartBar(bool value) => Set(ref startBar, value);
        public void setEndBar(bool value) => Set(ref endBar, value);

        public void clearStaveNotes() { notes.Clear(); Invalidate(); }
        public void addStaveNote(FM_BaseNote note, int stave) { notes.Add(new[] { note }); Invalidate(); }
        public void addChord(List<FM_BaseNote> chord, List<int> staves) { notes.Add(chord.ToArray()); Invalidate(); }

        // DO -> "0", SOL -> "1#", ..., FA -> "1b", ..., DO_FLAT -> "7b".
        private static string SignatureText(FM_KeySignatureValue k) =>
            k == FM_KeySignatureValue.DO ? "0" : (int)k <= 7 ? (int)k + "#" : ((int)k - 7) + "b";

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var lines = new List<string>();
            if (qid != "") lines.Add(qid);
            lines.Add("Clef: " + clef + "   Key signature: " + SignatureText(keySignature) + (startBar ? "  |" : ""));
            lines.Add(audioOnly ? "(audio only)" : FM_Keys.Describe(notes) + (endBar ? "  ||" : ""));
            if (showPlayButton) lines.Add("[click to play]");
            if (hintText != "") lines.Add(hintText);
            if (answerText != "") lines.Add(answerText);

            float lineHeight = Math.Max(Font.GetHeight(e.Graphics), lineDistance) + 4;
            float width = Math.Max(AutoScrollMinSize.Width, ClientSize.Width);
            float height = Math.Max(AutoScrollMinSize.Height, ClientSize.Height);
            float y = centerVertical ? (height - lines.Count * lineHeight) / 2 : paddingS;
            var area = new RectangleF(paddingS, 0, Math.Max(1, width - paddingS - paddingE), lineHeight);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat { Alignment = StringAlignment.Center })
                foreach (string line in lines)
                {
                    area.Y = y;
                    e.Graphics.DrawString(line, Font, brush, area, format);
                    y += lineHeight;
                }
        }
    }
}
