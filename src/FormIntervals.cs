/*
 * Runs an interval ear-training quiz in which each question is drawn on the Score control and
 * answered by clicking one of fourteen interval buttons. FilterQuestions copies the questions that
 * pass Class_Intervals.Filter, and SpacedRepetition orders them. CheckAnswers then maps the
 * question's answer number N to ButtonN, records the result and shows a popup whose callback,
 * AfterAnswer, advances through NextQuestion and DisplayNextQuestion. The fields currentQ,
 * correctAnswers, reachedTheEnd and timeOut carry the quiz state between these methods. In TEST
 * mode a Class_Timer drives OnTimer and can end the test early; in PRACTICE mode the list restarts
 * through StartOver when it runs out.
 */
using FM_Score;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    public class FormIntervals : Form
    {
        /// <summary>
        /// Working copies of the questions that passed the filter, in the order BeginSequence
        /// returned. currentQ indexes into this list.
        /// </summary>
        List<CQuestion> Intervals = new List<CQuestion>();
        /// <summary>
        /// Name of the form handed to GlobalVars.switchForm when this form closes. HomeButton_Click
        /// and BackButton_Click overwrite it before calling Close.
        /// </summary>
        string exitTo = "FormIntervalsMenu";
        /// <summary>
        /// Button whose number equals the current answer, set in CheckAnswers. AfterAnswer colours
        /// it green, and NextButton_Click restores its theme colours.
        /// </summary>
        Button correctButton;
        /// <summary>
        /// Created only in TEST mode in FormIntervals_Load, and every Pause, Resume and Stop call
        /// is guarded by that mode. Outside a test it stays null when passed to switchForm.
        /// </summary>
        Class_Timer timer;
        /// <summary>
        /// Last elapsed value received by OnTimer. DisplaySummary prints it in seconds with one
        /// decimal.
        /// </summary>
        double elapsedTime;

        /// <summary>
        /// Timer callback. Its body runs through Invoke on the UI thread, so the progress controls
        /// and the shared quiz fields are changed only there. Any exception thrown by Invoke or by
        /// the update is swallowed.
        /// </summary>
        void OnTimer(double elapsed, int total, Form form)
        {
            try
            {
                Invoke(new Action(() => { 
                    elapsedTime = elapsed;
                    GlobalVars.DisplayProgressTest(ProgressBar, ProgressLabel, CorrectLabel, elapsed, total, currentQ, correctAnswers, reachedTheEnd);
                    // With total 60 the test ends on the first tick where elapsed reaches 60. A
                    // total of 0 never ends the test by time. timeOut keeps DisplayNextQuestion
                    // from counting the unanswered question on screen.
                    if (total > 0 && elapsed >= total)
                    {
                        FinishedTestButton.Visible = true;
                        DisableButtons();
                        reachedTheEnd = true;
                        timeOut = true;
                        DisplayNextQuestion();
                    }
                }));
            } 
            catch { }
        }
        /// <summary>
        /// Applies the theme to every control, then sets the answer button captions and the grid
        /// layout for either the simple or the compound interval set. Finally it syncs the tempo
        /// slider with the saved duration.
        /// </summary>
        public FormIntervals()
        {
            GoogleAnalyticsApi.Track("Intervals");

            InitializeComponent();
            Class_Theme.ApplyFormSettings(this);

            Class_Theme.ApplyGridSettings(tableLayoutPanel1);
            Class_Theme.ApplyGridSettings(tableLayoutPanel2);
            Class_Theme.ApplyGridSettings(tableLayoutPanel3);
            Class_Theme.ApplyGridSettings(tableLayoutPanel4);
            Class_Theme.ApplyGridSettings(tableLayoutPanel5);

            Class_Theme.ApplyButtonSettings(BackButton);
            Class_Theme.ApplyButtonSettings(ReportButton);
            Class_Theme.ApplyButtonSettings(HomeButton);
            Class_Theme.ApplyButtonSettings(Button1);
            Class_Theme.ApplyButtonSettings(Button2);
            Class_Theme.ApplyButtonSettings(Button3);
            Class_Theme.ApplyButtonSettings(Button4);
            Class_Theme.ApplyButtonSettings(Button5);
            Class_Theme.ApplyButtonSettings(Button6);
            Class_Theme.ApplyButtonSettings(Button7);
            Class_Theme.ApplyButtonSettings(Button8);
            Class_Theme.ApplyButtonSettings(Button9);
            Class_Theme.ApplyButtonSettings(Button10);
            Class_Theme.ApplyButtonSettings(Button11);
            Class_Theme.ApplyButtonSettings(Button12);
            Class_Theme.ApplyButtonSettings(Button13);
            Class_Theme.ApplyButtonSettings(Button14);

            Class_Theme.ApplyButtonSettings(PlayLaButton);

            // The reference button shows the localized name for "LA" followed by "4". Clicking it
            // plays GlobalVars.PlayLA.
            PlayLaButton.Text = GlobalVars.GetKeyName("LA") + "4";

            // The simple set uses all fourteen buttons in the designer layout: two rows of seven,
            // each button spanning 6 of the 42 grid columns.
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                Button1.Text = GlobalVars.getTranslatedText("_1P");
                Button2.Text = GlobalVars.getTranslatedText("_2minor");
                Button3.Text = GlobalVars.getTranslatedText("_2M");
                Button4.Text = GlobalVars.getTranslatedText("_3minor");
                Button5.Text = GlobalVars.getTranslatedText("_3M");
                Button6.Text = GlobalVars.getTranslatedText("_4P");
                Button7.Text = GlobalVars.getTranslatedText("_4plus");
                Button8.Text = GlobalVars.getTranslatedText("_5P");
                Button9.Text = GlobalVars.getTranslatedText("_5minus");
                Button10.Text = GlobalVars.getTranslatedText("_6minor");
                Button11.Text = GlobalVars.getTranslatedText("_6M");
                Button12.Text = GlobalVars.getTranslatedText("_7minor");
                Button13.Text = GlobalVars.getTranslatedText("_7M");
                Button14.Text = GlobalVars.getTranslatedText("_8P");
                Button14.Visible = true;
            }
            else
            {
                // The compound set has only thirteen captions, so Button14 is hidden below.
                Button1.Text = GlobalVars.getTranslatedText("_9minor");
                Button2.Text = GlobalVars.getTranslatedText("_9M");
                Button3.Text = GlobalVars.getTranslatedText("_10minor");
                Button4.Text = GlobalVars.getTranslatedText("_10M");
                Button5.Text = GlobalVars.getTranslatedText("_11P");
                Button6.Text = GlobalVars.getTranslatedText("_11plus");
                Button7.Text = GlobalVars.getTranslatedText("_12P");
                Button8.Text = GlobalVars.getTranslatedText("_12minus");
                Button9.Text = GlobalVars.getTranslatedText("_13minor");
                Button10.Text = GlobalVars.getTranslatedText("_13M");
                Button11.Text = GlobalVars.getTranslatedText("_14minor");
                Button12.Text = GlobalVars.getTranslatedText("_14M");
                Button13.Text = GlobalVars.getTranslatedText("_15P");
                // The six second-row buttons are re-added at columns 0, 7, 14, 21, 28 and 35, each
                // spanning 7 columns. This fills the 42 columns (6 × 7) that seven 6-wide buttons
                // filled before.
                tableLayoutPanel4.Controls.Remove(Button8);
                tableLayoutPanel4.Controls.Remove(Button9);
                tableLayoutPanel4.Controls.Remove(Button10);
                tableLayoutPanel4.Controls.Remove(Button11);
                tableLayoutPanel4.Controls.Remove(Button12);
                tableLayoutPanel4.Controls.Remove(Button13);
                tableLayoutPanel4.Controls.Remove(Button14);
                tableLayoutPanel4.Controls.Add(Button8, 0, 1);
                tableLayoutPanel4.Controls.Add(Button9, 7, 1);
                tableLayoutPanel4.Controls.Add(Button10, 14, 1);
                tableLayoutPanel4.Controls.Add(Button11, 21, 1);
                tableLayoutPanel4.Controls.Add(Button12, 28, 1);
                tableLayoutPanel4.Controls.Add(Button13, 35, 1);
                tableLayoutPanel4.SetColumnSpan(Button8, 7);
                tableLayoutPanel4.SetColumnSpan(Button9, 7);
                tableLayoutPanel4.SetColumnSpan(Button10, 7);
                tableLayoutPanel4.SetColumnSpan(Button11, 7);
                tableLayoutPanel4.SetColumnSpan(Button12, 7);
                tableLayoutPanel4.SetColumnSpan(Button13, 7);
                Button14.Visible = false;
            }
            Class_Theme.ApplyButtonSettings(SkipShowButton);
            Class_Theme.ApplyLabelSettings(ProgressLabel);
            Class_Theme.ApplyLabelSettings(CorrectLabel);
            Class_Theme.ApplyLabelSettings(TempoLabel);
            Class_Theme.ApplyLabelSettings(label1);

            Class_Theme.ApplyButtonSettings(FinishedTestButton);
            FinishedTestButton.Text = GlobalVars.getTranslatedText("back_to_menu");
            Class_Theme.ApplyButtonSettings(NextButton);
            NextButton.Text = GlobalVars.getTranslatedText("dictation_next");
            // NextButton appears only in AfterAnswer's audio-only branch after a wrong answer.
            NextButton.Visible = false;

            Class_Theme.ApplyTrackBarSettings(TempoSeek);
            Class_Theme.ApplyProgressSettings(ProgressBar);

            // Inverse of the mapping in TempoSeek_ValueChanged. A saved 1500 ms gives (1500 - 500)
            // / 100 = 10. Integer division truncates, so 1550 also gives 10 and is saved back as
            // 1500 by the handler call below.
            TempoSeek.Value = (GlobalVars.DURATION_INTERVALS - 500) / 100;
            // The slider raises ValueChanged only for a new value, and its designer value may be this one.
            TempoSeek_ValueChanged(TempoSeek, EventArgs.Empty);
        }
        /// <summary>
        /// Index of the question on screen, or -1 when no question passed the filter; the answer,
        /// skip and score handlers check for -1. After a test finishes by answering the last
        /// question, DisplayNextQuestion raises it by one, so it then holds the number of questions
        /// answered.
        /// </summary>
        int currentQ = 0;
        /// <summary>
        /// Count of correct answers, raised only in AfterAnswer. The progress displays and the
        /// summary read it.
        /// </summary>
        int correctAnswers = 0;
        bool playing = false;
        /// <summary>
        /// Set only when a test ends, in OnTimer or NextQuestion. It makes DisplayNextQuestion show
        /// the summary and makes ReportButton_Click do nothing.
        /// </summary>
        bool reachedTheEnd = false;
        /// <summary>
        /// Set only by OnTimer. It tells DisplayNextQuestion not to count the question that was on
        /// screen when time ran out.
        /// </summary>
        bool timeOut = false;
        /// <summary>
        /// Rebuilds the quiz from Class_Intervals.Questions, keeping each index i for which
        /// Filter(i) is true. It lets SpacedRepetition reorder the copies, resets the counters and
        /// shows the first question.
        /// </summary>
        void FilterQuestions()
        {
            
            Intervals.Clear();

            for (int i = 0; i < Class_Intervals.Questions.Count; i++)
            {
                if (Class_Intervals.Filter(i))
                {
                    CQuestion q = new CQuestion();
                    q.getContentFrom(Class_Intervals.Questions[i]);
                    // In the simple set, answer-1 questions keep their own alignNotes. Every other
                    // question takes the together-recognition flag. This matches EnableButtons,
                    // which turns Button1 off when that flag is set.
                    if (!Class_Intervals.INTERVALS_SIMPLE || q.answer != 1)
                        q.alignNotes = Class_Intervals.INTERVALS_TOGETHER_RECOGNITION;
                    Intervals.Add(q);
                }
            }
            // BeginSequence returns the list to use, so its result replaces Intervals rather than
            // the list being changed in place.
            Intervals = SpacedRepetition.getInstance.BeginSequence(Intervals);

            FinishedTestButton.Visible = false;

            currentQ = 0;
            EnableButtons();
            correctAnswers = 0;
            reachedTheEnd = false;
            // With no questions, currentQ becomes -1 and every button is disabled.
            // DisplayNextQuestion then receives a null question.
            if (Intervals.Count == 0)
            {
                currentQ = -1;
                DisableButtons();
            }
            DisplayNextQuestion();
        }

        /// <summary>
        /// Sets each answer button from the recognition flag of its interval group. In the simple
        /// set, Button1 follows _1 only when notes are not played together, then the pairs 2-3,
        /// 4-5, 6-7, 8-9, 10-11 and 12-13 follow _2 to _7, and Button14 follows _8. In the compound
        /// set the pairs 1-2 to 11-12 follow _9 to _14 and Button13 follows _15.
        /// </summary>
        void EnableButtons()
        {
            SkipShowButton.setEnabled(true);
            Score.Visible = true;

            if (Class_Intervals.INTERVALS_SIMPLE)
                Button1.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_1 && !Class_Intervals.INTERVALS_TOGETHER_RECOGNITION);
            else
                Button1.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_9);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button2.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_2);
            else
                Button2.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_9);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button3.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_2);
            else
                Button3.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_10);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button4.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_3);
            else
                Button4.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_10);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button5.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_3);
            else
                Button5.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_11);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button6.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_4);
            else
                Button6.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_11);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button7.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_4);
            else
                Button7.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_12);
            // Audio-only mode disables Button8 in the compound set and Button9 in the simple set
            // (see the next check). Otherwise these follow the group flags like the others.
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button8.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_5);
            else if (Class_Intervals.INTERVALS_AUDIO_ONLY)
                Button8.setEnabled(false);
            else
                Button8.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_12);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button9.setEnabled(Class_Intervals.INTERVALS_AUDIO_ONLY ? false : Class_Intervals.INTERVALS_RECOGNITION_5);
            else
                Button9.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_13);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button10.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_6);
            else
                Button10.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_13);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button11.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_6);
            else
                Button11.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_14);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button12.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_7);
            else
                Button12.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_14);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button13.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_7);
            else
                Button13.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_15);
            if (Class_Intervals.INTERVALS_SIMPLE)
                Button14.setEnabled(Class_Intervals.INTERVALS_RECOGNITION_8);
            else
                Button14.setEnabled(false);
        }

        /// <summary>
        /// Disables all fourteen answer buttons and the skip button and hides Score. This state is
        /// used for an empty quiz, the end of a test and the audio-only reveal.
        /// </summary>
        void DisableButtons()
        {
            bool enable = false;
            Button1.setEnabled(enable);
            Button2.setEnabled(enable);
            Button3.setEnabled(enable);
            Button4.setEnabled(enable);
            Button5.setEnabled(enable);
            Button6.setEnabled(enable);
            Button7.setEnabled(enable);
            Button8.setEnabled(enable);
            Button9.setEnabled(enable);
            Button10.setEnabled(enable);
            Button11.setEnabled(enable);
            Button12.setEnabled(enable);
            Button13.setEnabled(enable);
            Button14.setEnabled(enable);
            SkipShowButton.setEnabled(enable);
            Score.Visible = enable;
        }

        /// <summary>
        /// Replaces the progress controls with a text summary of elapsed time, questions answered
        /// and correct answers, one per CRLF-separated line. For example, an elapsedTime of 42.36
        /// prints as "42.4".
        /// </summary>
        void DisplaySummary()
        {
            ProgressLabel.Visible = false;
            CorrectLabel.Visible = false;
            ProgressBar.Visible = false;

            string text = GlobalVars.getTranslatedText("test_summary") + ":\r\n";
            string elapsed = elapsedTime.ToString("0.0");
            text += GlobalVars.getTranslatedText("test_elapsed_time") + ": " + elapsed + " " + GlobalVars.getTranslatedText("seconds") + "\r\n";
            // Ten questions all answered gives 10, because DisplayNextQuestion added one before
            // calling here. If time ran out on the fourth question (index 3), this prints 3.
            text += GlobalVars.getTranslatedText("test_question_count") + ": " + currentQ + "\r\n";
            text += GlobalVars.getTranslatedText("test_question_count_correct") + ": " + correctAnswers + "\r\n";
            // DisableButtons has already hidden Score by the time the summary shows. label1 is
            // moved out of it into Score's cell, because a child of a hidden control is not shown.
            // Mono's grid keeps a cell for a hidden control, so the score, no longer used, leaves it.
            Score.Controls.Remove(label1);
            tableLayoutPanel1.Controls.Remove(Score);
            tableLayoutPanel1.Controls.Add(label1, 0, 2);
            label1.Visible = true;
            label1.Text = text;
        }
        /// <summary>
        /// Draws the current question, or null for an empty quiz, on Score and makes the tempo and
        /// progress controls visible again. At the end of a test it hides the tempo controls and
        /// shows the summary instead. Only PRACTICE mode updates progress here; in TEST mode
        /// OnTimer updates it.
        /// </summary>
        void DisplayNextQuestion()
        {
            CQuestion question = null;
            // The count guard keeps an empty list from being indexed at -1.
            if (Intervals.Count > 0)
                question = Intervals[currentQ];

            GlobalVars.DisplayScore(question, reachedTheEnd, Score, Class_Intervals.INTERVALS_AUDIO_ONLY);

            TempoLabel.Visible = true;
            TempoSeek.Visible = true;
            ProgressLabel.Visible = true;
            CorrectLabel.Visible = true;
            ProgressBar.Visible = true;
            if (reachedTheEnd)
            {
                // Turns the last answered index into a count, for example 9 into 10. On a timeout
                // the question on screen was not answered, so the value is left as is.
                if (!timeOut)
                    currentQ++;
                TempoLabel.Visible = false;
                TempoSeek.Visible = false;
                DisplaySummary();
            }
            if (Class_Intervals.mode == ValueMode.PRACTICE)
                GlobalVars.DisplayProgress(ProgressBar, ProgressLabel, CorrectLabel, currentQ, Intervals.Count, correctAnswers, reachedTheEnd);
        }

        /// <summary>
        /// Builds the question list before creating the timer, so the first question is drawn
        /// before any tick can arrive. The skip button means "skip question" in a test and "show
        /// answer" in practice.
        /// </summary>
        private void FormIntervals_Load(object sender, EventArgs e)
        {
            FilterQuestions();
            if (Class_Intervals.mode == ValueMode.TEST)
            {
                SkipShowButton.Text = GlobalVars.getTranslatedText("skip_question");
                // The timer is given OnTimer and this form. Test progress starts at 0 of
                // INTERVALS_TEST_DURATION.
                timer = new Class_Timer(Class_Intervals.INTERVALS_TEST_DURATION, OnTimer, this);
                GlobalVars.DisplayProgressTest(ProgressBar, ProgressLabel, CorrectLabel, 0, Class_Intervals.INTERVALS_TEST_DURATION, currentQ, correctAnswers, reachedTheEnd);
            }
            else
            {
                SkipShowButton.Text = GlobalVars.getTranslatedText("show_answer");
            }
        }

        private void roundedButton8_Click(object sender, EventArgs e)
        {
            GlobalVars.PlayLA();
        }

        /// <summary>
        /// Converts the slider position to a playback duration in milliseconds: value × 100 + 500.
        /// It saves the result and shows it in seconds. The designer value 5 gives 1000 ms ("1s"),
        /// 12 gives 1700 ms ("1.7s") and the maximum 35 gives 4000 ms.
        /// </summary>
        private void TempoSeek_ValueChanged(object sender, EventArgs e)
        {
            GlobalVars.DURATION_INTERVALS = TempoSeek.Value * 100 + 500;
            GlobalVars.SaveVariables();
            // Dividing as a float keeps the fraction. Integer division would show 1700 ms as 1.
            float seconds = (float)GlobalVars.DURATION_INTERVALS / 1000;
            string tempo = seconds.ToString();
            string text = GlobalVars.getTranslatedText("tempo_adjust_text") + " " + tempo + "s";
            TempoLabel.Text = text;
        }
        /// <summary>
        /// InitializeComponent never creates this container, so it stays null and Dispose goes
        /// straight to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Control that draws the current question and plays it when clicked. label1 starts as its
        /// child and moves out of it when the summary is shown.
        /// </summary>
        private FM_Score.FM_Score Score;
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIntervals));
            Score = new FM_Score.FM_Score();
            label1 = new Cmp_FM_Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            ReportButton = new Cmp_FM_RoundedButton();
            BackButton = new Cmp_FM_RoundedButton();
            HomeButton = new Cmp_FM_RoundedButton();
            ProgressLabel = new Cmp_FM_Label();
            CorrectLabel = new Cmp_FM_Label();
            ProgressBar = new Cmp_FM_ProgressBar();
            tableLayoutPanel3 = new TableLayoutPanel();
            TempoLabel = new Cmp_FM_Label();
            TempoSeek = new Cmp_FM_ColorSlider();
            tableLayoutPanel4 = new TableLayoutPanel();
            Button1 = new Cmp_FM_RoundedButton();
            Button2 = new Cmp_FM_RoundedButton();
            Button3 = new Cmp_FM_RoundedButton();
            Button4 = new Cmp_FM_RoundedButton();
            Button5 = new Cmp_FM_RoundedButton();
            Button6 = new Cmp_FM_RoundedButton();
            Button7 = new Cmp_FM_RoundedButton();
            Button8 = new Cmp_FM_RoundedButton();
            Button9 = new Cmp_FM_RoundedButton();
            Button10 = new Cmp_FM_RoundedButton();
            Button11 = new Cmp_FM_RoundedButton();
            Button12 = new Cmp_FM_RoundedButton();
            Button13 = new Cmp_FM_RoundedButton();
            Button14 = new Cmp_FM_RoundedButton();
            FinishedTestButton = new Cmp_FM_RoundedButton();
            NextButton = new Cmp_FM_RoundedButton();
            tableLayoutPanel5 = new TableLayoutPanel();
            PlayLaButton = new Cmp_FM_RoundedButton();
            SkipShowButton = new Cmp_FM_RoundedButton();
            Score.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // Score
            // 
            Score.AnswerText = "";
            Score.AudioOnly = false;
            Score.AutoScrollMinSize = new Size(550, 140);
            Score.BackColor = Color.FromArgb(182, 208, 226);
            Score.Controls.Add(label1);
            Score.Dock = DockStyle.Fill;
            Score.HintText = "";
            Score.Location = new Point(0, 64);
            Score.Margin = new Padding(0);
            Score.Name = "Score";
            Score.QID = "";
            Score.ScrollVertically = false;
            Score.ShowPlayButton = false;
            Score.Size = new Size(550, 291);
            Score.TabIndex = 3;
            Score.Click += Score_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(61, 130);
            label1.Name = "label1";
            label1.Size = new Size(38, 15);
            label1.TabIndex = 0;
            label1.Text = "label1";
            label1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(Score, 0, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(ProgressBar, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 3);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 0, 4);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel5, 0, 5);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.499148F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 1.500028F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 36.00068F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 5.999214F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 43.50082F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.500122F));
            tableLayoutPanel1.Size = new Size(550, 811);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 6;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70.21F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.93F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.93F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.93F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Controls.Add(ReportButton, 3, 1);
            tableLayoutPanel2.Controls.Add(BackButton, 4, 1);
            tableLayoutPanel2.Controls.Add(HomeButton, 5, 1);
            tableLayoutPanel2.Controls.Add(ProgressLabel, 1, 1);
            tableLayoutPanel2.Controls.Add(CorrectLabel, 1, 2);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new Size(544, 46);
            tableLayoutPanel2.TabIndex = 4;
            // 
            // ReportButton
            // 
            ReportButton.Dock = DockStyle.Fill;
            ReportButton.FlatAppearance.BorderSize = 0;
            ReportButton.Image = AppResources.report;
            ReportButton.Location = new Point(387, 3);
            ReportButton.Name = "ReportButton";
            tableLayoutPanel2.SetRowSpan(ReportButton, 2);
            ReportButton.Size = new Size(47, 40);
            ReportButton.TabIndex = 0;
            ReportButton.UseVisualStyleBackColor = true;
            ReportButton.Click += ReportButton_Click;
            // 
            // BackButton
            // 
            BackButton.Dock = DockStyle.Fill;
            BackButton.FlatAppearance.BorderSize = 0;
            BackButton.Image = AppResources.back;
            BackButton.Location = new Point(440, 3);
            BackButton.Name = "BackButton";
            tableLayoutPanel2.SetRowSpan(BackButton, 2);
            BackButton.Size = new Size(47, 40);
            BackButton.TabIndex = 1;
            BackButton.UseVisualStyleBackColor = true;
            BackButton.Click += BackButton_Click;
            // 
            // HomeButton
            // 
            HomeButton.Dock = DockStyle.Fill;
            HomeButton.FlatAppearance.BorderSize = 0;
            HomeButton.Image = AppResources.home;
            HomeButton.Location = new Point(493, 3);
            HomeButton.Name = "HomeButton";
            tableLayoutPanel2.SetRowSpan(HomeButton, 2);
            HomeButton.Size = new Size(48, 40);
            HomeButton.TabIndex = 2;
            HomeButton.UseVisualStyleBackColor = true;
            HomeButton.Click += HomeButton_Click;
            // 
            // ProgressLabel
            // 
            ProgressLabel.AutoSize = true;
            ProgressLabel.Dock = DockStyle.Fill;
            ProgressLabel.Location = new Point(8, 0);
            ProgressLabel.Name = "ProgressLabel";
            ProgressLabel.Size = new Size(368, 23);
            ProgressLabel.TabIndex = 3;
            ProgressLabel.Text = "Progress";
            ProgressLabel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // CorrectLabel
            // 
            CorrectLabel.AutoSize = true;
            CorrectLabel.Dock = DockStyle.Fill;
            CorrectLabel.Location = new Point(8, 23);
            CorrectLabel.Name = "CorrectLabel";
            CorrectLabel.Size = new Size(368, 23);
            CorrectLabel.TabIndex = 4;
            CorrectLabel.Text = "Correct";
            CorrectLabel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // ProgressBar
            // 
            ProgressBar.BackColor = SystemColors.HotTrack;
            ProgressBar.ColorSchema = Cmp_FM_ProgressBar.ColorSchemas.WhiteRedGreen;
            ProgressBar.Dock = DockStyle.Fill;
            ProgressBar.ElapsedSecondaryColor = Color.FromArgb(0, 255, 0);
            ProgressBar.LargeChange = 5U;
            ProgressBar.Location = new Point(1, 53);
            ProgressBar.Margin = new Padding(1);
            ProgressBar.Name = "ProgressBar";
            ProgressBar.Size = new Size(548, 10);
            ProgressBar.SmallChange = 1U;
            ProgressBar.TabIndex = 5;
            ProgressBar.ValueMain = 50;
            ProgressBar.ValueSecondary = 25;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65F));
            tableLayoutPanel3.Controls.Add(TempoLabel, 0, 0);
            tableLayoutPanel3.Controls.Add(TempoSeek, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(3, 358);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(544, 42);
            tableLayoutPanel3.TabIndex = 6;
            // 
            // TempoLabel
            // 
            TempoLabel.AutoSize = true;
            TempoLabel.Dock = DockStyle.Fill;
            TempoLabel.Location = new Point(3, 0);
            TempoLabel.Name = "TempoLabel";
            TempoLabel.Size = new Size(184, 42);
            TempoLabel.TabIndex = 0;
            TempoLabel.Text = "label1";
            TempoLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TempoSeek
            // 
            TempoSeek.BackColor = Color.Transparent;
            TempoSeek.BorderRoundRectSize = new Size(8, 8);
            TempoSeek.Dock = DockStyle.Fill;
            TempoSeek.DrawFocusRectangle = false;
            TempoSeek.LargeChange = 5U;
            TempoSeek.Location = new Point(193, 3);
            TempoSeek.Maximum = 35;
            TempoSeek.MouseEffects = false;
            TempoSeek.Name = "TempoSeek";
            TempoSeek.Size = new Size(348, 36);
            TempoSeek.SmallChange = 1U;
            TempoSeek.TabIndex = 1;
            TempoSeek.TabStop = false;
            TempoSeek.ThumbRoundRectSize = new Size(10, 10);
            TempoSeek.ThumbSize = 10;
            TempoSeek.Value = 5;
            TempoSeek.ValueChanged += TempoSeek_ValueChanged;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 42;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            tableLayoutPanel4.Controls.Add(Button1, 0, 0);
            tableLayoutPanel4.Controls.Add(Button2, 6, 0);
            tableLayoutPanel4.Controls.Add(Button3, 12, 0);
            tableLayoutPanel4.Controls.Add(Button4, 18, 0);
            tableLayoutPanel4.Controls.Add(Button5, 24, 0);
            tableLayoutPanel4.Controls.Add(Button6, 30, 0);
            tableLayoutPanel4.Controls.Add(Button7, 36, 0);
            tableLayoutPanel4.Controls.Add(Button8, 0, 1);
            tableLayoutPanel4.Controls.Add(Button9, 6, 1);
            tableLayoutPanel4.Controls.Add(Button10, 12, 1);
            tableLayoutPanel4.Controls.Add(Button11, 18, 1);
            tableLayoutPanel4.Controls.Add(Button12, 24, 1);
            tableLayoutPanel4.Controls.Add(Button13, 30, 1);
            tableLayoutPanel4.Controls.Add(Button14, 36, 1);
            tableLayoutPanel4.Controls.Add(FinishedTestButton, 10, 2);
            tableLayoutPanel4.Controls.Add(NextButton, 10, 3);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(0, 403);
            tableLayoutPanel4.Margin = new Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 5;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            tableLayoutPanel4.Size = new Size(550, 352);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // Button1
            // 
            tableLayoutPanel4.SetColumnSpan(Button1, 6);
            Button1.Dock = DockStyle.Fill;
            Button1.FlatAppearance.BorderSize = 0;
            Button1.Location = new Point(3, 3);
            Button1.Name = "Button1";
            Button1.Size = new Size(72, 46);
            Button1.TabIndex = 0;
            Button1.Text = "P1";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += CheckAnswers;
            // 
            // Button2
            // 
            tableLayoutPanel4.SetColumnSpan(Button2, 6);
            Button2.Dock = DockStyle.Fill;
            Button2.FlatAppearance.BorderSize = 0;
            Button2.Location = new Point(81, 3);
            Button2.Name = "Button2";
            Button2.Size = new Size(72, 46);
            Button2.TabIndex = 1;
            Button2.Text = "m2";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += CheckAnswers;
            // 
            // Button3
            // 
            tableLayoutPanel4.SetColumnSpan(Button3, 6);
            Button3.Dock = DockStyle.Fill;
            Button3.FlatAppearance.BorderSize = 0;
            Button3.Location = new Point(159, 3);
            Button3.Name = "Button3";
            Button3.Size = new Size(72, 46);
            Button3.TabIndex = 2;
            Button3.Text = "M2";
            Button3.UseVisualStyleBackColor = true;
            Button3.Click += CheckAnswers;
            // 
            // Button4
            // 
            tableLayoutPanel4.SetColumnSpan(Button4, 6);
            Button4.Dock = DockStyle.Fill;
            Button4.FlatAppearance.BorderSize = 0;
            Button4.Location = new Point(237, 3);
            Button4.Name = "Button4";
            Button4.Size = new Size(72, 46);
            Button4.TabIndex = 3;
            Button4.Text = "m3";
            Button4.UseVisualStyleBackColor = true;
            Button4.Click += CheckAnswers;
            // 
            // Button5
            // 
            tableLayoutPanel4.SetColumnSpan(Button5, 6);
            Button5.Dock = DockStyle.Fill;
            Button5.FlatAppearance.BorderSize = 0;
            Button5.Location = new Point(315, 3);
            Button5.Name = "Button5";
            Button5.Size = new Size(72, 46);
            Button5.TabIndex = 9;
            Button5.Text = "M3";
            Button5.UseVisualStyleBackColor = true;
            Button5.Click += CheckAnswers;
            // 
            // Button6
            // 
            tableLayoutPanel4.SetColumnSpan(Button6, 6);
            Button6.Dock = DockStyle.Fill;
            Button6.FlatAppearance.BorderSize = 0;
            Button6.Location = new Point(393, 3);
            Button6.Name = "Button6";
            Button6.Size = new Size(72, 46);
            Button6.TabIndex = 10;
            Button6.Text = "P4";
            Button6.UseVisualStyleBackColor = true;
            Button6.Click += CheckAnswers;
            // 
            // Button7
            // 
            tableLayoutPanel4.SetColumnSpan(Button7, 6);
            Button7.Dock = DockStyle.Fill;
            Button7.FlatAppearance.BorderSize = 0;
            Button7.Location = new Point(471, 3);
            Button7.Name = "Button7";
            Button7.Size = new Size(76, 46);
            Button7.TabIndex = 11;
            Button7.Text = "A4";
            Button7.UseVisualStyleBackColor = true;
            Button7.Click += CheckAnswers;
            // 
            // Button8
            // 
            tableLayoutPanel4.SetColumnSpan(Button8, 6);
            Button8.Dock = DockStyle.Fill;
            Button8.FlatAppearance.BorderSize = 0;
            Button8.Location = new Point(3, 55);
            Button8.Name = "Button8";
            Button8.Size = new Size(72, 46);
            Button8.TabIndex = 4;
            Button8.Text = "P5";
            Button8.UseVisualStyleBackColor = true;
            Button8.Click += CheckAnswers;
            // 
            // Button9
            // 
            tableLayoutPanel4.SetColumnSpan(Button9, 6);
            Button9.Dock = DockStyle.Fill;
            Button9.FlatAppearance.BorderSize = 0;
            Button9.Location = new Point(81, 55);
            Button9.Name = "Button9";
            Button9.Size = new Size(72, 46);
            Button9.TabIndex = 5;
            Button9.Text = "d5";
            Button9.UseVisualStyleBackColor = true;
            Button9.Click += CheckAnswers;
            // 
            // Button10
            // 
            tableLayoutPanel4.SetColumnSpan(Button10, 6);
            Button10.Dock = DockStyle.Fill;
            Button10.FlatAppearance.BorderSize = 0;
            Button10.Location = new Point(159, 55);
            Button10.Name = "Button10";
            Button10.Size = new Size(72, 46);
            Button10.TabIndex = 6;
            Button10.Text = "m6";
            Button10.UseVisualStyleBackColor = true;
            Button10.Click += CheckAnswers;
            // 
            // Button11
            // 
            tableLayoutPanel4.SetColumnSpan(Button11, 6);
            Button11.Dock = DockStyle.Fill;
            Button11.FlatAppearance.BorderSize = 0;
            Button11.Location = new Point(237, 55);
            Button11.Name = "Button11";
            Button11.Size = new Size(72, 46);
            Button11.TabIndex = 12;
            Button11.Text = "M6";
            Button11.UseVisualStyleBackColor = true;
            Button11.Click += CheckAnswers;
            // 
            // Button12
            // 
            tableLayoutPanel4.SetColumnSpan(Button12, 6);
            Button12.Dock = DockStyle.Fill;
            Button12.FlatAppearance.BorderSize = 0;
            Button12.Location = new Point(315, 55);
            Button12.Name = "Button12";
            Button12.Size = new Size(72, 46);
            Button12.TabIndex = 13;
            Button12.Text = "m7";
            Button12.UseVisualStyleBackColor = true;
            Button12.Click += CheckAnswers;
            // 
            // Button13
            // 
            tableLayoutPanel4.SetColumnSpan(Button13, 6);
            Button13.Dock = DockStyle.Fill;
            Button13.FlatAppearance.BorderSize = 0;
            Button13.Location = new Point(393, 55);
            Button13.Name = "Button13";
            Button13.Size = new Size(72, 46);
            Button13.TabIndex = 14;
            Button13.Text = "M7";
            Button13.UseVisualStyleBackColor = true;
            Button13.Click += CheckAnswers;
            // 
            // Button14
            // 
            tableLayoutPanel4.SetColumnSpan(Button14, 6);
            Button14.Dock = DockStyle.Fill;
            Button14.FlatAppearance.BorderSize = 0;
            Button14.Location = new Point(471, 55);
            Button14.Name = "Button14";
            Button14.Size = new Size(76, 46);
            Button14.TabIndex = 15;
            Button14.Text = "P8";
            Button14.UseVisualStyleBackColor = true;
            Button14.Click += CheckAnswers;
            // 
            // FinishedTestButton
            // 
            tableLayoutPanel4.SetColumnSpan(FinishedTestButton, 22);
            FinishedTestButton.Dock = DockStyle.Fill;
            FinishedTestButton.FlatAppearance.BorderSize = 0;
            FinishedTestButton.Location = new Point(133, 107);
            FinishedTestButton.Name = "FinishedTestButton";
            FinishedTestButton.Size = new Size(280, 46);
            FinishedTestButton.TabIndex = 7;
            FinishedTestButton.Text = "Back to Menu";
            FinishedTestButton.UseVisualStyleBackColor = true;
            FinishedTestButton.Click += StartoverButton_Click;
            // 
            // NextButton
            // 
            tableLayoutPanel4.SetColumnSpan(NextButton, 22);
            NextButton.Dock = DockStyle.Fill;
            NextButton.FlatAppearance.BorderSize = 0;
            NextButton.Location = new Point(133, 159);
            NextButton.Name = "NextButton";
            NextButton.Size = new Size(280, 46);
            NextButton.TabIndex = 8;
            NextButton.Text = "Next";
            NextButton.UseVisualStyleBackColor = true;
            NextButton.Click += NextButton_Click;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            tableLayoutPanel5.Controls.Add(PlayLaButton, 2, 0);
            tableLayoutPanel5.Controls.Add(SkipShowButton, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(3, 758);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel5.Size = new Size(544, 50);
            tableLayoutPanel5.TabIndex = 8;
            // 
            // PlayLaButton
            // 
            PlayLaButton.Dock = DockStyle.Fill;
            PlayLaButton.FlatAppearance.BorderSize = 0;
            PlayLaButton.Location = new Point(465, 3);
            PlayLaButton.Name = "PlayLaButton";
            PlayLaButton.Size = new Size(76, 44);
            PlayLaButton.TabIndex = 3;
            PlayLaButton.Text = "LA4";
            PlayLaButton.UseVisualStyleBackColor = true;
            PlayLaButton.Click += roundedButton8_Click;
            // 
            // SkipShowButton
            // 
            SkipShowButton.Dock = DockStyle.Fill;
            SkipShowButton.FlatAppearance.BorderSize = 0;
            SkipShowButton.Location = new Point(3, 3);
            SkipShowButton.Name = "SkipShowButton";
            SkipShowButton.Size = new Size(184, 44);
            SkipShowButton.TabIndex = 4;
            SkipShowButton.Text = "Skip Question";
            SkipShowButton.UseVisualStyleBackColor = true;
            SkipShowButton.Click += SkipShowButton_Click;
            // 
            // FormIntervals
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(550, 811);
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormIntervals";
            Text = "Real Ear Training - Intervals";
            FormClosing += FormIntervals_FormClosing;
            Load += FormIntervals_Load;
            Score.ResumeLayout(false);
            Score.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Shared Click handler for all fourteen answer buttons; the clicked button is the sender.
        /// It does nothing while currentQ is -1.
        /// </summary>
        public void CheckAnswers(object sender, EventArgs e)
        {
            if (currentQ == -1)
                return;
            bool answer = false;
            // The pause here and the Resume in AfterAnswer bracket the popup, so the popup's time
            // is excluded from the test clock.
            if (Class_Intervals.mode == ValueMode.TEST)
                timer.Pause();
            // Answer number N selects ButtonN. For answer 7, clicking Button7 counts as correct
            // and clicking Button6 does not.
            if (Intervals[currentQ].answer.Equals(1))
                correctButton = Button1;
            if (Intervals[currentQ].answer.Equals(2))
                correctButton = Button2;
            if (Intervals[currentQ].answer.Equals(3))
                correctButton = Button3;
            if (Intervals[currentQ].answer.Equals(4))
                correctButton = Button4;
            if (Intervals[currentQ].answer.Equals(5))
                correctButton = Button5;
            if (Intervals[currentQ].answer.Equals(6))
                correctButton = Button6;
            if (Intervals[currentQ].answer.Equals(7))
                correctButton = Button7;
            if (Intervals[currentQ].answer.Equals(8))
                correctButton = Button8;
            if (Intervals[currentQ].answer.Equals(9))
                correctButton = Button9;
            if (Intervals[currentQ].answer.Equals(10))
                correctButton = Button10;
            if (Intervals[currentQ].answer.Equals(11))
                correctButton = Button11;
            if (Intervals[currentQ].answer.Equals(12))
                correctButton = Button12;
            if (Intervals[currentQ].answer.Equals(13))
                correctButton = Button13;
            if (Intervals[currentQ].answer.Equals(14))
                correctButton = Button14;
            if (sender == correctButton)
                answer = true;

            // In practice, a wrong click flashes the correct button red. Tests give no hint.
            if(!answer && Class_Intervals.mode != ValueMode.TEST)
                FlashAnswer();

            // The result is recorded with SpacedRepetition under the mode, question number and
            // type before the popup appears. A skipped question is never recorded.
            SpacedRepetition.getInstance.UpdateStatus((int)Class_Intervals.mode, Intervals[currentQ].qno, Intervals[currentQ].type, answer);
            // ShowPopup later calls AfterAnswer with the result.
            GlobalVars.ShowPopup(Score, answer, reachedTheEnd, AfterAnswer);
        }

        /// <summary>
        /// Resumes the test clock and counts the answer. It advances in every case except a wrong
        /// answer in audio-only practice. In that case the buttons are disabled, Score is shown
        /// with the correct button in green, and NextButton waits for the user.
        /// </summary>
        private void AfterAnswer(bool answer)
        {
            if (Class_Intervals.mode == ValueMode.TEST)
                timer.Resume();
            if (answer) correctAnswers++;

            // For example, a wrong answer in practice with audio-only off still advances, because
            // the last term is true.
            if (Class_Intervals.mode == ValueMode.TEST || answer || !Class_Intervals.INTERVALS_AUDIO_ONLY)
            {
                NextQuestion();
            }
            else
            {
                DisableButtons();
                Score.Visible = true;
                GlobalVars.Flip_Score_Visibility(Score, false);

                // Making NextButton visible also stops a running FlashAnswer from overwriting this
                // green.
                correctButton.BackColor = Color.FromArgb(49, 128, 35);
                SkipShowButton.Visible = false;
                NextButton.Visible = true;
            }
        }

        public void FlashAnswer()
        {
            // The flashing runs on its own thread so that its Sleep calls do not block the UI
            // thread. The question is the one on screen when the flash starts, and the colours are
            // set on the UI thread, but not once the answer is shown in green.
            CQuestion question = Intervals.ElementAtOrDefault(currentQ);
            Thread myThread = new Thread(delegate ()
            { //create a thread to happily do its work while main thread does other stuff

                // Exceptions in the worker are swallowed. These include a null question when
                // currentQ is -1, since ElementAtOrDefault returns null for that index, and Invoke
                // failing once the form is gone.
                try
                {
                    // Same answer-number-to-button mapping as in CheckAnswers, applied to the
                    // captured question rather than to currentQ.
                    Button button = null;
                    if (question.answer.Equals(1))
                        button = Button1;
                    if (question.answer.Equals(2))
                        button = Button2;
                    if (question.answer.Equals(3))
                        button = Button3;
                    if (question.answer.Equals(4))
                        button = Button4;
                    if (question.answer.Equals(5))
                        button = Button5;
                    if (question.answer.Equals(6))
                        button = Button6;
                    if (question.answer.Equals(7))
                        button = Button7;
                    if (question.answer.Equals(8))
                        button = Button8;
                    if (question.answer.Equals(9))
                        button = Button9;
                    if (question.answer.Equals(10))
                        button = Button10;
                    if (question.answer.Equals(11))
                        button = Button11;
                    if (question.answer.Equals(12))
                        button = Button12;
                    if (question.answer.Equals(13))
                        button = Button13;
                    if (question.answer.Equals(14))
                        button = Button14;

                    // Five red and theme-colour cycles of 100 ms each last about one second in
                    // total.
                    for (int i = 0; i < 5; i++)
                    {
                        Invoke(new Action(() => { if (!NextButton.Visible) button.BackColor = Color.FromArgb(255, 99, 71); }));
                        Thread.Sleep(100);
                        Invoke(new Action(() => { if (!NextButton.Visible) button.BackColor = Class_Theme.theme.ButtonBackgroundColor; }));
                        Thread.Sleep(100);
                    }
                }
                catch (Exception)
                {
                }
            });
            myThread.Start(); //start the thread
        }

        /// <summary>
        /// Loads the shown question into the shared score player at the interval tempo, when a
        /// question exists. It then plays it without a progress display.
        /// </summary>
        private void Score_Click(object sender, EventArgs e)
        {
            if (currentQ != -1)
                GlobalVars.scorePlayer.LoadFromScore(Score, GlobalVars.getTempo(QuestionType.TYPE_INTERVAL));
            GlobalVars.scorePlayer.setShowProgress(false);
            GlobalVars.scorePlayer.Play();
        }

        /// <summary>
        /// Leaves the audio-only reveal that AfterAnswer set up. Audio-only is set before
        /// EnableButtons because EnableButtons reads it for Button8 and Button9. Reapplying the
        /// theme clears the green on correctButton before the next question.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            Class_Intervals.INTERVALS_AUDIO_ONLY = true;
            EnableButtons();
            NextButton.Visible = false;
            SkipShowButton.Visible = true;
            Class_Theme.ApplyButtonSettings(correctButton);
            NextQuestion();
        }

        /// <summary>
        /// In a test this skips to the next question without recording a result or counting an
        /// answer. In practice it reveals the answer.
        /// </summary>
        private void SkipShowButton_Click(object sender, EventArgs e)
        {
            if (Class_Intervals.mode == ValueMode.TEST)
            {
                if (currentQ == -1)
                    return;
                NextQuestion();
            }
            else
            {
                bool resetAudioOnly = false;
                // Audio-only is cleared only for the redraw, so DisplayScore draws the notation of
                // the same question (currentQ does not move in practice). The flag is then
                // restored.
                if (Class_Intervals.INTERVALS_AUDIO_ONLY)
                {
                    resetAudioOnly = true;
                    Class_Intervals.INTERVALS_AUDIO_ONLY = false;
                    DisplayNextQuestion();
                }
                if (resetAudioOnly)
                    Class_Intervals.INTERVALS_AUDIO_ONLY = true;
                FlashAnswer();
            }
        }
        /// <summary>
        /// Practice restart when the list runs out. It reorders the same filtered list through
        /// BeginSequence instead of filtering again, resets the counters and shows the first
        /// question.
        /// </summary>
        private void StartOver()
        {
            currentQ = 0;
            correctAnswers = 0;
            reachedTheEnd = false;
            FinishedTestButton.Visible = false;
            if (Intervals.Count == 0)
            {
                currentQ = -1;
            }
            else
            {
                Intervals = SpacedRepetition.getInstance.BeginSequence(Intervals);
            }
            EnableButtons();
            DisplayNextQuestion();
        }
        /// <summary>
        /// Closes the form rather than restarting. FormClosing then routes to the form named in
        /// exitTo.
        /// </summary>
        private void StartoverButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Moves to the next question. Past the end, it steps back to the last valid index.
        /// Practice then restarts, while a test stops the timer and ends. For 5 questions, index 4
        /// becomes 5, then 4 again, and DisplayNextQuestion turns it into the count 5 for the
        /// summary.
        /// </summary>
        public void NextQuestion()
        {
            currentQ++;
            if (currentQ >= Intervals.Count)
            {
                currentQ--;
                if (Class_Intervals.mode == ValueMode.PRACTICE)
                {
                    StartOver();
                }
                else if (Class_Intervals.mode == ValueMode.TEST)
                {
                    timer.Stop();
                    FinishedTestButton.Visible = true;
                    DisableButtons();
                    reachedTheEnd = true;
                }
            }
            DisplayNextQuestion();
        }

        private void FormIntervals_FormClosing(object sender, FormClosingEventArgs e)
        {
            // switchForm decides whether closing goes ahead; its return value cancels the close.
            // It receives the target name, the mode, whether the test ended and the timer, which
            // is null outside a test.
            e.Cancel = GlobalVars.switchForm(this, exitTo, Class_Intervals.mode, reachedTheEnd, timer);
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            // exitTo must be set before Close because FormClosing reads it.
            exitTo = "FormDefaultMenu";
            Close();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            exitTo = "FormIntervalsMenu";
            Close();
        }

        /// <summary>
        /// Opens the report dialog for the current question's number and type, owned by the overlay
        /// form. It disposes the dialog once the modal call returns.
        /// </summary>
        void Report(Form overlay)
        {
            DialogReport report = new DialogReport(Intervals[currentQ].qno, (int)Intervals[currentQ].type);
            report.ShowDialog(overlay);
            report.Dispose();
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            // After the end of a test no interval is on screen, and currentQ may be a count.
            if (currentQ == -1 || reachedTheEnd)
                return;
            // OverlayOn is handed Report, which receives the overlay form to own the dialog.
            GlobalVars.OverlayOn(Report);
        }

        private Cmp_FM_ProgressBar ProgressBar;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Cmp_FM_Label TempoLabel;
        private TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Answer buttons Button1 to Button14; answer number N always maps to ButtonN. The
        /// declaration order here is not numeric.
        /// </summary>
        private Cmp_FM_RoundedButton Button1;
        private Cmp_FM_RoundedButton Button2;
        private Cmp_FM_RoundedButton Button3;
        private Cmp_FM_RoundedButton Button4;
        private Cmp_FM_RoundedButton Button8;
        private Cmp_FM_RoundedButton Button9;
        private Cmp_FM_RoundedButton Button10;
        private TableLayoutPanel tableLayoutPanel5;
        private Cmp_FM_RoundedButton PlayLaButton;
        private Cmp_FM_RoundedButton SkipShowButton;
        private Cmp_FM_Label ProgressLabel;
        private Cmp_FM_Label CorrectLabel;
        Cmp_FM_RoundedButton FinishedTestButton;
        private Cmp_FM_RoundedButton NextButton;
        private Cmp_FM_Label label1;
        private Cmp_FM_ColorSlider TempoSeek;
        private Cmp_FM_RoundedButton Button5;
        private Cmp_FM_RoundedButton Button6;
        private Cmp_FM_RoundedButton Button7;
        private Cmp_FM_RoundedButton Button11;
        private Cmp_FM_RoundedButton Button12;
        private Cmp_FM_RoundedButton Button13;
        private Cmp_FM_RoundedButton Button14;
        Cmp_FM_RoundedButton ReportButton;
        Cmp_FM_RoundedButton BackButton;
        Cmp_FM_RoundedButton HomeButton;
    }
}
