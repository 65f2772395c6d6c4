/*
 * Opens the interval and chord menus and screens, presses their buttons, and checks the
 * selected-question counts, labels, played notes, stored answers and backend log lines that
 * follow. KeepSettingsAndForms records the settings, tempos and open forms at the start of each
 * test and returns the action that puts them back in its finally block. Answers are checked in two
 * places: today's counts in the database, and lines in Backend.LogFile, which are polled because
 * they can appear after the click returns. IntervalName and ChordName work out each question's
 * name from its notes with Pitch, so button texts are checked against the notes rather than
 * against a copy of the labels.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// The interval and chord menus and screens, driven through their own buttons.
    /// Dialogs the screens open modally (the settings dialogs, the answer popup, the report) are
    /// handled from a timer inside their modal loop. Each test puts back the settings it changes
    /// and disposes every form it opened.
    /// </summary>
    public class IntervalsChordsTests
    {
        /// <summary>
        /// Menus and screens are clicked with Button.PerformClick, while the dialogs are clicked
        /// with Screens.Click.
        /// </summary>
        private static void Press(Form form, string button) => Screens.Field<Button>(form, button).PerformClick();
        private static string Text(Form form, string control) => Screens.Field<Control>(form, control).Text;
        private static string T(string key) => GlobalVars.getTranslatedText(key);

        /// <summary>
        /// The settings of a Class_Intervals or Class_Chords and the two tempos as they are now;
        /// the action returned disposes every form opened since, then puts them back.
        /// </summary>
        private static Action KeepSettingsAndForms(Type settings)
        {
            // The open forms are captured first, so the restore action disposes only forms opened
            // after this call. SaveVariables then writes the restored tempos back, since the tempo
            // slider stores them in the settings as well.
            Form[] before = Screens.OpenForms();
            Action restore = Screens.Keep(settings);
            int intervals = GlobalVars.DURATION_INTERVALS, chords = GlobalVars.DURATION_CHORDS;
            return delegate
            {
                Screens.DisposeAll(before);
                restore();
                GlobalVars.DURATION_INTERVALS = intervals;
                GlobalVars.DURATION_CHORDS = chords;
                GlobalVars.SaveVariables();
            };
        }

        private static void SetAll(Type settings, string prefix, bool value)
        {
            // Only public static bool fields whose names start with the prefix are set. For
            // example, "INTERVALS_RECOGNITION" also covers _EASY and _HARD, and "CHORDS_" also
            // covers CHORDS_AUDIO_ONLY and CHORDS_TOGETHER_RECOGNITION.
            foreach (FieldInfo f in settings.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.Name.StartsWith(prefix) && f.FieldType == typeof(bool)))
                f.SetValue(null, value);
        }

        private static T Opened<T>(Form menu, string button) where T : Form
        {
            Press(menu, button);
            // Opening a screen must hide or dispose the menu. The new screen is then found among
            // the open forms.
            Assert.True(menu.IsDisposed || !menu.Visible);
            return Screens.OpenForm<T>();
        }

        /// <summary>Backend log lines holding all the given parts.</summary>
        private static int Logged(params string[] parts) =>
            File.Exists(Backend.LogFile) ? File.ReadAllLines(Backend.LogFile).Count(l => parts.All(l.Contains)) : 0;

        private static void AwaitLogged(int count, params string[] parts)
        {
            // Polls up to 100 times at 100 ms, about 10 seconds in all. It then asserts the exact
            // count, so a duplicated log line fails as surely as a missing one.
            for (int i = 0; i < 100 && Logged(parts) < count; i++)
                Thread.Sleep(100);
            Assert.Equal(count, Logged(parts));
        }

        private static string Event(int mode, QuestionType type, int qno, bool right) =>
            "\"mode\":\"" + mode + "\",\"qType\":\"" + (int)type + "\",\"question\":\"" + qno + "\",\"answer\":\"" + (right ? 1 : 0) + "\"";

        // Pitch of a key such as "Eb4": (letter steps, semitones) from C0.
        private static (int steps, int semis) Pitch(string key)
        {
            // Trace for "Eb4": E is letter 2 and the "b" after the letter gives -1, so the octave
            // is 4. Steps are 2 + 28 = 30 and semitones 4 - 1 + 48 = 51. Looking for "b" only
            // after the first character keeps the note B from reading as a flat.
            int letter = "CDEFGAB".IndexOf(key[0]);
            int accidental = key.Contains("#") ? 1 : key.Substring(1).Contains("b") ? -1 : 0;
            int octave = key[key.Length - 1] - '0';
            return (letter + 7 * octave, new[] { 0, 2, 4, 5, 7, 9, 11 }[letter] + accidental + 12 * octave);
        }

        /// <summary>
        /// Parallel to IntervalSizes: each name sits at the index of its (letter steps, semitones)
        /// size. The augmented fourth (3,6) and the diminished fifth (4,6) therefore differ only in
        /// steps.
        /// </summary>
        private static readonly string[] IntervalNames =
        {
            "Perfect unison", "Minor second", "Major second", "Minor third", "Major third", "Perfect fourth", "Augmented fourth",
            "Perfect fifth", "Diminished fifth", "Minor sixth", "Major sixth", "Minor seventh", "Major seventh", "Perfect octave",
            "Minor ninth", "Major ninth", "Minor tenth", "Major tenth", "Perfect eleventh", "Augmented eleventh", "Perfect twelfth",
            "Diminished twelfth", "Minor thirteenth", "Major thirteenth", "Minor fourteenth", "Major fourteenth", "Perfect fifteenth"
        };
        private static readonly (int steps, int semis)[] IntervalSizes =
        {
            (0, 0), (1, 1), (1, 2), (2, 3), (2, 4), (3, 5), (3, 6), (4, 7), (4, 6), (5, 8), (5, 9), (6, 10), (6, 11), (7, 12),
            (8, 13), (8, 14), (9, 15), (9, 16), (10, 17), (10, 18), (11, 19), (11, 18), (12, 20), (12, 21), (13, 22), (13, 23), (14, 24)
        };

        /// <summary>The English name of the interval the two notes sound, worked out from the notes.</summary>
        private static string IntervalName(CQuestion q)
        {
            // The notes are ordered low to high, and the pair of differences is looked up in
            // IntervalSizes. C4 (28,48) and E4 (30,52) give (2,4), which is index 4, "Major
            // third".
            var p = Screens.Keys(q).Select(Pitch).OrderBy(x => x.semis).ThenBy(x => x.steps).ToArray();
            return IntervalNames[Array.IndexOf(IntervalSizes, (p[1].steps - p[0].steps, p[1].semis - p[0].semis))];
        }

        /// <summary>"Major 6/3" and so on, worked out from the three notes.</summary>
        private static string ChordName(CQuestion q)
        {
            var p = Screens.Keys(q).Select(Pitch).OrderBy(x => x.semis).ToArray();
            // The inversion comes from letter steps above the bass: (2,4) is root position, a
            // bottom gap of 2 otherwise is first inversion, and anything else is second. The root
            // index is then 0, 2 or 1. E4 G4 C5 gives steps (2,5), so first inversion with C5 as
            // the root.
            int inversion = (p[1].steps - p[0].steps, p[2].steps - p[0].steps) == (2, 4) ? 0 : (p[1].steps - p[0].steps) == 2 ? 1 : 2;
            var root = p[(3 - inversion) % 3];
            // The other two notes are taken as semitones above the root, folded into 0–11. For C5
            // with E4 and G4: (52-60) gives -8, folded to 4, and (55-60) gives -5, folded to 7. "4
            // 7" is Major, so "Major 6/3".
            int[] up = p.Where(x => x != root).Select(x => ((x.semis - root.semis) % 12 + 12) % 12).OrderBy(x => x).ToArray();
            // Any other pair of intervals is not a key of this dictionary, so the lookup throws.
            string quality = new Dictionary<string, string> { { "4 7", "Major" }, { "3 7", "Minor" }, { "4 8", "Augmented" }, { "3 6", "Diminished" } }[up[0] + " " + up[1]];
            return quality + " " + new[] { "5/3", "6/3", "6/4" }[inversion];
        }

        // ---------------------------------------------------------------- intervals

        [Fact]
        public void IntervalsMenuTypeDifficultyIntervalsHarmonicAndStaveChangeTheSelectedCount()
        {
            Action restore = KeepSettingsAndForms(typeof(Class_Intervals));
            try
            {
                GlobalVars.SetLanguage("EN");
                SetAll(typeof(Class_Intervals), "INTERVALS_RECOGNITION", true);
                Class_Intervals.INTERVALS_SIMPLE = true;
                Class_Intervals.INTERVALS_TOGETHER_RECOGNITION = false;
                Class_Intervals.INTERVALS_AUDIO_ONLY = false;
                List<CQuestion> all = Class_Intervals.Questions;
                // Builds the label text expected for the number of questions that match the given
                // predicate.
                Func<Func<CQuestion, bool>, string> selected = which => T("selected_questions") + " " + all.Count(which);
                bool simple(CQuestion q) => q.type == QuestionType.TYPE_INTERVAL;
                bool compound(CQuestion q) => q.type == QuestionType.TYPE_INTERVAL_COMPOUND;

                FormIntervalsMenu menu = new FormIntervalsMenu();
                menu.Show();
                Assert.Equal(T("available_question") + " " + all.Count, Text(menu, "AvailableqLabel"));
                // With EASY and HARD both set, every simple question is selected at the start.
                Assert.Equal(selected(simple), Text(menu, "SelectedqLabel"));
                // Harmonic: a unison played together is one note.
                Press(menu, "HarmonicButton");
                Assert.Equal(selected(q => simple(q) && q.answer != 1), Text(menu, "SelectedqLabel"));
                Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(menu, "HarmonicButton").Checked && !Screens.Field<CMP_FM_RoundedCheckButton>(menu, "MelodicButton").Checked);
                // Stave hidden: the diminished fifth sounds as the augmented fourth.
                Press(menu, "EarTrainingButton");
                Assert.Equal(selected(q => simple(q) && q.answer != 1 && q.answer != 9), Text(menu, "SelectedqLabel"));
                // Through opens the modal dialog with TypeButton and clicks inside it. Button2
                // chooses compound intervals, and the still-hidden stave drops answer 8.
                Screens.Through<DialogIntervalsType>(() => Press(menu, "TypeButton"), d => Screens.Click(d, "Button2"));
                Assert.Equal(selected(q => compound(q) && q.answer != 8), Text(menu, "SelectedqLabel"));
                // Showing the stave and choosing melodic brings back every compound question.
                Press(menu, "SightReadingButton");
                Press(menu, "MelodicButton");
                Assert.Equal(selected(compound), Text(menu, "SelectedqLabel"));
                // Button2 turns Hard off, leaving only level 0, so Easy stands for level 0.
                Screens.Through<DialogDifficulty2>(() => Press(menu, "DifficultyButton"), d => Screens.Click(d, "Button2"));
                Assert.Equal(selected(q => compound(q) && q.level == 0), Text(menu, "SelectedqLabel"));
                // In compound mode Button4 writes flag 12, which admits answers 7 and 8. The
                // settings assertion below shows the flag cleared.
                Screens.Through<DialogIntervals>(() => Press(menu, "IntervalButton"), d => Screens.Click(d, "Button4"));
                Assert.Equal(selected(q => compound(q) && q.level == 0 && q.answer != 7 && q.answer != 8), Text(menu, "SelectedqLabel"));
                // The menu's choices are already written to Properties.Settings.Default.
                Assert.Equal((false, true, false, false), (Properties.Settings.Default.INTERVALS_SIMPLE, Properties.Settings.Default.INTERVALS_RECOGNITION_EASY,
                    Properties.Settings.Default.INTERVALS_RECOGNITION_HARD, Properties.Settings.Default.INTERVALS_RECOGNITION_12));
                Assert.True(Screens.Field<Button>(menu, "PracticeButton").Enabled);
                // Turning Easy off as well leaves nothing selected, and both start buttons are
                // disabled.
                Screens.Through<DialogDifficulty2>(() => Press(menu, "DifficultyButton"), d => Screens.Click(d, "Button1"));
                Assert.Equal(selected(q => false), Text(menu, "SelectedqLabel"));
                Assert.False(Screens.Field<Button>(menu, "PracticeButton").Enabled || Screens.Field<Button>(menu, "TestButton").Enabled);
            }
            finally
            {
                restore();
            }
        }

        [Fact]
        public void IntervalsPracticePlaysTheQuestionTogetherAndRecordsRightAndWrong()
        {
            Action restore = KeepSettingsAndForms(typeof(Class_Intervals));
            // Kept so the finally block can put back the process-wide cross-thread check.
            bool check = Control.CheckForIllegalCrossThreadCalls;
            try
            {
                SetAll(typeof(Class_Intervals), "INTERVALS_RECOGNITION", true);
                // Hard off leaves level 0, and playing together drops the unison, answer 1, as the
                // count below expects.
                Class_Intervals.INTERVALS_RECOGNITION_HARD = false;
                Class_Intervals.INTERVALS_SIMPLE = true;
                Class_Intervals.INTERVALS_TOGETHER_RECOGNITION = true;
                Class_Intervals.INTERVALS_AUDIO_ONLY = false;
                // 1500 ms is played as tempo 160 and 3000 ms as tempo 80 in the last test, which
                // fits 240000 divided by the duration.
                GlobalVars.DURATION_INTERVALS = 1500;
                FormIntervalsMenu menu = new FormIntervalsMenu();
                menu.Show();
                FormIntervals form = Opened<FormIntervals>(menu, "PracticeButton");
                List<CQuestion> list = Screens.Field<List<CQuestion>>(form, "Intervals");
                Assert.Equal(Class_Intervals.Questions.Count(q => q.type == QuestionType.TYPE_INTERVAL && q.level == 0 && q.answer != 1), list.Count);
                // The unison button is disabled because no question in the list can need it.
                Assert.False(Screens.Field<Button>(form, "Button1").Enabled);

                FM_Score.FM_Score score = Screens.Field<FM_Score.FM_Score>(form, "Score");
                Assert.Equal(T("question") + " " + list[0].qno, score.QID);
                // Clicking the score plays the first question's keys. The player's console output
                // is captured to check them.
                string played = Screens.Output(() => Screens.Click(score));
                Assert.Contains("FM_ScorePlayer: play [" + string.Join(" ", Screens.Keys(list[0])) + "] tempo 160", played);

                List<string> popups = new List<string>();
                // The wrong answer's flash of the right button must then change it from the UI thread.
                Control.CheckForIllegalCrossThreadCalls = true;
                using (Screens.ClosePopups(texts: popups))
                {
                    // Log lines are counted before each press, so only the one new line is
                    // awaited.
                    int right = Logged(Event(0, QuestionType.TYPE_INTERVAL, list[0].qno, true));
                    Press(form, "Button" + list[0].answer);
                    int wrong = Logged(Event(0, QuestionType.TYPE_INTERVAL, list[1].qno, false));
                    // A different button from the right one: the next answer up, or 2 when the
                    // answer is 14. Button1 is disabled here.
                    Press(form, "Button" + (list[1].answer == 14 ? 2 : list[1].answer + 1));
                    Assert.Equal(new[] { T("correct"), T("incorrect") }, popups);
                    AwaitLogged(right + 1, Event(0, QuestionType.TYPE_INTERVAL, list[0].qno, true));
                    AwaitLogged(wrong + 1, Event(0, QuestionType.TYPE_INTERVAL, list[1].qno, false));
                }
                Button flashed = Screens.Field<Button>(form, "Button" + list[1].answer);
                // The right button must flash to (255, 99, 71) within 1 second and return to the
                // theme background within 2 more. Pump keeps messages flowing while it waits.
                Assert.True(Screens.Pump(() => flashed.BackColor.ToArgb() == System.Drawing.Color.FromArgb(255, 99, 71).ToArgb(), 1000));
                Assert.True(Screens.Pump(() => flashed.BackColor.ToArgb() == Class_Theme.theme.ButtonBackgroundColor.ToArgb(), 2000));
                // Two answered, one right, and the third question is now on the score.
                Assert.Equal(T("progress") + " 2/" + list.Count, Text(form, "ProgressLabel"));
                Assert.Equal(T("correct_answers") + " 1/2", Text(form, "CorrectLabel"));
                Assert.Equal(T("question") + " " + list[2].qno, score.QID);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = check;
                restore();
            }
        }

        [Fact]
        public void IntervalsTestRecordsEachAnswerSkipsWithoutRecordingAndEndsWithTheSummary()
        {
            Action restore = KeepSettingsAndForms(typeof(Class_Intervals));
            try
            {
                // Easy, Hard and flags 7 and 8 in simple melodic mode make the 18 questions
                // asserted below.
                SetAll(typeof(Class_Intervals), "INTERVALS_RECOGNITION", false);
                Class_Intervals.INTERVALS_RECOGNITION_EASY = Class_Intervals.INTERVALS_RECOGNITION_HARD = true;
                Class_Intervals.INTERVALS_RECOGNITION_7 = Class_Intervals.INTERVALS_RECOGNITION_8 = true;
                Class_Intervals.INTERVALS_SIMPLE = true;
                Class_Intervals.INTERVALS_TOGETHER_RECOGNITION = false;
                Class_Intervals.INTERVALS_TEST_DURATION = 0;
                FormIntervalsMenu menu = new FormIntervalsMenu();
                menu.Show();
                FormIntervals form = Opened<FormIntervals>(menu, "TestButton");
                List<CQuestion> list = Screens.Field<List<CQuestion>>(form, "Intervals");
                Assert.Equal(18, list.Count);
                Assert.Equal(T("skip_question"), Text(form, "SkipShowButton"));
                // Read first so the skipped first question and the stored answers can be checked
                // by difference.
                int before = Screens.TodaysAnswers(QuestionType.TYPE_INTERVAL);
                int tries = GlobalVars.sql.getNumTries(list[0].qno, QuestionType.TYPE_INTERVAL);
                List<string> popups = new List<string>();
                using (Screens.ClosePopups(texts: popups))
                {
                    // The first question is skipped, which shows no popup. After that every third
                    // answer, i = 3, 6, 9, 12, 15, presses Button14, or Button13 when the answer
                    // is 14. With 18 questions that is 17 answered and 17 - 5 = 12 right.
                    Press(form, "SkipShowButton");
                    for (int i = 1; i < list.Count; i++)
                        Press(form, "Button" + (i % 3 == 0 ? (list[i].answer == 14 ? 13 : 14) : list[i].answer));
                    Assert.Equal(list.Count - 1, popups.Count);
                }
                Assert.Equal(before + list.Count - 1, Screens.TodaysAnswers(QuestionType.TYPE_INTERVAL));
                // Skipping did not add a try to the first question.
                Assert.Equal(tries, GlobalVars.sql.getNumTries(list[0].qno, QuestionType.TYPE_INTERVAL));
                Assert.True(Screens.Field<bool>(form, "reachedTheEnd") && Screens.Field<Button>(form, "FinishedTestButton").Visible);
                // At the end the answer buttons are disabled and the score is hidden.
                Assert.False(Screens.Field<Button>(form, "Button14").Enabled || Screens.Field<Control>(form, "Score").Visible);
                string summary = Text(form, "label1");
                Assert.StartsWith(T("test_summary"), summary);
                Assert.Contains(T("test_question_count") + ": " + list.Count, summary);
                Assert.Contains(T("test_question_count_correct") + ": " + (list.Count - 1 - (list.Count - 1) / 3), summary);
            }
            finally
            {
                restore();
            }
        }

        /// <summary>
        /// Every answer button, simple and compound, is named for the interval its questions' notes
        /// make, and clicking it answers those questions right.
        /// </summary>
        [Fact]
        public void EachIntervalButtonAnswersForTheIntervalItNames()
        {
            Action restore = KeepSettingsAndForms(typeof(Class_Intervals));
            try
            {
                GlobalVars.SetLanguage("EN");
                SetAll(typeof(Class_Intervals), "INTERVALS_RECOGNITION", true);
                Class_Intervals.INTERVALS_TOGETHER_RECOGNITION = Class_Intervals.INTERVALS_AUDIO_ONLY = false;
                // The mode is set directly, and the screen is opened without its menu.
                Class_Intervals.mode = ValueMode.PRACTICE;
                foreach (bool simple in new[] { true, false })
                {
                    Class_Intervals.INTERVALS_SIMPLE = simple;
                    FormIntervals form = new FormIntervals();
                    form.Show();
                    List<CQuestion> list = Screens.Field<List<CQuestion>>(form, "Intervals");
                    foreach (CQuestion q in list)
                        Assert.Equal(IntervalName(q), Text(form, "Button" + q.answer));
                    List<string> popups = new List<string>();
                    using (Screens.ClosePopups(texts: popups))
                        for (int answer = 1; answer <= (simple ? 14 : 13); answer++)
                        {
                            // Moving currentQ to a question with this answer lets every button be
                            // pressed as a right answer once.
                            Screens.SetField(form, "currentQ", list.FindIndex(q => q.answer == answer));
                            Press(form, "Button" + answer);
                            Assert.Equal(T("correct"), popups.Last());
                        }
                    Assert.Equal(simple, Screens.Field<Button>(form, "Button14").Visible);
                    Screens.Dispose(form);
                }
            }
            finally
            {
                restore();
            }
        }

        /// <summary>
        /// With the stave hidden the diminished twelfth, which sounds as the augmented eleventh, is
        /// not offered. Time running out ends the test at once; the question on screen was neither
        /// answered nor skipped and is not counted.
        /// </summary>
        [Fact]
        public void HiddenStaveDropsTheDiminishedTwelfthAndATestThatRunsOutOfTimeCountsOnlyTheQuestionsDone()
        {
            Action restore = KeepSettingsAndForms(typeof(Class_Intervals));
            try
            {
                SetAll(typeof(Class_Intervals), "INTERVALS_RECOGNITION", true);
                Class_Intervals.INTERVALS_SIMPLE = false;
                Class_Intervals.INTERVALS_AUDIO_ONLY = true;
                Class_Intervals.INTERVALS_TEST_DURATION = 60;
                Class_Intervals.mode = ValueMode.TEST;
                FormIntervals form = new FormIntervals();
                form.Show();
                Assert.DoesNotContain(Screens.Field<List<CQuestion>>(form, "Intervals"), q => q.answer == 8);
                // The augmented eleventh, Button7, stays on offer, while Button8, the diminished
                // twelfth, is disabled.
                Assert.True(Screens.Field<Button>(form, "Button6").Enabled && Screens.Field<Button>(form, "Button7").Enabled);
                Assert.False(Screens.Field<Button>(form, "Button8").Enabled);
                Assert.True(Screens.Field<FM_Score.FM_Score>(form, "Score").AudioOnly);
                Press(form, "SkipShowButton");
                Press(form, "SkipShowButton");
                // Calls the private OnTimer with the full 60 seconds, as running out of time
                // would. The two skipped questions make the count 2, and the summary shows 60.0.
                Screens.Call(form, "OnTimer", 60.0, 60, form);
                Assert.True(Screens.Field<bool>(form, "reachedTheEnd") && Screens.Field<Button>(form, "FinishedTestButton").Visible);
                Assert.False(Screens.Field<Button>(form, "SkipShowButton").Enabled);
                Assert.Contains(T("test_question_count") + ": 2\r\n", Text(form, "label1"));
                Assert.Contains("60.0", Text(form, "label1"));
            }
            finally
            {
                restore();
            }
        }

        // ---------------------------------------------------------------- chords

        [Fact]
        public void ChordsMenuChordsDifficultyHarmonicAndStaveChangeTheSelectedCount()
        {
            Action restore = KeepSettingsAndForms(typeof(Class_Chords));
            try
            {
                // Setting every "CHORDS_" flag also turns on audio-only and together, which the
                // next line clears.
                SetAll(typeof(Class_Chords), "CHORDS_", true);
                Class_Chords.CHORDS_AUDIO_ONLY = Class_Chords.CHORDS_TOGETHER_RECOGNITION = false;
                List<CQuestion> all = Class_Chords.Questions;
                Func<Func<CQuestion, bool>, string> selected = which => T("selected_questions") + " " + all.Count(which);
                FormChordsMenu menu = new FormChordsMenu();
                menu.Show();
                Assert.Equal(selected(q => true), Text(menu, "SelectedqLabel"));
                // The dialog's Buttons 7, 8 and 12 clear the three flags checked as false just
                // below, and those answers leave the selection.
                Screens.Through<DialogChords>(() => Press(menu, "ChordButton"), d => { Screens.Click(d, "Button7"); Screens.Click(d, "Button8"); Screens.Click(d, "Button12"); });
                Assert.Equal(selected(q => q.answer != 7 && q.answer != 8 && q.answer != 12), Text(menu, "SelectedqLabel"));
                Assert.False(Properties.Settings.Default.CHORDS_plus_SD || Properties.Settings.Default.CHORDS_plus_R1 || Properties.Settings.Default.CHORDS_minus_R2);
                // Button1 turns Easy off, leaving only level 1.
                Screens.Through<DialogDifficulty2>(() => Press(menu, "DifficultyButton"), d => Screens.Click(d, "Button1"));
                Assert.Equal(selected(q => q.level == 1 && q.answer != 7 && q.answer != 8 && q.answer != 12), Text(menu, "SelectedqLabel"));
                Press(menu, "HarmonicButton");
                Press(menu, "EarTrainingButton");
                // Harmonic and ear-training set both flags, and audio-only is persisted at once.
                Assert.True(Class_Chords.CHORDS_TOGETHER_RECOGNITION && Class_Chords.CHORDS_AUDIO_ONLY && Properties.Settings.Default.CHORDS_AUDIO_ONLY);
                Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(menu, "EarTrainingButton").Checked && !Screens.Field<CMP_FM_RoundedCheckButton>(menu, "SightReadingButton").Checked);
                // Turning Hard off as well leaves nothing selected.
                Screens.Through<DialogDifficulty2>(() => Press(menu, "DifficultyButton"), d => Screens.Click(d, "Button2"));
                Assert.Equal(selected(q => false), Text(menu, "SelectedqLabel"));
                Assert.False(Screens.Field<Button>(menu, "PracticeButton").Enabled || Screens.Field<Button>(menu, "TestButton").Enabled);
            }
            finally
            {
                restore();
            }
        }

        [Fact]
        public void ChordsPracticePlaysTheChordTogetherOffersOnlyTheChosenChordsAndShowsTheStaveAfterAMiss()
        {
            Action restore = KeepSettingsAndForms(typeof(Class_Chords));
            try
            {
                SetAll(typeof(Class_Chords), "CHORDS_", true);
                // These three flags and LEVEL2 off leave level 0 without answers 7, 9 and 11, the
                // array below.
                Class_Chords.CHORDS_plus_SD = Class_Chords.CHORDS_plus_R2 = Class_Chords.CHORDS_minus_R1 = false;
                Class_Chords.CHORDS_RECOGNITION_LEVEL2 = false;
                Class_Chords.CHORDS_AUDIO_ONLY = Class_Chords.CHORDS_TOGETHER_RECOGNITION = true;
                GlobalVars.DURATION_CHORDS = 1500;
                FormChordsMenu menu = new FormChordsMenu();
                menu.Show();
                FormChords form = Opened<FormChords>(menu, "PracticeButton");
                List<CQuestion> list = Screens.Field<List<CQuestion>>(form, "Chords");
                int[] off = { 7, 9, 11 };
                Assert.Equal(Class_Chords.Questions.Count(q => q.level == 0 && !off.Contains(q.answer)), list.Count);
                // Exactly the buttons for offered answers are enabled.
                Assert.Equal(Enumerable.Range(1, 12).Select(n => !off.Contains(n)), Enumerable.Range(1, 12).Select(n => Screens.Field<Button>(form, "Button" + n).Enabled));

                FM_Score.FM_Score score = Screens.Field<FM_Score.FM_Score>(form, "Score");
                Assert.True(score.AudioOnly);
                Assert.Contains("FM_ScorePlayer: play [" + string.Join(" ", Screens.Keys(list[0])) + "] tempo 160", Screens.Output(() => Screens.Click(score)));
                List<string> popups = new List<string>();
                using (Screens.ClosePopups(texts: popups))
                {
                    int right = Logged(Event(0, QuestionType.TYPE_CHORD, list[0].qno, true));
                    Press(form, "Button" + list[0].answer);
                    int wrong = Logged(Event(0, QuestionType.TYPE_CHORD, list[1].qno, false));
                    // A wrong press: Button1, or Button2 when the answer is 1.
                    Press(form, "Button" + (list[1].answer == 1 ? 2 : 1));
                    Assert.Equal(new[] { T("correct"), T("incorrect") }, popups);
                    AwaitLogged(right + 1, Event(0, QuestionType.TYPE_CHORD, list[0].qno, true));
                    AwaitLogged(wrong + 1, Event(0, QuestionType.TYPE_CHORD, list[1].qno, false));
                }
                // The miss shows the notes and the right answer, and waits for Next.
                Assert.False(score.AudioOnly);
                Assert.Equal(T("question") + " " + list[1].qno, score.QID);
                // The right answer's button is shown in green.
                Assert.Equal(System.Drawing.Color.FromArgb(49, 128, 35).ToArgb(), Screens.Field<Button>(form, "Button" + list[1].answer).BackColor.ToArgb());
                Assert.False(Screens.Field<Button>(form, "Button1").Enabled || Screens.Field<Button>(form, "SkipShowButton").Visible);
                Press(form, "NextButton");
                // Next hides the stave again and re-enables the buttons, except the excluded
                // answer 7.
                Assert.True(score.AudioOnly && Screens.Field<Button>(form, "Button1").Enabled && !Screens.Field<Button>(form, "Button7").Enabled);
                Assert.Equal(T("question") + " " + list[2].qno, score.QID);
                Assert.Equal(T("correct_answers") + " 1/2", Text(form, "CorrectLabel"));
            }
            finally
            {
                restore();
            }
        }

        [Fact]
        public void ChordsTestRecordsEachAnswerAndEndsWithTheSummary()
        {
            Action restore = KeepSettingsAndForms(typeof(Class_Chords));
            try
            {
                SetAll(typeof(Class_Chords), "CHORDS_", false);
                // Three flags at level 1 give the 9 questions asserted below.
                Class_Chords.CHORDS_M_SD = Class_Chords.CHORDS_M_R1 = Class_Chords.CHORDS_M_R2 = true;
                Class_Chords.CHORDS_RECOGNITION_LEVEL1 = true;
                Class_Chords.CHORDS_TEST_DURATION = 0;
                FormChordsMenu menu = new FormChordsMenu();
                menu.Show();
                FormChords form = Opened<FormChords>(menu, "TestButton");
                List<CQuestion> list = Screens.Field<List<CQuestion>>(form, "Chords");
                Assert.Equal(9, list.Count);
                int before = Screens.TodaysAnswers(QuestionType.TYPE_CHORD);
                using (Screens.ClosePopups())
                    for (int i = 0; i < list.Count; i++)
                        Press(form, "Button" + (i % 2 == 1 ? list[i].answer % 3 + 1 : list[i].answer));
                Assert.Equal(before + list.Count, Screens.TodaysAnswers(QuestionType.TYPE_CHORD));
                Assert.True(Screens.Field<bool>(form, "reachedTheEnd") && Screens.Field<Button>(form, "FinishedTestButton").Visible);
                Assert.False(Screens.Field<Button>(form, "Button1").Enabled);
                Assert.Contains(T("test_question_count") + ": 9", Text(form, "label1"));
                Assert.Contains(T("test_question_count_correct") + ": 5", Text(form, "label1"));
                // Once the test is over there is no chord for Report to name.
                Press(form, "ReportButton");
            }
            finally
            {
                restore();
            }
        }

        /// <summary>Button1 to Button12 name the chord and inversion their questions' notes make.</summary>
        [Fact]
        public void EachChordButtonAnswersForTheChordItNames()
        {
            Action restore = KeepSettingsAndForms(typeof(Class_Chords));
            try
            {
                GlobalVars.SetLanguage("EN");
                SetAll(typeof(Class_Chords), "CHORDS_", true);
                Class_Chords.CHORDS_AUDIO_ONLY = Class_Chords.CHORDS_TOGETHER_RECOGNITION = false;
                Class_Chords.mode = ValueMode.PRACTICE;
                FormChords form = new FormChords();
                form.Show();
                List<CQuestion> list = Screens.Field<List<CQuestion>>(form, "Chords");
                foreach (CQuestion q in list)
                {
                    CMP_FM_RoundedCheckButton b = Screens.Field<CMP_FM_RoundedCheckButton>(form, "Button" + q.answer);
                    // A chord button shows its name as text and the inversion as
                    // Numerator/Denominator, for example "Major" with 6/3.
                    Assert.Equal(ChordName(q), b.Text + " " + b.Numerator + "/" + b.Denominator);
                }
                List<string> popups = new List<string>();
                using (Screens.ClosePopups(texts: popups))
                    for (int answer = 1; answer <= 12; answer++)
                    {
                        Screens.SetField(form, "currentQ", list.FindIndex(q => q.answer == answer));
                        Press(form, "Button" + answer);
                        Assert.Equal(T("correct"), popups.Last());
                    }
            }
            finally
            {
                restore();
            }
        }

        // ---------------------------------------------------------------- tempo, LA4, report

        [Fact]
        public void TempoSliderSetsThePlayingTempoLaPlaysA4AndReportSendsTheQuestion()
        {
            // Two snapshots are restored in reverse order, chords first and then intervals.
            Action restoreIntervals = KeepSettingsAndForms(typeof(Class_Intervals));
            Action restoreChords = KeepSettingsAndForms(typeof(Class_Chords));
            try
            {
                Class_Intervals.mode = Class_Chords.mode = ValueMode.PRACTICE;
                Class_Intervals.INTERVALS_SIMPLE = Class_Intervals.INTERVALS_RECOGNITION_EASY = Class_Intervals.INTERVALS_RECOGNITION_2 = true;
                Class_Chords.CHORDS_RECOGNITION_LEVEL1 = Class_Chords.CHORDS_M_SD = true;
                GlobalVars.DURATION_INTERVALS = GlobalVars.DURATION_CHORDS = 1500;
                foreach (Form form in new Form[] { new FormIntervals(), new FormChords() })
                {
                    bool chords = form is FormChords;
                    form.Show();
                    // Slider value 25 becomes 3000 ms, which shows as "3s" and is played at tempo
                    // 80.
                    Screens.Field<Cmp_FM_ColorSlider>(form, "TempoSeek").Value = 25;
                    Assert.Equal(3000, chords ? GlobalVars.DURATION_CHORDS : GlobalVars.DURATION_INTERVALS);
                    Assert.Equal(3000, chords ? Properties.Settings.Default.DURATION_CHORDS : Properties.Settings.Default.DURATION_INTERVALS);
                    Assert.Equal(T("tempo_adjust_text") + " 3s", Text(form, "TempoLabel"));
                    Assert.Matches("FM_ScorePlayer: play .* tempo 80", Screens.Output(() => Screens.Click(form, "Score")));
                    // Output waits until the player logs key down 48, the A4 the La button plays.
                    Assert.Contains("FM_ScorePlayer: key down 48 A4", Screens.Output(() => Press(form, "PlayLaButton"), text => text.Contains("key down 48")));

                    CQuestion q = Screens.Field<List<CQuestion>>(form, chords ? "Chords" : "Intervals")[Screens.Field<int>(form, "currentQ")];
                    // The question number and TickCount make the report text unique, so the log
                    // line found belongs to this press.
                    string text = "Report" + (chords ? "Chord" : "Interval") + q.qno + "x" + Environment.TickCount;
                        Screens.Through<DialogReport>(() => Press(form, "ReportButton"), d => { Screens.Field<TextBox>(d, "ReportText").Text = text; Screens.Click(d, "SendButton"); });
                    string line = Backend.WaitForLog(text).Split('\n').First(l => l.Contains(text));
                    // The report carries the question number and the type, 1 for intervals and 3
                    // for chords.
                    Assert.Contains("\"qno\":\"" + q.qno + "\",\"type\":\"" + (chords ? 3 : 1) + "\"", line);
                }
            }
            finally
            {
                restoreChords();
                restoreIntervals();
            }
        }
    }
}
