/*
 * Menu form for the scales and modes exercise, where the user picks type, scales, difficulty,
 * display mode and test duration, then starts practice, starts a test or opens statistics. Every
 * choice is written to static Class_Scales settings and saved at once. Setting dialogs open
 * through GlobalVars.OverlayOn, which hands each handler an overlay form to own the dialog. After
 * a dialog closes, its result is copied back and UpdateContinueButton refreshes the whole menu.
 * SwitchForm tells OnClosed whether closing means returning to the default menu or moving on to
 * another screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    public class FormScalesMenu : Form
    {
        /// <summary>
        /// Set to true by handlers that open another screen before they call Close; while it stays
        /// false, as on the Home button or closing the window, OnClosed reopens the default menu.
        /// </summary>
        private bool SwitchForm = false;

        private IContainer components;

        private TableLayoutPanel tableLayoutPanel1;
        private Cmp_FM_Label TitleLabel;
        private Cmp_FM_RoundedButton TypeButton;
        private Cmp_FM_RoundedButton DifficultyButton;
        private TableLayoutPanel tableLayoutPanel2;
        private Cmp_FM_RoundedButton HelpButton;
        private CMP_FM_RoundedCheckButton SightReadingButton;
        private CMP_FM_RoundedCheckButton EarTrainingButton;
        private Cmp_FM_Label AvailableqLabel;
        private Cmp_FM_Label SelectedqLabel;
        private Cmp_FM_RoundedButton PracticeButton;
        private Cmp_FM_RoundedButton TestButton;
        private Cmp_FM_RoundedButton TestDurationButton;
        private Cmp_FM_RoundedButton HomeButton;
        private Cmp_FM_RoundedButton ScaleButton;
        private Cmp_FM_RoundedButton StatButton;

        protected override void OnClosed(EventArgs e)
        {
            // Runs after every close, so any path that closes without setting SwitchForm first
            // returns the user to FormDefaultMenu.
            if (!SwitchForm) new FormDefaultMenu().Show();
        }

        public FormScalesMenu()
        {
            GoogleAnalyticsApi.Track("Scales-Menu");
            InitializeComponent();
            // Theme calls need the controls that InitializeComponent creates, and
            // UpdateContinueButton comes last so the texts and enabled states match the saved
            // settings.
            Class_Theme.ApplyFormSettings(this);
            Class_Theme.ApplyGridSettings(tableLayoutPanel1);
            Class_Theme.ApplyGridSettings(tableLayoutPanel2);
            Class_Theme.ApplyButtonSettings(ScaleButton);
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
            UpdateContinueButton();
        }

        private void SightReadingButton_Click(object sender, EventArgs e)
        {
            // The flag is saved before the refresh, which then re-checks the pair so only the
            // sight-reading button stays checked.
            Class_Scales.MODES_AUDIO_ONLY = false;
            Class_Scales.save();
            UpdateContinueButton();
        }

        private void EarTrainingButton_Click(object sender, EventArgs e)
        {
            Class_Scales.MODES_AUDIO_ONLY = true;
            Class_Scales.save();
            UpdateContinueButton();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            GlobalVars.ShowHelp(this, "scales");
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TypeSelect(Form overlay)
        {
            // The dialog gets the current type plus UpdateContinueButton as a callback so it can
            // refresh this menu while open; MType is copied back however the dialog was closed.
            var dialog = new DialogScaleType(Class_Scales.MODES_TYPE, UpdateContinueButton);
            dialog.ShowDialog(overlay);
            Class_Scales.MODES_TYPE = dialog.MType;
            Class_Scales.save();
            dialog.Dispose();
            UpdateContinueButton();
        }

        private void TypeButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(TypeSelect);
        }

        /// <summary>
        /// Refreshes every translated text, the scale button's enabled state, the duration label,
        /// both question counts, the start buttons and the check pair, so it can be called after
        /// any change.
        /// </summary>
        private void UpdateContinueButton()
        {
            TitleLabel.Text = GlobalVars.getTranslatedText("intervals_Title_2");
            TypeButton.Text = GlobalVars.getTranslatedText("mode_type");
            DifficultyButton.Text = GlobalVars.getTranslatedText("choose_difficulty");
            SightReadingButton.Text = GlobalVars.getTranslatedText("show_stave");
            EarTrainingButton.Text = GlobalVars.getTranslatedText("hide_stave");
            PracticeButton.Text = GlobalVars.getTranslatedText("start_practice_text");
            TestButton.Text = GlobalVars.getTranslatedText("start_test_text");
            ScaleButton.Text = GlobalVars.getTranslatedText("choose_modes");
            StatButton.Text = GlobalVars.getTranslatedText("stat_text");

            // Scale selection is turned off only when the type is 2.
            ScaleButton.setEnabled(Class_Scales.MODES_TYPE != 2);

            // Only 120, 240, 360 and 0 produce a label; for 240 the text is the "test_size_text"
            // translation, a space, then the "240_sec" translation. Any other value leaves the
            // previous text, which on the first call is the designer default.
            if (Class_Scales.MODES_TEST_DURATION == 120)
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("120_sec");
            if (Class_Scales.MODES_TEST_DURATION == 240)
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("240_sec");
            if (Class_Scales.MODES_TEST_DURATION == 360)
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("360_sec");
            if (Class_Scales.MODES_TEST_DURATION == 0)
                TestDurationButton.Text = GlobalVars.getTranslatedText("test_size_text") + " " + GlobalVars.getTranslatedText("0_sec");

            // Count also rewrites both question labels. Both start buttons are enabled only when
            // at least one question passes the filter.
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

            // Clearing both before checking one means exactly one button ends up checked.
            SightReadingButton.Checked = false;
            EarTrainingButton.Checked = false;
            if (Class_Scales.MODES_AUDIO_ONLY) EarTrainingButton.Checked = true;
            else SightReadingButton.Checked = true;
        }

        /// <summary>
        /// Counts the indices of Class_Scales.Questions for which Filter returns true. With 10
        /// questions of which 4 pass, the labels show 10 and 4 and the method returns 4. An empty
        /// list returns 0, which disables both start buttons.
        /// </summary>
        private int Count()
        {
            var nb = 0;

            for (var index = 0; index < Class_Scales.Questions.Count; index++)
            {
                if (Class_Scales.Filter(index)) nb++;
            }

            AvailableqLabel.Text = GlobalVars.getTranslatedText("available_question") + " " + Class_Scales.Questions.Count;
            SelectedqLabel.Text = GlobalVars.getTranslatedText("selected_questions") + " " + nb;

            return nb;
        }

        private void DurationSelect(Form overlay)
        {
            var dialog = new DialogTestDuration(Class_Scales.MODES_TEST_DURATION, 3);
            dialog.ShowDialog(overlay);
            // Whatever the dialog holds when it closes is stored and saved before the menu is
            // refreshed.
            Class_Scales.MODES_TEST_DURATION = dialog.TestDuration;
            Class_Scales.save();
            dialog.Dispose();
            UpdateContinueButton();
        }

        private void TestDurationButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(DurationSelect);
        }

        private void DifficultySelect(Form overlay)
        {
            var dialog = new DialogDifficulty3(Class_Scales.MODES_RECOGNITION_LEVEL1, Class_Scales.MODES_RECOGNITION_LEVEL2, Class_Scales.MODES_RECOGNITION_LEVEL3, UpdateContinueButton);
            dialog.ShowDialog(overlay);
            // The three levels are passed in and copied back in the same order.
            Class_Scales.MODES_RECOGNITION_LEVEL1 = dialog.Difficulty1;
            Class_Scales.MODES_RECOGNITION_LEVEL2 = dialog.Difficulty2;
            Class_Scales.MODES_RECOGNITION_LEVEL3 = dialog.Difficulty3;
            Class_Scales.save();
            dialog.Dispose();
            UpdateContinueButton();
        }

        private void DifficultyButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(DifficultySelect);
        }

        private void ScaleSelect(Form overlay)
        {
            // Only the refresh callback is passed and nothing is read back here; the refresh
            // afterwards recomputes the counts from Class_Scales.
            var dialog = new DialogScales(UpdateContinueButton);
            dialog.ShowDialog(overlay);
            dialog.Dispose();
            UpdateContinueButton();
        }

        private void ScaleButton_Click(object sender, EventArgs e)
        {
            GlobalVars.OverlayOn(ScaleSelect);
        }

        private void PracticeButton_Click(object sender, EventArgs e)
        {
            // The mode must be set before FormScales is created, and SwitchForm before Close, so
            // OnClosed does not also open the default menu.
            Class_Scales.mode = ValueMode.PRACTICE;
            SwitchForm = true;
            Close();
            new FormScales().Show();
        }

        private void TestButton_Click(object sender, EventArgs e)
        {
            Class_Scales.mode = ValueMode.TEST;
            SwitchForm = true;
            Close();
            new FormScales().Show();
        }

        private void StatButton_Click(object sender, EventArgs e)
        {
            SwitchForm = true;
            this.Close();
            FormStatistics stat = new FormStatistics();
            // The statistics type has to be set before Compute runs.
            stat.type = QuestionType.TYPE_MODE;
            stat.Compute();
            stat.Show();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// tableLayoutPanel1 has 22 rows: percent rows for controls alternate with 5-pixel spacer
        /// rows, and the 35% row 20 is left empty above StatButton in row 21. Most designer texts
        /// here are replaced by UpdateContinueButton. Help and Home show images in columns 1 and 2
        /// of tableLayoutPanel2, and its column 0 is left empty.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScalesMenu));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TitleLabel = new Cmp_FM_Label();
            this.TypeButton = new Cmp_FM_RoundedButton();
            this.DifficultyButton = new Cmp_FM_RoundedButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.HomeButton = new Cmp_FM_RoundedButton();
            this.HelpButton = new Cmp_FM_RoundedButton();
            this.SightReadingButton = new CMP_FM_RoundedCheckButton();
            this.EarTrainingButton = new CMP_FM_RoundedCheckButton();
            this.AvailableqLabel = new Cmp_FM_Label();
            this.PracticeButton = new Cmp_FM_RoundedButton();
            this.TestButton = new Cmp_FM_RoundedButton();
            this.TestDurationButton = new Cmp_FM_RoundedButton();
            this.SelectedqLabel = new Cmp_FM_Label();
            this.ScaleButton = new Cmp_FM_RoundedButton();
            this.StatButton = new Cmp_FM_RoundedButton();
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
            this.tableLayoutPanel1.Controls.Add(this.TypeButton, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.DifficultyButton, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.SightReadingButton, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.EarTrainingButton, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.AvailableqLabel, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.PracticeButton, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.TestButton, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.TestDurationButton, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.SelectedqLabel, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.ScaleButton, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.StatButton, 0, 21);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 22;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(550, 811);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLabel.Location = new System.Drawing.Point(3, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(269, 49);
            this.TitleLabel.TabIndex = 2;
            this.TitleLabel.Text = "Scales / Modes Recognition";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TypeButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.TypeButton, 2);
            this.TypeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TypeButton.FlatAppearance.BorderSize = 0;
            this.TypeButton.Location = new System.Drawing.Point(3, 57);
            this.TypeButton.Name = "TypeButton";
            this.TypeButton.Size = new System.Drawing.Size(544, 43);
            this.TypeButton.TabIndex = 3;
            this.TypeButton.Text = "Scale / Mode Type";
            this.TypeButton.UseVisualStyleBackColor = true;
            this.TypeButton.Click += new System.EventHandler(this.TypeButton_Click);
            // 
            // DifficultyButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.DifficultyButton, 2);
            this.DifficultyButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DifficultyButton.FlatAppearance.BorderSize = 0;
            this.DifficultyButton.Location = new System.Drawing.Point(3, 165);
            this.DifficultyButton.Name = "DifficultyButton";
            this.DifficultyButton.Size = new System.Drawing.Size(544, 43);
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(275, 49);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // HomeButton
            // 
            this.HomeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.Image = global::Real_Ear_Training_PC.AppResources.home;
            this.HomeButton.Location = new System.Drawing.Point(222, 3);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new System.Drawing.Size(50, 43);
            this.HomeButton.TabIndex = 3;
            this.HomeButton.UseVisualStyleBackColor = true;
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
            // 
            // HelpButton
            // 
            this.HelpButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelpButton.FlatAppearance.BorderSize = 0;
            this.HelpButton.Image = Real_Ear_Training_PC.AppResources.helpicon;
            this.HelpButton.Location = new System.Drawing.Point(168, 3);
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.Size = new System.Drawing.Size(48, 43);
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
            this.SightReadingButton.Location = new System.Drawing.Point(3, 219);
            this.SightReadingButton.Name = "SightReadingButton";
            this.SightReadingButton.Numerator = "";
            this.SightReadingButton.Size = new System.Drawing.Size(269, 43);
            this.SightReadingButton.TabIndex = 6;
            this.SightReadingButton.Text = "Sight Reading";
            this.SightReadingButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SightReadingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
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
            this.EarTrainingButton.Location = new System.Drawing.Point(278, 219);
            this.EarTrainingButton.Name = "EarTrainingButton";
            this.EarTrainingButton.Numerator = "";
            this.EarTrainingButton.Size = new System.Drawing.Size(269, 43);
            this.EarTrainingButton.TabIndex = 7;
            this.EarTrainingButton.Text = "Ear Training";
            this.EarTrainingButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EarTrainingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EarTrainingButton.UseVisualStyleBackColor = true;
            this.EarTrainingButton.Click += new System.EventHandler(this.EarTrainingButton_Click);
            // 
            // AvailableqLabel
            // 
            this.AvailableqLabel.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.AvailableqLabel, 2);
            this.AvailableqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AvailableqLabel.Location = new System.Drawing.Point(3, 270);
            this.AvailableqLabel.Name = "AvailableqLabel";
            this.AvailableqLabel.Size = new System.Drawing.Size(544, 24);
            this.AvailableqLabel.TabIndex = 8;
            this.AvailableqLabel.Text = "Available Questions:";
            this.AvailableqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PracticeButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.PracticeButton, 2);
            this.PracticeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PracticeButton.FlatAppearance.BorderSize = 0;
            this.PracticeButton.Location = new System.Drawing.Point(3, 331);
            this.PracticeButton.Name = "PracticeButton";
            this.PracticeButton.Size = new System.Drawing.Size(544, 43);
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
            this.TestButton.Location = new System.Drawing.Point(3, 439);
            this.TestButton.Name = "TestButton";
            this.TestButton.Size = new System.Drawing.Size(544, 43);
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
            this.TestDurationButton.Location = new System.Drawing.Point(3, 385);
            this.TestDurationButton.Name = "TestDurationButton";
            this.TestDurationButton.Size = new System.Drawing.Size(544, 43);
            this.TestDurationButton.TabIndex = 12;
            this.TestDurationButton.Text = "Test duration:";
            this.TestDurationButton.UseVisualStyleBackColor = true;
            this.TestDurationButton.Click += new System.EventHandler(this.TestDurationButton_Click);
            // 
            // SelectedqLabel
            // 
            this.SelectedqLabel.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.SelectedqLabel, 2);
            this.SelectedqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedqLabel.Location = new System.Drawing.Point(3, 299);
            this.SelectedqLabel.Name = "SelectedqLabel";
            this.SelectedqLabel.Size = new System.Drawing.Size(544, 24);
            this.SelectedqLabel.TabIndex = 9;
            this.SelectedqLabel.Text = "Selected Questions:";
            this.SelectedqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ScaleButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ScaleButton, 2);
            this.ScaleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScaleButton.FlatAppearance.BorderSize = 0;
            this.ScaleButton.Location = new System.Drawing.Point(3, 111);
            this.ScaleButton.Name = "ScaleButton";
            this.ScaleButton.Size = new System.Drawing.Size(544, 43);
            this.ScaleButton.TabIndex = 13;
            this.ScaleButton.Text = "Choose Scales/Modes";
            this.ScaleButton.UseVisualStyleBackColor = true;
            this.ScaleButton.Click += new System.EventHandler(this.ScaleButton_Click);
            // 
            // StatButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.StatButton, 2);
            this.StatButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatButton.FlatAppearance.BorderSize = 0;
            this.StatButton.Location = new System.Drawing.Point(3, 759);
            this.StatButton.Name = "StatButton";
            this.StatButton.Size = new System.Drawing.Size(544, 49);
            this.StatButton.TabIndex = 14;
            this.StatButton.Text = "cmp_fM_RoundedButton1";
            this.StatButton.UseVisualStyleBackColor = true;
            this.StatButton.Click += new System.EventHandler(this.StatButton_Click);
            // 
            // FormScalesMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(550, 811);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormScalesMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Real Ear Training - Scales / Modes Menu";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
