/*
 * Exercises the notes menu, the notes screen and the statistics screen through their buttons, with
 * private state read by reflection through Screens. NotesSteps holds the shared steps. SaveNotes
 * snapshots the static Class_Notes settings into a closure that writes them back and saves them.
 * SetNotes writes settings before OpenNotes sets the mode and shows a FormNotes. Most tests record
 * the forms open beforehand and, in finally, dispose any others, stop the popup timer and put the
 * settings back. The statistics tests insert rows into the answers table dated relative to today
 * with qno 9000, read the chart bars, and delete those rows afterwards.
 */
using System.Windows.Forms;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// Steps of the notes tests: the note buttons, and the notes settings set, kept and put back.
    /// </summary>
    internal static class NotesSteps
    {
        public static Cmp_FM_RoundedButton NoteButton(FormNotes form, string answer)
        {
            // The control name is built from the answer: first letter upper case, the rest lower
            // case, then "Button". For example, "SOL" gives "SolButton" and "do" gives "DoButton".
            // An empty answer throws.
            string name = char.ToUpper(answer[0]) + answer.Substring(1).ToLower() + "Button";
            return Screens.Field<Cmp_FM_RoundedButton>(form, name);
        }

        /// <summary>
        /// Snapshot of the notes settings, put back and saved by Restore.
        /// </summary>
        public static Action SaveNotes()
        {
            // The values are read now, at snapshot time, and the lambda closes over these copies.
            bool l1 = Class_Notes.NOTES_RECOGNITION_LEVEL1, l2 = Class_Notes.NOTES_RECOGNITION_LEVEL2, l3 = Class_Notes.NOTES_RECOGNITION_LEVEL3;
            bool treble = Class_Notes.NOTES_RECOGNITION_TREBLE, bass = Class_Notes.NOTES_RECOGNITION_BASS, audio = Class_Notes.NOTES_AUDIO_ONLY;
            int duration = Class_Notes.NOTES_TEST_DURATION;
            return () =>
            {
                Class_Notes.NOTES_RECOGNITION_LEVEL1 = l1;
                Class_Notes.NOTES_RECOGNITION_LEVEL2 = l2;
                Class_Notes.NOTES_RECOGNITION_LEVEL3 = l3;
                Class_Notes.NOTES_RECOGNITION_TREBLE = treble;
                Class_Notes.NOTES_RECOGNITION_BASS = bass;
                Class_Notes.NOTES_AUDIO_ONLY = audio;
                Class_Notes.NOTES_TEST_DURATION = duration;
                // Restore also saves, so any value a menu dialog persisted during the test is
                // overwritten with the snapshot.
                Class_Notes.save();
            };
        }

        /// <summary>
        /// The argument order differs from the field order: clefs first, then levels, audio-only
        /// and duration. Nothing is saved here.
        /// </summary>
        public static void SetNotes(bool treble, bool bass, bool l1, bool l2, bool l3, bool audioOnly, int duration)
        {
            Class_Notes.NOTES_RECOGNITION_TREBLE = treble;
            Class_Notes.NOTES_RECOGNITION_BASS = bass;
            Class_Notes.NOTES_RECOGNITION_LEVEL1 = l1;
            Class_Notes.NOTES_RECOGNITION_LEVEL2 = l2;
            Class_Notes.NOTES_RECOGNITION_LEVEL3 = l3;
            Class_Notes.NOTES_AUDIO_ONLY = audioOnly;
            Class_Notes.NOTES_TEST_DURATION = duration;
        }

        public static FormNotes OpenNotes(ValueMode mode)
        {
            Class_Notes.mode = mode;
            FormNotes form = new FormNotes();
            form.Show();
            // Pump runs after Show so that pending window messages are handled before the test
            // reads the form's fields.
            Screens.Pump();
            return form;
        }
    }

    /// <summary>
    /// The notes menu's choices, then practice and test on the notes screen.
    /// </summary>
    public class NotesTests
    {
        [Fact]
        public void MenuChoicesSetTheCountAndATestRecordsItsAnswersAndEndsWithTheSummary()
        {
            // Forms already open now are left alone by DisposeAll in finally. Any form opened
            // later is disposed there.
            Form[] formsBefore = Screens.OpenForms();
            Action restore = NotesSteps.SaveNotes();
            // This stays null until the test-mode screen opens, hence the null-conditional Dispose
            // in finally.
            System.Windows.Forms.Timer popups = null;
            try
            {
                // Both clefs and all three levels, sight reading, 60 seconds. With these settings
                // the menu counts every question.
                NotesSteps.SetNotes(true, true, true, true, true, false, 60);
                FormNotesMenu menu = new FormNotesMenu();
                menu.Show();
                string selected = GlobalVars.getTranslatedText("selected_questions") + " ";
                Assert.Equal(selected + Class_Notes.Questions.Count, Screens.Field<Label>(menu, "SelectedqLabel").Text);

                // Through clicks the menu button to open the dialog, then runs the action on it.
                // Button2 turns bass off, leaving only treble questions counted.
                Screens.Through<DialogNotesClef>(() => Screens.Field<Button>(menu, "ClefButton").PerformClick(), d => Screens.Click(d, "Button2"));
                Assert.False(Class_Notes.NOTES_RECOGNITION_BASS);
                Assert.Equal(selected + Class_Notes.Questions.Count(q => q.clef == "treble"), Screens.Field<Label>(menu, "SelectedqLabel").Text);

                Screens.Through<DialogDifficulty3>(() => Screens.Field<Button>(menu, "DifficultyButton").PerformClick(), d =>
                {
                    Screens.Click(d, "Button1");
                    Screens.Click(d, "Button3");
                });
                // After Button1 and Button3, only treble questions of level 2 remain counted. This
                // count is reused below as the expected test size.
                int expected = Class_Notes.Questions.Count(q => q.clef == "treble" && q.level == 2);
                Assert.Equal(selected + expected, Screens.Field<Label>(menu, "SelectedqLabel").Text);

                // The two mode buttons set and clear NOTES_AUDIO_ONLY, and the ear training check
                // button shows its state.
                Screens.Field<Button>(menu, "EarTrainingButton").PerformClick();
                Assert.True(Class_Notes.NOTES_AUDIO_ONLY);
                Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(menu, "EarTrainingButton").Checked);
                Screens.Field<Button>(menu, "SightReadingButton").PerformClick();
                Assert.False(Class_Notes.NOTES_AUDIO_ONLY);

                // Button4 sets the test duration to 0, and the button's caption changes to match.
                Screens.Through<DialogTestDuration>(() => Screens.Field<Button>(menu, "TestDurationButton").PerformClick(), d => Screens.Click(d, "Button4"));
                Assert.Equal(0, Class_Notes.NOTES_TEST_DURATION);
                Assert.Equal(GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("0_sec"), Screens.Field<Button>(menu, "TestDurationButton").Text);

                int before = Screens.TodaysAnswers(QuestionType.TYPE_NOTE);
                // Starting the test replaces the menu with a FormNotes that holds exactly the
                // filtered questions.
                Screens.Field<Button>(menu, "TestButton").PerformClick();
                FormNotes form = Screens.OpenForm<FormNotes>();
                Assert.Empty(Application.OpenForms.OfType<FormNotesMenu>());
                List<CQuestion> notes = Screens.Field<List<CQuestion>>(form, "Notes");
                Assert.Equal(expected, notes.Count);
                Assert.All(notes, q => Assert.Equal(("treble", 2), (q.clef, q.level)));

                // First right, second wrong, third skipped, the rest right.
                popups = Screens.ClosePopups();
                // For the wrong answer, First picks "do", or "re" when the answer is "do", so the
                // wrong button always differs from the right one.
                string[] names = { "do", "re", "mi", "fa", "sol", "la", "si" };
                for (int i = 0; i < notes.Count; i++)
                {
                    string answer = notes[i].answerText.ToLower();
                    if (i == 1)
                        NotesSteps.NoteButton(form, names.First(n => n != answer)).PerformClick();
                    else if (i == 2)
                        Screens.Field<Button>(form, "SkipShowButton").PerformClick();
                    else
                        NotesSteps.NoteButton(form, answer).PerformClick();
                }

                Assert.True(Screens.Field<bool>(form, "reachedTheEnd"));
                Assert.True(Screens.Field<Button>(form, "FinishedTestButton").Visible);
                Assert.False(Screens.Field<Button>(form, "DoButton").Enabled);
                // The skipped question adds no row, while the right and wrong answers each add
                // one. With 8 questions, 7 rows are added.
                Assert.Equal(before + notes.Count - 1, Screens.TodaysAnswers(QuestionType.TYPE_NOTE));
                string summary = Screens.Field<Label>(form, "label1").Text;
                Assert.StartsWith(GlobalVars.getTranslatedText("test_summary"), summary);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": " + notes.Count + "\r\n", summary);
                // Correct is N-2, because one answer was wrong and one was skipped. For 8 notes, 6
                // are correct. The trailing "\r\n" keeps a count such as 1 from matching inside
                // 12.
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": " + (notes.Count - 2) + "\r\n", summary);

                // Back to the menu without a question: the test is over.
                Screens.Field<Button>(form, "FinishedTestButton").PerformClick();
                // The finished button brings back exactly one notes menu.
                Assert.Single(Application.OpenForms.OfType<FormNotesMenu>());
            }
            finally
            {
                popups?.Dispose();
                Screens.DisposeAll(formsBefore);
                restore();
            }
        }

        [Fact]
        public void EachNoteButtonAnswersForItsNoteAndPracticeKeepsItOutOfTheAnswersTable()
        {
            Form[] formsBefore = Screens.OpenForms();
            Action restore = NotesSteps.SaveNotes();
            System.Windows.Forms.Timer popups = Screens.ClosePopups();
            try
            {
                // All clefs and levels in practice mode, with the visible stave.
                NotesSteps.SetNotes(true, true, true, true, true, false, 60);
                FormNotes form = NotesSteps.OpenNotes(ValueMode.PRACTICE);
                List<CQuestion> notes = Screens.Field<List<CQuestion>>(form, "Notes");
                int before = Screens.TodaysAnswers(QuestionType.TYPE_NOTE);
                HashSet<string> seen = new HashSet<string>();
                int answered = 0;
                // The loop keeps answering correctly until each of the seven note names has been
                // answered at least once.
                while (seen.Count < 7)
                {
                    CQuestion q = notes[Screens.Field<int>(form, "currentQ")];
                    // Each correct answer must raise this question's spaced-repetition counter n
                    // by exactly one and the form's correct count by one.
                    SRQuestion sr = SpacedRepetition.getInstance.Questions.Single(s => s.qno == q.qno && s.type == QuestionType.TYPE_NOTE);
                    int n = sr.n;
                    NotesSteps.NoteButton(form, q.answerText).PerformClick();
                    answered++;
                    seen.Add(q.answerText.ToLower());
                    Assert.Equal(n + 1, sr.n);
                    Assert.Equal(answered, Screens.Field<int>(form, "correctAnswers"));
                }
                Assert.Equal(GlobalVars.getTranslatedText("correct_answers") + " " + answered + "/" + answered, Screens.Field<Label>(form, "CorrectLabel").Text);

                // A wrong answer moves on without counting and restarts that question's schedule.
                CQuestion wrong = notes[answered];
                // Any name other than the answer works here; "do" or "re" is chosen so the two
                // always differ.
                string other = wrong.answerText.ToLower() == "do" ? "re" : "do";
                NotesSteps.NoteButton(form, other).PerformClick();
                // A wrong answer advances currentQ but leaves the correct count unchanged.
                Assert.Equal((answered + 1, answered), (Screens.Field<int>(form, "currentQ"), Screens.Field<int>(form, "correctAnswers")));
                // The wrong answer resets that question's n to 0.
                Assert.Equal(0, SpacedRepetition.getInstance.Questions.Single(s => s.qno == wrong.qno && s.type == QuestionType.TYPE_NOTE).n);
                // No rows were added, because practice answers are not stored.
                Assert.Equal(before, Screens.TodaysAnswers(QuestionType.TYPE_NOTE));
            }
            finally
            {
                popups.Dispose();
                Screens.DisposeAll(formsBefore);
                restore();
            }
        }

        [Fact]
        public void HiddenStaveShowsTheAnswerOnRequestAndWaitsForNextAfterAWrongAnswer()
        {
            Form[] formsBefore = Screens.OpenForms();
            Action restore = NotesSteps.SaveNotes();
            System.Windows.Forms.Timer popups = Screens.ClosePopups();
            try
            {
                // Treble only, level 1, audio-only mode, in practice.
                NotesSteps.SetNotes(true, false, true, false, false, true, 60);
                FormNotes form = NotesSteps.OpenNotes(ValueMode.PRACTICE);
                FM_Score.FM_Score score = Screens.Field<FM_Score.FM_Score>(form, "Score");
                List<CQuestion> notes = Screens.Field<List<CQuestion>>(form, "Notes");
                // In audio-only mode the skip button reads "show answer". Pressing it reveals the
                // stave for this question only: the setting stays true and the question does not
                // change.
                Assert.True(score.AudioOnly);
                Assert.Equal(GlobalVars.getTranslatedText("show_answer"), Screens.Field<Button>(form, "SkipShowButton").Text);
                Screens.Field<Button>(form, "SkipShowButton").PerformClick();
                Assert.False(score.AudioOnly);
                Assert.True(Class_Notes.NOTES_AUDIO_ONLY);
                Assert.Equal(0, Screens.Field<int>(form, "currentQ"));

                string answer = notes[0].answerText.ToLower();
                // "la" or "si" is chosen so the click is always wrong.
                NotesSteps.NoteButton(form, answer == "si" ? "la" : "si").PerformClick();
                // In this mode a wrong answer keeps the same question. Next replaces the skip
                // button, and the right note's button is disabled and coloured green (49, 128,
                // 35).
                Assert.Equal(0, Screens.Field<int>(form, "currentQ"));
                Assert.True(Screens.Field<Button>(form, "NextButton").Visible);
                Assert.False(Screens.Field<Button>(form, "SkipShowButton").Visible);
                Assert.False(NotesSteps.NoteButton(form, answer).Enabled);
                Assert.Equal(System.Drawing.Color.FromArgb(49, 128, 35).ToArgb(), NotesSteps.NoteButton(form, answer).BackColor.ToArgb());
                // The right answer's flash, started with the wrong answer, ends without taking the green away.
                Screens.Pump(() => false, 1200);
                Assert.Equal(System.Drawing.Color.FromArgb(49, 128, 35).ToArgb(), NotesSteps.NoteButton(form, answer).BackColor.ToArgb());

                // Next moves to question 1 with no correct answers, hides the stave again and
                // re-enables the note buttons.
                Screens.Field<Button>(form, "NextButton").PerformClick();
                Assert.Equal((1, 0), (Screens.Field<int>(form, "currentQ"), Screens.Field<int>(form, "correctAnswers")));
                Assert.True(score.AudioOnly);
                Assert.False(Screens.Field<Button>(form, "NextButton").Visible);
                Assert.True(NotesSteps.NoteButton(form, answer).Enabled);
                Assert.Equal(GlobalVars.getTranslatedText("question") + " " + notes[1].qno, score.QID);
            }
            finally
            {
                popups.Dispose();
                Screens.DisposeAll(formsBefore);
                restore();
            }
        }

        [Fact]
        public void TimeUpEndsTheTestCountingOnlyTheAnsweredQuestions()
        {
            Form[] formsBefore = Screens.OpenForms();
            Action restore = NotesSteps.SaveNotes();
            System.Windows.Forms.Timer popups = Screens.ClosePopups();
            try
            {
                // Bass only, all levels, a 30-second test.
                NotesSteps.SetNotes(false, true, true, true, true, false, 30);
                FormNotes form = NotesSteps.OpenNotes(ValueMode.TEST);
                // The form's timer is stopped so that only the direct OnTimer call below can end
                // the test.
                Screens.Field<Class_Timer>(form, "timer").Stop();
                Assert.Equal(GlobalVars.getTranslatedText("skip_question"), Screens.Field<Button>(form, "SkipShowButton").Text);
                List<CQuestion> notes = Screens.Field<List<CQuestion>>(form, "Notes");
                // One right answer and one skip leave currentQ at 2.
                NotesSteps.NoteButton(form, notes[0].answerText).PerformClick();
                Screens.Field<Button>(form, "SkipShowButton").PerformClick();
                Assert.Equal(2, Screens.Field<int>(form, "currentQ"));

                // OnTimer is called directly with 31.0 elapsed against a 30 limit. The summary
                // counts 2 questions with 1 correct, so the question still on screen is left out.
                Screens.Call(form, "OnTimer", 31.0, 30, form);
                Assert.True(Screens.Field<bool>(form, "reachedTheEnd"));
                Assert.True(Screens.Field<Button>(form, "FinishedTestButton").Visible);
                Assert.False(Screens.Field<Button>(form, "DoButton").Enabled);
                Label label = Screens.Field<Label>(form, "label1");
                // At the end the summary label sits in column 0, row 2 of the layout table.
                Assert.Equal(new TableLayoutPanelCellPosition(0, 2), Screens.Field<TableLayoutPanel>(form, "tableLayoutPanel1").GetPositionFromControl(label));
                string summary = label.Text;
                // The elapsed time is shown with one decimal, and the remaining time shows 0.0.
                Assert.Contains(GlobalVars.getTranslatedText("test_elapsed_time") + ": 31.0 ", summary);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": 2\r\n", summary);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": 1\r\n", summary);
                Assert.StartsWith(GlobalVars.getTranslatedText("remaining_time") + ": 0.0 ", Screens.Field<Label>(form, "ProgressLabel").Text);
            }
            finally
            {
                popups.Dispose();
                Screens.DisposeAll(formsBefore);
                restore();
            }
        }
    }

    /// <summary>
    /// The statistics screen, opened from each menu's Stat button.
    /// </summary>
    public class StatisticsTests
    {
        private static void Insert(QuestionType type, int daysAgo, int right, int wrong)
        {
            // The date is taken from the local clock, so the day, month and year match the chart's
            // labels, which also come from DateTime.Now.
            DateTime d = DateTime.Now.AddDays(-daysAgo);
            for (int i = 0; i < right + wrong; i++)
                GlobalVars.sql.ExecuteNonQuery("INSERT INTO answers (qno, type, answer, day, month, year) VALUES (9000, " + (int)type + ", " + (i < right ? 1 : 0) + ", " + d.Day + ", " + d.Month + ", " + d.Year + ")");
        }

        /// <summary>
        /// The chart's bars as (correct, missed, label).
        /// </summary>
        private static List<(int, int, string)> Bars(FormStatistics form, string chart)
        {
            var list = new List<(int, int, string)>();
            // Each bar in the chart's private bars collection is read for its Success, Miss and
            // Label fields.
            foreach (object bar in Screens.Field<System.Collections.IEnumerable>(Screens.Field<Cmp_FM_BarChart>(form, chart), "bars"))
                list.Add((Screens.Field<int>(bar, "Success"), Screens.Field<int>(bar, "Miss"), Screens.Field<string>(bar, "Label")));
            return list;
        }

        private static FormStatistics FromMenu(Form menu)
        {
            menu.Show();
            Screens.Field<Button>(menu, "StatButton").PerformClick();
            // The Stat button opens the statistics form, which OpenForm returns.
            return Screens.OpenForm<FormStatistics>();
        }

        [Fact]
        public void NotesStatShowsTheLastSevenDaysCorrectAndMissedAndClosingReturnsToTheMenu()
        {
            Form[] formsBefore = Screens.OpenForms();
            try
            {
                // Rows are inserted 3, 6 and 7 days ago, plus a chord row. The notes chart must
                // count only note rows within its seven bars.
                Insert(QuestionType.TYPE_NOTE, 3, 4, 3);
                Insert(QuestionType.TYPE_NOTE, 6, 1, 5);
                Insert(QuestionType.TYPE_NOTE, 7, 9, 9);
                Insert(QuestionType.TYPE_CHORD, 3, 2, 2);
                FormStatistics stat = FromMenu(new FormNotesMenu());
                Assert.Empty(Application.OpenForms.OfType<FormNotesMenu>());
                Assert.Equal(QuestionType.TYPE_NOTE, stat.type);
                List<(int, int, string)> bars = Bars(stat, "cmp_fM_BarChart1");
                // Bar i stands for i days ago, labelled "MMM dd", from today back to six days ago.
                // The rows from 7 days ago therefore appear in no bar, and the chord rows are not
                // counted.
                Assert.Equal(Enumerable.Range(0, 7).Select(i => DateTime.Now.AddDays(-i).ToString("MMM dd")), bars.Select(b => b.Item3));
                Assert.Equal((4, 3), (bars[3].Item1, bars[3].Item2));
                Assert.Equal((1, 5), (bars[6].Item1, bars[6].Item2));
                Assert.Equal((0, 0), (bars[5].Item1, bars[5].Item2));
                // The notes screen uses only the first chart.
                Assert.False(Screens.Field<Cmp_FM_BarChart>(stat, "cmp_fM_BarChart2").Visible);

                // Closing the statistics form brings the notes menu back.
                stat.Close();
                Screens.Pump();
                Assert.Single(Application.OpenForms.OfType<FormNotesMenu>());
                Assert.Empty(Application.OpenForms.OfType<FormStatistics>());
            }
            finally
            {
                Screens.DisposeAll(formsBefore);
                GlobalVars.sql.ExecuteNonQuery("DELETE FROM answers WHERE qno = 9000");
            }
        }

        [Fact]
        public void EachMenuHandsItsOwnTypeAndItsChartsReadTheirTypes()
        {
            // Each entry gives a factory for a menu, the type its statistics form must report, and
            // the menu's own form type for the check after closing.
            var menus = new (Func<Form> create, QuestionType type, Type menu)[]
            {
                (() => new FormKeySignaturesMenu(), QuestionType.TYPE_KEY_SIGNATURE, typeof(FormKeySignaturesMenu)),
                (() => new FormIntervalsMenu(), QuestionType.TYPE_INTERVAL, typeof(FormIntervalsMenu)),
                (() => new FormChordsMenu(), QuestionType.TYPE_CHORD, typeof(FormChordsMenu)),
                (() => new FormScalesMenu(), QuestionType.TYPE_MODE, typeof(FormScalesMenu)),
            };
            Form[] formsBefore = Screens.OpenForms();
            try
            {
                Insert(QuestionType.TYPE_KEY_SIGNATURE, 2, 3, 1);
                Insert(QuestionType.TYPE_INTERVAL, 2, 2, 2);
                Insert(QuestionType.TYPE_INTERVAL_COMPOUND, 2, 1, 3);
                Insert(QuestionType.TYPE_CHORD, 2, 5, 0);
                Insert(QuestionType.TYPE_MODE, 2, 0, 2);
                Insert(QuestionType.TYPE_MODE_DIATONIC, 2, 2, 1);
                Insert(QuestionType.TYPE_MODE_PENTATONIC, 2, 1, 1);
                // One pair per chart, in chart order. Intervals also show compound intervals in
                // chart 2, and modes also show diatonic and pentatonic in charts 2 and 3.
                var expected = new Dictionary<QuestionType, (int, int)[]>
                {
                    [QuestionType.TYPE_KEY_SIGNATURE] = new[] { (3, 1) },
                    [QuestionType.TYPE_INTERVAL] = new[] { (2, 2), (1, 3) },
                    [QuestionType.TYPE_CHORD] = new[] { (5, 0) },
                    [QuestionType.TYPE_MODE] = new[] { (0, 2), (2, 1), (1, 1) },
                };
                foreach (var m in menus)
                {
                    FormStatistics stat = FromMenu(m.create());
                    Assert.Equal(m.type, stat.type);
                    (int, int)[] charts = expected[m.type];
                    for (int c = 0; c < charts.Length; c++)
                    {
                        // Chart names run cmp_fM_BarChart1 to cmp_fM_BarChart3. Index 2 is the bar
                        // for two days ago, where the rows were inserted.
                        var bar = Bars(stat, "cmp_fM_BarChart" + (c + 1))[2];
                        Assert.Equal(charts[c], (bar.Item1, bar.Item2));
                    }
                    stat.Close();
                    Screens.Pump();
                    // After closing, the menu that opened the statistics is the only open form.
                    Assert.Equal(new[] { m.menu }, Application.OpenForms.Cast<Form>().Select(f => f.GetType()));
                    // The menu is disposed here, so the next iteration's check again finds a
                    // single form.
                    Screens.DisposeAll(formsBefore);
                }
            }
            finally
            {
                Screens.DisposeAll(formsBefore);
                GlobalVars.sql.ExecuteNonQuery("DELETE FROM answers WHERE qno = 9000");
            }
        }
    }

    /// <summary>
    /// On the notes screen: the report of the question on screen, the note
    /// duration slider and the reference A.
    /// </summary>
    public class NotesScreenTests
    {
        [Fact]
        public void ReportSendsTheComplaintWithTheQuestionOnScreen()
        {
            Form[] formsBefore = Screens.OpenForms();
            Action restore = NotesSteps.SaveNotes();
            try
            {
                // Bass only, level 2, in practice.
                NotesSteps.SetNotes(false, true, false, true, false, false, 60);
                FormNotes form = NotesSteps.OpenNotes(ValueMode.PRACTICE);
                CQuestion q = Screens.Field<List<CQuestion>>(form, "Notes")[0];
                // The report dialog opens from the button, gets a text and is sent.
                Screens.Through<DialogReport>(() => Screens.Field<Button>(form, "ReportButton").PerformClick(), d =>
                {
                    Screens.Field<TextBox>(d, "ReportText").Text = "Notes screen, NSJ!";
                    Screens.Click(d, "SendButton");
                });
                // WaitForLog returns the backend log once it contains the complaint text. The line
                // holding the text is then checked.
                string log = Backend.WaitForLog("\"complaint\":\"Notes screen, NSJ!\"");
                string line = log.Split('\n').First(l => l.Contains("Notes screen, NSJ!"));
                Assert.StartsWith("complaint {", line);
                // The complaint carries the qno of the question on screen and type "0".
                Assert.Contains("\"qno\":\"" + q.qno + "\"", line);
                Assert.Contains("\"type\":\"0\"", line);
            }
            finally
            {
                Screens.DisposeAll(formsBefore);
                restore();
            }
        }

        [Fact]
        public void TempoSliderSetsTheNoteDurationThePlayerTempoAndTheLabelAndTheAPlays()
        {
            Form[] formsBefore = Screens.OpenForms();
            Action restore = NotesSteps.SaveNotes();
            // The global note duration is kept so finally can put it back and save it.
            int duration = GlobalVars.DURATION_NOTES;
            try
            {
                NotesSteps.SetNotes(true, false, true, false, false, false, 60);
                // 1000 ms is the slider's designer value, 5, which raises no ValueChanged.
                GlobalVars.DURATION_NOTES = 1000;
                FormNotes form = NotesSteps.OpenNotes(ValueMode.PRACTICE);
                Cmp_FM_ColorSlider seek = Screens.Field<Cmp_FM_ColorSlider>(form, "TempoSeek");
                Assert.Equal(5, seek.Value);
                Assert.Equal(GlobalVars.getTranslatedText("tempo_adjust_text") + " 1s", Screens.Field<Label>(form, "TempoLabel").Text);
                // Slider value 5 gives 1000 ms and value 20 gives 2500 ms. The new duration goes
                // both to GlobalVars and to the saved settings.
                seek.Value = 20;
                Assert.Equal(2500, GlobalVars.DURATION_NOTES);
                Assert.Equal(2500, Properties.Settings.Default.DURATION_NOTES);
                // 2.5.ToString() follows the current culture, as the label text is expected to.
                Assert.Equal(GlobalVars.getTranslatedText("tempo_adjust_text") + " " + 2.5.ToString() + "s", Screens.Field<Label>(form, "TempoLabel").Text);

                // Output captures the program's output while the action runs, until the condition
                // sees the A's key-up line.
                string text = Screens.Output(() =>
                {
                    Screens.Click(Screens.Field<FM_Score.FM_Score>(form, "Score"));
                    Screens.Field<Button>(form, "PlayLaButton").PerformClick();
                }, output => output.Contains("key up 48"));
                // Clicking the score plays the first note's keys, with only their letters and
                // digits kept, at tempo 96.
                Assert.Contains("FM_ScorePlayer: play " + string.Concat(Screens.Field<List<CQuestion>>(form, "Notes")[0].keys.Where(char.IsLetterOrDigit)) + " tempo 96", text);
                // The A button plays key 48, named A4, pressed and then released.
                Assert.Contains("FM_ScorePlayer: key down 48 A4", text);
                Assert.Contains("FM_ScorePlayer: key up 48 A4", text);
                Assert.Equal(GlobalVars.GetKeyName("LA") + "4", Screens.Field<Button>(form, "PlayLaButton").Text);
            }
            finally
            {
                Screens.DisposeAll(formsBefore);
                // The duration is put back and saved, then the notes settings are restored.
                GlobalVars.DURATION_NOTES = duration;
                GlobalVars.SaveVariables();
                restore();
            }
        }
    }
}
