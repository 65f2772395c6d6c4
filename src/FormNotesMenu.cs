/*
 * Menu screen for the notes exercise. The user picks the clef, difficulty, test duration and
 * whether the stave is shown, then starts practice or test mode, or opens statistics. Each setting
 * change is written into the static Class_Notes fields and saved with Class_Notes.save().
 * UpdateContinueButton is then called to relabel the controls, recount the matching questions and
 * enable or disable the start buttons. Dialogs are opened by passing a selector method to
 * GlobalVars.OverlayOn, and that method shows its dialog over the Form it is given.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    public class FormNotesMenu : Form
    {
        /// <summary>
        /// Set to true just before Close() by every handler that opens another screen, so OnClosed
        /// does not also open the default menu; it stays false for the Home button and for closing
        /// the window.
        /// </summary>
        bool SwitchForm = false;

        /// <summary>
        /// Runs however the form was closed and falls back to FormDefaultMenu only when no other
        /// form is taking over.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (!SwitchForm)
            {
                new FormDefaultMenu().Show();
            }
        }

        /// <summary>
        /// Practice and test buttons get their own styling calls instead of the common button
        /// settings.
        /// </summary>
        public void ApplyVisuals()
        {
            Class_Theme.ApplyFormSettings(this);

            Class_Theme.ApplyGridSettings(tableLayoutPanel1);
            Class_Theme.ApplyGridSettings(tableLayoutPanel2);

            Class_Theme.ApplyButtonSettings(HelpButton);
            Class_Theme.ApplyButtonSettings(ClefButton);
            Class_Theme.ApplyButtonSettings(HomeButton);
            Class_Theme.ApplyButtonSettings(DifficultyButton);
            Class_Theme.ApplyButtonSettings(TestDurationButton);
            Class_Theme.ApplyButtonSettings(SightReadingButton);
            Class_Theme.ApplyButtonSettings(StatButton);
            Class_Theme.ApplyButtonSettings(EarTrainingButton);

            Class_Theme.ApplyLabelSettings(TitleLabel);
            Class_Theme.ApplyLabelSettings(AvailableqLabel);
            Class_Theme.ApplyLabelSettings(SelectedqLabel);

            Class_Theme.ApplyPracticeButtonSettings(PracticeButton);
            Class_Theme.ApplyTestButtonSettings(TestButton);
        }
        /// <summary>
        /// InitializeComponent must run before ApplyVisuals and UpdateContinueButton, because both
        /// use controls that only exist after it.
        /// </summary>
        public FormNotesMenu()
        {
            GoogleAnalyticsApi.Track("Notes-Menu");
            InitializeComponent();
            ApplyVisuals();

            UpdateContinueButton();
        }

        private void SightReadingButton_Click(object sender, EventArgs e)
        {
            Class_Notes.NOTES_AUDIO_ONLY = false;
            Class_Notes.save();
            UpdateContinueButton();
        }

        private void DurationSelect(Form overlay)
        {
            // ShowDialog blocks until the popup closes; its TestDuration is then stored and saved,
            // whatever way the dialog was closed.
            DialogTestDuration popup = new DialogTestDuration(Class_Notes.NOTES_TEST_DURATION, 1);
            popup.ShowDialog(overlay);
            Class_Notes.NOTES_TEST_DURATION = popup.TestDuration;
            Class_Notes.save();
            popup.Dispose();
            UpdateContinueButton();
        }
        private void TestDurationButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(DurationSelect);
        }

        /// <summary>
        /// Rebuilds all visible state from Class_Notes, so it can be called after any setting
        /// change.
        /// </summary>
        private void UpdateContinueButton()
        {
            TitleLabel.Text = GlobalVars.getTranslatedText("notes_Title_2");
            ClefButton.Text = GlobalVars.getTranslatedText("select_cleft");
            DifficultyButton.Text = GlobalVars.getTranslatedText("choose_difficulty");
            SightReadingButton.Text = GlobalVars.getTranslatedText("show_stave");
            EarTrainingButton.Text = GlobalVars.getTranslatedText("hide_stave");
            StatButton.Text = GlobalVars.getTranslatedText("stat_text");
            PracticeButton.Text = GlobalVars.getTranslatedText("start_practice_text");
            TestButton.Text = GlobalVars.getTranslatedText("start_test_text");

            // Only 0, 30, 60 and 90 have a label. For 60 the text is the "test_size_text"
            // translation, a space, then the "60_sec" translation. Any other value leaves the
            // previous text, which on the first call is the designer's "Test duration:".
            if (Class_Notes.NOTES_TEST_DURATION == 30)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("30_sec");
            }
            if (Class_Notes.NOTES_TEST_DURATION == 60)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("60_sec");
            }
            if (Class_Notes.NOTES_TEST_DURATION == 90)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("90_sec");
            }
            if (Class_Notes.NOTES_TEST_DURATION == 0)
            {
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("0_sec");
            }
            // Count() also rewrites both question labels, so they refresh on every call. When no
            // question passes the filter, neither mode can be started.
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

            // Clearing both first guarantees that exactly one of the pair ends up checked,
            // matching NOTES_AUDIO_ONLY.
            SightReadingButton.Checked = false;
            EarTrainingButton.Checked = false;

            if (Class_Notes.NOTES_AUDIO_ONLY == true)
            {
                EarTrainingButton.Checked = true;
            }
            else
            {
                SightReadingButton.Checked = true;
            }
        }
        /// <summary>
        /// Counts question indices that pass Class_Notes.Filter. For example, 40 questions of which
        /// 12 pass give the labels "... 40" and "... 12" and a return of 12. An empty question list
        /// gives 0.
        /// </summary>
        private int Count()
        {
            int SelectedQ = 0;
            for (int i = 0; i < Class_Notes.Questions.Count(); i++)
            {
                if (Class_Notes.Filter(i))
                {
                    SelectedQ++;
                }
            }

            AvailableqLabel.Text = GlobalVars.getTranslatedText("available_question") + " " + Class_Notes.Questions.Count;
            SelectedqLabel.Text = GlobalVars.getTranslatedText("selected_questions") + " " + SelectedQ.ToString();

            return SelectedQ;
        }

        private void EarTrainingButton_Click(object sender, EventArgs e)
        {
            Class_Notes.NOTES_AUDIO_ONLY = true;
            Class_Notes.save();
            UpdateContinueButton();
        }

        private void ClefSelect(Form overlay)
        {
            // UpdateContinueButton is handed to the dialog as a callback, so the menu can be
            // refreshed while the dialog is still open. The final Bass and Treble values are
            // stored after it closes, then the menu refreshes again.
            DialogNotesClef popup = new DialogNotesClef(Class_Notes.NOTES_RECOGNITION_BASS, Class_Notes.NOTES_RECOGNITION_TREBLE, UpdateContinueButton);
            popup.ShowDialog(overlay);
            Class_Notes.NOTES_RECOGNITION_BASS = popup.Bass;
            Class_Notes.NOTES_RECOGNITION_TREBLE = popup.Treble;
            Class_Notes.save();
            popup.Dispose();
            UpdateContinueButton();
        }
        private void ClefButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(ClefSelect);
        }

        private void DifficultySelect(Form overlay)
        {
            // Same pattern as the clef dialog, with three separate level values read back after
            // the dialog closes.
            DialogDifficulty3 popup = new DialogDifficulty3(Class_Notes.NOTES_RECOGNITION_LEVEL1, Class_Notes.NOTES_RECOGNITION_LEVEL2, Class_Notes.NOTES_RECOGNITION_LEVEL3, UpdateContinueButton);
            popup.ShowDialog(overlay);
            Class_Notes.NOTES_RECOGNITION_LEVEL1 = popup.Difficulty1;
            Class_Notes.NOTES_RECOGNITION_LEVEL2 = popup.Difficulty2;
            Class_Notes.NOTES_RECOGNITION_LEVEL3 = popup.Difficulty3;
            Class_Notes.save();
            popup.Dispose();

            UpdateContinueButton();
        }
        private void DifficultyButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(DifficultySelect);
        }

        #region MODE
        /// <summary>
        /// The mode must be set before FormNotes is created, and SwitchForm before Close(), or
        /// OnClosed would also open the default menu.
        /// </summary>
        private void PracticeButton_Click(object sender, EventArgs e)
        {
            Class_Notes.mode = ValueMode.PRACTICE;
            SwitchForm = true;
            Close();
            new FormNotes().Show();
        }

        private void TestButton_Click(object sender, EventArgs e)
        {
            Class_Notes.mode = ValueMode.TEST;
            SwitchForm = true;
            Close();
            new FormNotes().Show();
        }
        #endregion

        /// <summary>
        /// SwitchForm stays false here, so OnClosed returns the user to FormDefaultMenu.
        /// </summary>
        private void HomeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            GlobalVars.ShowHelp(this, "notes");
        }

        private void FormNotesMenu_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The type is set through the initializer before Compute(), which runs before the form is
        /// shown.
        /// </summary>
        private void StatButton_Click(object sender, EventArgs e)
        {
            SwitchForm = true;
            Close();
            var statForm = new FormStatistics() { type = QuestionType.TYPE_NOTE };
            statForm.Compute();
            statForm.Show();
        }

        #region CODE_FORM_INITIALIZE
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer-created components when disposing explicitly, then defers to the base
        /// Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Cmp_FM_Label TitleLabel;
        private Cmp_FM_RoundedButton ClefButton;
        private Cmp_FM_RoundedButton DifficultyButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Cmp_FM_RoundedButton HelpButton;
        private CMP_FM_RoundedCheckButton SightReadingButton;
        private CMP_FM_RoundedCheckButton EarTrainingButton;
        private Cmp_FM_Label AvailableqLabel;
        private Cmp_FM_Label SelectedqLabel;
        private Cmp_FM_RoundedButton PracticeButton;
        private Cmp_FM_RoundedButton TestButton;
        private Cmp_FM_RoundedButton TestDurationButton;
        private Cmp_FM_RoundedButton HomeButton;
        private Cmp_FM_RoundedButton StatButton;
        /// <summary>
        /// Column 1 of row 0 holds the nested panel, which places Help and Home in its columns 1
        /// and 2 and leaves its wide first column empty. The main grid places controls on even
        /// rows, with 5-pixel spacer rows between them. The 41.5% row at index 17 holds the gap
        /// that pushes StatButton to the bottom. Most designer texts, including StatButton's
        /// placeholder, are replaced by UpdateContinueButton and Count.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNotesMenu));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TitleLabel = new Real_Ear_Training_PC.Cmp_FM_Label();
            this.ClefButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.DifficultyButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.HomeButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.HelpButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.SightReadingButton = new Real_Ear_Training_PC.CMP_FM_RoundedCheckButton();
            this.EarTrainingButton = new Real_Ear_Training_PC.CMP_FM_RoundedCheckButton();
            this.AvailableqLabel = new Real_Ear_Training_PC.Cmp_FM_Label();
            this.SelectedqLabel = new Real_Ear_Training_PC.Cmp_FM_Label();
            this.PracticeButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.TestButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.TestDurationButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.StatButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.TitleLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ClefButton, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.DifficultyButton, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.SightReadingButton, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.EarTrainingButton, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.AvailableqLabel, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.SelectedqLabel, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.PracticeButton, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.TestButton, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.TestDurationButton, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.StatButton, 0, 18);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 19;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(550, 811);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLabel.Location = new System.Drawing.Point(3, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(269, 50);
            this.TitleLabel.TabIndex = 2;
            this.TitleLabel.Text = "Note Recognition";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ClefButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ClefButton, 2);
            this.ClefButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClefButton.FlatAppearance.BorderSize = 0;
            this.ClefButton.Location = new System.Drawing.Point(3, 58);
            this.ClefButton.Name = "ClefButton";
            this.ClefButton.Size = new System.Drawing.Size(544, 44);
            this.ClefButton.TabIndex = 3;
            this.ClefButton.Text = "Select Clef";
            this.ClefButton.UseVisualStyleBackColor = true;
            this.ClefButton.Click += new System.EventHandler(this.ClefButton_Click);
            // 
            // DifficultyButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.DifficultyButton, 2);
            this.DifficultyButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DifficultyButton.FlatAppearance.BorderSize = 0;
            this.DifficultyButton.Location = new System.Drawing.Point(3, 113);
            this.DifficultyButton.Name = "DifficultyButton";
            this.DifficultyButton.Size = new System.Drawing.Size(544, 44);
            this.DifficultyButton.TabIndex = 4;
            this.DifficultyButton.Text = "Select Difficulty";
            this.DifficultyButton.UseVisualStyleBackColor = true;
            this.DifficultyButton.Click += new System.EventHandler(this.DifficultyButton_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.28F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.86F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.86F));
            this.tableLayoutPanel2.Controls.Add(this.HomeButton, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.HelpButton, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(275, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(275, 50);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // HomeButton
            // 
            this.HomeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.Image = global::Real_Ear_Training_PC.AppResources.home;
            this.HomeButton.Location = new System.Drawing.Point(222, 3);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new System.Drawing.Size(50, 44);
            this.HomeButton.TabIndex = 3;
            this.HomeButton.UseVisualStyleBackColor = true;
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
            // 
            // HelpButton
            // 
            this.HelpButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelpButton.FlatAppearance.BorderSize = 0;
            this.HelpButton.Image = global::Real_Ear_Training_PC.AppResources.helpicon;
            this.HelpButton.Location = new System.Drawing.Point(168, 3);
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.Size = new System.Drawing.Size(48, 44);
            this.HelpButton.TabIndex = 1;
            this.HelpButton.UseVisualStyleBackColor = true;
            this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // SightReadingButton
            // 
            this.SightReadingButton.AlignCenter = true;
            this.SightReadingButton.Checked = true;
            this.SightReadingButton.Denominator = "";
            this.SightReadingButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SightReadingButton.FlatAppearance.BorderSize = 0;
            this.SightReadingButton.Image = ((System.Drawing.Image)(resources.GetObject("SightReadingButton.Image")));
            this.SightReadingButton.IsCheckBox = true;
            this.SightReadingButton.Location = new System.Drawing.Point(3, 168);
            this.SightReadingButton.Name = "SightReadingButton";
            this.SightReadingButton.Numerator = "";
            this.SightReadingButton.Size = new System.Drawing.Size(269, 44);
            this.SightReadingButton.TabIndex = 6;
            this.SightReadingButton.Text = "Sight Reading";
            this.SightReadingButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.SightReadingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SightReadingButton.UseVisualStyleBackColor = true;
            this.SightReadingButton.Click += new System.EventHandler(this.SightReadingButton_Click);
            // 
            // EarTrainingButton
            // 
            this.EarTrainingButton.AlignCenter = true;
            this.EarTrainingButton.Checked = false;
            this.EarTrainingButton.Denominator = "";
            this.EarTrainingButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EarTrainingButton.FlatAppearance.BorderSize = 0;
            this.EarTrainingButton.Image = ((System.Drawing.Image)(resources.GetObject("EarTrainingButton.Image")));
            this.EarTrainingButton.IsCheckBox = true;
            this.EarTrainingButton.Location = new System.Drawing.Point(278, 168);
            this.EarTrainingButton.Name = "EarTrainingButton";
            this.EarTrainingButton.Numerator = "";
            this.EarTrainingButton.Size = new System.Drawing.Size(269, 44);
            this.EarTrainingButton.TabIndex = 7;
            this.EarTrainingButton.Text = "Ear Training";
            this.EarTrainingButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.EarTrainingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.EarTrainingButton.UseVisualStyleBackColor = true;
            this.EarTrainingButton.Click += new System.EventHandler(this.EarTrainingButton_Click);
            // 
            // AvailableqLabel
            // 
            this.AvailableqLabel.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.AvailableqLabel, 2);
            this.AvailableqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AvailableqLabel.Location = new System.Drawing.Point(3, 220);
            this.AvailableqLabel.Name = "AvailableqLabel";
            this.AvailableqLabel.Size = new System.Drawing.Size(544, 25);
            this.AvailableqLabel.TabIndex = 8;
            this.AvailableqLabel.Text = "Available Questions:";
            this.AvailableqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedqLabel
            // 
            this.SelectedqLabel.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.SelectedqLabel, 2);
            this.SelectedqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedqLabel.Location = new System.Drawing.Point(3, 250);
            this.SelectedqLabel.Name = "SelectedqLabel";
            this.SelectedqLabel.Size = new System.Drawing.Size(544, 25);
            this.SelectedqLabel.TabIndex = 9;
            this.SelectedqLabel.Text = "Selected Questions:";
            this.SelectedqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PracticeButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.PracticeButton, 2);
            this.PracticeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PracticeButton.FlatAppearance.BorderSize = 0;
            this.PracticeButton.Location = new System.Drawing.Point(3, 283);
            this.PracticeButton.Name = "PracticeButton";
            this.PracticeButton.Size = new System.Drawing.Size(544, 44);
            this.PracticeButton.TabIndex = 10;
            this.PracticeButton.Text = "Start Practice Mode";
            this.PracticeButton.UseVisualStyleBackColor = true;
            this.PracticeButton.Click += new System.EventHandler(this.PracticeButton_Click);
            // 
            // TestButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.TestButton, 2);
            this.TestButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TestButton.FlatAppearance.BorderSize = 0;
            this.TestButton.Location = new System.Drawing.Point(3, 393);
            this.TestButton.Name = "TestButton";
            this.TestButton.Size = new System.Drawing.Size(544, 44);
            this.TestButton.TabIndex = 11;
            this.TestButton.Text = "Start Test Mode";
            this.TestButton.UseVisualStyleBackColor = true;
            this.TestButton.Click += new System.EventHandler(this.TestButton_Click);
            // 
            // TestDurationButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.TestDurationButton, 2);
            this.TestDurationButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TestDurationButton.FlatAppearance.BorderSize = 0;
            this.TestDurationButton.Location = new System.Drawing.Point(3, 338);
            this.TestDurationButton.Name = "TestDurationButton";
            this.TestDurationButton.Size = new System.Drawing.Size(544, 44);
            this.TestDurationButton.TabIndex = 12;
            this.TestDurationButton.Text = "Test duration:";
            this.TestDurationButton.UseVisualStyleBackColor = true;
            this.TestDurationButton.Click += new System.EventHandler(this.TestDurationButton_Click);
            // 
            // StatButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.StatButton, 2);
            this.StatButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatButton.FlatAppearance.BorderSize = 0;
            this.StatButton.Location = new System.Drawing.Point(3, 762);
            this.StatButton.Name = "StatButton";
            this.StatButton.Size = new System.Drawing.Size(544, 46);
            this.StatButton.TabIndex = 13;
            this.StatButton.Text = "cmp_fM_RoundedButton1";
            this.StatButton.UseVisualStyleBackColor = true;
            this.StatButton.Click += new System.EventHandler(this.StatButton_Click);
            // 
            // FormNotesMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(550, 811);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormNotesMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Real Ear Training - Notes Menu";
            this.Resize += new System.EventHandler(this.FormNotesMenu_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
