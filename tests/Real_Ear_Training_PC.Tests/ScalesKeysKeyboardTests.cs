/*
 * Drives the scales, key signature and piano keyboard forms the way a user would, and checks what
 * each screen shows, saves, logs and plays. Each test snapshots the open forms and the settings it
 * touches, then sets up static settings on Class_Scales, Class_KeySignatures or GlobalVars. It
 * opens a menu or form, clicks its buttons and reads private controls and fields through the
 * Screens helpers. Answer buttons are found by the translated scale name, so the tests depend on
 * the answer-number-to-text mapping in ScaleName. The finally blocks dispose the new forms before
 * restoring settings, so a failed assertion still leaves later tests a clean start.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// The scales, key signature and piano keyboard screens, run from their menus through their own
    /// buttons. Dialogs opened through GlobalVars.OverlayOn and the answer popups are handled by
    /// timers inside their modal loops. Each test disposes the forms it opened and puts back the
    /// settings it changed.
    /// </summary>
    public class ScalesKeysKeyboardTests
    {
        /// <summary>
        /// All scales of all levels, the stave shown, an untimed test.
        /// </summary>
        private static void AllScales(int type)
        {
            // The program's start reads every setting before the first save: Mono's settings
            // provider gives an empty value for a setting first read after a save.
            _ = GlobalVars.sql;
            // Every public static bool on Class_Scales is switched on, which turns on every level
            // and scale choice at once. MODES_AUDIO_ONLY is among them, so it must be set back to
            // false afterwards.
            foreach (FieldInfo f in typeof(Class_Scales).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(bool)))
                f.SetValue(null, true);
            Class_Scales.MODES_AUDIO_ONLY = false;
            Class_Scales.MODES_TYPE = type;
            Class_Scales.MODES_TEST_DURATION = 0;
            // Saving persists these values, so a menu or form that reads the stored settings
            // starts from the same choices.
            Class_Scales.save();
        }

        private static FormScales OpenScales(ValueMode mode)
        {
            Class_Scales.mode = mode;
            var form = new FormScales();
            form.Show();
            return form;
        }

        /// <summary>
        /// The name of the scale an answer number stands for, as the data and Class_Scales.Filter
        /// number them: major/minor 1 natural major, 2 melodic major, 3 harmonic major, 4 natural
        /// minor, 5 harmonic minor, 6 melodic minor; modes 1 Ionian to 7 Locrian; pentatonic 1
        /// major, 2 minor.
        /// </summary>
        private static string ScaleName(CQuestion q)
        {
            if (q.type == QuestionType.TYPE_MODE)
                return GlobalVars.getTranslatedText("answer_modes_" + new[] { 0, 1, 6, 5, 2, 3, 4 }[q.answer]);
            if (q.type == QuestionType.TYPE_MODE_DIATONIC)
                return GlobalVars.getTranslatedText("answer_modes_" + q.answer + "_d");
            return GlobalVars.getTranslatedText("answer_modes_" + q.answer + "_p");
        }

        private static Button[] AnswerButtons(FormScales form)
        {
            // Only visible buttons count, so the result shrinks with the scale type: 6 for
            // major/minor, 7 for modes, and the pentatonic test relies on exactly two.
            return Enumerable.Range(1, 7).Select(i => Screens.Field<Button>(form, "Button" + i)).Where(b => b.Visible).ToArray();
        }

        private static Button Named(FormScales form, CQuestion q)
        {
            // Single fails the test if no visible button carries the name, or if two do, which
            // catches a duplicated or missing label.
            return AnswerButtons(form).Single(b => b.Text == ScaleName(q));
        }

        [Fact]
        public void ScalesMenuChoicesSetTheCountAndATestRunsFromTheMenuToItsSummary()
        {
            // The snapshot is taken before anything opens, so Screens.DisposeAll(before) in the
            // finally block can tell the forms this test created from those already open.
            Form[] before = Screens.OpenForms();
            Action restore = Screens.Keep(typeof(Class_Scales));
            // The popup timer is only started once answering begins. It stays null if an earlier
            // assertion throws, hence the null-conditional Dispose.
            System.Windows.Forms.Timer popups = null;
            try
            {
                AllScales(0);
                var menu = new FormScalesMenu();
                menu.Show();
                Label selected = Screens.Field<Label>(menu, "SelectedqLabel");
                string count = GlobalVars.getTranslatedText("selected_questions") + " ";
                // 36 is every major/minor scale of all levels, since AllScales(0) switched
                // everything on.
                Assert.Equal(count + 36, selected.Text);
                Screens.Through<DialogScaleType>(() => Screens.Field<Button>(menu, "TypeButton").PerformClick(), d => Screens.Click(d, "Button2"));
                // Button2 switches to modes (MODES_TYPE 1): 42 questions, seven modes of six
                // scales each.
                Assert.Equal((1, count + 42), (Class_Scales.MODES_TYPE, selected.Text));
                // Dorian and Locrian off, then level 1 off: five modes of two levels remain.
                Screens.Through<DialogScales>(() => Screens.Field<Button>(menu, "ScaleButton").PerformClick(), d => { Screens.Click(d, "Button2"); Screens.Click(d, "Button7"); });
                // Removing two modes takes 2 × 6 off the 42, leaving 5 × 6 = 30.
                Assert.Equal(count + 30, selected.Text);
                Screens.Through<DialogDifficulty3>(() => Screens.Field<Button>(menu, "DifficultyButton").PerformClick(), d => Screens.Click(d, "Button1"));
                // Dropping level 1 leaves 20 of those 30, four per remaining mode.
                Assert.Equal(count + 20, selected.Text);
                Screens.Through<DialogScaleType>(() => Screens.Field<Button>(menu, "TypeButton").PerformClick(), d => Screens.Click(d, "Button3"));
                // Button3 picks pentatonic. With level 1 still off, 8 remain, and the scale
                // chooser is disabled because there is nothing to choose.
                Assert.Equal(count + 8, selected.Text);
                Assert.False(Screens.Field<Button>(menu, "ScaleButton").Enabled);
                Screens.Field<Button>(menu, "EarTrainingButton").PerformClick();
                Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(menu, "EarTrainingButton").Checked);
                // Reloading from storage proves the menu saved its choices rather than only
                // changing the static fields.
                Class_Scales.load();
                Assert.Equal((2, false, true), (Class_Scales.MODES_TYPE, Class_Scales.MODES_RECOGNITION_LEVEL1, Class_Scales.MODES_AUDIO_ONLY));

                // Today's stored answer count is read first, so the difference afterwards shows
                // that every test answer was written.
                int answers = Screens.TodaysAnswers(QuestionType.TYPE_MODE_PENTATONIC);
                Screens.Field<Button>(menu, "TestButton").PerformClick();
                // Starting the test closes the menu and must not fall back to the default menu.
                Assert.True(menu.IsDisposed);
                Assert.Empty(Application.OpenForms.OfType<FormDefaultMenu>());
                FormScales form = Screens.OpenForm<FormScales>();
                List<CQuestion> scales = Screens.Field<List<CQuestion>>(form, "Scales");
                Assert.Equal(8, scales.Count);
                Assert.All(scales, q => Assert.Equal(QuestionType.TYPE_MODE_PENTATONIC, q.type));
                FM_Score.FM_Score score = Screens.Field<FM_Score.FM_Score>(form, "Score");
                // Ear training chosen on the menu means the stave starts hidden.
                Assert.True(score.AudioOnly);

                popups = Screens.ClosePopups();
                for (int i = 0; i < scales.Count; i++)
                {
                    // A click on the score plays the scale. The captured output must end with the
                    // player's line listing the scale's keys. The tempo is the one for TYPE_MODE,
                    // even for pentatonic questions.
                    string played = Screens.Output(() => Screens.Click(score));
                    Assert.EndsWith("FM_ScorePlayer: play " + string.Join(" ", Screens.Keys(scales[i])) + " tempo " + GlobalVars.getTempo(QuestionType.TYPE_MODE), played.TrimEnd());
                    // Every other answer is the other pentatonic.
                    Button named = Named(form, scales[i]);
                    (i % 2 == 0 ? named : AnswerButtons(form).Single(b => b != named)).PerformClick();
                }

                Assert.Equal(answers + 8, Screens.TodaysAnswers(QuestionType.TYPE_MODE_PENTATONIC));
                // Question 0 was answered right and question 1 wrong, matching the alternation
                // above.
                Assert.True(GlobalVars.sql.getLastAnswer(scales[0].qno, QuestionType.TYPE_MODE_PENTATONIC));
                Assert.False(GlobalVars.sql.getLastAnswer(scales[1].qno, QuestionType.TYPE_MODE_PENTATONIC));
                Assert.True(Screens.Field<Button>(form, "FinishedTestButton").Visible);
                // The answer buttons are disabled once the last answer is in.
                Assert.False(Screens.Field<Button>(form, "Button1").Enabled);
                Label summary = Screens.Field<Label>(form, "label1");
                Assert.True(summary.Visible);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": 8", summary.Text);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": 4", summary.Text);
                // The summary takes the score's place in the grid.
                TableLayoutPanel grid = Screens.Field<TableLayoutPanel>(form, "tableLayoutPanel1");
                Assert.Same(grid, summary.Parent);
                // Row 2 is the score's row in the grid.
                Assert.Equal(2, grid.GetPositionFromControl(summary).Row);
                // Once the test is over there is no scale for Report to name.
                Screens.Field<Button>(form, "ReportButton").PerformClick();
                // Clicking Report here must open no overlay.
                Assert.Empty(Application.OpenForms.OfType<FormOverlay>());
            }
            finally
            {
                popups?.Dispose();
                Screens.DisposeAll(before);
                restore();
            }
        }

        [Fact]
        public void EachAnswerButtonAnswersForTheScaleItNamesInMajorMinorAndInTheModes()
        {
            Form[] before = Screens.OpenForms();
            Action restore = Screens.Keep(typeof(Class_Scales));
            // Popups are closed from the start because every click in this test answers a
            // question.
            System.Windows.Forms.Timer popups = Screens.ClosePopups();
            try
            {
                // Type 0 is major/minor and type 1 is modes.
                foreach (int type in new[] { 0, 1 })
                {
                    AllScales(type);
                    FormScales form = OpenScales(ValueMode.TEST);
                    List<CQuestion> scales = Screens.Field<List<CQuestion>>(form, "Scales");
                    // Both counts match the menu figures of the first test: 36 and 42.
                    Assert.Equal(type == 0 ? 36 : 42, scales.Count);
                    // Counting distinct texts also catches two buttons that share a name.
                    Assert.Equal(type == 0 ? 6 : 7, AnswerButtons(form).Select(b => b.Text).Distinct().Count());
                    foreach (CQuestion q in scales)
                    {
                        Button named = Named(form, q);
                        // The button text is the failure message, so a disabled button is named in
                        // the report.
                        Assert.True(named.Enabled, named.Text);
                        named.PerformClick();
                    }
                    // Every click answered by name, so all questions must be correct.
                    Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": " + scales.Count, Screens.Field<Label>(form, "label1").Text);
                    // The first type's form is disposed before the next loop opens another, so
                    // Screens lookups see one form at a time.
                    Screens.DisposeAll(before);
                }
            }
            finally
            {
                popups.Dispose();
                Screens.DisposeAll(before);
                restore();
            }
        }

        [Fact]
        public void PracticeByEarHoldsAWrongAnswerWithTheRightOneMarkedAndShowAnswerRevealsTheStave()
        {
            Form[] before = Screens.OpenForms();
            Action restore = Screens.Keep(typeof(Class_Scales));
            // The popup stays up until the right answer has finished flashing, as a user's would.
            System.Windows.Forms.Timer popups = Screens.ClosePopups(1500);
            try
            {
                AllScales(0);
                // Set after AllScales saved false, so the form starts this question with the stave
                // hidden.
                Class_Scales.MODES_AUDIO_ONLY = true;
                FormScales form = OpenScales(ValueMode.PRACTICE);
                List<CQuestion> scales = Screens.Field<List<CQuestion>>(form, "Scales");
                FM_Score.FM_Score score = Screens.Field<FM_Score.FM_Score>(form, "Score");
                Assert.True(score.AudioOnly);
                // Show reveals the stave for this question only; the audio-only setting and the
                // current question stay as they were.
                Screens.Field<Button>(form, "SkipShowButton").PerformClick();
                Assert.False(score.AudioOnly);
                Assert.True(Class_Scales.MODES_AUDIO_ONLY);
                Assert.Equal(0, Screens.Field<int>(form, "currentQ"));

                int answers = Screens.TodaysAnswers(QuestionType.TYPE_MODE);
                Button named = Named(form, scales[0]);
                // Any visible button other than the right one is a wrong answer.
                AnswerButtons(form).First(b => b != named).PerformClick();
                Assert.True(Screens.Field<Button>(form, "NextButton").Visible);
                Assert.False(Screens.Field<Button>(form, "SkipShowButton").Visible);
                Assert.False(named.Enabled);
                // The right answer is marked in this green and disabled, and the form waits on
                // Next instead of moving on.
                Assert.Equal(System.Drawing.Color.FromArgb(49, 128, 35).ToArgb(), named.BackColor.ToArgb());
                // Practice answers go out as events of mode 0 and are not stored.
                Backend.WaitForLog("\"mode\":\"0\",\"qType\":\"4\",\"question\":\"" + scales[0].qno + "\",\"answer\":\"0\"");
                // The stored count is unchanged.
                Assert.Equal(answers, Screens.TodaysAnswers(QuestionType.TYPE_MODE));

                Screens.Field<Button>(form, "NextButton").PerformClick();
                // Next advances to question 1 and hides the stave again, since the audio-only
                // setting is still true.
                Assert.Equal(1, Screens.Field<int>(form, "currentQ"));
                Assert.True(score.AudioOnly);
                Assert.True(Named(form, scales[1]).Enabled);
                // One question has been answered, none correctly.
                Assert.Equal(GlobalVars.getTranslatedText("correct_answers") + " 0/1", Screens.Field<Label>(form, "CorrectLabel").Text);
            }
            finally
            {
                popups.Dispose();
                Screens.DisposeAll(before);
                restore();
            }
        }

        [Fact]
        public void TempoSliderLaButtonAndReportServeTheScaleOnScreen()
        {
            Form[] before = Screens.OpenForms();
            Action restore = Screens.Keep(typeof(Class_Scales));
            // The scale duration is a global setting this test changes, so it is kept here and
            // saved back in finally.
            int duration = GlobalVars.DURATION_SCALES;
            try
            {
                AllScales(1);
                FormScales form = OpenScales(ValueMode.PRACTICE);
                CQuestion q = Screens.Field<List<CQuestion>>(form, "Scales")[0];
                Screens.Field<Cmp_FM_ColorSlider>(form, "TempoSeek").Value = 20;
                // Slider position 20 gives a 2500 ms scale, written to both the global and the
                // stored setting.
                Assert.Equal((2500, 2500), (GlobalVars.DURATION_SCALES, Properties.Settings.Default.DURATION_SCALES));
                // 2.5f is formatted with the current culture, as the label's text is.
                Assert.Equal(GlobalVars.getTranslatedText("tempo_adjust_text") + " " + 2.5f + "s", Screens.Field<Label>(form, "TempoLabel").Text);

                string output = Screens.Output(() =>
                {
                    Screens.Click(Screens.Field<FM_Score.FM_Score>(form, "Score"));
                    Screens.Field<Button>(form, "PlayLaButton").PerformClick();
                }, text => text.Contains("key up 48"));
                // With the slider at 20 the scale plays at tempo 96.
                Assert.Contains("FM_ScorePlayer: play " + string.Join(" ", Screens.Keys(q)) + " tempo 96", output);
                // La is key 48, named A4.
                Assert.Contains("FM_ScorePlayer: key down 48 A4", output);
                Assert.Contains("FM_ScorePlayer: key up 48 A4", output);

                Screens.Through<DialogReport>(() => Screens.Field<Button>(form, "ReportButton").PerformClick(), d =>
                {
                    // The question number in the text makes the report's log line unique to this
                    // run.
                    Screens.Field<TextBox>(d, "ReportText").Text = "scale report " + q.qno;
                    Screens.Click(d, "SendButton");
                });
                string log = Backend.WaitForLog("\"complaint\":\"scale report " + q.qno + "\"");
                // The last matching line is taken in case the log holds earlier reports.
                string line = log.Split('\n').Last(l => l.Contains("scale report " + q.qno));
                Assert.Contains("\"qno\":\"" + q.qno + "\"", line);
                // Type 1 scales are reported as TYPE_MODE_DIATONIC, the same type ScaleName uses
                // for the "_d" names.
                Assert.Contains("\"type\":\"" + (int)QuestionType.TYPE_MODE_DIATONIC + "\"", line);
            }
            finally
            {
                Screens.DisposeAll(before);
                GlobalVars.DURATION_SCALES = duration;
                GlobalVars.SaveVariables();
                restore();
            }
        }

        [Fact]
        public void ATimedOutScalesTestCountsOnlyTheAnsweredScales()
        {
            Form[] before = Screens.OpenForms();
            Action restore = Screens.Keep(typeof(Class_Scales));
            System.Windows.Forms.Timer popups = Screens.ClosePopups();
            try
            {
                AllScales(2);
                // A 120-second test, which the timer call below ends at once.
                Class_Scales.MODES_TEST_DURATION = 120;
                FormScales form = OpenScales(ValueMode.TEST);
                List<CQuestion> scales = Screens.Field<List<CQuestion>>(form, "Scales");
                Named(form, scales[0]).PerformClick();
                Named(form, scales[1]).PerformClick();
                // Calling the timer handler with 120 elapsed out of 120 seconds stands in for
                // waiting out the clock. Only two of the eight scales have been answered by then.
                Screens.Call(form, "OnTimer", 120.0, 120, form);
                Assert.True(Screens.Field<bool>(form, "reachedTheEnd"));
                Assert.True(Screens.Field<Button>(form, "FinishedTestButton").Visible);
                // The summary counts the two answered scales, not the eight chosen.
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": 2", Screens.Field<Label>(form, "label1").Text);
            }
            finally
            {
                popups.Dispose();
                Screens.DisposeAll(before);
                restore();
            }
        }

        [Fact]
        public void KeySignatureMenuChoicesSetTheCountAndItsCardsReturnToIt()
        {
            Form[] before = Screens.OpenForms();
            Action restore = Screens.Keep(typeof(Class_KeySignatures));
            try
            {
                // All three levels start on, cards unreversed and the test at 120 seconds, so
                // every change the menu makes below is visible.
                Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1 = Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL2 = Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL3 = true;
                Class_KeySignatures.FLASHCARD_REVERSED = false;
                Class_KeySignatures.KEYSIGNATURE_TEST_DURATION = 120;
                var menu = new FormKeySignaturesMenu();
                menu.Show();
                string count = GlobalVars.getTranslatedText("selected_questions") + " ";
                Assert.Equal(count + Class_KeySignatures.Questions.Count, Screens.Field<Label>(menu, "SelectedqLabel").Text);
                // Turning levels 1 and 2 off leaves only the level 3 questions.
                Screens.Through<DialogDifficulty3>(() => Screens.Field<Button>(menu, "DifficultyButton").PerformClick(), d => { Screens.Click(d, "Button1"); Screens.Click(d, "Button2"); });
                int level3 = Class_KeySignatures.Questions.Count(q => q.level == 3);
                Assert.Equal(count + level3, Screens.Field<Label>(menu, "SelectedqLabel").Text);
                // Button2 selects 240 seconds, shown on the duration button.
                Screens.Through<DialogTestDuration>(() => Screens.Field<Button>(menu, "TestDurationButton").PerformClick(), d => Screens.Click(d, "Button2"));
                Assert.Equal(GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("240_sec"), Screens.Field<Button>(menu, "TestDurationButton").Text);
                Screens.Field<Button>(menu, "ReverseButton").PerformClick();
                Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(menu, "ReverseButton").Checked);
                // Reloading proves the level, duration and reversed choices were saved.
                Class_KeySignatures.load();
                Assert.Equal((false, true, 240, true), (Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1, Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL3, Class_KeySignatures.KEYSIGNATURE_TEST_DURATION, Class_KeySignatures.FLASHCARD_REVERSED));

                // Practice shows the chosen cards reversed, and Back returns to the menu.
                Screens.Field<Button>(menu, "PracticeButton").PerformClick();
                Assert.True(menu.IsDisposed);
                FormKeySignatures cards = Screens.OpenForm<FormKeySignatures>();
                Assert.Equal(level3, Screens.Field<List<CQuestion>>(cards, "KeySignatures").Count);
                FM_Score.FM_Score score = Screens.Field<FM_Score.FM_Score>(cards, "Score");
                // Reversed cards start with no hint text but with the answer text shown.
                Assert.Equal("", score.HintText);
                Assert.NotEqual("", score.AnswerText);
                // Flipping the card hides the answer text.
                Screens.Field<Button>(cards, "FlipButton").PerformClick();
                Assert.Equal("", score.AnswerText);
                Screens.Field<Button>(cards, "BackButton").PerformClick();
                Assert.True(cards.IsDisposed);
                // Back closes the cards and reopens this menu, with the same selection, rather
                // than the default menu.
                menu = Screens.OpenForm<FormKeySignaturesMenu>();
                Assert.Empty(Application.OpenForms.OfType<FormDefaultMenu>());
                Assert.Equal(count + level3, Screens.Field<Label>(menu, "SelectedqLabel").Text);

                // The test runs on the chosen duration.
                Screens.Field<Button>(menu, "TestButton").PerformClick();
                cards = Screens.OpenForm<FormKeySignatures>();
                Assert.Equal(ValueMode.TEST, Class_KeySignatures.mode);
                string progress = Screens.Field<Label>(cards, "ProgressLabel").Text;
                Assert.StartsWith(GlobalVars.getTranslatedText("remaining_time") + ": ", progress);
                string[] words = progress.Split(' ');
                // The second-to-last word of the label is the remaining seconds, parsed with the
                // current culture.
                double remaining = double.Parse(words[words.Length - 2]);
                // A few seconds may pass before the label is read, so anything from 230 to 240 of
                // the 240 passes.
                Assert.InRange(remaining, 230, 240);
            }
            finally
            {
                Screens.DisposeAll(before);
                restore();
            }
        }

        [Fact]
        public void KeySignatureMenuOffersNeitherPracticeNorTestWithNoLevelChosen()
        {
            Form[] before = Screens.OpenForms();
            Action restore = Screens.Keep(typeof(Class_KeySignatures));
            try
            {
                // Only level 1 is on, so one click in the difficulty dialog leaves no level at
                // all.
                Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1 = true;
                Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL2 = Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL3 = false;
                var menu = new FormKeySignaturesMenu();
                menu.Show();
                Assert.True(Screens.Field<Button>(menu, "PracticeButton").Enabled);
                Screens.Through<DialogDifficulty3>(() => Screens.Field<Button>(menu, "DifficultyButton").PerformClick(), d => Screens.Click(d, "Button1"));
                Assert.Equal(GlobalVars.getTranslatedText("selected_questions") + " 0", Screens.Field<Label>(menu, "SelectedqLabel").Text);
                // With 0 questions selected, neither Practice nor Test can start.
                Assert.False(Screens.Field<Button>(menu, "PracticeButton").Enabled);
                Assert.False(Screens.Field<Button>(menu, "TestButton").Enabled);
            }
            finally
            {
                Screens.DisposeAll(before);
                restore();
            }
        }

        [Fact]
        public void KeyboardScreenPlaysTheKeyPressedZoomsMovesAndRenamesTheKeys()
        {
            Form[] before = Screens.OpenForms();
            // Every keyboard setting the test changes is saved here and restored and saved again
            // in finally.
            int display = GlobalVars.DISPLAY_COUNT, notation = GlobalVars.KEY_NOTATION_USE1;
            float start = GlobalVars.START_WITH;
            bool octave = GlobalVars.KEY_NOTATION_USE_OCTAVE;
            try
            {
                // 14 white keys shown, starting at white key 16, with notation choice 0 and no
                // octave numbers.
                GlobalVars.DISPLAY_COUNT = 14;
                GlobalVars.START_WITH = 16;
                GlobalVars.KEY_NOTATION_USE1 = 0;
                GlobalVars.KEY_NOTATION_USE_OCTAVE = false;
                var form = new FormKeyboard();
                form.Show();
                Cmp_FM_KeyboardView view = Screens.Field<Cmp_FM_KeyboardView>(form, "cmp_fM_KeyboardView1");
                // Points 5 pixels above the bottom edge hit white keys below the black ones, and
                // the x position 2 pixels in from the right edge lands on the last key shown.
                int bottom = view.Height - 5, last = view.Width - 2;

                // The first key shown is C3; the last one B4, then A4 after zooming in.
                string output = Screens.Output(() =>
                {
                    Screens.Mouse(view, "OnMouseDown", 5, bottom);
                    Screens.Mouse(view, "OnMouseUp", 5, bottom);
                });
                Assert.Contains("FM_ScorePlayer: key down 27 C3", output);
                Assert.Contains("FM_ScorePlayer: key up 27 C3", output);
                // The 14 white keys from C3 run to B4, key 50.
                Assert.Equal(50, view.KeyAt(last, bottom));
                Screens.Field<Button>(form, "PlusButton").PerformClick();
                // Plus zooms in: one white key fewer (13), and the stored setting follows.
                Assert.Equal((13, 13), (GlobalVars.DISPLAY_COUNT, Properties.Settings.Default.DISPLAY_COUNT));
                // With 13 white keys the last one is A4, key 48.
                Assert.Equal(48, view.KeyAt(last, bottom));
                Screens.Field<Button>(form, "MinusButton").PerformClick();
                Screens.Field<Button>(form, "MinusButton").PerformClick();
                Assert.Equal(15, GlobalVars.DISPLAY_COUNT);
                // Two Minus clicks take 13 to 15 white keys, ending on C5, key 51.
                Assert.Equal(51, view.KeyAt(last, bottom));

                // A click on the strip moves the view.
                Cmp_FM_KeyboardViewSmall strip = Screens.Field<Cmp_FM_KeyboardViewSmall>(form, "cmp_fM_KeyboardViewSmall1");
                Screens.Mouse(strip, "OnMouseDown", strip.Width - 1, 5);
                // A click at the strip's right end moves the view as far right as it goes: 15
                // white keys before the end of the keyboard.
                Assert.Equal(GlobalVars.WHITE_COUNT - 15, GlobalVars.START_WITH);
                // The last key is then key 87.
                Assert.Equal(87, view.KeyAt(last, bottom));

                // Button4 chooses a notation and OctaveButton turns octave numbers on; the view's
                // name tables follow at once.
                Screens.Through<DialogNotation>(() => Screens.Field<Button>(form, "NotationButton").PerformClick(), d => { Screens.Click(d, "Button4"); Screens.Click(d, "OctaveButton"); });
                string[] names = Screens.Field<string[]>(view, "whiteNames");
                // Index 0 is the lowest white key and index 51 the highest.
                Assert.Equal(("A0", "H0", "C8"), (names[0], names[1], names[51]));
                Assert.Equal("Fis4", Screens.Field<string[]>(view, "blackNames")[18]);
            }
            finally
            {
                Screens.DisposeAll(before);
                GlobalVars.DISPLAY_COUNT = display;
                GlobalVars.START_WITH = start;
                GlobalVars.KEY_NOTATION_USE1 = notation;
                GlobalVars.KEY_NOTATION_USE_OCTAVE = octave;
                GlobalVars.SaveVariables();
            }
        }

        [Fact]
        public void KeyboardZoomStaysBetweenSevenAndTwentyOneKeysAndInsideTheKeyboard()
        {
            Form[] before = Screens.OpenForms();
            int display = GlobalVars.DISPLAY_COUNT;
            float start = GlobalVars.START_WITH;
            try
            {
                // 20 keys starting at white key 40 would pass the keyboard's end once the view
                // widens.
                GlobalVars.DISPLAY_COUNT = 20;
                GlobalVars.START_WITH = 40;
                var form = new FormKeyboard();
                form.Show();
                Screens.Field<Button>(form, "MinusButton").PerformClick();
                // Widening to 21 keys pulls the start back to 31, so 31 + 21 = 52 white keys end
                // at the keyboard's last one.
                Assert.Equal((21, 31f), (GlobalVars.DISPLAY_COUNT, GlobalVars.START_WITH));
                Screens.Field<Button>(form, "MinusButton").PerformClick();
                // 21 is the widest view, so a further Minus changes nothing.
                Assert.Equal((21, 31f), (GlobalVars.DISPLAY_COUNT, GlobalVars.START_WITH));
                // Set directly to 8 so that two Plus clicks test the lower limit.
                GlobalVars.DISPLAY_COUNT = 8;
                Screens.Field<Button>(form, "PlusButton").PerformClick();
                Screens.Field<Button>(form, "PlusButton").PerformClick();
                // 7 is the narrowest view. The second click stops there and the start stays at 31.
                Assert.Equal((7, 31f), (GlobalVars.DISPLAY_COUNT, GlobalVars.START_WITH));
            }
            finally
            {
                Screens.DisposeAll(before);
                GlobalVars.DISPLAY_COUNT = display;
                GlobalVars.START_WITH = start;
                GlobalVars.SaveVariables();
            }
        }
    }
}
