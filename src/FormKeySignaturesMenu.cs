/*
 * Runs the key signature recognition menu: it themes the controls, shows translated texts, counts
 * the questions that pass the current filter and enables practice and test only when that count is
 * above zero. The difficulty and duration buttons open dialogs through GlobalVars.OverlayOn, the
 * reverse button toggles a stored flag, and each of the three saves through
 * Class_KeySignatures.save and then refreshes through UpdateContinueButton. Practice, test and
 * statistics set SwitchForm before Close so that OnClosed does not open the default menu, and they
 * show the next form after closing; Home closes without setting it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    public partial class FormKeySignaturesMenu : Form
    {
        /// <summary>
        /// Starts false; only the practice, test and statistics handlers set it to true, each one
        /// before calling Close.
        /// </summary>
        private bool SwitchForm;

        /// <summary>
        /// Runs on every close, including the Close calls in the handlers below, so the flag
        /// decides whether the default menu appears.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // IMPORTANT:
            // This way the main menu will display
            // if the form isn't simply switching

            if (!SwitchForm)
            {
                var defaultMenu = new FormDefaultMenu();

                defaultMenu.Show();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FormKeySignaturesMenu()
        {
            // Track screen
            GoogleAnalyticsApi.Track("KeySignatures-Menu");

            // Initialize form
            InitializeComponent();

            // Theme
            Class_Theme.ApplyFormSettings(this);
            Class_Theme.ApplyGridSettings(tableLayoutPanel1);
            Class_Theme.ApplyGridSettings(tableLayoutPanel2);
            Class_Theme.ApplyButtonSettings(HelpButton);
            Class_Theme.ApplyButtonSettings(HomeButton);
            Class_Theme.ApplyButtonSettings(DifficultyButton);
            Class_Theme.ApplyButtonSettings(TestDurationButton);
            Class_Theme.ApplyButtonSettings(StatButton);
            Class_Theme.ApplyButtonSettings(ReverseButton);

            Class_Theme.ApplyLabelSettings(TitleLabel);
            Class_Theme.ApplyLabelSettings(AvailableqLabel);
            Class_Theme.ApplyLabelSettings(SelectedqLabel);

            // Practice and test get their own styling calls rather than ApplyButtonSettings.
            Class_Theme.ApplyPracticeButtonSettings(PracticeButton);
            Class_Theme.ApplyTestButtonSettings(TestButton);

            // Load
            UpdateContinueButton();
        }

        /// <summary>
        /// Durations
        /// </summary>
        private void DurationSelect(Form overlay)
        {
            // Select duration
            var duration = new DialogTestDuration(Class_KeySignatures.KEYSIGNATURE_TEST_DURATION, 3);

            // ShowDialog blocks until the dialog closes, so the TestDuration read below is the
            // value the user chose; the overlay form is the owner.
            duration.ShowDialog(overlay);

            // Save
            Class_KeySignatures.KEYSIGNATURE_TEST_DURATION = duration.TestDuration;
            // The duration is persisted before the button text is rebuilt from it.
            Class_KeySignatures.save();

            // Free memory
            duration.Dispose();

            // Update button
            UpdateContinueButton();
        }

        private void TestDurationButton_Click(object sender, EventArgs e)
        {
            // DurationSelect is handed to OverlayOn as a callback that takes the overlay form,
            // which then owns the dialog.
            GlobalVars.OverlayOn(DurationSelect);
        }

        /// <summary>
        /// Difficulty
        /// </summary>
        private void UpdateContinueButton()
        {
            // Syncs the check state with the stored flag, since this method runs in the
            // constructor and after every setting change.
            ReverseButton.Checked = Class_KeySignatures.FLASHCARD_REVERSED;

            // Translation
            TitleLabel.Text = GlobalVars.getTranslatedText("keysignature_Title");
            DifficultyButton.Text = GlobalVars.getTranslatedText("choose_difficulty");
            ReverseButton.Text = GlobalVars.getTranslatedText("keySignature_Reversed");
            PracticeButton.Text = GlobalVars.getTranslatedText("start_practice_text");
            StatButton.Text = GlobalVars.getTranslatedText("stat_text");
            TestButton.Text = GlobalVars.getTranslatedText("start_test_text");

            // Show test duration
            if (Class_KeySignatures.KEYSIGNATURE_TEST_DURATION == 120) TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("120_sec");
            // Together with the 120 check above, only 120, 240, 360 and 0 set a text; any other
            // stored value leaves the previous text, which on first load is the designer's
            // placeholder.
            if (Class_KeySignatures.KEYSIGNATURE_TEST_DURATION == 240) TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("240_sec");
            if (Class_KeySignatures.KEYSIGNATURE_TEST_DURATION == 360) TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("360_sec");
            if (Class_KeySignatures.KEYSIGNATURE_TEST_DURATION == 0) TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("0_sec");

            // Count also rewrites both question labels, so this call refreshes them too; with zero
            // selected questions both start buttons are disabled.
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
        }

        /// <summary>
        /// Walks every index of Questions and counts those for which Filter returns true; for
        /// example 30 questions with 12 passing show 30 available, 12 selected, and return 12.
        /// </summary>
        private int Count()
        {
            var count = 0;

            for (var i = 0; i < Class_KeySignatures.Questions.Count(); i++)
            {
                if (Class_KeySignatures.Filter(i))
                {
                    count++;
                }
            }

            // The available label shows the total question count, not the filtered one.
            AvailableqLabel.Text = GlobalVars.getTranslatedText("available_question") + " " + Class_KeySignatures.Questions.Count;
            SelectedqLabel.Text = GlobalVars.getTranslatedText("selected_questions") + " " + count;

            return count;
        }

        private void DifficultySelect(Form overlay)
        {
            // Select difficulty
            var difficulty = new DialogDifficulty3(Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1, Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL2, Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL3, UpdateContinueButton);

            // UpdateContinueButton is also passed to the dialog, besides being called below once
            // it closes.
            difficulty.ShowDialog(overlay);

            // Save
            Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1 = difficulty.Difficulty1;
            Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL2 = difficulty.Difficulty2;
            Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL3 = difficulty.Difficulty3;
            // All three levels are saved together, which changes the Filter results that Count
            // relies on.
            Class_KeySignatures.save();

            // Free memory
            difficulty.Dispose();

            // Update button
            UpdateContinueButton();
        }

        private void DifficultyButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(DifficultySelect);
        }

        /// <summary>
        /// Practice and test
        /// </summary>
        private void PracticeButton_Click(object sender, EventArgs e)
        {
            // The mode is stored in shared static state before FormKeySignatures is created.
            Class_KeySignatures.mode = ValueMode.PRACTICE;

            // Must be set before Close, because OnClosed checks it during the close.
            SwitchForm = true;

            Close();

            // The next form is created and shown only after this one has closed.
            var keySignatureForm = new FormKeySignatures();

            keySignatureForm.Show();
        }

        private void TestButton_Click(object sender, EventArgs e)
        {
            // Same sequence as practice, with the test mode instead.
            Class_KeySignatures.mode = ValueMode.TEST;

            SwitchForm = true;

            Close();

            var keySignatureForm = new FormKeySignatures();

            keySignatureForm.Show();
        }

        /// <summary>
        /// Home
        /// </summary>
        private void HomeButton_Click(object sender, EventArgs e)
        {
            // SwitchForm stays false here, so OnClosed opens the default menu.
            Close();
        }

        /// <summary>
        /// Help
        /// </summary>
        private void HelpButton_Click(object sender, EventArgs e)
        {
            GlobalVars.ShowHelp(this, "keysignature");
        }

        /// <summary>
        /// Reverse
        /// </summary>
        private void ReverseButton_Click(object sender, EventArgs e)
        {
            // Toggles and saves the stored flag; UpdateContinueButton then sets Checked from that
            // flag, so the button always shows the saved value.
            Class_KeySignatures.FLASHCARD_REVERSED = !Class_KeySignatures.FLASHCARD_REVERSED;

            Class_KeySignatures.save();

            UpdateContinueButton();
        }

        /// <summary>
        /// Stat
        /// </summary>
        private void StatButton_Click(object sender, EventArgs e)
        {
            // We do not want the main menu to display after this form closes
            SwitchForm = true;

            Close();

            // The type is assigned in the initializer so it is already set when Compute runs.
            var frmStatHistory = new FormStatistics
            {
                type = QuestionType.TYPE_KEY_SIGNATURE
            };
            frmStatHistory.Compute();

            frmStatHistory.Show();
        }
    }
}
