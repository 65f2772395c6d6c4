/*
 * Menu window for chord recognition that reads its settings from Class_Chords, lets the user
 * change them through toggle buttons and modal dialogs, and saves each change. Every change
 * follows the same order: set the Class_Chords field, call Class_Chords.save(), then call
 * UpdateContinueButton to redraw captions, check marks and button states from the stored values.
 * Leaving the window always goes through Close(). The SwitchForm flag tells OnClosed whether
 * another form is taking over or the default menu must be reopened.
 */
using System;

using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    public partial class FormChordsMenu : Form
    {
        /// <summary>
        /// Set to true just before Close() on the practice, test and statistics paths. It stays
        /// false for the Home button and the window's close box, so those return to the default
        /// menu.
        /// </summary>
        private bool SwitchForm;

        /// <summary>
        /// Close() reaches this override synchronously, so SwitchForm must already hold its final
        /// value when Close() is called.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (!this.SwitchForm)
            {
                new FormDefaultMenu().Show();
            }
        }

        public FormChordsMenu()
        {
            GoogleAnalyticsApi.Track("Chords-Menu");
            InitializeComponent();

            // theme
            Class_Theme.ApplyFormSettings(this);
            // Theme calls come after InitializeComponent because they act on the controls it
            // creates.
            Class_Theme.ApplyGridSettings(tableLayoutPanel1);
            Class_Theme.ApplyGridSettings(tableLayoutPanel2);
            Class_Theme.ApplyButtonSettings(HarmonicButton);
            Class_Theme.ApplyButtonSettings(MelodicButton);
            Class_Theme.ApplyButtonSettings(ChordButton);
            Class_Theme.ApplyButtonSettings(HelpButton);
            Class_Theme.ApplyButtonSettings(HomeButton);
            Class_Theme.ApplyButtonSettings(DifficultyButton);
            Class_Theme.ApplyButtonSettings(TestDurationButton);
            Class_Theme.ApplyButtonSettings(TestDurationButton);
            Class_Theme.ApplyButtonSettings(StatButton);
            Class_Theme.ApplyButtonSettings(EarTrainingButton);
            Class_Theme.ApplyButtonSettings(SightReadingButton);
            Class_Theme.ApplyLabelSettings(TitleLabel);
            Class_Theme.ApplyLabelSettings(AvailableqLabel);
            Class_Theme.ApplyLabelSettings(SelectedqLabel);
            Class_Theme.ApplyPracticeButtonSettings(PracticeButton);
            Class_Theme.ApplyTestButtonSettings(TestButton);

            // apply translation
            UpdateContinueButton();
        }

        /// <summary>
        /// Sight Reading and Ear Training share one bool, CHORDS_AUDIO_ONLY. The handler does not
        /// set check marks itself; UpdateContinueButton redraws both buttons from the saved value.
        /// </summary>
        private void SightReadingButton_Click(object sender, EventArgs e)
        {
            Class_Chords.CHORDS_AUDIO_ONLY = false;
            Class_Chords.save();

            // apply translation
            UpdateContinueButton();
        }

        private void EarTrainingButton_Click(object sender, EventArgs e)
        {
            Class_Chords.CHORDS_AUDIO_ONLY = true;
            Class_Chords.save();

            // apply translation
            UpdateContinueButton();
        }

        /// <summary>
        /// Handler wired to HarmonicButton: true in CHORDS_TOGETHER_RECOGNITION means harmonic, and
        /// the Melodic handler below stores false.
        /// </summary>
        private void cmP_fM_RoundedCheckButton1_Click(object sender, EventArgs e)
        {
            Class_Chords.CHORDS_TOGETHER_RECOGNITION = true;
            Class_Chords.save();

            // apply translation
            UpdateContinueButton();
        }

        private void cmP_fM_RoundedCheckButton2_Click(object sender, EventArgs e)
        {
            Class_Chords.CHORDS_TOGETHER_RECOGNITION = false;
            Class_Chords.save();

            // apply translation
            UpdateContinueButton();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            GlobalVars.ShowHelp(this, "chords");
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            Close();
        }


        #region UPDATE

        /// <summary>
        /// Rebuilds the whole form from Class_Chords, not only one button: all translated captions,
        /// the duration caption, both question labels, start-button enabling and both pairs of
        /// check marks. It is called by the constructor and every handler, and it is also passed to
        /// the dialogs as a callback.
        /// </summary>
        private void UpdateContinueButton()
        {
            TitleLabel.Text = GlobalVars.getTranslatedText("recognize_chords_2");
            DifficultyButton.Text = GlobalVars.getTranslatedText("choose_difficulty");
            SightReadingButton.Text = GlobalVars.getTranslatedText("show_stave");
            EarTrainingButton.Text = GlobalVars.getTranslatedText("hide_stave");
            PracticeButton.Text = GlobalVars.getTranslatedText("start_practice_text");
            TestButton.Text = GlobalVars.getTranslatedText("start_test_text");
            ChordButton.Text = GlobalVars.getTranslatedText("choose_chords");
            HarmonicButton.Text = GlobalVars.getTranslatedText("listen_armonic");
            MelodicButton.Text = GlobalVars.getTranslatedText("listen_melodic");
            StatButton.Text = GlobalVars.getTranslatedText("stat_text");
            // Only 120, 240, 360 and 0 have captions. Any other value keeps the previous text,
            // which on first display is the designer's "Test duration:".
            if (Class_Chords.CHORDS_TEST_DURATION == 120)
            {

                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("120_sec");
            }

            if (Class_Chords.CHORDS_TEST_DURATION == 240)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("240_sec");
            }
            if (Class_Chords.CHORDS_TEST_DURATION == 360)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("360_sec");
            }
            if (Class_Chords.CHORDS_TEST_DURATION == 0)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("0_sec");
            }
            // Count() also rewrites the two question labels, so this call is what keeps them
            // current. With 10 questions of which 3 pass Filter, the labels end in 10 and 3 and
            // both start buttons are enabled. With 0 passing, both are disabled.
            if (Count() > 0)
            {
                TestButton.setEnabled(true);
                PracticeButton.setEnabled(true);
            }
            else
            {
                TestButton.setEnabled(false);
                PracticeButton.setEnabled(false);
            }

            // All four are cleared first, then exactly one of each pair is set, so each pair
            // always shows a single checked choice.
            SightReadingButton.Checked = false;
            EarTrainingButton.Checked = false;
            MelodicButton.Checked = false;
            HarmonicButton.Checked = false;

            if (Class_Chords.CHORDS_AUDIO_ONLY)
            {
                EarTrainingButton.Checked = true;
            }
            else
            {
                SightReadingButton.Checked = true;
            }

            if (Class_Chords.CHORDS_TOGETHER_RECOGNITION)
            {
                HarmonicButton.Checked = true;
            }
            else
            {
                MelodicButton.Checked = true;
            }
        }


        /// <summary>
        /// Counts the indices i for which Class_Chords.Filter(i) is true; Questions.Count is the
        /// total shown as available.
        /// </summary>
        private int Count()
        {
            int count = 0;

            for (int i = 0; i < Class_Chords.Questions.Count; i++)
            {
                if (Class_Chords.Filter(i))
                {
                    count = count + 1;
                }
            }

            AvailableqLabel.Text = GlobalVars.getTranslatedText("available_question") + " " + Class_Chords.Questions.Count.ToString();
            SelectedqLabel.Text = GlobalVars.getTranslatedText("selected_questions") + " " + count.ToString();

            return count;
        }

        #endregion


        #region PRACTICE


        /// <summary>
        /// The mode goes into Class_Chords before FormChords is created. SwitchForm must be true
        /// before Close(), or OnClosed would open the default menu alongside FormChords.
        /// </summary>
        private void PracticeButton_Click(object sender, EventArgs e)
        {
            Class_Chords.mode = ValueMode.PRACTICE;
            SwitchForm = true;
            Close();
            new FormChords().Show();
        }

        private void TestButton_Click(object sender, EventArgs e)
        {
            Class_Chords.mode = ValueMode.TEST;
            SwitchForm = true;
            Close();
            new FormChords().Show();
        }

        #endregion

        #region INTERVALS, DIFFICULTY

        /// <summary>
        /// GlobalVars.OverlayOn supplies the overlay form used as the dialog owner. After the
        /// dialog closes, the settings are saved and the form is refreshed once more.
        /// </summary>
        private void ChordsSelect(Form overlay)
        {
            using (var form = new DialogChords(UpdateContinueButton))
            {
                form.ShowDialog(overlay);
                Class_Chords.save();
            }

            UpdateContinueButton();
        }

        private void ChordButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(ChordsSelect);
        }

        private void DifficultySelect(Form overlay)
        {
            // The dialog starts from the two current level flags. Its Easy and Hard results are
            // written back after ShowDialog returns, whatever way the dialog was closed.
            using (DialogDifficulty2 form = new DialogDifficulty2(Class_Chords.CHORDS_RECOGNITION_LEVEL1, Class_Chords.CHORDS_RECOGNITION_LEVEL2, UpdateContinueButton))
            {
                form.ShowDialog(overlay);
                Class_Chords.CHORDS_RECOGNITION_LEVEL1 = form.Easy;
                Class_Chords.CHORDS_RECOGNITION_LEVEL2 = form.Hard;


                Class_Chords.save();
            }

            UpdateContinueButton();
        }

        private void DifficultyButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(DifficultySelect);
        }

        private void DurationSelect(Form overlay)
        {
            // The dialog is given the current duration. Its TestDuration result is stored and then
            // captioned by UpdateContinueButton.
            using (DialogTestDuration form = new DialogTestDuration(Class_Chords.CHORDS_TEST_DURATION, 3))
            {
                form.ShowDialog(overlay);
                Class_Chords.CHORDS_TEST_DURATION = form.TestDuration;
                Class_Chords.save();
            }

            UpdateContinueButton();
        }

        private void TestDurationButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(DurationSelect);
        }

        #endregion

        /// <summary>
        /// The statistics form is given the chord question type and computed before it is shown.
        /// </summary>
        private void StatButton_Click(object sender, EventArgs e)
        {
            SwitchForm = true;
            Close();
            FormStatistics form = new FormStatistics();
            form.type = QuestionType.TYPE_CHORD;
            form.Compute();
            form.Show();
        }
    }
}
