// Stand-in for the unpublished FM_Score library (score renderer and audio player).
// This file holds FM_ScorePlayer. It plays no sound: Play, playKey and stopKey each write
// one line to standard output naming what would sound; CustomDelay just sleeps.
namespace FM_Score
{
    public class FM_ScorePlayer
    {
        private static readonly string[] PitchNames = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };
        private readonly object sync = new object();
        private string loadedNotes = "";
        private int tempo;

        private FM_ScorePlayer() { }
        public static FM_ScorePlayer getInstance { get; } = new FM_ScorePlayer();

        public int AssetsLoaded() => 100;

        public void LoadFromScore(FM_Score score, int tempo) => Load(score.Notes, tempo);
        public void LoadFromScore(FM_ScoreBase score, int tempo) => Load(score.Notes, tempo);
        private void Load(IEnumerable<FM_BaseNote[]> notes, int t)
        {
            string text = FM_Keys.Describe(notes.ToList());
            lock (sync) { loadedNotes = text; tempo = t; }
        }

        public void Play()
        {
            lock (sync) Console.WriteLine("FM_ScorePlayer: play " + loadedNotes + " tempo " + tempo);
        }

        // Keys number the 88 piano keys from A0 = 0: 39 is C4, 48 is A4.
        private static string KeyName(int key) => PitchNames[(key + 9) % 12] + ((key + 9) / 12);
        public void playKey(int key) { lock (sync) Console.WriteLine("FM_ScorePlayer: key down " + key + " " + KeyName(key)); }
        public void stopKey(int key) { lock (sync) Console.WriteLine("FM_ScorePlayer: key up " + key + " " + KeyName(key)); }

        // Nothing sounds, so there is nothing to start, stop or show progress for.
        public void StartPlaying() { }
        public void StopPlaying() { }
        public void CustomDelay(int ms) => Thread.Sleep(Math.Max(0, ms));
        public void setShowProgress(bool show) { }
    }
}
