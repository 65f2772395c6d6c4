using System.IO;
using System.Reflection;
using System.Text.Json.Nodes;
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
    public class ScalesKeysKeyboardJobsTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        private static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static void Mouse(Control c, string handler, int x, int y)
        {
            typeof(Control).GetMethod(handler, Any).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private static Form[] OpenForms()
        {
            return Application.OpenForms.Cast<Form>().ToArray();
        }

        /// <summary>
        /// Disposes the forms opened since before. Menus are told they are switching and screens get
        /// an exitTo naming no form, so none opens a menu, asks about a running test or ends the
        /// application; FormKeyboard's default menu goes in the next round.
        /// </summary>
        private static void CloseAll(Form[] before)
        {
            for (int round = 0; round < 5; round++)
            {
                foreach (Form f in OpenForms().Where(f => !before.Contains(f)))
                {
                    f.GetType().GetField("SwitchForm", Any)?.SetValue(f, true);
                    f.GetType().GetField("exitTo", Any)?.SetValue(f, "");
                    (f.GetType().GetField("timer", Any)?.GetValue(f) as Class_Timer)?.Stop();
                    f.Dispose();
                }
            }
        }

        /// <summary>
        /// Puts the public static fields of a settings class back as they are now.
        /// </summary>
        private static Action Keep(Type t)
        {
            FieldInfo[] fields = t.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType.IsValueType).ToArray();
            object[] values = fields.Select(f => f.GetValue(null)).ToArray();
            return () => { for (int i = 0; i < fields.Length; i++) fields[i].SetValue(null, values[i]); };
        }

        /// <summary>
        /// Clicks a button that opens a dialog through the overlay; a timer, ticking in the dialog's
        /// modal loop, hands the dialog to act and closes it.
        /// </summary>
        private static void ThroughDialog<T>(Button button, Action<T> act) where T : Form
        {
            bool done = false;
            Exception error = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 30 })
            {
                timer.Tick += delegate
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    timer.Stop();
                    try { act(dialog); } catch (Exception e) { error = e; }
                    dialog.Close();
                    done = true;
                };
                timer.Start();
                button.PerformClick();
                for (int i = 0; i < 500 && (!done || Application.OpenForms.OfType<FormOverlay>().Any()); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            if (error != null) throw error;
            Assert.True(done, typeof(T).Name + " did not open");
        }

        /// <summary>
        /// Closes every answer popup once it has been up for the given time.
        /// </summary>
        private static System.Windows.Forms.Timer ClosePopups(int afterMs = 0)
        {
            var seen = new Dictionary<Form, DateTime>();
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (DialogPopup p in Application.OpenForms.OfType<DialogPopup>().ToArray())
                {
                    if (!seen.ContainsKey(p)) seen[p] = DateTime.Now;
                    if ((DateTime.Now - seen[p]).TotalMilliseconds >= afterMs) p.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static int TodaysAnswers(QuestionType type)
        {
            DateTime d = DateTime.Now;
            return GlobalVars.sql.getCount(type, d.Day, d.Month, d.Year);
        }

        private static string Keys(CQuestion q)
        {
            return string.Join(" ", JsonNode.Parse(q.keys).AsArray().Select(k => k.ToString()));
        }

        /// <summary>
        /// All scales of all levels, the stave shown, an untimed test.
        /// </summary>
        private static void AllScales(int type)
        {
            foreach (FieldInfo f in typeof(Class_Scales).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(bool)))
                f.SetValue(null, true);
            Class_Scales.MODES_AUDIO_ONLY = false;
            Class_Scales.MODES_TYPE = type;
            Class_Scales.MODES_TEST_DURATION = 0;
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
            return Enumerable.Range(1, 7).Select(i => Get<Button>(form, "Button" + i)).Where(b => b.Visible).ToArray();
        }

        private static Button Named(FormScales form, CQuestion q)
        {
            return AnswerButtons(form).Single(b => b.Text == ScaleName(q));
        }

        [Fact]
        public void ScalesMenuChoicesSetTheCountAndATestRunsFromTheMenuToItsSummary()
        {
            Form[] before = OpenForms();
            Action restore = Keep(typeof(Class_Scales));
            TextWriter console = Console.Out;
            var output = new StringWriter();
            System.Windows.Forms.Timer popups = null;
            try
            {
                AllScales(0);
                var menu = new FormScalesMenu();
                menu.Show();
                Label selected = Get<Label>(menu, "SelectedqLabel");
                string count = GlobalVars.getTranslatedText("selected_questions") + " ";
                Assert.Equal(count + 36, selected.Text);
                ThroughDialog<DialogScaleType>(Get<Button>(menu, "TypeButton"), d => Click(Get<Button>(d, "Button2")));
                Assert.Equal((1, count + 42), (Class_Scales.MODES_TYPE, selected.Text));
                // Dorian and Locrian off, then level 1 off: five modes of two levels remain.
                ThroughDialog<DialogScales>(Get<Button>(menu, "ScaleButton"), d => { Click(Get<Button>(d, "Button2")); Click(Get<Button>(d, "Button7")); });
                Assert.Equal(count + 30, selected.Text);
                ThroughDialog<DialogDifficulty3>(Get<Button>(menu, "DifficultyButton"), d => Click(Get<Button>(d, "Button1")));
                Assert.Equal(count + 20, selected.Text);
                ThroughDialog<DialogScaleType>(Get<Button>(menu, "TypeButton"), d => Click(Get<Button>(d, "Button3")));
                Assert.Equal(count + 8, selected.Text);
                Assert.False(Get<Button>(menu, "ScaleButton").Enabled);
                Get<Button>(menu, "EarTrainingButton").PerformClick();
                Assert.True(Get<CMP_FM_RoundedCheckButton>(menu, "EarTrainingButton").Checked);
                Class_Scales.load();
                Assert.Equal((2, false, true), (Class_Scales.MODES_TYPE, Class_Scales.MODES_RECOGNITION_LEVEL1, Class_Scales.MODES_AUDIO_ONLY));

                int answers = TodaysAnswers(QuestionType.TYPE_MODE_PENTATONIC);
                Get<Button>(menu, "TestButton").PerformClick();
                Assert.True(menu.IsDisposed);
                Assert.Empty(Application.OpenForms.OfType<FormDefaultMenu>());
                FormScales form = Application.OpenForms.OfType<FormScales>().Single();
                List<CQuestion> scales = Get<List<CQuestion>>(form, "Scales");
                Assert.Equal(8, scales.Count);
                Assert.All(scales, q => Assert.Equal(QuestionType.TYPE_MODE_PENTATONIC, q.type));
                FM_Score.FM_Score score = Get<FM_Score.FM_Score>(form, "Score");
                Assert.True(score.AudioOnly);

                Console.SetOut(TextWriter.Synchronized(output));
                popups = ClosePopups();
                for (int i = 0; i < scales.Count; i++)
                {
                    Click(score);
                    Assert.EndsWith("FM_ScorePlayer: play " + Keys(scales[i]) + " tempo " + GlobalVars.getTempo(QuestionType.TYPE_MODE), output.ToString().TrimEnd());
                    // Every other answer is the other pentatonic.
                    Button named = Named(form, scales[i]);
                    (i % 2 == 0 ? named : AnswerButtons(form).Single(b => b != named)).PerformClick();
                }

                Assert.Equal(answers + 8, TodaysAnswers(QuestionType.TYPE_MODE_PENTATONIC));
                Assert.True(GlobalVars.sql.getLastAnswer(scales[0].qno, QuestionType.TYPE_MODE_PENTATONIC));
                Assert.False(GlobalVars.sql.getLastAnswer(scales[1].qno, QuestionType.TYPE_MODE_PENTATONIC));
                Assert.True(Get<Button>(form, "FinishedTestButton").Visible);
                Assert.False(Get<Button>(form, "Button1").Enabled);
                Label summary = Get<Label>(form, "label1");
                Assert.True(summary.Visible);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": 8", summary.Text);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": 4", summary.Text);
                // The summary takes the score's place in the grid.
                TableLayoutPanel grid = Get<TableLayoutPanel>(form, "tableLayoutPanel1");
                Assert.Same(grid, summary.Parent);
                Assert.Equal(2, grid.GetPositionFromControl(summary).Row);
                // Once the test is over there is no scale for Report to name.
                Get<Button>(form, "ReportButton").PerformClick();
                Assert.Empty(Application.OpenForms.OfType<FormOverlay>());
            }
            finally
            {
                popups?.Dispose();
                Console.SetOut(console);
                CloseAll(before);
                restore();
                Class_Scales.save();
            }
        }

        [Fact]
        public void EachAnswerButtonAnswersForTheScaleItNamesInMajorMinorAndInTheModes()
        {
            Form[] before = OpenForms();
            Action restore = Keep(typeof(Class_Scales));
            System.Windows.Forms.Timer popups = ClosePopups();
            try
            {
                foreach (int type in new[] { 0, 1 })
                {
                    AllScales(type);
                    FormScales form = OpenScales(ValueMode.TEST);
                    List<CQuestion> scales = Get<List<CQuestion>>(form, "Scales");
                    Assert.Equal(type == 0 ? 36 : 42, scales.Count);
                    Assert.Equal(type == 0 ? 6 : 7, AnswerButtons(form).Select(b => b.Text).Distinct().Count());
                    foreach (CQuestion q in scales)
                    {
                        Button named = Named(form, q);
                        Assert.True(named.Enabled, named.Text);
                        named.PerformClick();
                    }
                    Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": " + scales.Count, Get<Label>(form, "label1").Text);
                    CloseAll(before);
                }
            }
            finally
            {
                popups.Dispose();
                CloseAll(before);
                restore();
                Class_Scales.save();
            }
        }

        [Fact]
        public void PracticeByEarHoldsAWrongAnswerWithTheRightOneMarkedAndShowAnswerRevealsTheStave()
        {
            Form[] before = OpenForms();
            Action restore = Keep(typeof(Class_Scales));
            // The popup stays up until the right answer has finished flashing, as a user's would.
            System.Windows.Forms.Timer popups = ClosePopups(1500);
            try
            {
                AllScales(0);
                Class_Scales.MODES_AUDIO_ONLY = true;
                FormScales form = OpenScales(ValueMode.PRACTICE);
                List<CQuestion> scales = Get<List<CQuestion>>(form, "Scales");
                FM_Score.FM_Score score = Get<FM_Score.FM_Score>(form, "Score");
                Assert.True(score.AudioOnly);
                Get<Button>(form, "SkipShowButton").PerformClick();
                Assert.False(score.AudioOnly);
                Assert.True(Class_Scales.MODES_AUDIO_ONLY);
                Assert.Equal(0, Get<int>(form, "currentQ"));

                int answers = TodaysAnswers(QuestionType.TYPE_MODE);
                Button named = Named(form, scales[0]);
                AnswerButtons(form).First(b => b != named).PerformClick();
                Assert.True(Get<Button>(form, "NextButton").Visible);
                Assert.False(Get<Button>(form, "SkipShowButton").Visible);
                Assert.False(named.Enabled);
                Assert.Equal(System.Drawing.Color.FromArgb(49, 128, 35).ToArgb(), named.BackColor.ToArgb());
                // Practice answers go out as events of mode 0 and are not stored.
                Backend.WaitForLog("\"mode\":\"0\",\"qType\":\"4\",\"question\":\"" + scales[0].qno + "\",\"answer\":\"0\"");
                Assert.Equal(answers, TodaysAnswers(QuestionType.TYPE_MODE));

                Get<Button>(form, "NextButton").PerformClick();
                Assert.Equal(1, Get<int>(form, "currentQ"));
                Assert.True(score.AudioOnly);
                Assert.True(Named(form, scales[1]).Enabled);
                Assert.Equal(GlobalVars.getTranslatedText("correct_answers") + " 0/1", Get<Label>(form, "CorrectLabel").Text);
            }
            finally
            {
                popups.Dispose();
                CloseAll(before);
                restore();
                Class_Scales.save();
            }
        }

        [Fact]
        public void TempoSliderLaButtonAndReportServeTheScaleOnScreen()
        {
            Form[] before = OpenForms();
            Action restore = Keep(typeof(Class_Scales));
            int duration = GlobalVars.DURATION_SCALES;
            TextWriter console = Console.Out;
            var output = new StringWriter();
            try
            {
                AllScales(1);
                FormScales form = OpenScales(ValueMode.PRACTICE);
                CQuestion q = Get<List<CQuestion>>(form, "Scales")[0];
                Get<Cmp_FM_ColorSlider>(form, "TempoSeek").Value = 20;
                Assert.Equal((2500, 2500), (GlobalVars.DURATION_SCALES, Properties.Settings.Default.DURATION_SCALES));
                Assert.Equal(GlobalVars.getTranslatedText("tempo_adjust_text") + " " + 2.5f + "s", Get<Label>(form, "TempoLabel").Text);

                Console.SetOut(TextWriter.Synchronized(output));
                Click(Get<FM_Score.FM_Score>(form, "Score"));
                Get<Button>(form, "PlayLaButton").PerformClick();
                for (int i = 0; i < 30 && !output.ToString().Contains("key up 48"); i++) Thread.Sleep(100);
                Console.SetOut(console);
                Assert.Contains("FM_ScorePlayer: play " + Keys(q) + " tempo 96", output.ToString());
                Assert.Contains("FM_ScorePlayer: key down 48 A4", output.ToString());
                Assert.Contains("FM_ScorePlayer: key up 48 A4", output.ToString());

                ThroughDialog<DialogReport>(Get<Button>(form, "ReportButton"), d =>
                {
                    Get<TextBox>(d, "ReportText").Text = "scale report " + q.qno;
                    Click(Get<Button>(d, "SendButton"));
                });
                string log = Backend.WaitForLog("\"complaint\":\"scalereport" + q.qno + "\"");
                string line = log.Split('\n').Last(l => l.Contains("scalereport" + q.qno));
                Assert.Contains("\"qno\":\"" + q.qno + "\"", line);
                Assert.Contains("\"type\":\"" + (int)QuestionType.TYPE_MODE_DIATONIC + "\"", line);
            }
            finally
            {
                Console.SetOut(console);
                CloseAll(before);
                GlobalVars.DURATION_SCALES = duration;
                GlobalVars.SaveVariables();
                restore();
                Class_Scales.save();
            }
        }

        [Fact]
        public void ATimedOutScalesTestCountsOnlyTheAnsweredScales()
        {
            Form[] before = OpenForms();
            Action restore = Keep(typeof(Class_Scales));
            System.Windows.Forms.Timer popups = ClosePopups();
            try
            {
                AllScales(2);
                Class_Scales.MODES_TEST_DURATION = 120;
                FormScales form = OpenScales(ValueMode.TEST);
                List<CQuestion> scales = Get<List<CQuestion>>(form, "Scales");
                Named(form, scales[0]).PerformClick();
                Named(form, scales[1]).PerformClick();
                typeof(FormScales).GetMethod("OnTimer", Any).Invoke(form, new object[] { 120.0, 120, form });
                Assert.True(Get<bool>(form, "reachedTheEnd"));
                Assert.True(Get<Button>(form, "FinishedTestButton").Visible);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": 2", Get<Label>(form, "label1").Text);
            }
            finally
            {
                popups.Dispose();
                CloseAll(before);
                restore();
                Class_Scales.save();
            }
        }

        [Fact]
        public void KeySignatureMenuChoicesSetTheCountAndItsCardsReturnToIt()
        {
            Form[] before = OpenForms();
            Action restore = Keep(typeof(Class_KeySignatures));
            try
            {
                Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1 = Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL2 = Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL3 = true;
                Class_KeySignatures.FLASHCARD_REVERSED = false;
                Class_KeySignatures.KEYSIGNATURE_TEST_DURATION = 120;
                var menu = new FormKeySignaturesMenu();
                menu.Show();
                string count = GlobalVars.getTranslatedText("selected_questions") + " ";
                Assert.Equal(count + Class_KeySignatures.Questions.Count, Get<Label>(menu, "SelectedqLabel").Text);
                ThroughDialog<DialogDifficulty3>(Get<Button>(menu, "DifficultyButton"), d => { Click(Get<Button>(d, "Button1")); Click(Get<Button>(d, "Button2")); });
                int level3 = Class_KeySignatures.Questions.Count(q => q.level == 3);
                Assert.Equal(count + level3, Get<Label>(menu, "SelectedqLabel").Text);
                ThroughDialog<DialogTestDuration>(Get<Button>(menu, "TestDurationButton"), d => Click(Get<Button>(d, "Button2")));
                Assert.Equal(GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("240_sec"), Get<Button>(menu, "TestDurationButton").Text);
                Get<Button>(menu, "ReverseButton").PerformClick();
                Assert.True(Get<CMP_FM_RoundedCheckButton>(menu, "ReverseButton").Checked);
                Class_KeySignatures.load();
                Assert.Equal((false, true, 240, true), (Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1, Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL3, Class_KeySignatures.KEYSIGNATURE_TEST_DURATION, Class_KeySignatures.FLASHCARD_REVERSED));

                // Practice shows the chosen cards reversed, and Back returns to the menu.
                Get<Button>(menu, "PracticeButton").PerformClick();
                Assert.True(menu.IsDisposed);
                FormKeySignatures cards = Application.OpenForms.OfType<FormKeySignatures>().Single();
                Assert.Equal(level3, Get<List<CQuestion>>(cards, "KeySignatures").Count);
                FM_Score.FM_Score score = Get<FM_Score.FM_Score>(cards, "Score");
                Assert.Equal("", score.HintText);
                Assert.NotEqual("", score.AnswerText);
                Get<Button>(cards, "FlipButton").PerformClick();
                Assert.Equal("", score.AnswerText);
                Get<Button>(cards, "BackButton").PerformClick();
                Assert.True(cards.IsDisposed);
                menu = Application.OpenForms.OfType<FormKeySignaturesMenu>().Single();
                Assert.Empty(Application.OpenForms.OfType<FormDefaultMenu>());
                Assert.Equal(count + level3, Get<Label>(menu, "SelectedqLabel").Text);

                // The test runs on the chosen duration.
                Get<Button>(menu, "TestButton").PerformClick();
                cards = Application.OpenForms.OfType<FormKeySignatures>().Single();
                Assert.Equal(ValueMode.TEST, Class_KeySignatures.mode);
                string progress = Get<Label>(cards, "ProgressLabel").Text;
                Assert.StartsWith(GlobalVars.getTranslatedText("remaining_time") + ": ", progress);
                string[] words = progress.Split(' ');
                double remaining = double.Parse(words[words.Length - 2]);
                Assert.InRange(remaining, 230, 240);
            }
            finally
            {
                CloseAll(before);
                restore();
                Class_KeySignatures.save();
            }
        }

        [Fact]
        public void KeySignatureMenuOffersNeitherPracticeNorTestWithNoLevelChosen()
        {
            Form[] before = OpenForms();
            Action restore = Keep(typeof(Class_KeySignatures));
            try
            {
                Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1 = true;
                Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL2 = Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL3 = false;
                var menu = new FormKeySignaturesMenu();
                menu.Show();
                Assert.True(Get<Button>(menu, "PracticeButton").Enabled);
                ThroughDialog<DialogDifficulty3>(Get<Button>(menu, "DifficultyButton"), d => Click(Get<Button>(d, "Button1")));
                Assert.Equal(GlobalVars.getTranslatedText("selected_questions") + " 0", Get<Label>(menu, "SelectedqLabel").Text);
                Assert.False(Get<Button>(menu, "PracticeButton").Enabled);
                Assert.False(Get<Button>(menu, "TestButton").Enabled);
            }
            finally
            {
                CloseAll(before);
                restore();
                Class_KeySignatures.save();
            }
        }

        [Fact]
        public void KeyboardScreenPlaysTheKeyPressedZoomsMovesAndRenamesTheKeys()
        {
            Form[] before = OpenForms();
            int display = GlobalVars.DISPLAY_COUNT, notation = GlobalVars.KEY_NOTATION_USE1;
            float start = GlobalVars.START_WITH;
            bool octave = GlobalVars.KEY_NOTATION_USE_OCTAVE;
            TextWriter console = Console.Out;
            var output = new StringWriter();
            try
            {
                GlobalVars.DISPLAY_COUNT = 14;
                GlobalVars.START_WITH = 16;
                GlobalVars.KEY_NOTATION_USE1 = 0;
                GlobalVars.KEY_NOTATION_USE_OCTAVE = false;
                var form = new FormKeyboard();
                form.Show();
                Cmp_FM_KeyboardView view = Get<Cmp_FM_KeyboardView>(form, "cmp_fM_KeyboardView1");
                int bottom = view.Height - 5, last = view.Width - 2;

                // The first key shown is C3; the last one B4, then A4 after zooming in.
                Console.SetOut(TextWriter.Synchronized(output));
                Mouse(view, "OnMouseDown", 5, bottom);
                Mouse(view, "OnMouseUp", 5, bottom);
                Console.SetOut(console);
                Assert.Contains("FM_ScorePlayer: key down 27 C3", output.ToString());
                Assert.Contains("FM_ScorePlayer: key up 27 C3", output.ToString());
                Assert.Equal(50, view.KeyAt(last, bottom));
                Get<Button>(form, "PlusButton").PerformClick();
                Assert.Equal((13, 13), (GlobalVars.DISPLAY_COUNT, Properties.Settings.Default.DISPLAY_COUNT));
                Assert.Equal(48, view.KeyAt(last, bottom));
                Get<Button>(form, "MinusButton").PerformClick();
                Get<Button>(form, "MinusButton").PerformClick();
                Assert.Equal(15, GlobalVars.DISPLAY_COUNT);
                Assert.Equal(51, view.KeyAt(last, bottom));

                // A click on the strip moves the view.
                Cmp_FM_KeyboardViewSmall strip = Get<Cmp_FM_KeyboardViewSmall>(form, "cmp_fM_KeyboardViewSmall1");
                Mouse(strip, "OnMouseDown", strip.Width - 1, 5);
                Assert.Equal(GlobalVars.WHITE_COUNT - 15, GlobalVars.START_WITH);
                Assert.Equal(87, view.KeyAt(last, bottom));

                ThroughDialog<DialogNotation>(Get<Button>(form, "NotationButton"), d => { Click(Get<Button>(d, "Button4")); Click(Get<Button>(d, "OctaveButton")); });
                string[] names = Get<string[]>(view, "whiteNames");
                Assert.Equal(("A0", "H0", "C8"), (names[0], names[1], names[51]));
                Assert.Equal("Fis4", Get<string[]>(view, "blackNames")[18]);
            }
            finally
            {
                Console.SetOut(console);
                CloseAll(before);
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
            Form[] before = OpenForms();
            int display = GlobalVars.DISPLAY_COUNT;
            float start = GlobalVars.START_WITH;
            try
            {
                GlobalVars.DISPLAY_COUNT = 20;
                GlobalVars.START_WITH = 40;
                var form = new FormKeyboard();
                form.Show();
                Get<Button>(form, "MinusButton").PerformClick();
                Assert.Equal((21, 31f), (GlobalVars.DISPLAY_COUNT, GlobalVars.START_WITH));
                Get<Button>(form, "MinusButton").PerformClick();
                Assert.Equal((21, 31f), (GlobalVars.DISPLAY_COUNT, GlobalVars.START_WITH));
                GlobalVars.DISPLAY_COUNT = 8;
                Get<Button>(form, "PlusButton").PerformClick();
                Get<Button>(form, "PlusButton").PerformClick();
                Assert.Equal((7, 31f), (GlobalVars.DISPLAY_COUNT, GlobalVars.START_WITH));
            }
            finally
            {
                CloseAll(before);
                GlobalVars.DISPLAY_COUNT = display;
                GlobalVars.START_WITH = start;
                GlobalVars.SaveVariables();
            }
        }
    }
}
