using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Real_Ear_Training_PC {
    /// <summary>
    /// Key signature flashcards. Each card is flipped to see its answer, and the user then says
    /// whether they knew it.
    /// </summary>
    public partial class FormKeySignatures : Form {

        private List<CQuestion> KeySignatures = new List<CQuestion>();
        private int currentQ;
        private int correctAnswers;
        private string exitTo = "FormKeySignaturesMenu";
        private bool reachedTheEnd;
        private bool timeOut;

        private Class_Timer timer;
        private double elapsedTime;
        private void OnTimer(double elapsed, int total, Form form) {
            try {
                // Marshalled onto the UI thread. A tick that arrives after the form's handle is
                // gone has no effect.
                Invoke(new Action(() => {
                    // A tick queued before the test ended would bring back the progress shown
                    // over the summary.
                    if (reachedTheEnd) {
                        return;
                    }
                    elapsedTime = elapsed;
                    GlobalVars.DisplayProgressTest(ProgressKeySignatures, ProgressLabel, CorrectLabel, elapsed, total, currentQ, correctAnswers, reachedTheEnd);
                    // A total of zero or less means there is no time limit. timeOut tells
                    // DisplayNextCard not to advance currentQ, because the card on screen was
                    // never answered.
                    if (total > 0 && elapsed >= total) {
                        FinishedTestButton.Visible = true;
                        EnableButtons(false);
                        this.reachedTheEnd = true;
                        this.timeOut = true;
                        DisplayNextCard();
                    }
                }));
            }
            catch {
            }
        }

        public FormKeySignatures() {

            GoogleAnalyticsApi.Track("KeySignatures");
            InitializeComponent();

            Class_Theme.ApplyFormSettings(this);
            Class_Theme.ApplyGridSettings(tableLayoutPanel1);
            Class_Theme.ApplyGridSettings(tableLayoutPanel2);
            Class_Theme.ApplyGridSettings(tableLayoutPanel3);
            Class_Theme.ApplyButtonSettings(BackButton);
            Class_Theme.ApplyButtonSettings(ReportButton);
            Class_Theme.ApplyButtonSettings(HomeButton);

            Class_Theme.ApplyButtonSettings(FlipButton);
            FlipButton.Text = GlobalVars.getTranslatedText("flip_card");
            Class_Theme.ApplyCorrectButtonSettings(KnewButton);
            KnewButton.Text = GlobalVars.getTranslatedText("knew_it");
            Class_Theme.ApplyWrongButtonSettings(DidNotKnowButton);
            DidNotKnowButton.Text = GlobalVars.getTranslatedText("did_not_know");
            Class_Theme.ApplyLabelSettings(ProgressLabel);
            Class_Theme.ApplyLabelSettings(CorrectLabel);
            Class_Theme.ApplyLabelSettings(SummaryLabel);
            Class_Theme.ApplyButtonSettings(FinishedTestButton);
            FinishedTestButton.Text = GlobalVars.getTranslatedText("back_to_menu");
            Class_Theme.ApplyProgressSettings(ProgressKeySignatures);
        }

        private void FilterKeySignatures() {
            KeySignatures.Clear();
            for (int i = 0; i < Class_KeySignatures.Questions.Count; i++) {
                if (Class_KeySignatures.Filter(i)) {
                    CQuestion question = new CQuestion();
                    question.getContentFrom(Class_KeySignatures.Questions[i]);
                    KeySignatures.Add(question);
                }
            }

            KeySignatures = SpacedRepetition.getInstance.BeginSequence(KeySignatures);
            FinishedTestButton.Visible = false;
            currentQ = 0;
            EnableButtons(true);

            correctAnswers = 0;
            reachedTheEnd = false;
            // -1 marks "no questions"; the flip, answer and report handlers check for it.
            if (KeySignatures.Count == 0) {
                currentQ = -1;
                EnableButtons(false);
            }

            DisplayNextCard();
        }

        private void EnableButtons(bool enable) {
            FlipButton.Enabled = enable;
            KnewButton.Enabled = enable;
            DidNotKnowButton.Enabled = enable;
        }

        private void DisplaySummary() {
            ProgressLabel.Visible = false;
            CorrectLabel.Visible = false;
            ProgressKeySignatures.Visible = false;
            string message = GlobalVars.getTranslatedText("test_summary") + ":" + "\r\n";
            string ft = elapsedTime.ToString("0.0");
            message += GlobalVars.getTranslatedText("test_elapsed_time") + ": " + ft + " " + GlobalVars.getTranslatedText("seconds") + "\r\n";
            // Here currentQ holds the number of cards answered, not an index.
            message += GlobalVars.getTranslatedText("test_question_count") + ": " + currentQ.ToString() + "\r\n";
            message += GlobalVars.getTranslatedText("test_question_count_correct") + ": " + correctAnswers.ToString() + "\r\n";
            // The card is hidden at the end, which would hide SummaryLabel with it, so the label
            // takes the card's place in the outer grid. Mono's grid keeps a cell for a hidden
            // control, so the card, no longer used, leaves the grid.
            Score.Controls.Remove(SummaryLabel);
            tableLayoutPanel1.Controls.Remove(Score);
            Score.Dispose();
            tableLayoutPanel1.Controls.Add(SummaryLabel, 0, 2);
            SummaryLabel.Visible = true;
            SummaryLabel.Text = message;
        }

        private void DisplayNextCard() {
            // With no questions, or once the test is over, Display gets no card and hides the
            // score.
            CQuestion Current = null;
            if (KeySignatures.Count > 0 && !reachedTheEnd) {
                Current = KeySignatures[currentQ];
            }
            Class_KeySignatures.Display(Current, reachedTheEnd, Score, GlobalVars.getTranslatedText("keysignature_flip_hint"));
            ProgressLabel.Visible = true;
            CorrectLabel.Visible = true;
            ProgressKeySignatures.Visible = true;
            if (reachedTheEnd) {
                if (!timeOut) {
                    // NextCard stepped back to the last valid index, so this turns it into the
                    // number of cards answered.
                    currentQ++;
                }
                DisplaySummary();
            }

            // In test mode, progress is drawn by OnTimer instead.
            if (Class_KeySignatures.mode == ValueMode.PRACTICE) {
                GlobalVars.DisplayProgress(ProgressKeySignatures, ProgressLabel, CorrectLabel, currentQ, KeySignatures.Count, correctAnswers, reachedTheEnd);
            }
        }

        private void FormKeySignatures_Load(object sender, EventArgs e) {
            FilterKeySignatures();
            if (Class_KeySignatures.mode == ValueMode.TEST) {
                timer = new Class_Timer(Class_KeySignatures.KEYSIGNATURE_TEST_DURATION, OnTimer, this);
                GlobalVars.DisplayProgressTest(ProgressKeySignatures, ProgressLabel, CorrectLabel, 0, Class_KeySignatures.KEYSIGNATURE_TEST_DURATION, currentQ, correctAnswers, reachedTheEnd);
            }
        }

        /// <summary>
        /// The Flip button and a click on the card both turn the card over.
        /// </summary>
        private void FlipButton_Click(object sender, EventArgs e) {
            if (currentQ == -1 || reachedTheEnd) {
                return;
            }
            Class_KeySignatures.Flip(Score, KeySignatures[currentQ]);
        }

        private void KnewButton_Click(object sender, EventArgs e) {
            Answer(true);
        }

        private void DidNotKnowButton_Click(object sender, EventArgs e) {
            Answer(false);
        }

        /// <summary>
        /// The user's own verdict on the card is recorded like any other answer, under the card's
        /// qno and type, and the next card follows.
        /// </summary>
        private void Answer(bool correct) {
            if (currentQ == -1 || reachedTheEnd) {
                return;
            }
            SpacedRepetition.getInstance.UpdateStatus((int)Class_KeySignatures.mode, KeySignatures[currentQ].qno, KeySignatures[currentQ].type, correct);
            if (correct) {
                correctAnswers++;
            }
            NextCard();
        }

        /// <summary>
        /// Practice mode loops: the counters reset and the same cards are sequenced again.
        /// </summary>
        private void StartOver() {
            currentQ = 0;
            correctAnswers = 0;
            reachedTheEnd = false;
            FinishedTestButton.Visible = false;
            if (KeySignatures.Count == 0) {
                currentQ = -1;
            }
            else {
                KeySignatures = SpacedRepetition.getInstance.BeginSequence(KeySignatures);
            }
            EnableButtons(true);
            DisplayNextCard();
        }

        public void NextCard() {
            currentQ++;
            // Stepping back keeps currentQ a valid index for DisplayNextCard and Report.
            if (currentQ >= KeySignatures.Count) {
                currentQ--;
                if (Class_KeySignatures.mode == ValueMode.PRACTICE) {
                    StartOver();
                    return;
                }
                else if (Class_KeySignatures.mode == ValueMode.TEST) {
                    // Stopping the timer here means OnTimer's timeout path cannot also end the
                    // test.
                    timer.Stop();
                    FinishedTestButton.Visible = true;
                    EnableButtons(false);
                    this.reachedTheEnd = true;
                }
            }
            DisplayNextCard();
        }

        private void FinishedTestButton_Click(object sender, EventArgs e) {
            Close();
        }

        private void FormKeySignatures_FormClosing(object sender, FormClosingEventArgs e) {
            // switchForm decides whether the close is cancelled. It uses exitTo, which the Home
            // and Back buttons set before calling Close.
            e.Cancel = GlobalVars.switchForm(this, exitTo, Class_KeySignatures.mode, reachedTheEnd, timer);
        }

        private void HomeButton_Click(object sender, EventArgs e) {
            exitTo = "FormDefaultMenu";
            this.Close();
        }

        private void BackButton_Click(object sender, EventArgs e) {
            exitTo = "FormKeySignaturesMenu";
            this.Close();
        }

        private void Report(Form overlay) {
            DialogReport dialog = new DialogReport(KeySignatures[currentQ].qno, (int)KeySignatures[currentQ].type);
            dialog.ShowDialog(overlay);
            dialog.Dispose();
        }

        private void ReportButton_Click(object sender, EventArgs e) {
            // After the end of a test no card is on screen, and currentQ is a count, not an index.
            if (currentQ == -1 || reachedTheEnd) {
                return;
            }
            GlobalVars.OverlayOn(Report);
        }
    }
}
