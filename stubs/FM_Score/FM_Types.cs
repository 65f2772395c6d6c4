// Stand-in for the unpublished FM_Score library (score renderer and audio player).
// This file holds its value types: the enums, FM_Const, the note classes and FM_ScoreBase.
// Notes only keep their values and describe themselves as key text such as "F#4";
// nothing is engraved or sounded.
using System.Text.Json.Nodes;

namespace FM_Score
{
    public enum FM_Align { ALIGN_CENTER_NOTES, ALIGN_CENTER_NOTES_ALL }
    public enum FM_ClefValue { TREBLE, BASS }
    public enum FM_DurationValue { NOTE_WHOLE }
    public enum FM_NotationSystem { SHARP = 0, ENGLISH = 1, ITALIAN = 2, GERMAN = 3 }
    public enum FM_NoteValue { DO, RE, MI, FA, SOL, LA, SI }
    public enum FM_AccidentalValue { NONE, SHARP, FLAT }
    // Major keys ordered by signature: DO (none), 1..7 sharps, then 1..7 flats.
    public enum FM_KeySignatureValue { DO, SOL, RE, LA, MI, SI, FA_SHARP, DO_SHARP, FA, SI_FLAT, MI_FLAT, LA_FLAT, RE_FLAT, SOL_FLAT, DO_FLAT }

    public static class FM_Const
    {
        // "FA#" -> FA_SHARP, "SIb" -> SI_FLAT (case-insensitive); unknown text -> DO.
        public static FM_KeySignatureValue StringToKeySignature(string text)
        {
            string t = (text ?? "").Trim().ToUpperInvariant();
            foreach (FM_KeySignatureValue k in Enum.GetValues(typeof(FM_KeySignatureValue)))
                if (k.ToString().Replace("_SHARP", "#").Replace("_FLAT", "B") == t) return k;
            return FM_KeySignatureValue.DO;
        }
    }

    public class FM_BaseNote { }

    public class FM_Note : FM_BaseNote
    {
        public FM_Score Score { get; }
        public FM_NoteValue Note { get; }
        public int Octave { get; }
        public FM_ClefValue Clef { get; }
        public FM_AccidentalValue Accidental { get; }
        public FM_DurationValue Duration { get; }
        public int Align { get; }

        public FM_Note(FM_Score score, FM_NoteValue note, int octave, FM_ClefValue clef, FM_AccidentalValue accidental, FM_DurationValue duration, int align)
        {
            Score = score; Note = note; Octave = octave; Clef = clef; Accidental = accidental; Duration = duration; Align = align;
        }

        public override string ToString() =>
            "CDEFGAB"[(int)Note] + (Accidental == FM_AccidentalValue.SHARP ? "#" : Accidental == FM_AccidentalValue.FLAT ? "b" : "") + Octave;
    }

    // A score without a control: used for the start-up jingle.
    public class FM_ScoreBase
    {
        private readonly List<FM_BaseNote[]> notes = new List<FM_BaseNote[]>();
        // Each entry is one beat: a single note or the notes of a chord.
        public IReadOnlyList<FM_BaseNote[]> Notes => notes;

        // Reads {"keys": ["C4","E4",...]}; the keys are played one after another.
        public void LoadFromJson(JsonObject json)
        {
            notes.Clear();
            if (json["keys"] is JsonArray keys)
                foreach (JsonNode k in keys)
                    if (k != null) notes.Add(new FM_BaseNote[] { FM_Keys.ParseKey(k.ToString()) });
        }
    }
}
