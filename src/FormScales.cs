/*
 * Runs a scale and mode ear-training quiz. On load, FilterQuestions copies the questions that
 * Class_Scales.Filter accepts into Scales, has SpacedRepetition order them, and draws the first
 * one. An answer click goes through CheckAnswers, which maps the question's answer number to a
 * button according to MODES_TYPE, records the result, and opens a popup whose callback,
 * AfterAnswer, either advances through NextQuestion or reveals the right answer until Next is
 * pressed. In TEST mode a Class_Timer drives OnTimer, and the clock is paused while the popup is
 * open. The shared currentQ is -1 when there are no questions; otherwise it is an index into
 * Scales, and once a test ends it is a count.
 */
using FM_Score;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    public partial class FormScales : Form
    {

        /// <summary>
        /// Index into Scales of the question on screen. It is -1 when the filter leaves no
        /// questions, and CheckAnswers, the test-mode skip and Score_Click test for that value.
        /// </summary>
        private int currentQ;

        /// <summary>
        /// Questions for this session. FilterQuestions rebuilds the list, and BeginSequence
        /// reorders it each time a run starts.
        /// </summary>
        private List<CQuestion> Scales = new List<CQuestion>();

        /// <summary>
        /// Number of correct answers in the current run. FilterQuestions and StartOver reset it to
        /// zero.
        /// </summary>
        private int correctAnswers = 0;

        private bool playing = false;

        /// <summary>
        /// Set once a test is over, either by time out or after its last question. It makes
        /// DisplayNextQuestion show the summary and is passed to the progress, popup and
        /// form-switch helpers.
        /// </summary>
        private bool reachedTheEnd = false;

        /// <summary>
        /// Set only by OnTimer. On time out the question on screen was never answered, so
        /// DisplayNextQuestion leaves currentQ as is instead of adding one. If time runs out on
        /// index 3, the summary reports 3 questions.
        /// </summary>
        private bool timeOut = false;

        /// <summary>
        /// Button holding the right answer for the last question checked. AfterAnswer paints it
        /// green and NextButton_Click restores its theme.
        /// </summary>
        private Button CorrectButton;

        /// <summary>
        /// Name of the form to open when this one closes. FormScales_FormClosing reads it, and Home
        /// and Back set it just before calling Close.
        /// </summary>
        private string exitTo = "FormScalesMenu";

        /// <summary>
        /// Created only in TEST mode, in FormScales_Load. Calls to Pause, Resume and Stop are
        /// guarded by the same mode check.
        /// </summary>
        private Class_Timer timer;

        /// <summary>
        /// Last elapsed value reported by OnTimer, in the timer's units. The summary prints it with
        /// one decimal, so 12.34 becomes "12.3" in the current culture's format.
        /// </summary>
        private double elapsedTime;

        public FormScales()
        {
            GoogleAnalyticsApi.Track("Scales");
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
            Class_Theme.ApplyButtonSettings(PlayLaButton);

            // Note name of LA in the user's naming, followed by octave 4.
            PlayLaButton.Text = GlobalVars.GetKeyName("LA") + "4";

            // Labels the answer buttons for the kind of exercise. For types 1 and 2 the suffix of
            // each text key is the answer number that CheckAnswers maps to that button; for
            // example, Button3 shows answer_modes_2_d and receives answer 2. Any other type keeps
            // the designer texts.
            switch (Class_Scales.MODES_TYPE)
            {
                case 0:// MODES MAJOR
                    Button1.Text = GlobalVars.getTranslatedText("answer_modes_1");
                    Button2.Text = GlobalVars.getTranslatedText("answer_modes_2");
                    Button3.Text = GlobalVars.getTranslatedText("answer_modes_5");
                    Button4.Text = GlobalVars.getTranslatedText("answer_modes_3");
                    Button5.Text = GlobalVars.getTranslatedText("answer_modes_6");
                    Button6.Text = GlobalVars.getTranslatedText("answer_modes_4");
                    // Six answers in this type, so the seventh button is not used.
                    Button7.Visible = false;
                    break;
                case 1: // MODES
                    Button1.Text = GlobalVars.getTranslatedText("answer_modes_1_d");
                    Button2.Text = GlobalVars.getTranslatedText("answer_modes_5_d");
                    Button3.Text = GlobalVars.getTranslatedText("answer_modes_2_d");
                    Button4.Text = GlobalVars.getTranslatedText("answer_modes_6_d");
                    Button5.Text = GlobalVars.getTranslatedText("answer_modes_3_d");
                    Button6.Text = GlobalVars.getTranslatedText("answer_modes_7_d");
                    Button7.Text = GlobalVars.getTranslatedText("answer_modes_4_d");
                    Button7.Visible = true;
                    break;
                case 2: // Harmonic
                    Button1.Text = GlobalVars.getTranslatedText("answer_modes_1_p");
                    Button2.Text = GlobalVars.getTranslatedText("answer_modes_2_p");
                    // Only two answers in this type, so only the first two buttons remain visible.
                    Button3.Visible = false;
                    Button4.Visible = false;
                    Button5.Visible = false;
                    Button6.Visible = false;
                    Button7.Visible = false;
                    break;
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
            // Shown only while a wrong answer is being revealed in audio-only practice.
            NextButton.Visible = false;
            Class_Theme.ApplyTrackBarSettings(TempoSeek);
            Class_Theme.ApplyProgressSettings(ProgressBar);

            // The saved duration is 500 ms plus 100 ms per slider step. For example, 1500 ms gives
            // step 10. Integer division drops any remainder, so 1550 also gives 10, and the
            // handler call below then stores 1500.
            TempoSeek.Value = (GlobalVars.DURATION_SCALES - 500) / 100;
            // The slider raises ValueChanged only for a new value, and its designer value may be this one.
            TempoSeek_ValueChanged(TempoSeek, EventArgs.Empty);
        }

        /// <summary>
        /// Tick callback from Class_Timer, with elapsed time and the test length. A total of 0
        /// never ends the test. Any exception from Invoke or its body is dropped, so a tick that
        /// arrives after the form is gone does nothing.
        /// </summary>
        private void OnTimer(double elapsed, int total, Form form)
        {
            try
            {
                Invoke(new Action(() =>
                {
                    elapsedTime = elapsed;
                    GlobalVars.DisplayProgressTest(ProgressBar, ProgressLabel, CorrectLabel, elapsed, total, currentQ, correctAnswers, reachedTheEnd);
                    // With total 120, the first tick at which elapsed is 120 or more ends the
                    // test. reachedTheEnd and timeOut are set before DisplayNextQuestion so that
                    // it shows the summary without counting the unanswered question.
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
        /// Builds the session's question list and starts at its first entry. Each accepted question
        /// is copied into a new CQuestion through getContentFrom.
        /// </summary>
        private void FilterQuestions()
        {
            Scales.Clear();
            for (int i = 0; i < Class_Scales.Questions.Count; i++)
            {
                if (Class_Scales.Filter(i) == true)
                {
                    CQuestion current = new CQuestion();
                    current.getContentFrom(Class_Scales.Questions[i]);
                    Scales.Add(current);
                }
            }
            // REPEAT BAD QUESTIONS LOOP
            Scales = SpacedRepetition.getInstance.BeginSequence(Scales);
            // EnableButtons runs before the empty check so that, with no questions, DisableButtons
            // has the last word and the answer buttons stay off.
            FinishedTestButton.Visible = false;
            currentQ = 0;
            EnableButtons();
            correctAnswers = 0;
            reachedTheEnd = false;
            if (Scales.Count == 0)
            {
                currentQ = -1;
                DisableButtons();
            }
            // Still called when there are no questions; DisplayNextQuestion then passes a null
            // question to DisplayScore.
            DisplayNextQuestion();
        }

        /// <summary>
        /// Shows the score and the skip button, turns every answer button off, then turns on only
        /// the answers selected in Class_Scales for the current MODES_TYPE. Type 2 always offers
        /// both answers.
        /// </summary>
        private void EnableButtons()
        {
            SkipShowButton.setEnabled(true);
            Score.Visible = true;
            Button1.setEnabled(false);
            Button2.setEnabled(false);
            Button3.setEnabled(false);
            Button4.setEnabled(false);
            Button5.setEnabled(false);
            Button6.setEnabled(false);
            Button7.setEnabled(false);

            // Major Modes
            if (Class_Scales.MODES_TYPE == 0)
            {
                if (Class_Scales.MODES_M_Natural) { Button1.setEnabled(true); }
                if (Class_Scales.MODES_M_Harmonic) { Button3.setEnabled(true); }
                if (Class_Scales.MODES_M_Melodic) { Button5.setEnabled(true); }
                if (Class_Scales.MODES_m_Natural) { Button2.setEnabled(true); }
                if (Class_Scales.MODES_m_Harmonic) { Button4.setEnabled(true); }
                if (Class_Scales.MODES_m_Melodic) { Button6.setEnabled(true); }
            }

            // Modes
            if (Class_Scales.MODES_TYPE == 1)
            {
                if (Class_Scales.MODES_Ionian) { Button1.setEnabled(true); }
                if (Class_Scales.MODED_Dorian) { Button3.setEnabled(true); }
                if (Class_Scales.MODES_Frigian) { Button5.setEnabled(true); }
                if (Class_Scales.MODES_Lidian) { Button7.setEnabled(true); }
                if (Class_Scales.MODES_Mixolidian) { Button2.setEnabled(true); }
                if (Class_Scales.MODES_Eolian) { Button4.setEnabled(true); }
                if (Class_Scales.MODES_Locrian) { Button6.setEnabled(true); }
            }

            // 2 ways Modes
            if (Class_Scales.MODES_TYPE == 2)
            {
                Button1.setEnabled(true);
                Button2.setEnabled(true);
            }


        }

        /// <summary>
        /// Turns off every answer button and the skip button and hides the score. It is used when a
        /// test ends and while a wrong answer is being revealed.
        /// </summary>
        private void DisableButtons()
        {
            bool b = false;
            Button1.setEnabled(b);
            Button2.setEnabled(b);
            Button3.setEnabled(b);
            Button4.setEnabled(b);
            Button5.setEnabled(b);
            Button6.setEnabled(b);
            Button7.setEnabled(b);
            SkipShowButton.setEnabled(b);
            Score.Visible = b;
        }

        /// <summary>
        /// Replaces the progress widgets with a text summary of elapsed time, questions asked and
        /// correct answers. It is only called once reachedTheEnd is set.
        /// </summary>
        private void DisplaySummary()
        {
            ProgressLabel.Visible = false;
            CorrectLabel.Visible = false;
            ProgressBar.Visible = false;

            string text = GlobalVars.getTranslatedText("test_summary") + ":\r\n";
            string timeSend = elapsedTime.ToString("0.0");
            text += GlobalVars.getTranslatedText("test_elapsed_time") + ": " + timeSend + " " + GlobalVars.getTranslatedText("seconds") + "\r\n";
            // By this point currentQ is a count rather than an index: DisplayNextQuestion has
            // added one after the last question, or left it at the unanswered question on time
            // out.
            text += GlobalVars.getTranslatedText("test_question_count") + ": " + currentQ.ToString() + "\r\n";
            text += GlobalVars.getTranslatedText("test_question_count_correct") + ": " + correctAnswers.ToString() + "\r\n";

            // The summary label moves into row 2 of tableLayoutPanel1, the row the score occupies.
            // DisableButtons has already hidden the score; Mono's grid keeps a cell for a hidden
            // control, so the score, no longer used, leaves the grid.
            Score.Controls.Remove(label1);
            tableLayoutPanel1.Controls.Remove(Score);
            tableLayoutPanel1.Controls.Add(label1, 0, 2);
            label1.Visible = true;
            label1.Text = text;
        }

        /// <summary>
        /// Redraws the score for currentQ and the progress display. When reachedTheEnd is set, it
        /// switches to the summary instead. currentQ must be a valid index whenever Scales is not
        /// empty; NextQuestion keeps it so.
        /// </summary>
        private void DisplayNextQuestion()
        {
            CQuestion current = null;
            if (Scales.Count > 0)
            { current = Scales[currentQ]; }

            GlobalVars.DisplayScore(current, reachedTheEnd, Score, Class_Scales.MODES_AUDIO_ONLY);
            Score.setPaddingE(3);
            Score.setPaddingS(3);
            Score.setNotesAlign(FM_Score.FM_Align.ALIGN_CENTER_NOTES_ALL);
            // The tempo and progress controls are made visible on every call, and the summary
            // branch below hides them again at the end.
            TempoLabel.Visible = true;
            TempoSeek.Visible = true;
            ProgressLabel.Visible = true;
            CorrectLabel.Visible = true;
            ProgressBar.Visible = true;


            if (reachedTheEnd)
            {
                if (!timeOut)
                {
                    currentQ++;
                }
                TempoLabel.Visible = false;
                TempoSeek.Visible = false;
                DisplaySummary();
            }

            // Practice progress counts questions. In TEST mode, progress is redrawn from OnTimer
            // instead.
            if (Class_Scales.mode == ValueMode.PRACTICE)
            {
                GlobalVars.DisplayProgress(ProgressBar, ProgressLabel, CorrectLabel, currentQ, Scales.Count, correctAnswers, reachedTheEnd);
            }
        }

        /// <summary>
        /// Draws the first question before the timer is created, so the test clock starts with a
        /// question already on screen.
        /// </summary>
        private void FormScales_Load(object sender, EventArgs e)
        {
            FilterQuestions();
            if (Class_Scales.mode == ValueMode.TEST)
            {
                SkipShowButton.Text = GlobalVars.getTranslatedText("skip_question");
                timer = new Class_Timer(Class_Scales.MODES_TEST_DURATION, OnTimer, this);
                // Shows the progress at elapsed 0 straight away instead of waiting for the first
                // tick.
                GlobalVars.DisplayProgressTest(ProgressBar, ProgressLabel, CorrectLabel, 0, Class_Scales.MODES_TEST_DURATION, currentQ, correctAnswers, reachedTheEnd);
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
        /// Stores and persists the scale duration on every slider change. Step 10 gives 10 × 100 +
        /// 500 = 1500 ms, and the label shows "1.5s" in the current culture's number format.
        /// </summary>
        private void TempoSeek_ValueChanged(object sender, EventArgs e)
        {
            GlobalVars.DURATION_SCALES = TempoSeek.Value * 100 + 500;
            GlobalVars.SaveVariables();

            string seconds = (GlobalVars.DURATION_SCALES / 1000f).ToString();

            String textTempo = GlobalVars.getTranslatedText("tempo_adjust_text") + " " + seconds + "s";
            TempoLabel.Text = textTempo;
        }

        /// <summary>
        /// Popup callback with the result of the last answer. It resumes the test clock that
        /// CheckAnswers paused and counts a correct answer.
        /// </summary>
        private void AfterAnswer(bool answer)
        {
            if (Class_Scales.mode == ValueMode.TEST)
            {
                timer.Resume();
            }

            if (answer)
            {
                correctAnswers++;
            }

            // A wrong answer in practice with the score hidden (audio only) does not advance.
            // Instead, the score is shown, the right button turns green, and the Next button waits
            // for the user.
            if (Class_Scales.mode == ValueMode.TEST || answer || !Class_Scales.MODES_AUDIO_ONLY)
            {
                // If answer is correct, in test mode or the score is shown, continue
                NextQuestion();
            }
            else
            {
                // If answer is wrong and not in test mode, stay and give the correct answer
                DisableButtons();

                Score.Visible = true;
                GlobalVars.Flip_Score_Visibility(Score, false);
                CorrectButton.BackColor = System.Drawing.Color.FromArgb(49, 128, 35);
                SkipShowButton.Visible = false;
                NextButton.Visible = true;
            }
        }

        /// <summary>
        /// Handler shared by every answer button. It works out which button holds the right answer
        /// for the current question, compares it with the clicked sender, records the result with
        /// SpacedRepetition and shows the result popup. The test clock is paused until AfterAnswer.
        /// </summary>
        public void CheckAnswers(Object sender, EventArgs e)
        {
            if (currentQ == -1) return;
            bool answer = false;

            if (Class_Scales.mode == ValueMode.TEST)
            {
                timer.Pause();
            }

            //Check Modes
            if (Class_Scales.MODES_TYPE == 1)
            {
                // Mode answers 1 to 7 sit in the left column (Button1, 3, 5, 7) for 1 to 4 and in
                // the right column (Button2, 4, 6) for 5 to 7. For example, answer 4 maps to
                // Button7.
                if (Scales[currentQ].answer.Equals(1))
                { CorrectButton = Button1; }

                if (Scales[currentQ].answer.Equals(2))
                { CorrectButton = Button3; }

                if (Scales[currentQ].answer.Equals(3))
                { CorrectButton = Button5; }

                if (Scales[currentQ].answer.Equals(4))
                { CorrectButton = Button7; }

                if (Scales[currentQ].answer.Equals(5))
                { CorrectButton = Button2; }

                if (Scales[currentQ].answer.Equals(6))
                { CorrectButton = Button4; }

                if (Scales[currentQ].answer.Equals(7))
                { CorrectButton = Button6; }
            }

            // Check 2 way modes
            if (Class_Scales.MODES_TYPE == 2)
            {
                if (Scales[currentQ].answer.Equals(1))
                { CorrectButton = Button1; }

                if (Scales[currentQ].answer.Equals(2))
                { CorrectButton = Button2; }
            }

            // Check Scales
            if (Class_Scales.MODES_TYPE == 0)
            {
                // For scales the mapping is 1→Button1, 2→Button5, 3→Button3, 4→Button2, 5→Button4
                // and 6→Button6.
                if (Scales[currentQ].answer.Equals(1))
                {
                    CorrectButton = Button1;
                }

                if (Scales[currentQ].answer.Equals(4))
                {
                    CorrectButton = Button2;
                }

                if (Scales[currentQ].answer.Equals(5))
                {
                    CorrectButton = Button4;
                }

                if (Scales[currentQ].answer.Equals(6))
                {
                    CorrectButton = Button6;
                }

                if (Scales[currentQ].answer.Equals(3))
                {
                    CorrectButton = Button3;
                }

                if (Scales[currentQ].answer.Equals(2))
                {
                    CorrectButton = Button5;
                }
            }

            //Perform Actions
            if (sender == CorrectButton) answer = true;

            // A wrong answer in practice also flashes the right button red.
            if ((!answer) && (Class_Scales.mode != ValueMode.TEST))
            {
                FlashAnswer();
            }

            // Every answer is recorded, in test mode too, keyed by mode, question number and
            // question type.
            SpacedRepetition.getInstance.UpdateStatus((int)Class_Scales.mode, Scales[currentQ].qno, Scales[currentQ].type, answer);

            GlobalVars.ShowPopup(Score, answer, reachedTheEnd, AfterAnswer);
        }

        /// <summary>
        /// Flashes the right button for the current question on a background thread: five rounds of
        /// 100 ms red and 100 ms theme colour, about one second in all. Invoke applies each colour
        /// on the UI thread, and any exception simply ends the flashing.
        /// </summary>
        public void FlashAnswer()
        {
            // The question is the one on screen when the flash starts, and the colours are set on
            // the UI thread, but not once the answer is shown in green.
            CQuestion question = Scales.ElementAtOrDefault(currentQ);
            new Thread(() =>
            {
                try
                {
                    Button answer = null;

                    if (Class_Scales.MODES_TYPE == 1)
                    {
                        if (question.answer.Equals(1))
                        { answer = Button1; }

                        if (question.answer.Equals(2))
                        { answer = Button3; }

                        if (question.answer.Equals(3))
                        { answer = Button5; }

                        if (question.answer.Equals(4))
                        { answer = Button7; }

                        if (question.answer.Equals(5))
                        { answer = Button2; }

                        if (question.answer.Equals(6))
                        { answer = Button4; }

                        if (question.answer.Equals(7))
                        { answer = Button6; }
                    }

                    if (Class_Scales.MODES_TYPE == 2)
                    {
                        if (question.answer.Equals(1)) { answer = Button1; }
                        if (question.answer.Equals(2)) { answer = Button2; }
                    }

                    if (Class_Scales.MODES_TYPE == 0)
                    {
                        if (question.answer.Equals(1))
                        {
                            answer = Button1;
                        }

                        if (question.answer.Equals(4))
                        {
                            answer = Button2;
                        }

                        if (question.answer.Equals(5))
                        {
                            answer = Button4;
                        }

                        if (question.answer.Equals(6))
                        {
                            answer = Button6;
                        }

                        if (question.answer.Equals(3))
                        {
                            answer = Button3;
                        }

                        if (question.answer.Equals(2))
                        {
                            answer = Button5;
                        }
                    }

                    // Código a ser executado em segundo plano
                    for (int i = 0; i < 5; i++)
                    {
                        Invoke(new Action(() => { if (!NextButton.Visible) answer.BackColor = System.Drawing.Color.FromArgb(255, 99, 71); })); // vermelho
                        Thread.Sleep(100);
                        Invoke(new Action(() => { if (!NextButton.Visible) answer.BackColor = Class_Theme.theme.ButtonBackgroundColor; }));
                        Thread.Sleep(100);
                    }
                }
                catch (Exception) { }
            }).Start();
        }

        /// <summary>
        /// Loads the score on screen into the shared player at the mode tempo and plays it. With no
        /// questions (currentQ -1), it plays whatever the player already holds.
        /// </summary>
        private void Score_Click(object sender, EventArgs e)
        {
            if (currentQ != -1)
            {
                GlobalVars.scorePlayer.LoadFromScore(Score, GlobalVars.getTempo(QuestionType.TYPE_MODE));
            }
            GlobalVars.scorePlayer.setShowProgress(false);
            GlobalVars.scorePlayer.Play();
        }
        /// <summary>
        /// Leaves the reveal state that AfterAnswer set up. It turns the answer buttons and score
        /// back on, swaps Next for the skip button, restores the green button's theme colour and
        /// moves to the next question.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            Class_Scales.MODES_AUDIO_ONLY = true;
            EnableButtons();

            NextButton.Visible = false;
            SkipShowButton.Visible = true;

            Class_Theme.ApplyButtonSettings(CorrectButton);

            NextQuestion();
        }

        /// <summary>
        /// In practice this reveals the answer: when the score is hidden, it redraws the question
        /// with the score visible, then restores the audio-only flag so later questions are hidden
        /// again, and flashes the right button. In a test it skips ahead without counting an answer
        /// or recording it with SpacedRepetition.
        /// </summary>
        private void SkipShowButton_Click(object sender, EventArgs e)
        {
            if (Class_Scales.mode != ValueMode.TEST)
            {
                bool skip = false;
                if (Class_Scales.MODES_AUDIO_ONLY)
                {
                    skip = true;
                    Class_Scales.MODES_AUDIO_ONLY = false;
                    DisplayNextQuestion();
                }
                if (skip) { Class_Scales.MODES_AUDIO_ONLY = true; }
                FlashAnswer();
            }
            else
            {
                if (currentQ == -1) return;
                NextQuestion();
            }
        }

        /// <summary>
        /// Restarts practice from the first question with zero correct answers. The list is
        /// reordered only when it is not empty; with no questions, currentQ stays -1.
        /// </summary>
        private void StartOver()
        {
            currentQ = 0;
            correctAnswers = 0;
            reachedTheEnd = false;
            FinishedTestButton.Visible = false;
            if (Scales.Count == 0)
            {
                currentQ = -1;
            }
            else
            {
                Scales = SpacedRepetition.getInstance.BeginSequence(Scales);
            }
            EnableButtons();
            DisplayNextQuestion();
        }

        /// <summary>
        /// Closes toward whatever exitTo holds, which is the scales menu unless Home was pressed.
        /// </summary>
        private void StartoverButton_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Advances to the next question. Past the end, practice starts over and a test stops the
        /// clock and shows the summary.
        /// </summary>
        public void NextQuestion()
        {
            currentQ++;
            if (currentQ >= Scales.Count)
            {
                // Step back so currentQ stays a valid index for DisplayNextQuestion. In a test,
                // DisplayNextQuestion then adds one again to turn it into a count. In any mode
                // other than PRACTICE or TEST, the form just stays on the last question.
                currentQ--;
                // With 5 questions, answering index 4 makes currentQ 5, which steps back to 4.
                // Practice then restarts, while a test ends and the summary shows 5.
                if (Class_Scales.mode == ValueMode.PRACTICE)
                {
                    StartOver();
                    return;
                }
                else
                {
                    if (Class_Scales.mode == ValueMode.TEST)
                    {
                        timer.Stop();
                        FinishedTestButton.Visible = true;
                        DisableButtons();
                        reachedTheEnd = true;
                    }
                }
            }
            DisplayNextQuestion();
        }

        /// <summary>
        /// The value from switchForm decides whether the close is cancelled. It receives the target
        /// form, the mode, whether the test ended, and the timer.
        /// </summary>
        private void FormScales_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = GlobalVars.switchForm(this, exitTo, Class_Scales.mode, reachedTheEnd, timer);
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            // exitTo is read by FormScales_FormClosing, so it must be set before Close.
            exitTo = "FormDefaultMenu";
            Close();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            exitTo = "FormScalesMenu";
            Close();
        }

        /// <summary>
        /// Opened through OverlayOn, with the overlay form as the owner. It reports the question at
        /// currentQ, and the dialog is disposed once its modal loop returns.
        /// </summary>
        private void Report(Form overlay)
        {
            DialogReport reportForm = new DialogReport(Scales[currentQ].qno, (int)Scales[currentQ].type);
            reportForm.ShowDialog(overlay);
            reportForm.Dispose();
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            // After the end of a test no scale is on screen, and currentQ may be a count, not an
            // index.
            if (currentQ == -1 || reachedTheEnd) return;
            GlobalVars.OverlayOn(Report);
        }
    }
}
