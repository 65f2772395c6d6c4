/*
 * Runs a note-naming drill: the questions that Class_Notes.Filter accepts are copied into Notes,
 * ordered by SpacedRepetition and shown one at a time on Score, while seven note buttons take the
 * answer. CheckAnswerNotes matches the pressed button against the answer text, records the result
 * with SpacedRepetition and passes AfterAnswer to GlobalVars.ShowPopup, which leads on to NextNote
 * and DisplayNextNote. The handlers share currentQ, correctAnswers, reachedTheEnd and timeOut, and
 * a currentQ of -1 marks an empty question set. In TEST mode a Class_Timer made in FormNotes_Load
 * is paused while an answer is checked and resumed afterwards, and OnTimer ends the test when time
 * runs out; in PRACTICE mode the sequence starts over after the last question. Closing goes
 * through GlobalVars.switchForm, with exitTo naming the form to open next.
 */
using Microsoft.Toolkit.Uwp.Notifications;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace Real_Ear_Training_PC {
    public partial class FormNotes : Form {
        
        /// <summary>
        /// Questions for this session, copied from Class_Notes.Questions and reordered by
        /// SpacedRepetition; FilterNotes and StartOver replace the list.
        /// </summary>
        private List<CQuestion> Notes = new List<CQuestion>();
        /// <summary>
        /// Index into Notes of the question on screen, or -1 when Notes is empty; at the end of a
        /// test DisplayNextNote may raise it to Notes.Count, so it doubles as the count of
        /// questions in the summary.
        /// </summary>
        private int currentQ;
        private int correctAnswers;
        /// <summary>
        /// Form name passed to GlobalVars.switchForm when closing; the Home and Back buttons set it
        /// before calling Close.
        /// </summary>
        private string exitTo = "FormNotesMenu";
        /// <summary>
        /// Set only in TEST mode, when the questions or the time run out; it switches
        /// DisplayNextNote to the summary and blocks the Report button.
        /// </summary>
        private bool reachedTheEnd;
        /// <summary>
        /// Set only by OnTimer, so that DisplayNextNote does not add the unfinished question to the
        /// count shown in the summary.
        /// </summary>
        private bool timeOut;
        /// <summary>
        /// Button that holds the current answer; CheckAnswerNotes sets it, AfterAnswer colours it
        /// green and NextButton_Click gives it back its theme look.
        /// </summary>
        private Button CorrectButton;
        
        private Class_Timer timer;
        /// <summary>
        /// Last elapsed value from the timer, shown in the summary with one decimal.
        /// </summary>
        private double elapsedTime;
        /// <summary>
        /// Runs on the timer's thread, so all work is marshalled to the UI thread with Invoke; any
        /// exception from Invoke, for example once the form is gone, is discarded.
        /// </summary>
        private void OnTimer(double elapsed, int total, Form form) {
            try {
                Invoke(new Action(() => {
                    elapsedTime = elapsed;
                    GlobalVars.DisplayProgressTest(ProgressNotes, ProgressLabel, CorrectLabel, elapsed, total, currentQ, correctAnswers, reachedTheEnd);
                    // A total of zero or less never ends the test here. Once elapsed reaches
                    // total, the buttons are disabled and the summary is shown at once, while the
                    // question on screen is left unanswered.
                    if (total > 0 && elapsed >= total) {
                        FinishedTestButton.Visible = true;
                        EnableButtons(false);
                        this.reachedTheEnd = true;
                        this.timeOut = true;
                        DisplayNextNote();
                    }
                }));
            }
            catch {
            }
        }


        

        


        /// <summary>
        /// Applies the theme to every control and replaces the designer captions with translated
        /// text, then sets the tempo slider from the saved note duration.
        /// </summary>
        public FormNotes() {

            GoogleAnalyticsApi.Track("Notes");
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

            Class_Theme.ApplyButtonSettings(DoButton);
            DoButton.Text = GlobalVars.getTranslatedText("DO");
            Class_Theme.ApplyButtonSettings(ReButton);
            ReButton.Text = GlobalVars.getTranslatedText("RE");
            Class_Theme.ApplyButtonSettings(MiButton);
            MiButton.Text = GlobalVars.getTranslatedText("MI");
            Class_Theme.ApplyButtonSettings(FaButton);
            FaButton.Text = GlobalVars.getTranslatedText("FA");
            Class_Theme.ApplyButtonSettings(SolButton);
            SolButton.Text = GlobalVars.getTranslatedText("SOL");
            Class_Theme.ApplyButtonSettings(LaButton);
            LaButton.Text = GlobalVars.getTranslatedText("LA");
            Class_Theme.ApplyButtonSettings(SiButton);
            SiButton.Text = GlobalVars.getTranslatedText("SI");
            Class_Theme.ApplyButtonSettings(PlayLaButton);
            // Caption is the key name for LA followed by octave 4; a click plays the reference
            // note through GlobalVars.PlayLA.
            PlayLaButton.Text = GlobalVars.GetKeyName("LA") + "4";
            Class_Theme.ApplyButtonSettings(SkipShowButton);
            Class_Theme.ApplyLabelSettings(ProgressLabel);
            Class_Theme.ApplyLabelSettings(CorrectLabel);
            Class_Theme.ApplyLabelSettings(TempoLabel);
            Class_Theme.ApplyLabelSettings(label1);
            Class_Theme.ApplyButtonSettings(FinishedTestButton);
            FinishedTestButton.Text = GlobalVars.getTranslatedText("back_to_menu");
            Class_Theme.ApplyButtonSettings(NextButton);
            NextButton.Text = GlobalVars.getTranslatedText("dictation_next");
            NextButton.Visible = false;
            Class_Theme.ApplyTrackBarSettings(TempoSeek);
            Class_Theme.ApplyProgressSettings(ProgressNotes);
            // Inverse of TempoSeek_ValueChanged: a 1500 ms duration gives (1500 - 500) / 100 = 10,
            // and integer division drops any remainder below 100 ms.
            TempoSeek.Value = (GlobalVars.DURATION_NOTES-500)/100;
            // The slider raises ValueChanged only for a new value, and its designer value may be this one.
            TempoSeek_ValueChanged(TempoSeek, EventArgs.Empty);
        }
        


        /// <summary>
        /// Rebuilds Notes from the filter, resets the counters and shows the first question;
        /// FormNotes_Load calls it before the test timer is created.
        /// </summary>
        private void FilterNotes() {
            Notes.Clear();
            for (int i = 0; i < Class_Notes.Questions.Count; i++) {
               
                if (Class_Notes.Filter(i)) {
                    
                    CQuestion question = new CQuestion();
                    question.getContentFrom(Class_Notes.Questions[i]);
                    Notes.Add(question);
                }
            }
            
            // BeginSequence returns the list to use from here on, so its order decides the order
            // of the questions.
            Notes = SpacedRepetition.getInstance.BeginSequence(Notes);
            FinishedTestButton.Visible = false;
            currentQ = 0;
            EnableButtons(true);
          
            correctAnswers = 0;
            reachedTheEnd = false;
            // With no questions, currentQ of -1 makes the answer, skip and report handlers return
            // early, and the buttons are disabled again.
            if (Notes.Count == 0) {
                currentQ = -1;
                EnableButtons(false);
            }
            
            
            DisplayNextNote();
        }
        /// <summary>
        /// Switches the seven note buttons, the Skip/Show button and the score display together;
        /// the Next and Back to Menu buttons are handled on their own.
        /// </summary>
        private void EnableButtons(bool enable) {
            DoButton.Enabled = enable;
            ReButton.Enabled = enable;
            MiButton.Enabled = enable;
            FaButton.Enabled = enable;
            SolButton.Enabled = enable;
            LaButton.Enabled = enable;
            SiButton.Enabled = enable;
            SkipShowButton.Enabled = enable;
            Score.Visible = enable;
        }
        
        /// <summary>
        /// Hides the progress display and builds the summary text from elapsedTime, currentQ as the
        /// question count and correctAnswers.
        /// </summary>
        private void DisplaySummary() {
            ProgressLabel.Visible = false;
            CorrectLabel.Visible = false;
            ProgressNotes.Visible = false;
            string message = GlobalVars.getTranslatedText("test_summary") + ":" + "\r\n";
            string ft = elapsedTime.ToString("0.0");
            message += GlobalVars.getTranslatedText("test_elapsed_time") + ": " + ft + " " + GlobalVars.getTranslatedText("seconds") + "\r\n";
            message += GlobalVars.getTranslatedText("test_question_count") + ": " + currentQ.ToString() + "\r\n";
            message += GlobalVars.getTranslatedText("test_question_count_correct") + ": " + correctAnswers.ToString() + "\r\n";
            // EnableButtons(false) hides Score at the end of a test, and that would hide label1
            // with it. Moving label1 into the outer grid keeps the summary visible; Mono's grid keeps
            // a cell for a hidden control, so the score, no longer used, leaves the grid.
            Score.Controls.Remove(label1);
            tableLayoutPanel1.Controls.Remove(Score);
            tableLayoutPanel1.Controls.Add(label1, 0, 2);
            label1.Visible = true;
            label1.Text = message;
        }
        
        /// <summary>
        /// Draws the current question, or passes null when Notes is empty; when the sequence has
        /// ended it shows the summary instead of the tempo controls.
        /// </summary>
        private void DisplayNextNote() {
            CQuestion Current = null;
            if (Notes.Count > 0) {
                Current = Notes[currentQ];
            }
            GlobalVars.DisplayScore(Current, reachedTheEnd, Score, Class_Notes.NOTES_AUDIO_ONLY);
            TempoLabel.Visible = true;
            TempoSeek.Visible = true;
            ProgressLabel.Visible = true;
            CorrectLabel.Visible = true;
            ProgressNotes.Visible = true;
            if (reachedTheEnd) {
                // Example: with 10 notes, NextNote raises currentQ to 10, moves it back to 9 and
                // sets reachedTheEnd, and this step makes it 10 again so the summary counts every
                // question; after a time-out the question on screen is left out.
                if (!timeOut) {
                    currentQ++;
                }
                TempoLabel.Visible = false;
                TempoSeek.Visible = false;
                DisplaySummary();
            }

            // Only practice progress is drawn here; in TEST mode OnTimer updates the progress
            // display on each tick.
            if (Class_Notes.mode == ValueMode.PRACTICE) {
                GlobalVars.DisplayProgress(ProgressNotes, ProgressLabel, CorrectLabel, currentQ, Notes.Count, correctAnswers, reachedTheEnd);
            }

        }

        private void FormNotes_Load(object sender, EventArgs e) {
            FilterNotes();
            if (Class_Notes.mode == ValueMode.TEST) {
                SkipShowButton.Text = GlobalVars.getTranslatedText("skip_question");
                // The timer exists only in TEST mode, and each of its uses (Pause, Resume, Stop)
                // is guarded by a TEST check, so in practice it stays null.
                timer = new Class_Timer(Class_Notes.NOTES_TEST_DURATION, OnTimer, this);
                GlobalVars.DisplayProgressTest(ProgressNotes, ProgressLabel, CorrectLabel, 0, Class_Notes.NOTES_TEST_DURATION, currentQ, correctAnswers, reachedTheEnd);
            }
            else {
                SkipShowButton.Text =  GlobalVars.getTranslatedText("show_answer");
            }
        }

        private void button1_Click(object sender, EventArgs e) {
            GlobalVars.scorePlayer.Play();
        }

        

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e) {

        }

        private void roundedButton8_Click(object sender, EventArgs e) {
            GlobalVars.PlayLA();

        }

        /// <summary>
        /// Maps the slider to a note duration in milliseconds: value 5 gives 5 * 100 + 500 = 1000
        /// ms, shown as "1s", and the maximum of 35 gives 4000 ms. Each change is saved at once.
        /// </summary>
        private void TempoSeek_ValueChanged(object sender, EventArgs e) {
            GlobalVars.DURATION_NOTES = TempoSeek.Value * 100 + 500;
            GlobalVars.SaveVariables();
            string curTempo = (GlobalVars.DURATION_NOTES / 1000d).ToString();
            string caption = GlobalVars.getTranslatedText("tempo_adjust_text") + " " + curTempo + "s";
            TempoLabel.Text = caption;
        }
        /// <summary>
        /// Runs after the answer popup: it resumes the test clock and counts a correct answer.
        /// </summary>
        private void AfterAnswer(bool answer) {
            if (Class_Notes.mode == ValueMode.TEST) {
                timer.Resume();
            }

            if (answer == true) {
                correctAnswers++;
            }
            // A wrong answer in audio-only practice does not advance; the score is revealed, the
            // right button turns green and Next replaces Skip/Show until the user moves on.
            if (Class_Notes.mode == ValueMode.TEST || answer == true || !Class_Notes.NOTES_AUDIO_ONLY) {
                NextNote();
            }
            else {
                EnableButtons(false);
                Score.Visible = true;
                GlobalVars.Flip_Score_Visibility(Score, false);
                CorrectButton.BackColor = Color.FromArgb(49, 128, 35);
                SkipShowButton.Visible = false;
                NextButton.Visible = true;
            }
        }
        /// <summary>
        /// Shared click handler of the seven note buttons; the answer text is compared in lower
        /// case to pick the right button, and the answer is correct when that button is the sender.
        /// </summary>
        public void CheckAnswerNotes(object sender, EventArgs e) {
            if (currentQ == -1) {
                return;
            }
            bool correct = false;
            if (Class_Notes.mode == ValueMode.TEST) {
                timer.Pause();
            }
            if (Notes[currentQ].answerText.ToLower().Equals("do")) {
                CorrectButton = DoButton;
            }
            if (Notes[currentQ].answerText.ToLower().Equals("re")) {
                CorrectButton = ReButton;
            }
            if (Notes[currentQ].answerText.ToLower().Equals("mi")) {
                CorrectButton = MiButton;
            }
            if (Notes[currentQ].answerText.ToLower().Equals("fa")) {
                CorrectButton = FaButton;
            }
            if (Notes[currentQ].answerText.ToLower().Equals("sol")) {
                CorrectButton = SolButton;
            }
            if (Notes[currentQ].answerText.ToLower().Equals("la")) {
                CorrectButton = LaButton;
            }
            if (Notes[currentQ].answerText.ToLower().Equals("si")) {
                CorrectButton = SiButton;
            }
            if (sender == CorrectButton) {
                correct = true;
            }
            
            // In practice a wrong answer flashes the right button red; in a test no hint is given.
            if (!correct && Class_Notes.mode != ValueMode.TEST) {
                FlashAnswer();
            }
            // The result is recorded before the popup, so it counts even if the form closes before
            // AfterAnswer runs.
            SpacedRepetition.getInstance.UpdateStatus((int)Class_Notes.mode, Notes[currentQ].qno, Notes[currentQ].type, correct);
            GlobalVars.ShowPopup(Score, correct, reachedTheEnd, AfterAnswer);
        }
        public void FlashAnswer() {
            // Five cycles of 100 ms red and 100 ms theme colour take about one second. The loop
            // runs on its own thread so the sleeps do not block the UI. Any exception ends the
            // flash silently. The question is the one on screen when the flash starts, and the
            // colours are set on the UI thread, but not once the answer is shown in green.
            CQuestion question = Notes.ElementAtOrDefault(currentQ);
            new Thread(() => {
                try {
                    Button CB = null;
                    if (question.answerText.ToLower().Equals("do")) {
                        CB = DoButton;
                    }
                    if (question.answerText.ToLower().Equals("re")) {
                        CB = ReButton;
                    }
                    if (question.answerText.ToLower().Equals("mi")) {
                        CB = MiButton;
                    }
                    if (question.answerText.ToLower().Equals("fa")) {
                        CB = FaButton;
                    }
                    if (question.answerText.ToLower().Equals("sol")) {
                        CB = SolButton;
                    }
                    if (question.answerText.ToLower().Equals("la")) {
                        CB = LaButton;
                    }
                    if (question.answerText.ToLower().Equals("si")) {
                        CB = SiButton;
                    }
                    for (int i = 0; i < 5; i++) {
                        Invoke(new Action(() => { if (!NextButton.Visible) CB.BackColor = Color.FromArgb(255, 99, 71); }));
                        Thread.Sleep(100);
                        Invoke(new Action(() => { if (!NextButton.Visible) CB.BackColor = Class_Theme.theme.ButtonBackgroundColor; }));
                        Thread.Sleep(100);
                    }
                }
                catch (System.Exception) { }
            }).Start();
        }
        
      
        /// <summary>
        /// Reloads the player from the shown score at the note tempo, unless there is no question,
        /// and plays it without a progress display.
        /// </summary>
        private void Score_Click(object sender, EventArgs e) {
            if (currentQ != -1) {
                GlobalVars.scorePlayer.LoadFromScore(Score, GlobalVars.getTempo(QuestionType.TYPE_NOTE));
            }
            GlobalVars.scorePlayer.setShowProgress(false);
            GlobalVars.scorePlayer.Play();
        }

        /// <summary>
        /// Next is shown only after a wrong answer in audio-only mode, so setting the flag keeps
        /// that mode; the buttons come back and the green answer button gets its theme colours
        /// again.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e) {
            Class_Notes.NOTES_AUDIO_ONLY = true;
            EnableButtons(true);
            NextButton.Visible = false;
            SkipShowButton.Visible = true;
            Class_Theme.ApplyButtonSettings(CorrectButton);
            NextNote();
        }

        /// <summary>
        /// In a test this skips the question without scoring it or updating SpacedRepetition. In
        /// practice it clears the audio-only flag just long enough for DisplayNextNote to draw the
        /// current note as notation, restores the flag and flashes the answer.
        /// </summary>
        private void SkipShowButton_Click(object sender, EventArgs e) {
            if (Class_Notes.mode == ValueMode.TEST) {
                if (currentQ == -1) {
                    return;
                }
                NextNote();
            }
            else {
                bool oldAudioOnly = false;
                if (Class_Notes.NOTES_AUDIO_ONLY) {
                    oldAudioOnly = true;
                    Class_Notes.NOTES_AUDIO_ONLY = false;
                    DisplayNextNote();
                }
                if (oldAudioOnly == true) {
                    Class_Notes.NOTES_AUDIO_ONLY = true;
                }
                FlashAnswer();
            }
        }

        /// <summary>
        /// Starts the practice sequence again at the first question, with SpacedRepetition choosing
        /// a new order.
        /// </summary>
        private void StartOver() {
            currentQ = 0;
            correctAnswers = 0;
            reachedTheEnd = false;
            FinishedTestButton.Visible = false;
            if (Notes.Count == 0) {
                currentQ = -1;
            }
            else {
                Notes = SpacedRepetition.getInstance.BeginSequence(Notes);
            }
            EnableButtons(true);
            DisplayNextNote();
        }

        /// <summary>
        /// The Back to Menu button closes the form; exitTo keeps the value set last, by default the
        /// notes menu.
        /// </summary>
        private void StartoverButton_Click(object sender, EventArgs e) {
            Close();
        }
        /// <summary>
        /// Example with 3 notes: from currentQ 2, the step to 3 is out of range, so it is set back
        /// to 2; practice then starts over, while a test stops the timer and marks the end.
        /// </summary>
        public void NextNote() {
            currentQ++;
            if (currentQ >= Notes.Count) {
                currentQ--;
                if (Class_Notes.mode == ValueMode.PRACTICE) {
                    StartOver();
                    return;
                }
                else if (Class_Notes.mode == ValueMode.TEST) {
                    timer.Stop();
                    FinishedTestButton.Visible = true;
                    EnableButtons(false);
                    this.reachedTheEnd = true;
                }
            }
            DisplayNextNote();
        }

        

        /// <summary>
        /// The value returned by switchForm becomes Cancel, so true keeps this form open.
        /// </summary>
        private void FormNotes_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = GlobalVars.switchForm(this, exitTo, Class_Notes.mode, reachedTheEnd, timer);
        }

        private void HomeButton_Click(object sender, EventArgs e) {
            exitTo = "FormDefaultMenu";
            this.Close();
        }

        private void BackButton_Click(object sender, EventArgs e) {
            exitTo = "FormNotesMenu";
            this.Close();
        }

        /// <summary>
        /// Called through GlobalVars.OverlayOn; the report dialog for the current question is shown
        /// modally over the overlay and disposed once it closes.
        /// </summary>
        private void Report(Form overlay) {

            DialogReport dialog = new DialogReport(Notes[currentQ].qno, (int)Notes[currentQ].type);
            dialog.ShowDialog(overlay);
            dialog.Dispose();
        }

        private void ReportButton_Click(object sender, EventArgs e) {
            // After the end of a test no note is on screen, and currentQ may be a count.
            if (currentQ == -1 || reachedTheEnd) {
                return;
            }
            GlobalVars.OverlayOn(Report);
        }
    }
}
