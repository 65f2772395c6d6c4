namespace Real_Ear_Training_PC
{
    partial class FormScales
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FM_Score.FM_Score Score;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Cmp_FM_RoundedButton ReportButton;
        private Cmp_FM_RoundedButton BackButton;
        private Cmp_FM_RoundedButton HomeButton;
        private Cmp_FM_ProgressBar ProgressBar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Cmp_FM_Label TempoLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Cmp_FM_RoundedButton Button1;
        private Cmp_FM_RoundedButton Button2;
        private Cmp_FM_RoundedButton Button3;
        private Cmp_FM_RoundedButton Button4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Cmp_FM_RoundedButton PlayLaButton;
        private Cmp_FM_RoundedButton SkipShowButton;
        private Cmp_FM_Label ProgressLabel;
        private Cmp_FM_Label CorrectLabel;
        private Cmp_FM_RoundedButton FinishedTestButton;
        private Cmp_FM_RoundedButton NextButton;
        private Cmp_FM_Label label1;
        private Cmp_FM_ColorSlider TempoSeek;
        private Cmp_FM_RoundedButton Button5;
        private Cmp_FM_RoundedButton Button6;
        private Cmp_FM_RoundedButton Button7;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScales));
            Score = new FM_Score.FM_Score();
            label1 = new Cmp_FM_Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ReportButton = new Cmp_FM_RoundedButton();
            BackButton = new Cmp_FM_RoundedButton();
            HomeButton = new Cmp_FM_RoundedButton();
            ProgressLabel = new Cmp_FM_Label();
            CorrectLabel = new Cmp_FM_Label();
            ProgressBar = new Cmp_FM_ProgressBar();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            TempoLabel = new Cmp_FM_Label();
            TempoSeek = new Cmp_FM_ColorSlider();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            Button1 = new Cmp_FM_RoundedButton();
            Button2 = new Cmp_FM_RoundedButton();
            Button3 = new Cmp_FM_RoundedButton();
            Button4 = new Cmp_FM_RoundedButton();
            FinishedTestButton = new Cmp_FM_RoundedButton();
            NextButton = new Cmp_FM_RoundedButton();
            Button5 = new Cmp_FM_RoundedButton();
            Button6 = new Cmp_FM_RoundedButton();
            Button7 = new Cmp_FM_RoundedButton();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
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
            Score.AutoScrollMinSize = new System.Drawing.Size(550, 140);
            Score.BackColor = System.Drawing.Color.FromArgb(182, 208, 226);
            Score.Controls.Add(label1);
            Score.Dock = System.Windows.Forms.DockStyle.Fill;
            Score.HintText = "";
            Score.Location = new System.Drawing.Point(0, 64);
            Score.Margin = new System.Windows.Forms.Padding(0);
            Score.Name = "Score";
            Score.QID = "";
            Score.ScrollVertically = false;
            Score.ShowPlayButton = false;
            Score.Size = new System.Drawing.Size(550, 291);
            Score.TabIndex = 3;
            Score.Click += Score_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(61, 130);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(38, 15);
            label1.TabIndex = 0;
            label1.Text = "label1";
            label1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(Score, 0, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(ProgressBar, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 3);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 0, 4);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel5, 0, 5);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.499148F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.500028F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.00068F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.999214F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.50082F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.500122F));
            tableLayoutPanel1.Size = new System.Drawing.Size(550, 811);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 6;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.21F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.93F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.93F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.93F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Controls.Add(ReportButton, 3, 1);
            tableLayoutPanel2.Controls.Add(BackButton, 4, 1);
            tableLayoutPanel2.Controls.Add(HomeButton, 5, 1);
            tableLayoutPanel2.Controls.Add(ProgressLabel, 1, 1);
            tableLayoutPanel2.Controls.Add(CorrectLabel, 1, 2);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(544, 46);
            tableLayoutPanel2.TabIndex = 4;
            // 
            // ReportButton
            // 
            ReportButton.Dock = System.Windows.Forms.DockStyle.Fill;
            ReportButton.FlatAppearance.BorderSize = 0;
            ReportButton.Image = AppResources.report;
            ReportButton.Location = new System.Drawing.Point(387, 3);
            ReportButton.Name = "ReportButton";
            tableLayoutPanel2.SetRowSpan(ReportButton, 2);
            ReportButton.Size = new System.Drawing.Size(47, 40);
            ReportButton.TabIndex = 0;
            ReportButton.UseVisualStyleBackColor = true;
            ReportButton.Click += ReportButton_Click;
            // 
            // BackButton
            // 
            BackButton.Dock = System.Windows.Forms.DockStyle.Fill;
            BackButton.FlatAppearance.BorderSize = 0;
            BackButton.Image = AppResources.back;
            BackButton.Location = new System.Drawing.Point(440, 3);
            BackButton.Name = "BackButton";
            tableLayoutPanel2.SetRowSpan(BackButton, 2);
            BackButton.Size = new System.Drawing.Size(47, 40);
            BackButton.TabIndex = 1;
            BackButton.UseVisualStyleBackColor = true;
            BackButton.Click += BackButton_Click;
            // 
            // HomeButton
            // 
            HomeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            HomeButton.FlatAppearance.BorderSize = 0;
            HomeButton.Image = AppResources.home;
            HomeButton.Location = new System.Drawing.Point(493, 3);
            HomeButton.Name = "HomeButton";
            tableLayoutPanel2.SetRowSpan(HomeButton, 2);
            HomeButton.Size = new System.Drawing.Size(48, 40);
            HomeButton.TabIndex = 2;
            HomeButton.UseVisualStyleBackColor = true;
            HomeButton.Click += HomeButton_Click;
            // 
            // ProgressLabel
            // 
            ProgressLabel.AutoSize = true;
            ProgressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            ProgressLabel.Location = new System.Drawing.Point(8, 0);
            ProgressLabel.Name = "ProgressLabel";
            ProgressLabel.Size = new System.Drawing.Size(368, 23);
            ProgressLabel.TabIndex = 3;
            ProgressLabel.Text = "Progress";
            ProgressLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // CorrectLabel
            // 
            CorrectLabel.AutoSize = true;
            CorrectLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            CorrectLabel.Location = new System.Drawing.Point(8, 23);
            CorrectLabel.Name = "CorrectLabel";
            CorrectLabel.Size = new System.Drawing.Size(368, 23);
            CorrectLabel.TabIndex = 4;
            CorrectLabel.Text = "Correct";
            CorrectLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ProgressBar
            // 
            ProgressBar.BackColor = System.Drawing.SystemColors.HotTrack;
            ProgressBar.ColorSchema = Cmp_FM_ProgressBar.ColorSchemas.WhiteRedGreen;
            ProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            ProgressBar.ElapsedSecondaryColor = System.Drawing.Color.FromArgb(0, 255, 0);
            ProgressBar.LargeChange = 5U;
            ProgressBar.Location = new System.Drawing.Point(1, 53);
            ProgressBar.Margin = new System.Windows.Forms.Padding(1);
            ProgressBar.Name = "ProgressBar";
            ProgressBar.Size = new System.Drawing.Size(548, 10);
            ProgressBar.SmallChange = 1U;
            ProgressBar.TabIndex = 5;
            ProgressBar.ValueMain = 50;
            ProgressBar.ValueSecondary = 25;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            tableLayoutPanel3.Controls.Add(TempoLabel, 0, 0);
            tableLayoutPanel3.Controls.Add(TempoSeek, 1, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 358);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(544, 42);
            tableLayoutPanel3.TabIndex = 6;
            // 
            // TempoLabel
            // 
            TempoLabel.AutoSize = true;
            TempoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            TempoLabel.Location = new System.Drawing.Point(3, 0);
            TempoLabel.Name = "TempoLabel";
            TempoLabel.Size = new System.Drawing.Size(184, 42);
            TempoLabel.TabIndex = 0;
            TempoLabel.Text = "label1";
            TempoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TempoSeek
            // 
            TempoSeek.BackColor = System.Drawing.Color.Transparent;
            TempoSeek.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            TempoSeek.Dock = System.Windows.Forms.DockStyle.Fill;
            TempoSeek.DrawFocusRectangle = false;
            TempoSeek.LargeChange = 5U;
            TempoSeek.Location = new System.Drawing.Point(193, 3);
            TempoSeek.Maximum = 35;
            TempoSeek.MouseEffects = false;
            TempoSeek.Name = "TempoSeek";
            TempoSeek.Size = new System.Drawing.Size(348, 36);
            TempoSeek.SmallChange = 1U;
            TempoSeek.TabIndex = 1;
            TempoSeek.TabStop = false;
            TempoSeek.ThumbRoundRectSize = new System.Drawing.Size(10, 10);
            TempoSeek.ThumbSize = 10;
            TempoSeek.Value = 5;
            TempoSeek.ValueChanged += TempoSeek_ValueChanged;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 42;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.380953F));
            tableLayoutPanel4.Controls.Add(Button1, 0, 0);
            tableLayoutPanel4.Controls.Add(Button2, 21, 0);
            tableLayoutPanel4.Controls.Add(Button3, 0, 1);
            tableLayoutPanel4.Controls.Add(Button4, 21, 1);
            tableLayoutPanel4.Controls.Add(FinishedTestButton, 10, 4);
            tableLayoutPanel4.Controls.Add(NextButton, 10, 5);
            tableLayoutPanel4.Controls.Add(Button5, 0, 2);
            tableLayoutPanel4.Controls.Add(Button6, 21, 2);
            tableLayoutPanel4.Controls.Add(Button7, 0, 3);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 403);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 7;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel4.Size = new System.Drawing.Size(550, 352);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // Button1
            // 
            tableLayoutPanel4.SetColumnSpan(Button1, 21);
            Button1.Dock = System.Windows.Forms.DockStyle.Fill;
            Button1.FlatAppearance.BorderSize = 0;
            Button1.Location = new System.Drawing.Point(3, 3);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(267, 46);
            Button1.TabIndex = 0;
            Button1.Text = "Natural Major";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += CheckAnswers;
            // 
            // Button2
            // 
            tableLayoutPanel4.SetColumnSpan(Button2, 21);
            Button2.Dock = System.Windows.Forms.DockStyle.Fill;
            Button2.FlatAppearance.BorderSize = 0;
            Button2.Location = new System.Drawing.Point(276, 3);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(271, 46);
            Button2.TabIndex = 1;
            Button2.Text = "Natural Minor";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += CheckAnswers;
            // 
            // Button3
            // 
            tableLayoutPanel4.SetColumnSpan(Button3, 21);
            Button3.Dock = System.Windows.Forms.DockStyle.Fill;
            Button3.FlatAppearance.BorderSize = 0;
            Button3.Location = new System.Drawing.Point(3, 55);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(267, 46);
            Button3.TabIndex = 4;
            Button3.Text = "Harmonic Major";
            Button3.UseVisualStyleBackColor = true;
            Button3.Click += CheckAnswers;
            // 
            // Button4
            // 
            tableLayoutPanel4.SetColumnSpan(Button4, 21);
            Button4.Dock = System.Windows.Forms.DockStyle.Fill;
            Button4.FlatAppearance.BorderSize = 0;
            Button4.Location = new System.Drawing.Point(276, 55);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(271, 46);
            Button4.TabIndex = 5;
            Button4.Text = "Harmonic Minor";
            Button4.UseVisualStyleBackColor = true;
            Button4.Click += CheckAnswers;
            // 
            // FinishedTestButton
            // 
            tableLayoutPanel4.SetColumnSpan(FinishedTestButton, 22);
            FinishedTestButton.Dock = System.Windows.Forms.DockStyle.Fill;
            FinishedTestButton.FlatAppearance.BorderSize = 0;
            FinishedTestButton.Location = new System.Drawing.Point(133, 211);
            FinishedTestButton.Name = "FinishedTestButton";
            FinishedTestButton.Size = new System.Drawing.Size(280, 46);
            FinishedTestButton.TabIndex = 7;
            FinishedTestButton.Text = "Back to Menu";
            FinishedTestButton.UseVisualStyleBackColor = true;
            FinishedTestButton.Click += StartoverButton_Click;
            // 
            // NextButton
            // 
            tableLayoutPanel4.SetColumnSpan(NextButton, 22);
            NextButton.Dock = System.Windows.Forms.DockStyle.Fill;
            NextButton.FlatAppearance.BorderSize = 0;
            NextButton.Location = new System.Drawing.Point(133, 263);
            NextButton.Name = "NextButton";
            NextButton.Size = new System.Drawing.Size(280, 46);
            NextButton.TabIndex = 8;
            NextButton.Text = "Next";
            NextButton.UseVisualStyleBackColor = true;
            NextButton.Click += NextButton_Click;
            // 
            // Button5
            // 
            tableLayoutPanel4.SetColumnSpan(Button5, 21);
            Button5.Dock = System.Windows.Forms.DockStyle.Fill;
            Button5.FlatAppearance.BorderSize = 0;
            Button5.Location = new System.Drawing.Point(3, 107);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(267, 46);
            Button5.TabIndex = 9;
            Button5.Text = "Melodic Major";
            Button5.UseVisualStyleBackColor = true;
            Button5.Click += CheckAnswers;
            // 
            // Button6
            // 
            tableLayoutPanel4.SetColumnSpan(Button6, 21);
            Button6.Dock = System.Windows.Forms.DockStyle.Fill;
            Button6.FlatAppearance.BorderSize = 0;
            Button6.Location = new System.Drawing.Point(276, 107);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(271, 46);
            Button6.TabIndex = 10;
            Button6.Text = "Melodic Minor";
            Button6.UseVisualStyleBackColor = true;
            Button6.Click += CheckAnswers;
            // 
            // Button7
            // 
            tableLayoutPanel4.SetColumnSpan(Button7, 21);
            Button7.Dock = System.Windows.Forms.DockStyle.Fill;
            Button7.FlatAppearance.BorderSize = 0;
            Button7.Location = new System.Drawing.Point(3, 159);
            Button7.Name = "Button7";
            Button7.Size = new System.Drawing.Size(267, 46);
            Button7.TabIndex = 11;
            Button7.Text = "Locrian";
            Button7.UseVisualStyleBackColor = true;
            Button7.Click += CheckAnswers;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel5.Controls.Add(PlayLaButton, 2, 0);
            tableLayoutPanel5.Controls.Add(SkipShowButton, 0, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(3, 758);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel5.Size = new System.Drawing.Size(544, 50);
            tableLayoutPanel5.TabIndex = 8;
            // 
            // PlayLaButton
            // 
            PlayLaButton.Dock = System.Windows.Forms.DockStyle.Fill;
            PlayLaButton.FlatAppearance.BorderSize = 0;
            PlayLaButton.Location = new System.Drawing.Point(465, 3);
            PlayLaButton.Name = "PlayLaButton";
            PlayLaButton.Size = new System.Drawing.Size(76, 44);
            PlayLaButton.TabIndex = 3;
            PlayLaButton.Text = "LA4";
            PlayLaButton.UseVisualStyleBackColor = true;
            PlayLaButton.Click += roundedButton8_Click;
            // 
            // SkipShowButton
            // 
            SkipShowButton.Dock = System.Windows.Forms.DockStyle.Fill;
            SkipShowButton.FlatAppearance.BorderSize = 0;
            SkipShowButton.Location = new System.Drawing.Point(3, 3);
            SkipShowButton.Name = "SkipShowButton";
            SkipShowButton.Size = new System.Drawing.Size(184, 44);
            SkipShowButton.TabIndex = 4;
            SkipShowButton.Text = "Skip Question";
            SkipShowButton.UseVisualStyleBackColor = true;
            SkipShowButton.Click += SkipShowButton_Click;
            // 
            // FormScales
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(550, 811);
            Controls.Add(tableLayoutPanel1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FormScales";
            Text = "Real Ear Training - Scales / Modes";
            FormClosing += FormScales_FormClosing;
            Load += FormScales_Load;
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
    }
}
