// Stand-in for the unpublished FM_Score library (score renderer and audio player).
// This file holds the string helpers: reading key text such as "Eb4" from a question's
// JSON "keys" array, and translating Italian key names ("SOL#", "DO4#", "SIB") into the
// chosen notation system.
using System.Text;
using System.Text.Json.Nodes;

namespace FM_Score
{
    public static class FM_Keys
    {
        private static readonly string[] Italian = { "DO", "RE", "MI", "FA", "SOL", "LA", "SI" };
        private static readonly string[] German = { "C", "D", "E", "F", "G", "A", "H" };
        private const string English = "CDEFGAB";

        // The "keys" text is a JSON array; whitespace and stray backslashes are dropped first.
        private static JsonArray Keys(string keysJson) =>
            JsonNode.Parse(new string((keysJson ?? "[]").Where(c => !char.IsWhiteSpace(c) && c != '\\').ToArray())).AsArray();
        private static FM_Note Key(string keysJson, int i) => ParseKey(Keys(keysJson)[i].ToString());

        // Key text: letter A-G, optional '#' or 'b', octave number.
        internal static FM_Note ParseKey(string key)
        {
            key = key.Trim();
            int note = English.IndexOf(char.ToUpperInvariant(key[0]));
            if (note < 0) throw new FormatException("Not a key: " + key);
            FM_AccidentalValue acc = FM_AccidentalValue.NONE;
            int pos = 1;
            if (key.Length > 1 && key[1] == '#') { acc = FM_AccidentalValue.SHARP; pos = 2; }
            else if (key.Length > 1 && key[1] == 'b') { acc = FM_AccidentalValue.FLAT; pos = 2; }
            int.TryParse(key.Substring(pos), out int octave);
            return new FM_Note(null, (FM_NoteValue)note, octave, FM_ClefValue.TREBLE, acc, FM_DurationValue.NOTE_WHOLE, 0);
        }

        public static int keyCount(this string keysJson) => Keys(keysJson).Count;
        public static FM_NoteValue keyToNote(this string keysJson, int i) => Key(keysJson, i).Note;
        public static int keyToOctave(this string keysJson, int i) => Key(keysJson, i).Octave;
        public static FM_AccidentalValue keyToAccidental(this string keysJson, int i) => Key(keysJson, i).Accidental;

        // Input: Italian name in upper case, optional octave digits and '#' or 'B' (flat) in either order.
        public static string TranslateKey(this string key, FM_NotationSystem system)
        {
            if (key == null) return null;
            string up = key.ToUpperInvariant();
            int n = Array.FindIndex(Italian, name => up.StartsWith(name));
            if (n < 0 || system == FM_NotationSystem.SHARP) return key;
            int pos = Italian[n].Length;
            string octave = "", rest = "";
            FM_AccidentalValue acc = FM_AccidentalValue.NONE;
            for (; pos < up.Length; pos++)
            {
                char c = up[pos];
                if (char.IsDigit(c)) octave += c;
                else if (c == '#' && acc == FM_AccidentalValue.NONE) acc = FM_AccidentalValue.SHARP;
                else if (c == 'B' && acc == FM_AccidentalValue.NONE) acc = FM_AccidentalValue.FLAT;
                else { rest = key.Substring(pos); break; }
            }
            var sb = new StringBuilder();
            if (system == FM_NotationSystem.GERMAN)
            {
                string g = German[n];
                if (acc == FM_AccidentalValue.SHARP) g += "is";
                else if (acc == FM_AccidentalValue.FLAT) g = g == "H" ? "B" : (g == "E" || g == "A") ? g + "s" : g + "es";
                sb.Append(g);
            }
            else
            {
                sb.Append(system == FM_NotationSystem.ENGLISH ? English[n].ToString() : Italian[n][0] + Italian[n].Substring(1).ToLowerInvariant());
                if (acc == FM_AccidentalValue.SHARP) sb.Append('#');
                if (acc == FM_AccidentalValue.FLAT) sb.Append('b');
            }
            return sb.Append(octave).Append(rest).ToString();
        }

        // "C4 [C4 E4 G4]": single notes as is, chords in brackets.
        internal static string Describe(IEnumerable<FM_BaseNote[]> groups) =>
            string.Join(" ", groups.Select(g => g.Length == 1 ? g[0].ToString() : "[" + string.Join(" ", g.Select(x => x.ToString())) + "]"));
    }
}
