/*
 * A chord-recognition exercise screen. FilterQuestions builds the question list from the chord
 * questions that pass a filter and orders it through spaced repetition. DisplayNextQuestion shows
 * each question on the score, and CheckAnswers grades clicks on twelve answer buttons. In practice
 * mode the list restarts after the last question, and in audio-only mode a wrong answer reveals
 * the score before moving on. In test mode a timer on another thread drives the progress display;
 * it pauses while an answer is graded and ends the test on timeout or after the last question.
 * Every handler reads the shared fields currentQ, correctAnswers, reachedTheEnd and CorrectButton,
 * so Load must run FilterQuestions before any answer is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace Real_Ear_Training_PC
{
    /// <summary>
    /// One window serves both practice and test modes, chosen by Class_Chords.mode. On close, it
    /// hands control back to a menu form through GlobalVars.switchForm.
    /// </summary>
    public class FormChords : Form
    {
        /// <summary>
        /// Index into Chords of the question on screen, or -1 when the filter left no questions.
        /// After the test ends it holds the number of questions reached instead, so it must not be
        /// used as an index once reachedTheEnd is set.
        /// </summary>
        int currentQ;
        /// <summary>
        /// Counts correct answers since the last FilterQuestions or StartOver, shown in the
        /// progress labels and the summary.
        /// </summary>
        int correctAnswers;
        bool playing;
        /// <summary>
        /// Set only in test mode, by the timer or by NextQuestion after the last question. Once
        /// set, answers and reports are ignored.
        /// </summary>
        bool reachedTheEnd;
        /// <summary>
        /// Set only by the timer path, so DisplayNextQuestion does not raise currentQ. On timeout
        /// the question on screen was not answered, so its index already equals the number
        /// answered: for example, answering indices 0 to 2 and timing out on index 3 gives a count
        /// of 3.
        /// </summary>
        bool timeOut;
        /// <summary>
        /// The button for the current question's answer, set by CheckAnswers. AfterAnswer paints it
        /// green, and NextButton_Click restores its theme colours.
        /// </summary>
        Button CorrectButton;
        Class_Timer timer;
        /// <summary>
        /// Last elapsed seconds reported by the timer, shown with one decimal in the summary.
        /// </summary>
        double elapsedTime;
        
        /// <summary>
        /// Private copies of the filtered questions, in the order returned by spaced repetition.
        /// </summary>
        List<CQuestion> Chords = new List<CQuestion>();

        /// <summary>
        /// Form name handed to switchForm on close. Home and Back overwrite it before closing.
        /// </summary>
        string exitTo = "FormChordsMenu";

        private IContainer components;
        private FM_Score.FM_Score Score;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Cmp_FM_RoundedButton ReportButton;
        private Cmp_FM_RoundedButton BackButton;
        private Cmp_FM_RoundedButton HomeButton;
        private Cmp_FM_ProgressBar ProgressBar;
        private TableLayoutPanel tableLayoutPanel3;
        private Cmp_FM_Label TempoLabel;
        private TableLayoutPanel tableLayoutPanel4;
        private CMP_FM_RoundedCheckButton Button1;
        private CMP_FM_RoundedCheckButton Button2;
        private CMP_FM_RoundedCheckButton Button4;
        private CMP_FM_RoundedCheckButton Button5;
        private TableLayoutPanel tableLayoutPanel5;
        private Cmp_FM_RoundedButton PlayLaButton;
        private Cmp_FM_Label ProgressLabel;
        private Cmp_FM_Label CorrectLabel;
        private Cmp_FM_RoundedButton FinishedTestButton;
        private Cmp_FM_RoundedButton NextButton;
        private Cmp_FM_Label label1;
        private Cmp_FM_ColorSlider TempoSeek;
        private CMP_FM_RoundedCheckButton Button7;
        private CMP_FM_RoundedCheckButton Button8;
        private CMP_FM_RoundedCheckButton Button10;
        private CMP_FM_RoundedCheckButton Button3;
        private CMP_FM_RoundedCheckButton Button6;
        private CMP_FM_RoundedCheckButton Button9;
        private CMP_FM_RoundedCheckButton Button11;
        private CMP_FM_RoundedCheckButton Button12;
        private Cmp_FM_RoundedButton SkipShowButton;

        /// <summary>
        /// Applies the theme and translated texts, then syncs the tempo slider with the saved chord
        /// duration.
        /// </summary>
        public FormChords()
        {
            //GoogleAnalytics
            GoogleAnalyticsApi.Track("Chords");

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
            Class_Theme.ApplyButtonSettings(PlayLaButton);

            PlayLaButton.Text = GlobalVars.GetKeyName("LA") + "4";

            // Button N shows the texts under the answer_chords_N keys. CheckAnswers and
            // FlashAnswer map an answer value of N to ButtonN, so the numbering must stay aligned.
            Button1.Text = GlobalVars.getTranslatedText("answer_chords_1_int");
            Button1.Numerator = GlobalVars.getTranslatedText("answer_chords_1_n");
            Button1.Denominator = GlobalVars.getTranslatedText("answer_chords_1_d");

            Button2.Text = GlobalVars.getTranslatedText("answer_chords_2_int");
            Button2.Numerator = GlobalVars.getTranslatedText("answer_chords_2_n");
            Button2.Denominator = GlobalVars.getTranslatedText("answer_chords_2_d");

            Button3.Text = GlobalVars.getTranslatedText("answer_chords_3_int");
            Button3.Numerator = GlobalVars.getTranslatedText("answer_chords_3_n");
            Button3.Denominator = GlobalVars.getTranslatedText("answer_chords_3_d");

            Button4.Text = GlobalVars.getTranslatedText("answer_chords_4_int");
            Button4.Numerator = GlobalVars.getTranslatedText("answer_chords_4_n");
            Button4.Denominator = GlobalVars.getTranslatedText("answer_chords_4_d");

            Button5.Text = GlobalVars.getTranslatedText("answer_chords_5_int");
            Button5.Numerator = GlobalVars.getTranslatedText("answer_chords_5_n");
            Button5.Denominator = GlobalVars.getTranslatedText("answer_chords_5_d");

            Button6.Text = GlobalVars.getTranslatedText("answer_chords_6_int");
            Button6.Numerator = GlobalVars.getTranslatedText("answer_chords_6_n");
            Button6.Denominator = GlobalVars.getTranslatedText("answer_chords_6_d");

            Button7.Text = GlobalVars.getTranslatedText("answer_chords_7_int");
            Button7.Numerator = GlobalVars.getTranslatedText("answer_chords_7_n");
            Button7.Denominator = GlobalVars.getTranslatedText("answer_chords_7_d");

            Button8.Text = GlobalVars.getTranslatedText("answer_chords_8_int");
            Button8.Numerator = GlobalVars.getTranslatedText("answer_chords_8_n");
            Button8.Denominator = GlobalVars.getTranslatedText("answer_chords_8_d");

            Button9.Text = GlobalVars.getTranslatedText("answer_chords_9_int");
            Button9.Numerator = GlobalVars.getTranslatedText("answer_chords_9_n");
            Button9.Denominator = GlobalVars.getTranslatedText("answer_chords_9_d");

            Button10.Text = GlobalVars.getTranslatedText("answer_chords_10_int");
            Button10.Numerator = GlobalVars.getTranslatedText("answer_chords_10_n");
            Button10.Denominator = GlobalVars.getTranslatedText("answer_chords_10_d");

            Button11.Text = GlobalVars.getTranslatedText("answer_chords_11_int");
            Button11.Numerator = GlobalVars.getTranslatedText("answer_chords_11_n");
            Button11.Denominator = GlobalVars.getTranslatedText("answer_chords_11_d");

            Button12.Text = GlobalVars.getTranslatedText("answer_chords_12_int");
            Button12.Numerator = GlobalVars.getTranslatedText("answer_chords_12_n");
            Button12.Denominator = GlobalVars.getTranslatedText("answer_chords_12_d");

            Class_Theme.ApplyButtonSettings(SkipShowButton);

            Class_Theme.ApplyLabelSettings(ProgressLabel);
            Class_Theme.ApplyLabelSettings(CorrectLabel);
            Class_Theme.ApplyLabelSettings(TempoLabel);
            Class_Theme.ApplyLabelSettings(label1);

            Class_Theme.ApplyButtonSettings(FinishedTestButton);

            FinishedTestButton.Text = GlobalVars.getTranslatedText("back_to_menu");

            Class_Theme.ApplyButtonSettings(NextButton);

            NextButton.Text = GlobalVars.getTranslatedText("dictation_next");

            // Next appears only after a wrong answer in audio-only practice, in place of the
            // skip/show button.
            NextButton.Visible = false;

            Class_Theme.ApplyTrackBarSettings(TempoSeek);
            // The slider maps duration as value * 100 + 500 ms, so its range of 0 to 35 covers 500
            // to 4000 ms. The integer division snaps the saved duration to a 100 ms step; for
            // example 1550 ms gives value 10, and the forced handler call writes back 1500 ms.
            Class_Theme.ApplyProgressSettings(ProgressBar);

            //tempo between 0.5s to 4s

            TempoSeek.Value = (GlobalVars.DURATION_CHORDS - 500) / 100;
            // The slider raises ValueChanged only for a new value, and its designer value may be this one.
            TempoSeek_ValueChanged(TempoSeek, EventArgs.Empty);

        }

        // Build the list of questions that pass the filter
        private void FilterQuestions()
        {
            // Cleared first so that a second call does not append duplicates.
            Chords.Clear();

            //Question Filter

            for (int j=0; j< Class_Chords.Questions.Count; j++)
            {
                if (Class_Chords.Filter(j))
                {
                    CQuestion aq = new CQuestion();
                    aq.getContentFrom(Class_Chords.Questions[j]);
                    // Each copy takes the current setting for whether chord notes are aligned
                    // together.
                    aq.alignNotes = Class_Chords.CHORDS_TOGETHER_RECOGNITION;

                    Chords.Add(aq);
                }
            }

            // Spaced repetition may return a different list; it replaces Chords and is indexed
            // from 0.
            Chords = SpacedRepetition.getInstance.BeginSequence(Chords);

            FinishedTestButton.Visible = false;

            currentQ = 0;

            // Buttons are enabled before the empty check so the empty case can switch them all
            // back off.
            EnableButtons(true);

            correctAnswers = 0;
            reachedTheEnd = false;

            if (Chords.Count == 0)
            {
                currentQ = -1; //No questions available
                EnableButtons(false);
            }

            // With an empty list this shows no question, since DisplayNextQuestion passes null to
            // the score.
            DisplayNextQuestion();
        }

        /// <summary>
        /// An answer button is enabled only when enable is true and its chord category is selected
        /// in the settings. The score and the skip/show button follow enable alone.
        /// </summary>
        private void EnableButtons(bool enable)
        {
            SkipShowButton.setEnabled(enable);

            Score.Visible = enable;

            Button1.setEnabled(enable && Class_Chords.CHORDS_M_SD);
            Button2.setEnabled(enable && Class_Chords.CHORDS_M_R1);
            Button3.setEnabled(enable && Class_Chords.CHORDS_M_R2);

            Button4.setEnabled(enable && Class_Chords.CHORDS_m_SD);
            Button5.setEnabled(enable && Class_Chords.CHORDS_m_R1);
            Button6.setEnabled(enable && Class_Chords.CHORDS_m_R2);

            Button7.setEnabled(enable && Class_Chords.CHORDS_plus_SD);
            Button8.setEnabled(enable && Class_Chords.CHORDS_plus_R1);
            Button9.setEnabled(enable && Class_Chords.CHORDS_plus_R2);

            Button10.setEnabled(enable && Class_Chords.CHORDS_minus_SD);
            Button11.setEnabled(enable && Class_Chords.CHORDS_minus_R1);
            Button12.setEnabled(enable && Class_Chords.CHORDS_minus_R2);
        }

        /// <summary>
        /// Hides the progress widgets and puts a plain-text report in label1. It uses currentQ as
        /// the question count, which DisplayNextQuestion has already converted from an index.
        /// </summary>
        private void DisplaySummary()
        {
            ProgressLabel.Visible = false;
            CorrectLabel.Visible = false;
            ProgressBar.Visible = false;

            String text = GlobalVars.getTranslatedText("test_summary") + ":\r\n";
            // Format "0.0" gives one decimal, so 12.345 seconds shows as 12.3.
            String amount = elapsedTime.ToString("0.0");
            text += GlobalVars.getTranslatedText("test_elapsed_time") + ": " + amount + " " + GlobalVars.getTranslatedText("seconds") + "\r\n";
            text += GlobalVars.getTranslatedText("test_question_count") + ": " + currentQ.ToString() + "\r\n";
            text += GlobalVars.getTranslatedText("test_question_count_correct") + ": " + correctAnswers.ToString() + "\r\n";


            // label1 starts as a child of Score, which EnableButtons(false) hides at the end of a
            // test. It is moved into Score's cell of tableLayoutPanel1 so the summary stays
            // visible. Mono's grid keeps a cell for a hidden control, so the score leaves it.
            Score.Controls.Remove(label1);
            tableLayoutPanel1.Controls.Remove(Score);
            tableLayoutPanel1.Controls.Add(label1, 0, 2);

            label1.Visible = true;
            label1.Text = text;
        }

        // Display next question and its answers
        private void DisplayNextQuestion()
        {
            // Stays null when there are no questions, so the score is drawn without a question.
            CQuestion currentQuestion = null;

            if (Chords.Count > 0)
            {
                currentQuestion = Chords[currentQ];
            }

            // The score is given the end flag and the audio-only setting, which decide how the
            // question is shown.
            GlobalVars.DisplayScore(currentQuestion, reachedTheEnd, Score, Class_Chords.CHORDS_AUDIO_ONLY);

            //Adjust Buttons visibility

            TempoLabel.Visible = true;
            TempoSeek.Visible = true;

 

            ProgressLabel.Visible = true;
            CorrectLabel.Visible = true;
            ProgressBar.Visible = true;

            // On reaching the end, currentQ is turned from the last index into a count before the
            // summary. NextQuestion left it at Count - 1, so this makes it Count; after a timeout
            // it is already the count.
            if (reachedTheEnd)
            {
                if (!timeOut)
                    currentQ++;

                TempoLabel.Visible = false;

                TempoSeek.Visible = false;

                DisplaySummary();
            }

            //Practice -> show progress

            if (Class_Chords.mode == ValueMode.PRACTICE)
                GlobalVars.DisplayProgress(ProgressBar, ProgressLabel, CorrectLabel, currentQ, Chords.Count, correctAnswers, reachedTheEnd);
        }

        /// <summary>
        /// FilterQuestions must run first because the test branch reads currentQ and correctAnswers
        /// for the initial display. In test mode the skip/show button skips questions; in practice
        /// it shows the answer.
        /// </summary>
        private void FormChords_Load(object sender, EventArgs e)
        {
            FilterQuestions();

            if (Class_Chords.mode == ValueMode.TEST)
            {
                SkipShowButton.Text = GlobalVars.getTranslatedText("skip_question");

                // The timer calls OnTimer with elapsed and total time; the form is passed for the
                // callback.
                timer = new Class_Timer(Class_Chords.CHORDS_TEST_DURATION, OnTimer, this);

                GlobalVars.DisplayProgressTest(ProgressBar, ProgressLabel, CorrectLabel, 0, Class_Chords.CHORDS_TEST_DURATION, currentQ, correctAnswers, reachedTheEnd);
                return;
            }

            SkipShowButton.Text = GlobalVars.getTranslatedText("show_answer");
        }
        /// <summary>
        /// Runs on the timer's thread. Invoke marshals all field and control access onto the UI
        /// thread.
        /// </summary>
        void OnTimer(double elapsed, int total, Form form)
        {
            //the timer runs on another thread so it is needed to invoke into the form
            try
            {
                // Invoke throws once the form's handle is gone, as when the form closes while the
                // timer still runs. The empty catch drops that.
                this.Invoke(new Action(() =>
                {
                    elapsedTime = elapsed;

                    GlobalVars.DisplayProgressTest(ProgressBar, ProgressLabel, CorrectLabel, elapsed, total, currentQ, correctAnswers, reachedTheEnd);

                    // A total of zero or less never ends the test by time.
                    if ((total > 0) && (elapsed >= total))
                    {
                        FinishedTestButton.Visible = true;

                        EnableButtons(false);

                        reachedTheEnd = true;
                        timeOut = true;

                        DisplayNextQuestion();
                    }
                }));
            }
            catch { }
        }

        /// <summary>
        /// Plays the reference A4 note named on the button.
        /// </summary>
        private void roundedButton8_Click(object sender, EventArgs e)
        {
            GlobalVars.PlayLA();
        }

        /// <summary>
        /// Converts the slider to a duration, saves it at once, and shows it in seconds; for
        /// example, value 10 gives 1500 ms, labelled 1.5s.
        /// </summary>
        private void TempoSeek_ValueChanged(object sender, EventArgs e)
        {
            //tempo between 0.5s to 4s
            GlobalVars.DURATION_CHORDS = (TempoSeek.Value* 100) + 500;
            GlobalVars.SaveVariables();

            string timeString = (GlobalVars.DURATION_CHORDS / 1000f).ToString();

            String text = GlobalVars.getTranslatedText("tempo_adjust_text") + " " + timeString + "s";

            TempoLabel.Text = text; 
        }
        /// <summary>
        /// Called back by ShowPopup once the result popup is done. The timer resumes before
        /// anything else, so test time keeps running while the next question is prepared.
        /// </summary>
        void AfterAnswer(bool answer)
        {
            //timer should be resumed if it is test mode
            if (Class_Chords.mode == ValueMode.TEST)
                timer.Resume();

            if (answer)
                correctAnswers++;

            // The exercise moves on in test mode, on a correct answer, or when the score was
            // already visible. Only a wrong answer in audio-only practice stops to reveal the
            // notes.
            if (Class_Chords.mode == ValueMode.TEST|| answer || (!Class_Chords.CHORDS_AUDIO_ONLY))
                NextQuestion();
            else
            {
                EnableButtons(false);

                Score.Visible = true;
                GlobalVars.Flip_Score_Visibility(Score, false);

                // Marks the correct answer in green until NextButton_Click restores the theme.
                CorrectButton.BackColor = Color.FromArgb(49, 128, 35);

                SkipShowButton.Visible = false;
                NextButton.Visible = true;
            }
           
        }
        /// <summary>
        /// Shared Click handler of all twelve answer buttons; the sender identifies the choice.
        /// </summary>
        public void CheckAnswers(object sender, EventArgs e)
        {
            // No questions available, or the test has ended and currentQ may be a count.
            if (currentQ == -1 || reachedTheEnd)
                return;

            bool answer = false;

            //timer should be paused if it is test mode
            if (Class_Chords.mode == ValueMode.TEST)
                timer.Pause();

            if (Chords[currentQ].answer.Equals(1))
                CorrectButton = Button1;
            if (Chords[currentQ].answer.Equals(2))
                CorrectButton = Button2;
            if (Chords[currentQ].answer.Equals(3))
                CorrectButton = Button3;
            if (Chords[currentQ].answer.Equals(4))
                CorrectButton = Button4;
            if (Chords[currentQ].answer.Equals(5))
                CorrectButton = Button5;
            if (Chords[currentQ].answer.Equals(6))
                CorrectButton = Button6;
            if (Chords[currentQ].answer.Equals(7))
                CorrectButton = Button7;
            if (Chords[currentQ].answer.Equals(8))
                CorrectButton = Button8;
            if (Chords[currentQ].answer.Equals(9))
                CorrectButton = Button9;
            if (Chords[currentQ].answer.Equals(10))
                CorrectButton = Button10;
            if (Chords[currentQ].answer.Equals(11))
                CorrectButton = Button11;
            if (Chords[currentQ].answer.Equals(12))
                CorrectButton = Button12;
                

            // A reference comparison: the answer is right only if the clicked button is the one
            // mapped from the answer value.
            if (sender == CorrectButton)
                answer = true;

            // Test mode gives no hint; practice flashes the right button after a miss.
            if ((answer == false) && (Class_Chords.mode != ValueMode.TEST))
                FlashAnswer();

            // The result is recorded with the mode as an int and the question's number and type,
            // before the popup.
            SpacedRepetition.getInstance.UpdateStatus((int)Class_Chords.mode, Chords[currentQ].qno, Chords[currentQ].type, answer);

            GlobalVars.ShowPopup(Score, answer, reachedTheEnd, AfterAnswer);
        }

        /// <summary>
        /// Flashes the right answer's button on a background thread so the sleeps do not block the
        /// UI. Five tomato/theme cycles of 100 ms each take about a second.
        /// </summary>
        public void FlashAnswer()
        {
            // The question is the one on screen when the flash starts, and the colours are set on
            // the UI thread, but not once the answer is shown in green.
            CQuestion question = Chords.ElementAtOrDefault(currentQ);
            (new Thread(() =>
            {
               
                // Exceptions, such as Invoke failing after the form closes, end the flashing
                // silently.
                try
                {
                    Button btn = null;

                    if (question.answer.Equals(1))
                        btn = Button1;
                    if (question.answer.Equals(2))
                        btn = Button2;
                    if (question.answer.Equals(3))
                        btn = Button3;
                    if (question.answer.Equals(4))
                        btn = Button4;
                    if (question.answer.Equals(5))
                        btn = Button5;
                    if (question.answer.Equals(6))
                        btn = Button6;
                    if (question.answer.Equals(7))
                        btn = Button7;
                    if (question.answer.Equals(8))
                        btn = Button8;
                    if (question.answer.Equals(9))
                        btn = Button9;
                    if (question.answer.Equals(10))
                        btn = Button10;
                    if (question.answer.Equals(11))
                        btn = Button11;
                    if (question.answer.Equals(12))
                        btn = Button12;

                    for(int i = 0; i < 5; i++)
                    {
                        // The NextButton check keeps the flash from overwriting the green mark
                        // that AfterAnswer sets.
                        Invoke(new Action(() => { if (!NextButton.Visible) btn.BackColor = Color.FromArgb(255, 99, 71); })); // Color.Tomato ;
                        Thread.Sleep(100);
                        Invoke(new Action(() => { if (!NextButton.Visible) btn.BackColor = Class_Theme.theme.ButtonBackgroundColor; }));
                        Thread.Sleep(100);
                    }
                }
                catch (Exception)
                {
                }

            })).Start();
        }

        /// <summary>
        /// Plays the notes of the score at the chord tempo, without a progress display.
        /// </summary>
        private void Score_Click(object sender, EventArgs e)
        {
            if (currentQ != -1) //No questions available.
            {
                GlobalVars.scorePlayer.LoadFromScore(Score, GlobalVars.getTempo(QuestionType.TYPE_CHORD));
                GlobalVars.scorePlayer.setShowProgress(false);
                GlobalVars.scorePlayer.Play();
            }
        }

        /// <summary>
        /// Restores audio-only mode, which SkipShowButton may have cleared, resets the green
        /// button's colours and advances.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            Class_Chords.CHORDS_AUDIO_ONLY = true;
            EnableButtons(true);

            NextButton.Visible = false;

            SkipShowButton.Visible = true;

            Class_Theme.ApplyButtonSettings(CorrectButton);
            NextQuestion();
        }

        /// <summary>
        /// In test mode this skips the question without recording an answer. In practice it shows
        /// the answer: audio-only is turned off just long enough for DisplayNextQuestion to draw
        /// the notes, then turned back on so later questions stay hidden.
        /// </summary>
        private void SkipShowButton_Click(object sender, EventArgs e)
        {
            if (Class_Chords.mode == ValueMode.TEST)
            {
                if (currentQ == -1) //No questions available.
                    return;

                NextQuestion();
                return;
            }

            bool audio_only = false;

            if (Class_Chords.CHORDS_AUDIO_ONLY)
            {
                audio_only = true;
                Class_Chords.CHORDS_AUDIO_ONLY = false;

                DisplayNextQuestion();
            }

            //Show right answers

            if (audio_only)
                Class_Chords.CHORDS_AUDIO_ONLY = true;

            FlashAnswer();
        }
        /// <summary>
        /// Practice restart after the last question: counters reset and the same questions are
        /// sequenced again through spaced repetition.
        /// </summary>
        private void StartOver()
        {
            currentQ = 0;
            correctAnswers = 0;
            reachedTheEnd = false;

            FinishedTestButton.Visible = false;

            if (Chords.Count == 0)
                currentQ = -1;
            else
                Chords = SpacedRepetition.getInstance.BeginSequence(Chords);
            
            EnableButtons(true);

            DisplayNextQuestion();
        }
        /// <summary>
        /// Closing goes through FormClosing, which picks the next form from exitTo.
        /// </summary>
        private void StartoverButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Advances to the next question. With 5 questions at index 4, currentQ goes to 5 and back
        /// to 4. Practice then restarts; test stops the timer and marks the end, and
        /// DisplayNextQuestion raises currentQ to 5 as the count.
        /// </summary>
        public void NextQuestion()
        {
            currentQ++;
            if (currentQ >= Chords.Count)
            {
                currentQ--; //The number of the question must be the same when the exercise is over.

                if (Class_Chords.mode == ValueMode.PRACTICE)
                {
                    StartOver();
                    return;
                }
                else if (Class_Chords.mode == ValueMode.TEST)
                {
                    timer.Stop();

                    FinishedTestButton.Visible = true;

                    EnableButtons(false);

                    reachedTheEnd = true;
                }
            }

            DisplayNextQuestion();
        }

        private void FormChords_FormClosing(object sender, FormClosingEventArgs e)
        {
            // switchForm returns whether the close is cancelled; it also gets the mode, the end
            // flag and the timer.
            e.Cancel = GlobalVars.switchForm(this, exitTo, Class_Chords.mode, reachedTheEnd, timer);
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            exitTo = "FormDefaultMenu";
            this.Close();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            exitTo = "FormChordsMenu";
            this.Close();
        }
        /// <summary>
        /// Opens a modal report dialog for the current question, owned by the form that OverlayOn
        /// supplies, and disposes it when it closes.
        /// </summary>
        private void Report(Form overlay)
        {
            DialogReport report = new DialogReport(Chords[currentQ].qno, (int)Chords[currentQ].type);
            report.ShowDialog(overlay);
            report.Dispose();
        }
        /// <summary>
        /// Guarded like CheckAnswers so Report never indexes Chords with -1 or a count.
        /// </summary>
        private void ReportButton_Click(object sender, EventArgs e)
        {
            // No questions available, or the test has ended and currentQ may be a count.
            if (currentQ == -1 || reachedTheEnd)
                return;
            GlobalVars.OverlayOn(Report);
        }

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tableLayoutPanel1 stacks six rows: header, progress bar, score (the
        /// cell that label1 takes over in DisplaySummary), tempo, answer grid and bottom bar. The
        /// answer grid has 42 equal columns; each answer button spans 14, giving three per row at
        /// columns 0, 14 and 28 over four rows. Finish and Next span 22 columns from column 10, in
        /// rows 4 and 5.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormChords));
            this.Score = new FM_Score.FM_Score();
            this.label1 = new Cmp_FM_Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.ReportButton = new Cmp_FM_RoundedButton();
            this.BackButton = new Cmp_FM_RoundedButton();
            this.HomeButton = new Cmp_FM_RoundedButton();
            this.ProgressLabel = new Cmp_FM_Label();
            this.CorrectLabel = new Cmp_FM_Label();
            this.ProgressBar = new Cmp_FM_ProgressBar();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.TempoLabel = new Cmp_FM_Label();
            this.TempoSeek = new Cmp_FM_ColorSlider();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.Button1 = new CMP_FM_RoundedCheckButton();
            this.Button2 = new CMP_FM_RoundedCheckButton();
            this.Button4 = new CMP_FM_RoundedCheckButton();
            this.Button5 = new CMP_FM_RoundedCheckButton();
            this.FinishedTestButton = new Cmp_FM_RoundedButton();
            this.NextButton = new Cmp_FM_RoundedButton();
            this.Button7 = new CMP_FM_RoundedCheckButton();
            this.Button8 = new CMP_FM_RoundedCheckButton();
            this.Button10 = new CMP_FM_RoundedCheckButton();
            this.Button3 = new CMP_FM_RoundedCheckButton();
            this.Button6 = new CMP_FM_RoundedCheckButton();
            this.Button9 = new CMP_FM_RoundedCheckButton();
            this.Button11 = new CMP_FM_RoundedCheckButton();
            this.Button12 = new CMP_FM_RoundedCheckButton();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.PlayLaButton = new Cmp_FM_RoundedButton();
            this.SkipShowButton = new Cmp_FM_RoundedButton();
            this.Score.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Score
            // 
            this.Score.AnswerText = "";
            this.Score.AudioOnly = false;
            this.Score.AutoScrollMinSize = new Size(550, 140);
            this.Score.BackColor = Color.FromArgb(182, 208, 226);
            this.Score.Controls.Add(this.label1);
            this.Score.Dock = DockStyle.Fill;
            this.Score.HintText = "";
            this.Score.Location = new Point(0, 64);
            this.Score.Margin = new Padding(0);
            this.Score.Name = "Score";
            this.Score.QID = "";
            this.Score.ScrollVertically = false;
            this.Score.ShowPlayButton = false;
            this.Score.Size = new Size(550, 291);
            this.Score.TabIndex = 3;
            this.Score.Click += new EventHandler(this.Score_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(61, 130);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Score, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ProgressBar, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 5);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.499258F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 1.500054F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 36.00129F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 5.999314F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 43.50008F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.500011F));
            this.tableLayoutPanel1.Size = new Size(550, 811);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70.21F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.93F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.93F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.93F));
            this.tableLayoutPanel2.Controls.Add(this.ReportButton, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.BackButton, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.HomeButton, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.ProgressLabel, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.CorrectLabel, 1, 2);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(544, 46);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // ReportButton
            // 
            this.ReportButton.Dock = DockStyle.Fill;
            this.ReportButton.FlatAppearance.BorderSize = 0;
            this.ReportButton.Image = AppResources.report;
            this.ReportButton.Location = new Point(387, 3);
            this.ReportButton.Name = "ReportButton";
            this.tableLayoutPanel2.SetRowSpan(this.ReportButton, 2);
            this.ReportButton.Size = new Size(47, 40);
            this.ReportButton.TabIndex = 0;
            this.ReportButton.UseVisualStyleBackColor = true;
            this.ReportButton.Click += new EventHandler(this.ReportButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Dock = DockStyle.Fill;
            this.BackButton.FlatAppearance.BorderSize = 0;
            this.BackButton.Image = AppResources.back;
            this.BackButton.Location = new Point(440, 3);
            this.BackButton.Name = "BackButton";
            this.tableLayoutPanel2.SetRowSpan(this.BackButton, 2);
            this.BackButton.Size = new Size(47, 40);
            this.BackButton.TabIndex = 1;
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new EventHandler(this.BackButton_Click);
            // 
            // HomeButton
            // 
            this.HomeButton.Dock = DockStyle.Fill;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.Image = AppResources.home;
            this.HomeButton.Location = new Point(493, 3);
            this.HomeButton.Name = "HomeButton";
            this.tableLayoutPanel2.SetRowSpan(this.HomeButton, 2);
            this.HomeButton.Size = new Size(48, 40);
            this.HomeButton.TabIndex = 2;
            this.HomeButton.UseVisualStyleBackColor = true;
            this.HomeButton.Click += new EventHandler(this.HomeButton_Click);
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Dock = DockStyle.Fill;
            this.ProgressLabel.Location = new Point(8, 0);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new Size(368, 23);
            this.ProgressLabel.TabIndex = 3;
            this.ProgressLabel.Text = "Progress";
            this.ProgressLabel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // CorrectLabel
            // 
            this.CorrectLabel.AutoSize = true;
            this.CorrectLabel.Dock = DockStyle.Fill;
            this.CorrectLabel.Location = new Point(8, 23);
            this.CorrectLabel.Name = "CorrectLabel";
            this.CorrectLabel.Size = new Size(368, 23);
            this.CorrectLabel.TabIndex = 4;
            this.CorrectLabel.Text = "Correct";
            this.CorrectLabel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // ProgressBar
            // 
            this.ProgressBar.BackColor = SystemColors.HotTrack;
            this.ProgressBar.ColorSchema = Cmp_FM_ProgressBar.ColorSchemas.WhiteRedGreen;
            this.ProgressBar.Dock = DockStyle.Fill;
            this.ProgressBar.ElapsedSecondaryColor = Color.FromArgb(0, 255, 0);
            this.ProgressBar.LargeChange = 5u;
            this.ProgressBar.Location = new Point(1, 53);
            this.ProgressBar.Margin = new Padding(1);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new Size(548, 10);
            this.ProgressBar.SmallChange = 1u;
            this.ProgressBar.TabIndex = 5;
            this.ProgressBar.ValueMain = 50;
            this.ProgressBar.ValueSecondary = 25;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.91003F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 66.08997F));
            this.tableLayoutPanel3.Controls.Add(this.TempoLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.TempoSeek, 1, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 358);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new Size(544, 42);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // TempoLabel
            // 
            this.TempoLabel.AutoSize = true;
            this.TempoLabel.Dock = DockStyle.Fill;
            this.TempoLabel.Location = new Point(3, 0);
            this.TempoLabel.Name = "TempoLabel";
            this.TempoLabel.Size = new Size(178, 42);
            this.TempoLabel.TabIndex = 0;
            this.TempoLabel.Text = "label1";
            this.TempoLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TempoSeek
            // 
            this.TempoSeek.BackColor = Color.Transparent;
            this.TempoSeek.BorderRoundRectSize = new Size(8, 8);
            this.TempoSeek.Dock = DockStyle.Fill;
            this.TempoSeek.DrawFocusRectangle = false;
            this.TempoSeek.LargeChange = 5u;
            this.TempoSeek.Location = new Point(187, 3);
            this.TempoSeek.Maximum = 35;
            this.TempoSeek.MouseEffects = false;
            this.TempoSeek.Name = "TempoSeek";
            this.TempoSeek.Size = new Size(354, 36);
            this.TempoSeek.SmallChange = 1u;
            this.TempoSeek.TabIndex = 1;
            this.TempoSeek.TabStop = false;
            this.TempoSeek.ThumbRoundRectSize = new Size(10, 10);
            this.TempoSeek.ThumbSize = 10;
            this.TempoSeek.Value = 5;
            this.TempoSeek.ValueChanged += new EventHandler(this.TempoSeek_ValueChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 42;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.380953F));
            this.tableLayoutPanel4.Controls.Add(this.Button1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.Button2, 14, 0);
            this.tableLayoutPanel4.Controls.Add(this.Button4, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.Button5, 14, 1);
            this.tableLayoutPanel4.Controls.Add(this.FinishedTestButton, 10, 4);
            this.tableLayoutPanel4.Controls.Add(this.NextButton, 10, 5);
            this.tableLayoutPanel4.Controls.Add(this.Button7, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.Button8, 14, 2);
            this.tableLayoutPanel4.Controls.Add(this.Button10, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.Button3, 28, 0);
            this.tableLayoutPanel4.Controls.Add(this.Button6, 28, 1);
            this.tableLayoutPanel4.Controls.Add(this.Button9, 28, 2);
            this.tableLayoutPanel4.Controls.Add(this.Button11, 14, 3);
            this.tableLayoutPanel4.Controls.Add(this.Button12, 28, 3);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(0, 403);
            this.tableLayoutPanel4.Margin = new Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel4.Size = new Size(550, 352);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // Button1
            // 
            this.Button1.AlignCenter = true;
            this.Button1.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button1, 14);
            this.Button1.Denominator = "";
            this.Button1.Dock = DockStyle.Fill;
            this.Button1.FlatAppearance.BorderSize = 0;
            this.Button1.IsCheckBox = false;
            this.Button1.Location = new Point(3, 3);
            this.Button1.Name = "Button1";
            this.Button1.Numerator = "";
            this.Button1.Size = new Size(176, 46);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Natural Major";
            this.Button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button1.UseVisualStyleBackColor = false;
            this.Button1.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button2
            // 
            this.Button2.AlignCenter = true;
            this.Button2.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button2, 14);
            this.Button2.Denominator = "";
            this.Button2.Dock = DockStyle.Fill;
            this.Button2.FlatAppearance.BorderSize = 0;
            this.Button2.IsCheckBox = false;
            this.Button2.Location = new Point(185, 3);
            this.Button2.Name = "Button2";
            this.Button2.Numerator = "";
            this.Button2.Size = new Size(176, 46);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "Natural Minor";
            this.Button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button4
            // 
            this.Button4.AlignCenter = true;
            this.Button4.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button4, 14);
            this.Button4.Denominator = "";
            this.Button4.Dock = DockStyle.Fill;
            this.Button4.FlatAppearance.BorderSize = 0;
            this.Button4.IsCheckBox = false;
            this.Button4.Location = new Point(3, 55);
            this.Button4.Name = "Button4";
            this.Button4.Numerator = "";
            this.Button4.Size = new Size(176, 46);
            this.Button4.TabIndex = 4;
            this.Button4.Text = "Harmonic Major";
            this.Button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button4.UseVisualStyleBackColor = true;
            this.Button4.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button5
            // 
            this.Button5.AlignCenter = true;
            this.Button5.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button5, 14);
            this.Button5.Denominator = "";
            this.Button5.Dock = DockStyle.Fill;
            this.Button5.FlatAppearance.BorderSize = 0;
            this.Button5.IsCheckBox = false;
            this.Button5.Location = new Point(185, 55);
            this.Button5.Name = "Button5";
            this.Button5.Numerator = "";
            this.Button5.Size = new Size(176, 46);
            this.Button5.TabIndex = 5;
            this.Button5.Text = "Harmonic Minor";
            this.Button5.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button5.UseVisualStyleBackColor = true;
            this.Button5.Click += new EventHandler(this.CheckAnswers);
            // 
            // FinishedTestButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.FinishedTestButton, 22);
            this.FinishedTestButton.Dock = DockStyle.Fill;
            this.FinishedTestButton.FlatAppearance.BorderSize = 0;
            this.FinishedTestButton.Location = new Point(133, 211);
            this.FinishedTestButton.Name = "FinishedTestButton";
            this.FinishedTestButton.Size = new Size(280, 46);
            this.FinishedTestButton.TabIndex = 7;
            this.FinishedTestButton.Text = "Back to Menu";
            this.FinishedTestButton.UseVisualStyleBackColor = true;
            this.FinishedTestButton.Click += new EventHandler(this.StartoverButton_Click);
            // 
            // NextButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.NextButton, 22);
            this.NextButton.Dock = DockStyle.Fill;
            this.NextButton.FlatAppearance.BorderSize = 0;
            this.NextButton.Location = new Point(133, 263);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new Size(280, 46);
            this.NextButton.TabIndex = 8;
            this.NextButton.Text = "Next";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new EventHandler(this.NextButton_Click);
            // 
            // Button7
            // 
            this.Button7.AlignCenter = true;
            this.Button7.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button7, 14);
            this.Button7.Denominator = "";
            this.Button7.Dock = DockStyle.Fill;
            this.Button7.FlatAppearance.BorderSize = 0;
            this.Button7.IsCheckBox = false;
            this.Button7.Location = new Point(3, 107);
            this.Button7.Name = "Button7";
            this.Button7.Numerator = "";
            this.Button7.Size = new Size(176, 46);
            this.Button7.TabIndex = 9;
            this.Button7.Text = "Melodic Major";
            this.Button7.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button7.UseVisualStyleBackColor = true;
            this.Button7.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button8
            // 
            this.Button8.AlignCenter = true;
            this.Button8.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button8, 14);
            this.Button8.Denominator = "";
            this.Button8.Dock = DockStyle.Fill;
            this.Button8.FlatAppearance.BorderSize = 0;
            this.Button8.IsCheckBox = false;
            this.Button8.Location = new Point(185, 107);
            this.Button8.Name = "Button8";
            this.Button8.Numerator = "";
            this.Button8.Size = new Size(176, 46);
            this.Button8.TabIndex = 10;
            this.Button8.Text = "Melodic Minor";
            this.Button8.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button8.UseVisualStyleBackColor = true;
            this.Button8.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button10
            // 
            this.Button10.AlignCenter = true;
            this.Button10.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button10, 14);
            this.Button10.Denominator = "";
            this.Button10.Dock = DockStyle.Fill;
            this.Button10.FlatAppearance.BorderSize = 0;
            this.Button10.IsCheckBox = false;
            this.Button10.Location = new Point(3, 159);
            this.Button10.Name = "Button10";
            this.Button10.Numerator = "";
            this.Button10.Size = new Size(176, 46);
            this.Button10.TabIndex = 11;
            this.Button10.Text = "Locrian";
            this.Button10.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button10.UseVisualStyleBackColor = true;
            this.Button10.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button3
            // 
            this.Button3.AlignCenter = true;
            this.Button3.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button3, 14);
            this.Button3.Denominator = "";
            this.Button3.Dock = DockStyle.Fill;
            this.Button3.FlatAppearance.BorderSize = 0;
            this.Button3.IsCheckBox = false;
            this.Button3.Location = new Point(367, 3);
            this.Button3.Name = "Button3";
            this.Button3.Numerator = "";
            this.Button3.Size = new Size(180, 46);
            this.Button3.TabIndex = 12;
            this.Button3.Text = "cmP_fM_RoundedCheckButton1";
            this.Button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button6
            // 
            this.Button6.AlignCenter = true;
            this.Button6.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button6, 14);
            this.Button6.Denominator = "";
            this.Button6.Dock = DockStyle.Fill;
            this.Button6.FlatAppearance.BorderSize = 0;
            this.Button6.IsCheckBox = false;
            this.Button6.Location = new Point(367, 55);
            this.Button6.Name = "Button6";
            this.Button6.Numerator = "";
            this.Button6.Size = new Size(180, 46);
            this.Button6.TabIndex = 13;
            this.Button6.Text = "cmP_fM_RoundedCheckButton1";
            this.Button6.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button6.UseVisualStyleBackColor = true;
            this.Button6.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button9
            // 
            this.Button9.AlignCenter = true;
            this.Button9.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button9, 14);
            this.Button9.Denominator = "";
            this.Button9.Dock = DockStyle.Fill;
            this.Button9.FlatAppearance.BorderSize = 0;
            this.Button9.IsCheckBox = false;
            this.Button9.Location = new Point(367, 107);
            this.Button9.Name = "Button9";
            this.Button9.Numerator = "";
            this.Button9.Size = new Size(180, 46);
            this.Button9.TabIndex = 14;
            this.Button9.Text = "cmP_fM_RoundedCheckButton1";
            this.Button9.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button9.UseVisualStyleBackColor = true;
            this.Button9.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button11
            // 
            this.Button11.AlignCenter = true;
            this.Button11.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button11, 14);
            this.Button11.Denominator = "";
            this.Button11.Dock = DockStyle.Fill;
            this.Button11.FlatAppearance.BorderSize = 0;
            this.Button11.IsCheckBox = false;
            this.Button11.Location = new Point(185, 159);
            this.Button11.Name = "Button11";
            this.Button11.Numerator = "";
            this.Button11.Size = new Size(176, 46);
            this.Button11.TabIndex = 15;
            this.Button11.Text = "cmP_fM_RoundedCheckButton1";
            this.Button11.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button11.UseVisualStyleBackColor = true;
            this.Button11.Click += new EventHandler(this.CheckAnswers);
            // 
            // Button12
            // 
            this.Button12.AlignCenter = true;
            this.Button12.Checked = false;
            this.tableLayoutPanel4.SetColumnSpan(this.Button12, 14);
            this.Button12.Denominator = "";
            this.Button12.Dock = DockStyle.Fill;
            this.Button12.FlatAppearance.BorderSize = 0;
            this.Button12.IsCheckBox = false;
            this.Button12.Location = new Point(367, 159);
            this.Button12.Name = "Button12";
            this.Button12.Numerator = "";
            this.Button12.Size = new Size(180, 46);
            this.Button12.TabIndex = 16;
            this.Button12.Text = "Button12";
            this.Button12.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button12.UseVisualStyleBackColor = true;
            this.Button12.Click += new EventHandler(this.CheckAnswers);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel5.Controls.Add(this.PlayLaButton, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.SkipShowButton, 0, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(3, 758);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new Size(544, 50);
            this.tableLayoutPanel5.TabIndex = 8;
            // 
            // PlayLaButton
            // 
            this.PlayLaButton.Dock = DockStyle.Fill;
            this.PlayLaButton.FlatAppearance.BorderSize = 0;
            this.PlayLaButton.Location = new Point(465, 3);
            this.PlayLaButton.Name = "PlayLaButton";
            this.PlayLaButton.Size = new Size(76, 44);
            this.PlayLaButton.TabIndex = 3;
            this.PlayLaButton.Text = "LA4";
            this.PlayLaButton.UseVisualStyleBackColor = true;
            this.PlayLaButton.Click += new EventHandler(this.roundedButton8_Click);
            // 
            // SkipShowButton
            // 
            this.SkipShowButton.Dock = DockStyle.Fill;
            this.SkipShowButton.FlatAppearance.BorderSize = 0;
            this.SkipShowButton.Location = new Point(3, 3);
            this.SkipShowButton.Name = "SkipShowButton";
            this.SkipShowButton.Size = new Size(184, 44);
            this.SkipShowButton.TabIndex = 4;
            this.SkipShowButton.Text = "Skip Question";
            this.SkipShowButton.UseVisualStyleBackColor = true;
            this.SkipShowButton.Click += new EventHandler(this.SkipShowButton_Click);
            // 
            // FormChords
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(550, 811);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormChords";
            this.Text = "Real Ear Training - Chords";
            this.FormClosing += new FormClosingEventHandler(this.FormChords_FormClosing);
            this.Load += new EventHandler(this.FormChords_Load);
            this.Score.ResumeLayout(false);
            this.Score.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
