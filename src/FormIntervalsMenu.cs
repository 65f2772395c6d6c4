/*
 * Shows the menu for interval exercises, where the user sets options kept as static fields of
 * Class_Intervals, and opens the practice, test or statistics form. Each handler that changes a
 * setting calls Class_Intervals.save() and then UpdateContinueButton. That method rebuilds every
 * translated caption and the check states, and enables the start buttons only when Count finds at
 * least one question that passes Class_Intervals.Filter. Settings chosen in dialogs are handled by
 * methods passed to GlobalVars.OverlayOn, which receive an overlay form to use as the dialog
 * owner. The SwitchForm flag decides whether closing this form brings back FormDefaultMenu.
 */
using System;
using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    public partial class FormIntervalsMenu : Form
    {
        /// <summary>
        /// Set to true only by the handlers that open another form right before Close. While it
        /// stays false, closing the window or pressing Home reopens FormDefaultMenu.
        /// </summary>
        bool SwitchForm = false;


        protected override void OnClosed(EventArgs e)
        {
            if (!SwitchForm)
            {
                new FormDefaultMenu().Show();
            }
        }

        public FormIntervalsMenu()
        {
            GoogleAnalyticsApi.Track("Intervals-Menu");

            // The theme calls must run after InitializeComponent, because until then the control
            // fields are null.
            InitializeComponent();
            Class_Theme.ApplyFormSettings(this);
            Class_Theme.ApplyGridSettings(tableLayoutPanel1);
            Class_Theme.ApplyGridSettings(tableLayoutPanel2);
            Class_Theme.ApplyButtonSettings(HarmonicButton);
            Class_Theme.ApplyButtonSettings(MelodicButton);
            Class_Theme.ApplyButtonSettings(IntervalButton);
            Class_Theme.ApplyButtonSettings(HelpButton);
            Class_Theme.ApplyButtonSettings(TypeButton);
            Class_Theme.ApplyButtonSettings(HomeButton);
            Class_Theme.ApplyButtonSettings(DifficultyButton);
            Class_Theme.ApplyButtonSettings(TestDurationButton);
            Class_Theme.ApplyButtonSettings(StatButton);
            Class_Theme.ApplyButtonSettings(SightReadingButton);
            Class_Theme.ApplyButtonSettings(EarTrainingButton);
            Class_Theme.ApplyLabelSettings(TitleLabel);
            Class_Theme.ApplyLabelSettings(AvailableqLabel);
            Class_Theme.ApplyLabelSettings(SelectedqLabel);
            Class_Theme.ApplyPracticeButtonSettings(PracticeButton);
            Class_Theme.ApplyTestButtonSettings(TestButton);
            // Replaces the designer captions, such as StatButton's "cmp_fM_RoundedButton1", with
            // translated text, and sets the check boxes from the stored settings.
            UpdateContinueButton();
        }

   
        /// <summary>
        /// Sight Reading and Ear Training share the single flag INTERVALS_AUDIO_ONLY.
        /// UpdateContinueButton then unchecks both and checks only the one that matches, so the two
        /// work as a radio pair.
        /// </summary>
        private void SightReadingButton_Click(object sender, EventArgs e)
        {
            Class_Intervals.INTERVALS_AUDIO_ONLY = false;
            Class_Intervals.save();
            UpdateContinueButton();
        }

        private void EarTrainingButton_Click(object sender, EventArgs e)
        {
            Class_Intervals.INTERVALS_AUDIO_ONLY = true;
            Class_Intervals.save();
            UpdateContinueButton();
        }

        /// <summary>
        /// The Harmonic button stores true in INTERVALS_TOGETHER_RECOGNITION and the Melodic
        /// handler below stores false, so exactly one of the pair ends up checked.
        /// </summary>
        private void cmP_fM_RoundedCheckButton1_Click(object sender, EventArgs e)
        {
            Class_Intervals.INTERVALS_TOGETHER_RECOGNITION = true;
            Class_Intervals.save();
            UpdateContinueButton();
        }

        private void cmP_fM_RoundedCheckButton2_Click(object sender, EventArgs e)
        {
            Class_Intervals.INTERVALS_TOGETHER_RECOGNITION = false;
            Class_Intervals.save();
            UpdateContinueButton();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            GlobalVars.ShowHelp(this, "intervals");
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog receives the current INTERVALS_SIMPLE value and the refresh callback. After
        /// ShowDialog returns, the new value is read from dialog.Simple and saved, and only then is
        /// the dialog disposed.
        /// </summary>
        private void TypeSelect(Form overlay)
        {
            DialogIntervalsType dialog = new DialogIntervalsType(Class_Intervals.INTERVALS_SIMPLE, UpdateContinueButton);
            dialog.ShowDialog(overlay);
            Class_Intervals.INTERVALS_SIMPLE = dialog.Simple;
            Class_Intervals.save();
            dialog.Dispose();
            UpdateContinueButton();
        }
       
        private void TypeButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(TypeSelect);
        }

        /// <summary>
        /// Every settings change ends here, so this is the one place that keeps captions, the
        /// duration text, button enablement and check states consistent with Class_Intervals.
        /// </summary>
        private void UpdateContinueButton()
        {
            TitleLabel.Text = GlobalVars.getTranslatedText("intervals_Title_2");
            TypeButton.Text = GlobalVars.getTranslatedText("intervals_Type");
            DifficultyButton.Text = GlobalVars.getTranslatedText("choose_difficulty");


            SightReadingButton.Text = GlobalVars.getTranslatedText("show_stave");
            EarTrainingButton.Text = GlobalVars.getTranslatedText("hide_stave");

            PracticeButton.Text = GlobalVars.getTranslatedText("start_practice_text");
            TestButton.Text = GlobalVars.getTranslatedText("start_test_text");

            IntervalButton.Text = GlobalVars.getTranslatedText("choose_intervals"); 
            HarmonicButton.Text = GlobalVars.getTranslatedText("listen_armonic"); 
            MelodicButton.Text = GlobalVars.getTranslatedText("listen_melodic");

            StatButton.Text = GlobalVars.getTranslatedText("stat_text");

            // Only durations of 60, 90, 120 and 0 set a caption. Any other value leaves the text
            // as it was, which on the first call is the designer's "Test duration:".
            if (Class_Intervals.INTERVALS_TEST_DURATION == 60)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " "
                + GlobalVars.getTranslatedText("60_sec"); // 60 sec
            }
            if (Class_Intervals.INTERVALS_TEST_DURATION == 90)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " "
                + GlobalVars.getTranslatedText("90_sec");
            }
            if (Class_Intervals.INTERVALS_TEST_DURATION == 120)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " "
                + GlobalVars.getTranslatedText("120_sec");
            }
            if (Class_Intervals.INTERVALS_TEST_DURATION == 0)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " "
                + GlobalVars.getTranslatedText("0_sec");
            }

            // Count also rewrites both question labels, so this call keeps them current. With zero
            // selected questions, both start buttons are disabled.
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


            // Both pairs are cleared first so that a stale check state from the control's own
            // toggling cannot survive.
            SightReadingButton.Checked = false;
            EarTrainingButton.Checked = false;

            MelodicButton.Checked = false;
            HarmonicButton.Checked = false;

            if (Class_Intervals.INTERVALS_AUDIO_ONLY)
                EarTrainingButton.Checked = true;
            else
                SightReadingButton.Checked = true;


            if (Class_Intervals.INTERVALS_TOGETHER_RECOGNITION)
                HarmonicButton.Checked = true;
            else
                MelodicButton.Checked = true;


        }


        /// <summary>
        /// Loops over every index of Class_Intervals.Questions and counts the ones Filter accepts.
        /// For example, with 12 questions of which 5 pass, the labels read "... 12" and "... 5" and
        /// the method returns 5. The available label always shows the unfiltered total.
        /// </summary>
        private int Count()
        {
            int count = 0;
            for (int i = 0; i < Class_Intervals.Questions.Count; i++)
            {
                if (Class_Intervals.Filter(i))
                {
                    count++;
                }
            }

            AvailableqLabel.Text = GlobalVars.getTranslatedText("available_question") + " "
                + Class_Intervals.Questions.Count;
            SelectedqLabel.Text = GlobalVars.getTranslatedText("selected_questions") + " " + count;

            return count;

        }

        private void DurationSelect(Form overlay)
        {
            // The current duration is passed in, and the value the dialog returns replaces it even
            // when the user changes nothing.
            DialogTestDuration dialog = new DialogTestDuration(Class_Intervals.INTERVALS_TEST_DURATION, 2);
            
            dialog.ShowDialog(overlay);
            Class_Intervals.INTERVALS_TEST_DURATION = dialog.TestDuration;
            Class_Intervals.save();
            dialog.Dispose();
            UpdateContinueButton();
        }



        private void TestDurationButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(DurationSelect);

        }

        private void DifficultySelect(Form overlay)
        {
            // The easy and hard flags are passed in together and read back together after the
            // dialog closes.
            DialogDifficulty2 dialog = new DialogDifficulty2(Class_Intervals.INTERVALS_RECOGNITION_EASY,
                Class_Intervals.INTERVALS_RECOGNITION_HARD, UpdateContinueButton);
            dialog.ShowDialog(overlay);
            Class_Intervals.INTERVALS_RECOGNITION_EASY = dialog.Easy;
            Class_Intervals.INTERVALS_RECOGNITION_HARD = dialog.Hard;
            Class_Intervals.save();
            dialog.Dispose();
            UpdateContinueButton();
        }

        private void DifficultyButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(DifficultySelect);
        }

        private void IntervalSelect(Form overlay)
        {
            // Nothing is read back from this dialog. It gets only the refresh callback, and save
            // runs once it closes.
            DialogIntervals dialog = new DialogIntervals(UpdateContinueButton);
            dialog.ShowDialog(overlay);
            Class_Intervals.save();
            dialog.Dispose();
            UpdateContinueButton();
        }

        private void IntervalButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(IntervalSelect);
        }

        private void PracticeButton_Click(object sender, EventArgs e)
        {
            // The mode must be set before FormIntervals is created. SwitchForm is set before Close
            // so that OnClosed does not also open the default menu.
            Class_Intervals.mode = ValueMode.PRACTICE;
            SwitchForm = true;
            this.Close();
            new FormIntervals().Show();
        }

        private void TestButton_Click(object sender, EventArgs e)
        {
            Class_Intervals.mode = ValueMode.TEST;
            SwitchForm = true;
            this.Close();
            new FormIntervals().Show();
        }

        private void StatButton_Click(object sender, EventArgs e)
        {
            SwitchForm = true;
            Close();
            // Setting type before Compute matters, and both must happen before Show so that the
            // statistics form opens already filled for interval questions.
            FormStatistics statf = new FormStatistics();
            statf.type = QuestionType.TYPE_INTERVAL;
            statf.Compute();
            statf.Show();
        }
    }
}
