/*
 * Drives the difficulty, clef, interval-type and interval-list dialogs with Screens.Click and
 * checks the properties they expose, the Checked state of their buttons and how many times the
 * callback ran. For DialogIntervals the checks are on the static Class_Intervals flags it writes,
 * which the last test puts back with Class_Intervals.load() in a finally block.
 */
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// The difficulty, clef and interval dialogs, never shown: a click is raised through the
    /// button's OnClick, which runs the handler the designer wired to it.
    /// </summary>
    public class DifficultyClefIntervalDialogsTests
    {
        [Fact]
        public void Difficulty2TogglesEasyAndHardAndCallsBack()
        {
            int calls = 0;
            // The constructor takes the easy flag, the hard flag, then the callback. Button1
            // toggles Easy, Button2 toggles Hard, and each click runs the callback once.
            using (var dialog = new DialogDifficulty2(true, false, delegate { calls++; }))
            {
                Screens.Click(dialog, "Button2");
                Assert.Equal((true, true, 1), (dialog.Easy, dialog.Hard, calls));
                Screens.Click(dialog, "Button1");
                Assert.Equal((false, true, 2), (dialog.Easy, dialog.Hard, calls));
                // The button's Checked state follows the property it toggles.
                Assert.False(Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button1").Checked);
            }
        }

        [Fact]
        public void Difficulty3TogglesEachLevelWithoutACallback()
        {
            // A null callback is accepted. Each button flips one level: false, true, false becomes
            // true, false, true.
            using (var dialog = new DialogDifficulty3(false, true, false, null))
            {
                Screens.Click(dialog, "Button1");
                Screens.Click(dialog, "Button2");
                Screens.Click(dialog, "Button3");
                Assert.Equal((true, false, true), (dialog.Difficulty1, dialog.Difficulty2, dialog.Difficulty3));
            }
        }

        [Fact]
        public void NotesClefTakesBassFirstAndShowsTrebleOnTop()
        {
            int calls = 0;
            // The bass flag comes first, and Button2 starts checked, so Button2 is the bass button
            // and Button1 the treble button shown above it.
            using (var dialog = new DialogNotesClef(true, false, delegate { calls++; }))
            {
                Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked);
                Screens.Click(dialog, "Button1");
                Assert.Equal((true, true, 1), (dialog.Bass, dialog.Treble, calls));
                Screens.Click(dialog, "Button2");
                Assert.Equal((false, true, 2), (dialog.Bass, dialog.Treble, calls));
            }
        }

        [Fact]
        public void IntervalsTypeKeepsExactlyOneChoice()
        {
            int calls = 0;
            // Clicking the chosen Button2 a second time keeps it chosen and leaves Simple false.
            // The callback still runs on both clicks.
            using (var dialog = new DialogIntervalsType(true, delegate { calls++; }))
            {
                Screens.Click(dialog, "Button2");
                Screens.Click(dialog, "Button2");
                Assert.Equal((false, 2), (dialog.Simple, calls));
                Assert.Equal((false, true), (Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button1").Checked, Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked));
            }
        }

        [Fact]
        public void IntervalsWritesTheSettingsOfTheCurrentType()
        {
            try
            {
                int calls = 0;
                Class_Intervals.INTERVALS_SIMPLE = true;
                Class_Intervals.INTERVALS_RECOGNITION_2 = false;
                Class_Intervals.INTERVALS_RECOGNITION_10 = false;
                using (var dialog = new DialogIntervals(delegate { calls++; }))
                {
                    // In simple mode Button2 is labelled with the seconds and writes
                    // INTERVALS_RECOGNITION_2. INTERVALS_RECOGNITION_10 stays false.
                    Assert.Equal(GlobalVars.getTranslatedText("_2minor") + " / " + GlobalVars.getTranslatedText("_2M"), Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Text);
                    Screens.Click(dialog, "Button2");
                    Assert.Equal((true, false, 1), (Class_Intervals.INTERVALS_RECOGNITION_2, Class_Intervals.INTERVALS_RECOGNITION_10, calls));
                    Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked);
                }

                // In compound mode Button k writes flag k+8. Button2, labelled with the tenths,
                // shows and sets flag 10, and Button7 clears flag 15. Flag 2 keeps the value from
                // the first dialog.
                Class_Intervals.INTERVALS_SIMPLE = false;
                Class_Intervals.INTERVALS_RECOGNITION_15 = true;
                using (var dialog = new DialogIntervals(null))
                {
                    Assert.Equal(GlobalVars.getTranslatedText("_10minor") + " / " + GlobalVars.getTranslatedText("_10M"), Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Text);
                    Assert.False(Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked);
                    Screens.Click(dialog, "Button2");
                    Screens.Click(dialog, "Button7");
                    Assert.Equal((true, true, false), (Class_Intervals.INTERVALS_RECOGNITION_2, Class_Intervals.INTERVALS_RECOGNITION_10, Class_Intervals.INTERVALS_RECOGNITION_15));
                }
            }
            finally
            {
                Class_Intervals.load();
            }
        }
    }
}
