using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// Shared steps for the notes and statistics jobs: reflection on private fields, modal dialogs
    /// answered from a timer inside their own loop, and disposal of every form a test opened
    /// without letting a menu open another one or end the program.
    /// </summary>
    internal static class NotesStatisticsJobs
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        public static void Click(object control)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs start, which opens a modal TDialog (through GlobalVars.OverlayOn or ShowDialog);
        /// a timer finds the dialog, hands it to answer and closes it if answer did not.
        /// </summary>
        public static void WithDialog<TDialog>(Action start, Action<TDialog> answer) where TDialog : Form
        {
            bool done = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 30 })
            {
                timer.Tick += delegate
                {
                    TDialog dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(d => d.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    answer(dialog);
                    if (dialog.Visible)
                        dialog.Close();
                    done = true;
                };
                timer.Start();
                start();
                Stopwatch watch = Stopwatch.StartNew();
                while (!done && watch.ElapsedMilliseconds < 10000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            Pump();
            Assert.True(done, typeof(TDialog).Name + " was not shown");
        }

        /// <summary>
        /// Closes every answer popup (GlobalVars.ShowPopup) as soon as it shows.
        /// </summary>
        public static System.Windows.Forms.Timer ClosePopups()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (DialogPopup popup in Application.OpenForms.OfType<DialogPopup>().Where(p => p.Visible).ToList())
                    popup.Close();
            };
            timer.Start();
            return timer;
        }

        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static T Open<T>() where T : Form
        {
            Pump();
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Disposes every open form: menus as if switching, exercise screens with an exitTo that
        /// names no form, statistics with a type that reopens no menu.
        /// </summary>
        public static void DisposeAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo f = form.GetType().GetField("SwitchForm", Any);
                f?.SetValue(form, true);
                form.GetType().GetField("exitTo", Any)?.SetValue(form, "");
                (form.GetType().GetField("timer", Any)?.GetValue(form) as Class_Timer)?.Stop();
                if (form is FormStatistics stat)
                    stat.type = (QuestionType)99;
                form.Dispose();
            }
            Pump();
        }

        public static Cmp_FM_RoundedButton NoteButton(FormNotes form, string answer)
        {
            string name = char.ToUpper(answer[0]) + answer.Substring(1).ToLower() + "Button";
            return F<Cmp_FM_RoundedButton>(form, name);
        }

        public static int TodaysCount(QuestionType type)
        {
            DateTime d = DateTime.Now;
            return GlobalVars.sql.getCount(type, d.Day, d.Month, d.Year);
        }

        /// <summary>
        /// Snapshot of the notes settings, put back and saved by Restore.
        /// </summary>
        public static Action SaveNotes()
        {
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
                Class_Notes.save();
            };
        }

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
            Pump();
            return form;
        }
    }

    /// <summary>
    /// Job 4: the notes menu's choices, then practice and test on the notes screen.
    /// </summary>
    public class NotesStatisticsJobsNotesTests
    {
        private static T F<T>(object o, string name) => NotesStatisticsJobs.F<T>(o, name);

        [Fact]
        public void MenuChoicesSetTheCountAndATestRecordsItsAnswersAndEndsWithTheSummary()
        {
            Action restore = NotesStatisticsJobs.SaveNotes();
            System.Windows.Forms.Timer popups = null;
            try
            {
                NotesStatisticsJobs.SetNotes(true, true, true, true, true, false, 60);
                FormNotesMenu menu = new FormNotesMenu();
                menu.Show();
                string selected = GlobalVars.getTranslatedText("selected_questions") + " ";
                Assert.Equal(selected + Class_Notes.Questions.Count, F<Label>(menu, "SelectedqLabel").Text);

                NotesStatisticsJobs.WithDialog<DialogNotesClef>(() => F<Button>(menu, "ClefButton").PerformClick(), d => NotesStatisticsJobs.Click(F<Button>(d, "Button2")));
                Assert.False(Class_Notes.NOTES_RECOGNITION_BASS);
                Assert.Equal(selected + Class_Notes.Questions.Count(q => q.clef == "treble"), F<Label>(menu, "SelectedqLabel").Text);

                NotesStatisticsJobs.WithDialog<DialogDifficulty3>(() => F<Button>(menu, "DifficultyButton").PerformClick(), d =>
                {
                    NotesStatisticsJobs.Click(F<Button>(d, "Button1"));
                    NotesStatisticsJobs.Click(F<Button>(d, "Button3"));
                });
                int expected = Class_Notes.Questions.Count(q => q.clef == "treble" && q.level == 2);
                Assert.Equal(selected + expected, F<Label>(menu, "SelectedqLabel").Text);

                F<Button>(menu, "EarTrainingButton").PerformClick();
                Assert.True(Class_Notes.NOTES_AUDIO_ONLY);
                Assert.True(F<CMP_FM_RoundedCheckButton>(menu, "EarTrainingButton").Checked);
                F<Button>(menu, "SightReadingButton").PerformClick();
                Assert.False(Class_Notes.NOTES_AUDIO_ONLY);

                NotesStatisticsJobs.WithDialog<DialogTestDuration>(() => F<Button>(menu, "TestDurationButton").PerformClick(), d => NotesStatisticsJobs.Click(F<Button>(d, "Button4")));
                Assert.Equal(0, Class_Notes.NOTES_TEST_DURATION);
                Assert.Equal(GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("0_sec"), F<Button>(menu, "TestDurationButton").Text);

                int before = NotesStatisticsJobs.TodaysCount(QuestionType.TYPE_NOTE);
                F<Button>(menu, "TestButton").PerformClick();
                FormNotes form = NotesStatisticsJobs.Open<FormNotes>();
                Assert.Empty(Application.OpenForms.OfType<FormNotesMenu>());
                List<CQuestion> notes = F<List<CQuestion>>(form, "Notes");
                Assert.Equal(expected, notes.Count);
                Assert.All(notes, q => Assert.Equal(("treble", 2), (q.clef, q.level)));

                // First right, second wrong, third skipped, the rest right.
                popups = NotesStatisticsJobs.ClosePopups();
                string[] names = { "do", "re", "mi", "fa", "sol", "la", "si" };
                for (int i = 0; i < notes.Count; i++)
                {
                    string answer = notes[i].answerText.ToLower();
                    if (i == 1)
                        NotesStatisticsJobs.NoteButton(form, names.First(n => n != answer)).PerformClick();
                    else if (i == 2)
                        F<Button>(form, "SkipShowButton").PerformClick();
                    else
                        NotesStatisticsJobs.NoteButton(form, answer).PerformClick();
                }

                Assert.True(F<bool>(form, "reachedTheEnd"));
                Assert.True(F<Button>(form, "FinishedTestButton").Visible);
                Assert.False(F<Button>(form, "DoButton").Enabled);
                Assert.Equal(before + notes.Count - 1, NotesStatisticsJobs.TodaysCount(QuestionType.TYPE_NOTE));
                string summary = F<Label>(form, "label1").Text;
                Assert.StartsWith(GlobalVars.getTranslatedText("test_summary"), summary);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": " + notes.Count + "\r\n", summary);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": " + (notes.Count - 2) + "\r\n", summary);

                // Back to the menu without a question: the test is over.
                F<Button>(form, "FinishedTestButton").PerformClick();
                Assert.Single(Application.OpenForms.OfType<FormNotesMenu>());
            }
            finally
            {
                popups?.Dispose();
                NotesStatisticsJobs.DisposeAll();
                restore();
            }
        }

        [Fact]
        public void EachNoteButtonAnswersForItsNoteAndPracticeKeepsItOutOfTheAnswersTable()
        {
            Action restore = NotesStatisticsJobs.SaveNotes();
            System.Windows.Forms.Timer popups = NotesStatisticsJobs.ClosePopups();
            try
            {
                NotesStatisticsJobs.SetNotes(true, true, true, true, true, false, 60);
                FormNotes form = NotesStatisticsJobs.OpenNotes(ValueMode.PRACTICE);
                List<CQuestion> notes = F<List<CQuestion>>(form, "Notes");
                int before = NotesStatisticsJobs.TodaysCount(QuestionType.TYPE_NOTE);
                HashSet<string> seen = new HashSet<string>();
                int answered = 0;
                while (seen.Count < 7)
                {
                    CQuestion q = notes[F<int>(form, "currentQ")];
                    SRQuestion sr = SpacedRepetition.getInstance.Questions.Single(s => s.qno == q.qno && s.type == QuestionType.TYPE_NOTE);
                    int n = sr.n;
                    NotesStatisticsJobs.NoteButton(form, q.answerText).PerformClick();
                    answered++;
                    seen.Add(q.answerText.ToLower());
                    Assert.Equal(n + 1, sr.n);
                    Assert.Equal(answered, F<int>(form, "correctAnswers"));
                }
                Assert.Equal(GlobalVars.getTranslatedText("correct_answers") + " " + answered + "/" + answered, F<Label>(form, "CorrectLabel").Text);

                // A wrong answer moves on without counting and restarts that question's schedule.
                CQuestion wrong = notes[answered];
                string other = wrong.answerText.ToLower() == "do" ? "re" : "do";
                NotesStatisticsJobs.NoteButton(form, other).PerformClick();
                Assert.Equal((answered + 1, answered), (F<int>(form, "currentQ"), F<int>(form, "correctAnswers")));
                Assert.Equal(0, SpacedRepetition.getInstance.Questions.Single(s => s.qno == wrong.qno && s.type == QuestionType.TYPE_NOTE).n);
                Assert.Equal(before, NotesStatisticsJobs.TodaysCount(QuestionType.TYPE_NOTE));
            }
            finally
            {
                popups.Dispose();
                NotesStatisticsJobs.DisposeAll();
                restore();
            }
        }

        [Fact]
        public void HiddenStaveShowsTheAnswerOnRequestAndWaitsForNextAfterAWrongAnswer()
        {
            Action restore = NotesStatisticsJobs.SaveNotes();
            System.Windows.Forms.Timer popups = NotesStatisticsJobs.ClosePopups();
            try
            {
                NotesStatisticsJobs.SetNotes(true, false, true, false, false, true, 60);
                FormNotes form = NotesStatisticsJobs.OpenNotes(ValueMode.PRACTICE);
                FM_Score.FM_Score score = F<FM_Score.FM_Score>(form, "Score");
                List<CQuestion> notes = F<List<CQuestion>>(form, "Notes");
                Assert.True(score.AudioOnly);
                Assert.Equal(GlobalVars.getTranslatedText("show_answer"), F<Button>(form, "SkipShowButton").Text);
                F<Button>(form, "SkipShowButton").PerformClick();
                Assert.False(score.AudioOnly);
                Assert.True(Class_Notes.NOTES_AUDIO_ONLY);
                Assert.Equal(0, F<int>(form, "currentQ"));

                string answer = notes[0].answerText.ToLower();
                NotesStatisticsJobs.NoteButton(form, answer == "si" ? "la" : "si").PerformClick();
                Assert.Equal(0, F<int>(form, "currentQ"));
                Assert.True(F<Button>(form, "NextButton").Visible);
                Assert.False(F<Button>(form, "SkipShowButton").Visible);
                Assert.False(NotesStatisticsJobs.NoteButton(form, answer).Enabled);
                Assert.Equal(System.Drawing.Color.FromArgb(49, 128, 35).ToArgb(), NotesStatisticsJobs.NoteButton(form, answer).BackColor.ToArgb());

                F<Button>(form, "NextButton").PerformClick();
                Assert.Equal((1, 0), (F<int>(form, "currentQ"), F<int>(form, "correctAnswers")));
                Assert.True(score.AudioOnly);
                Assert.False(F<Button>(form, "NextButton").Visible);
                Assert.True(NotesStatisticsJobs.NoteButton(form, answer).Enabled);
                Assert.Equal(GlobalVars.getTranslatedText("question") + " " + notes[1].qno, score.QID);
            }
            finally
            {
                popups.Dispose();
                NotesStatisticsJobs.DisposeAll();
                restore();
            }
        }

        [Fact]
        public void TimeUpEndsTheTestCountingOnlyTheAnsweredQuestions()
        {
            Action restore = NotesStatisticsJobs.SaveNotes();
            System.Windows.Forms.Timer popups = NotesStatisticsJobs.ClosePopups();
            try
            {
                NotesStatisticsJobs.SetNotes(false, true, true, true, true, false, 30);
                FormNotes form = NotesStatisticsJobs.OpenNotes(ValueMode.TEST);
                F<Class_Timer>(form, "timer").Stop();
                Assert.Equal(GlobalVars.getTranslatedText("skip_question"), F<Button>(form, "SkipShowButton").Text);
                List<CQuestion> notes = F<List<CQuestion>>(form, "Notes");
                NotesStatisticsJobs.NoteButton(form, notes[0].answerText).PerformClick();
                F<Button>(form, "SkipShowButton").PerformClick();
                Assert.Equal(2, F<int>(form, "currentQ"));

                NotesStatisticsJobs.Call(form, "OnTimer", 31.0, 30, form);
                Assert.True(F<bool>(form, "reachedTheEnd"));
                Assert.True(F<Button>(form, "FinishedTestButton").Visible);
                Assert.False(F<Button>(form, "DoButton").Enabled);
                Label label = F<Label>(form, "label1");
                Assert.Equal(new TableLayoutPanelCellPosition(0, 2), F<TableLayoutPanel>(form, "tableLayoutPanel1").GetPositionFromControl(label));
                string summary = label.Text;
                Assert.Contains(GlobalVars.getTranslatedText("test_elapsed_time") + ": 31.0 ", summary);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": 2\r\n", summary);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": 1\r\n", summary);
                Assert.StartsWith(GlobalVars.getTranslatedText("remaining_time") + ": 0.0 ", F<Label>(form, "ProgressLabel").Text);
            }
            finally
            {
                popups.Dispose();
                NotesStatisticsJobs.DisposeAll();
                restore();
            }
        }
    }

    /// <summary>
    /// Job 9: the statistics screen, opened from each menu's Stat button.
    /// </summary>
    public class NotesStatisticsJobsStatisticsTests
    {
        private static T F<T>(object o, string name) => NotesStatisticsJobs.F<T>(o, name);

        private static void Insert(QuestionType type, int daysAgo, int right, int wrong)
        {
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
            foreach (object bar in F<System.Collections.IEnumerable>(F<Cmp_FM_BarChart>(form, chart), "bars"))
                list.Add((F<int>(bar, "Success"), F<int>(bar, "Miss"), F<string>(bar, "Label")));
            return list;
        }

        private static FormStatistics FromMenu(Form menu)
        {
            menu.Show();
            F<Button>(menu, "StatButton").PerformClick();
            return NotesStatisticsJobs.Open<FormStatistics>();
        }

        [Fact]
        public void NotesStatShowsTheLastSevenDaysCorrectAndMissedAndClosingReturnsToTheMenu()
        {
            try
            {
                Insert(QuestionType.TYPE_NOTE, 3, 4, 3);
                Insert(QuestionType.TYPE_NOTE, 6, 1, 5);
                Insert(QuestionType.TYPE_NOTE, 7, 9, 9);
                Insert(QuestionType.TYPE_CHORD, 3, 2, 2);
                FormStatistics stat = FromMenu(new FormNotesMenu());
                Assert.Empty(Application.OpenForms.OfType<FormNotesMenu>());
                Assert.Equal(QuestionType.TYPE_NOTE, stat.type);
                List<(int, int, string)> bars = Bars(stat, "cmp_fM_BarChart1");
                Assert.Equal(Enumerable.Range(0, 7).Select(i => DateTime.Now.AddDays(-i).ToString("MMM dd")), bars.Select(b => b.Item3));
                Assert.Equal((4, 3), (bars[3].Item1, bars[3].Item2));
                Assert.Equal((1, 5), (bars[6].Item1, bars[6].Item2));
                Assert.Equal((0, 0), (bars[5].Item1, bars[5].Item2));
                Assert.False(F<Cmp_FM_BarChart>(stat, "cmp_fM_BarChart2").Visible);

                stat.Close();
                NotesStatisticsJobs.Pump();
                Assert.Single(Application.OpenForms.OfType<FormNotesMenu>());
                Assert.Empty(Application.OpenForms.OfType<FormStatistics>());
            }
            finally
            {
                NotesStatisticsJobs.DisposeAll();
                GlobalVars.sql.ExecuteNonQuery("DELETE FROM answers WHERE qno = 9000");
            }
        }

        [Fact]
        public void EachMenuHandsItsOwnTypeAndItsChartsReadTheirTypes()
        {
            var menus = new (Func<Form> create, QuestionType type, Type menu)[]
            {
                (() => new FormKeySignaturesMenu(), QuestionType.TYPE_KEY_SIGNATURE, typeof(FormKeySignaturesMenu)),
                (() => new FormIntervalsMenu(), QuestionType.TYPE_INTERVAL, typeof(FormIntervalsMenu)),
                (() => new FormChordsMenu(), QuestionType.TYPE_CHORD, typeof(FormChordsMenu)),
                (() => new FormScalesMenu(), QuestionType.TYPE_MODE, typeof(FormScalesMenu)),
            };
            try
            {
                Insert(QuestionType.TYPE_KEY_SIGNATURE, 2, 3, 1);
                Insert(QuestionType.TYPE_INTERVAL, 2, 2, 2);
                Insert(QuestionType.TYPE_INTERVAL_COMPOUND, 2, 1, 3);
                Insert(QuestionType.TYPE_CHORD, 2, 5, 0);
                Insert(QuestionType.TYPE_MODE, 2, 0, 2);
                Insert(QuestionType.TYPE_MODE_DIATONIC, 2, 2, 1);
                Insert(QuestionType.TYPE_MODE_PENTATONIC, 2, 1, 1);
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
                        var bar = Bars(stat, "cmp_fM_BarChart" + (c + 1))[2];
                        Assert.Equal(charts[c], (bar.Item1, bar.Item2));
                    }
                    stat.Close();
                    NotesStatisticsJobs.Pump();
                    Assert.Equal(new[] { m.menu }, Application.OpenForms.Cast<Form>().Select(f => f.GetType()));
                    NotesStatisticsJobs.DisposeAll();
                }
            }
            finally
            {
                NotesStatisticsJobs.DisposeAll();
                GlobalVars.sql.ExecuteNonQuery("DELETE FROM answers WHERE qno = 9000");
            }
        }
    }

    /// <summary>
    /// Jobs 10 and 12 on the notes screen: the report of the question on screen, the note
    /// duration slider and the reference A.
    /// </summary>
    public class NotesStatisticsJobsScreenTests
    {
        private static T F<T>(object o, string name) => NotesStatisticsJobs.F<T>(o, name);

        [Fact]
        public void ReportSendsTheComplaintWithTheQuestionOnScreen()
        {
            Action restore = NotesStatisticsJobs.SaveNotes();
            try
            {
                NotesStatisticsJobs.SetNotes(false, true, false, true, false, false, 60);
                FormNotes form = NotesStatisticsJobs.OpenNotes(ValueMode.PRACTICE);
                CQuestion q = F<List<CQuestion>>(form, "Notes")[0];
                NotesStatisticsJobs.WithDialog<DialogReport>(() => F<Button>(form, "ReportButton").PerformClick(), d =>
                {
                    F<TextBox>(d, "ReportText").Text = "Notes screen, NSJ!";
                    NotesStatisticsJobs.Click(F<Button>(d, "SendButton"));
                });
                string log = Backend.WaitForLog("\"complaint\":\"NotesscreenNSJ\"");
                string line = log.Split('\n').First(l => l.Contains("NotesscreenNSJ"));
                Assert.StartsWith("complaint {", line);
                Assert.Contains("\"qno\":\"" + q.qno + "\"", line);
                Assert.Contains("\"type\":\"0\"", line);
            }
            finally
            {
                NotesStatisticsJobs.DisposeAll();
                restore();
            }
        }

        [Fact]
        public void TempoSliderSetsTheNoteDurationThePlayerTempoAndTheLabelAndTheAPlays()
        {
            Action restore = NotesStatisticsJobs.SaveNotes();
            int duration = GlobalVars.DURATION_NOTES;
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                NotesStatisticsJobs.SetNotes(true, false, true, false, false, false, 60);
                GlobalVars.DURATION_NOTES = 1500;
                FormNotes form = NotesStatisticsJobs.OpenNotes(ValueMode.PRACTICE);
                Cmp_FM_ColorSlider seek = F<Cmp_FM_ColorSlider>(form, "TempoSeek");
                Assert.Equal(10, seek.Value);
                Assert.Equal(GlobalVars.getTranslatedText("tempo_adjust_text") + " " + 1.5.ToString() + "s", F<Label>(form, "TempoLabel").Text);
                seek.Value = 20;
                Assert.Equal(2500, GlobalVars.DURATION_NOTES);
                Assert.Equal(2500, Properties.Settings.Default.DURATION_NOTES);
                Assert.Equal(GlobalVars.getTranslatedText("tempo_adjust_text") + " " + 2.5.ToString() + "s", F<Label>(form, "TempoLabel").Text);

                Console.SetOut(TextWriter.Synchronized(output));
                NotesStatisticsJobs.Click(F<FM_Score.FM_Score>(form, "Score"));
                F<Button>(form, "PlayLaButton").PerformClick();
                Stopwatch watch = Stopwatch.StartNew();
                while (!output.ToString().Contains("key up 48") && watch.ElapsedMilliseconds < 5000)
                    Thread.Sleep(20);
                Console.SetOut(console);
                string text = output.ToString();
                Assert.Contains("FM_ScorePlayer: play " + string.Concat(F<List<CQuestion>>(form, "Notes")[0].keys.Where(char.IsLetterOrDigit)) + " tempo 96", text);
                Assert.Contains("FM_ScorePlayer: key down 48 A4", text);
                Assert.Contains("FM_ScorePlayer: key up 48 A4", text);
                Assert.Equal(GlobalVars.GetKeyName("LA") + "4", F<Button>(form, "PlayLaButton").Text);
            }
            finally
            {
                Console.SetOut(console);
                NotesStatisticsJobs.DisposeAll();
                GlobalVars.DURATION_NOTES = duration;
                GlobalVars.SaveVariables();
                restore();
            }
        }
    }
}
