using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// The difficulty, clef and interval dialogs, never shown: a click is raised through the
    /// button's OnClick, which runs the handler the designer wired to it.
    /// </summary>
    public class DialogsATests
    {

        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(Form form, string button)
        {
            object b = Field<CMP_FM_RoundedCheckButton>(form, button);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Difficulty2TogglesEasyAndHardAndCallsBack()
        {
            int calls = 0;
            using (var dialog = new DialogDifficulty2(true, false, delegate { calls++; }))
            {
                Click(dialog, "Button2");
                Assert.Equal((true, true, 1), (dialog.Easy, dialog.Hard, calls));
                Click(dialog, "Button1");
                Assert.Equal((false, true, 2), (dialog.Easy, dialog.Hard, calls));
                Assert.False(Field<CMP_FM_RoundedCheckButton>(dialog, "Button1").Checked);
            }
        }

        [Fact]
        public void Difficulty3TogglesEachLevelWithoutACallback()
        {
            using (var dialog = new DialogDifficulty3(false, true, false, null))
            {
                Click(dialog, "Button1");
                Click(dialog, "Button2");
                Click(dialog, "Button3");
                Assert.Equal((true, false, true), (dialog.Difficulty1, dialog.Difficulty2, dialog.Difficulty3));
            }
        }

        [Fact]
        public void NotesClefTakesBassFirstAndShowsTrebleOnTop()
        {
            int calls = 0;
            using (var dialog = new DialogNotesClef(true, false, delegate { calls++; }))
            {
                Assert.True(Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked);
                Click(dialog, "Button1");
                Assert.Equal((true, true, 1), (dialog.Bass, dialog.Treble, calls));
                Click(dialog, "Button2");
                Assert.Equal((false, true, 2), (dialog.Bass, dialog.Treble, calls));
            }
        }

        [Fact]
        public void IntervalsTypeKeepsExactlyOneChoice()
        {
            int calls = 0;
            using (var dialog = new DialogIntervalsType(true, delegate { calls++; }))
            {
                Click(dialog, "Button2");
                Click(dialog, "Button2");
                Assert.Equal((false, 2), (dialog.Simple, calls));
                Assert.Equal((false, true), (Field<CMP_FM_RoundedCheckButton>(dialog, "Button1").Checked, Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked));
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
                    Assert.Equal(GlobalVars.getTranslatedText("_2minor") + " / " + GlobalVars.getTranslatedText("_2M"), Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Text);
                    Click(dialog, "Button2");
                    Assert.Equal((true, false, 1), (Class_Intervals.INTERVALS_RECOGNITION_2, Class_Intervals.INTERVALS_RECOGNITION_10, calls));
                    Assert.True(Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked);
                }

                Class_Intervals.INTERVALS_SIMPLE = false;
                Class_Intervals.INTERVALS_RECOGNITION_15 = true;
                using (var dialog = new DialogIntervals(null))
                {
                    Assert.Equal(GlobalVars.getTranslatedText("_10minor") + " / " + GlobalVars.getTranslatedText("_10M"), Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Text);
                    Assert.False(Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked);
                    Click(dialog, "Button2");
                    Click(dialog, "Button7");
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
