namespace Real_Ear_Training_PC {
    partial class FormNotes {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNotes));
            this.Score = new FM_Score.FM_Score();
            this.label1 = new Cmp_FM_Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ReportButton = new Cmp_FM_RoundedButton();
            this.BackButton = new Cmp_FM_RoundedButton();
            this.HomeButton = new Cmp_FM_RoundedButton();
            this.ProgressLabel = new Cmp_FM_Label();
            this.CorrectLabel = new Cmp_FM_Label();
            this.ProgressNotes = new Cmp_FM_ProgressBar();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.TempoLabel = new Cmp_FM_Label();
            this.TempoSeek = new Cmp_FM_ColorSlider();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.DoButton = new Cmp_FM_RoundedButton();
            this.ReButton = new Cmp_FM_RoundedButton();
            this.MiButton = new Cmp_FM_RoundedButton();
            this.FaButton = new Cmp_FM_RoundedButton();
            this.SolButton = new Cmp_FM_RoundedButton();
            this.LaButton = new Cmp_FM_RoundedButton();
            this.SiButton = new Cmp_FM_RoundedButton();
            this.FinishedTestButton = new Cmp_FM_RoundedButton();
            this.NextButton = new Cmp_FM_RoundedButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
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
            this.Score.AutoScrollMinSize = new System.Drawing.Size(550, 140);
            this.Score.BackColor = System.Drawing.Color.FromArgb(182, 208, 226);
            this.Score.Controls.Add(this.label1);
            this.Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Score.HintText = "";
            this.Score.Location = new System.Drawing.Point(0, 64);
            this.Score.Margin = new System.Windows.Forms.Padding(0);
            this.Score.Name = "Score";
            this.Score.QID = "";
            this.Score.ScrollVertically = false;
            this.Score.ShowPlayButton = false;
            this.Score.Size = new System.Drawing.Size(550, 291);
            this.Score.TabIndex = 3;
            this.Score.Click += new System.EventHandler(this.Score_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Score, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ProgressNotes, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.499148F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.500028F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.00068F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.999214F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.50082F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.500122F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(550, 811);
            this.tableLayoutPanel1.TabIndex = 4;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.21F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.93F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.93F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.93F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.ReportButton, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.BackButton, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.HomeButton, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.ProgressLabel, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.CorrectLabel, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(544, 46);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // ReportButton
            // 
            this.ReportButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportButton.FlatAppearance.BorderSize = 0;
            this.ReportButton.Image = AppResources.report;
            this.ReportButton.Location = new System.Drawing.Point(387, 3);
            this.ReportButton.Name = "ReportButton";
            this.tableLayoutPanel2.SetRowSpan(this.ReportButton, 2);
            this.ReportButton.Size = new System.Drawing.Size(47, 40);
            this.ReportButton.TabIndex = 0;
            this.ReportButton.UseVisualStyleBackColor = true;
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackButton.FlatAppearance.BorderSize = 0;
            this.BackButton.Image = AppResources.back;
            this.BackButton.Location = new System.Drawing.Point(440, 3);
            this.BackButton.Name = "BackButton";
            this.tableLayoutPanel2.SetRowSpan(this.BackButton, 2);
            this.BackButton.Size = new System.Drawing.Size(47, 40);
            this.BackButton.TabIndex = 1;
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // HomeButton
            // 
            this.HomeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.Image = AppResources.home;
            this.HomeButton.Location = new System.Drawing.Point(493, 3);
            this.HomeButton.Name = "HomeButton";
            this.tableLayoutPanel2.SetRowSpan(this.HomeButton, 2);
            this.HomeButton.Size = new System.Drawing.Size(48, 40);
            this.HomeButton.TabIndex = 2;
            this.HomeButton.UseVisualStyleBackColor = true;
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressLabel.Location = new System.Drawing.Point(8, 0);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(368, 23);
            this.ProgressLabel.TabIndex = 3;
            this.ProgressLabel.Text = "Progress";
            this.ProgressLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // CorrectLabel
            // 
            this.CorrectLabel.AutoSize = true;
            this.CorrectLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CorrectLabel.Location = new System.Drawing.Point(8, 23);
            this.CorrectLabel.Name = "CorrectLabel";
            this.CorrectLabel.Size = new System.Drawing.Size(368, 23);
            this.CorrectLabel.TabIndex = 4;
            this.CorrectLabel.Text = "Correct";
            this.CorrectLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ProgressNotes
            // 
            this.ProgressNotes.BackColor = System.Drawing.SystemColors.HotTrack;
            this.ProgressNotes.ColorSchema = Cmp_FM_ProgressBar.ColorSchemas.WhiteRedGreen;
            this.ProgressNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressNotes.ElapsedSecondaryColor = System.Drawing.Color.FromArgb(0, 255, 0);
            this.ProgressNotes.LargeChange = 5U;
            this.ProgressNotes.Location = new System.Drawing.Point(1, 53);
            this.ProgressNotes.Margin = new System.Windows.Forms.Padding(1);
            this.ProgressNotes.Name = "ProgressNotes";
            this.ProgressNotes.Size = new System.Drawing.Size(548, 10);
            this.ProgressNotes.SmallChange = 1U;
            this.ProgressNotes.TabIndex = 5;
            this.ProgressNotes.ValueMain = 50;
            this.ProgressNotes.ValueSecondary = 25;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel3.Controls.Add(this.TempoLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.TempoSeek, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 358);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(544, 42);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // TempoLabel
            // 
            this.TempoLabel.AutoSize = true;
            this.TempoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TempoLabel.Location = new System.Drawing.Point(3, 0);
            this.TempoLabel.Name = "TempoLabel";
            this.TempoLabel.Size = new System.Drawing.Size(184, 42);
            this.TempoLabel.TabIndex = 0;
            this.TempoLabel.Text = "label1";
            this.TempoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TempoSeek
            // 
            this.TempoSeek.BackColor = System.Drawing.Color.Transparent;
            this.TempoSeek.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.TempoSeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TempoSeek.DrawFocusRectangle = false;
            this.TempoSeek.LargeChange = 5U;
            this.TempoSeek.Location = new System.Drawing.Point(193, 3);
            this.TempoSeek.Maximum = 35;
            this.TempoSeek.MouseEffects = false;
            this.TempoSeek.Name = "TempoSeek";
            this.TempoSeek.Size = new System.Drawing.Size(348, 36);
            this.TempoSeek.SmallChange = 1U;
            this.TempoSeek.TabIndex = 1;
            this.TempoSeek.TabStop = false;
            this.TempoSeek.ThumbRoundRectSize = new System.Drawing.Size(10, 10);
            this.TempoSeek.ThumbSize = 10;
            this.TempoSeek.Value = 5;
            this.TempoSeek.ValueChanged += new System.EventHandler(this.TempoSeek_ValueChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 12;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333402F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.332569F));
            this.tableLayoutPanel4.Controls.Add(this.DoButton, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ReButton, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.MiButton, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.FaButton, 9, 0);
            this.tableLayoutPanel4.Controls.Add(this.SolButton, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.LaButton, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.SiButton, 8, 1);
            this.tableLayoutPanel4.Controls.Add(this.FinishedTestButton, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.NextButton, 3, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 406);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(544, 346);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // DoButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.DoButton, 3);
            this.DoButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoButton.FlatAppearance.BorderSize = 0;
            this.DoButton.Location = new System.Drawing.Point(3, 3);
            this.DoButton.Name = "DoButton";
            this.DoButton.Size = new System.Drawing.Size(129, 45);
            this.DoButton.TabIndex = 0;
            this.DoButton.Text = "DO";
            this.DoButton.UseVisualStyleBackColor = true;
            this.DoButton.Click += new System.EventHandler(this.CheckAnswerNotes);
            // 
            // ReButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.ReButton, 3);
            this.ReButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReButton.FlatAppearance.BorderSize = 0;
            this.ReButton.Location = new System.Drawing.Point(138, 3);
            this.ReButton.Name = "ReButton";
            this.ReButton.Size = new System.Drawing.Size(129, 45);
            this.ReButton.TabIndex = 1;
            this.ReButton.Text = "RE";
            this.ReButton.UseVisualStyleBackColor = true;
            this.ReButton.Click += new System.EventHandler(this.CheckAnswerNotes);
            // 
            // MiButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.MiButton, 3);
            this.MiButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MiButton.FlatAppearance.BorderSize = 0;
            this.MiButton.Location = new System.Drawing.Point(273, 3);
            this.MiButton.Name = "MiButton";
            this.MiButton.Size = new System.Drawing.Size(129, 45);
            this.MiButton.TabIndex = 2;
            this.MiButton.Text = "MI";
            this.MiButton.UseVisualStyleBackColor = true;
            this.MiButton.Click += new System.EventHandler(this.CheckAnswerNotes);
            // 
            // FaButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.FaButton, 3);
            this.FaButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FaButton.FlatAppearance.BorderSize = 0;
            this.FaButton.Location = new System.Drawing.Point(408, 3);
            this.FaButton.Name = "FaButton";
            this.FaButton.Size = new System.Drawing.Size(133, 45);
            this.FaButton.TabIndex = 3;
            this.FaButton.Text = "FA";
            this.FaButton.UseVisualStyleBackColor = true;
            this.FaButton.Click += new System.EventHandler(this.CheckAnswerNotes);
            // 
            // SolButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.SolButton, 4);
            this.SolButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SolButton.FlatAppearance.BorderSize = 0;
            this.SolButton.Location = new System.Drawing.Point(3, 54);
            this.SolButton.Name = "SolButton";
            this.SolButton.Size = new System.Drawing.Size(174, 45);
            this.SolButton.TabIndex = 4;
            this.SolButton.Text = "SOL";
            this.SolButton.UseVisualStyleBackColor = true;
            this.SolButton.Click += new System.EventHandler(this.CheckAnswerNotes);
            // 
            // LaButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.LaButton, 4);
            this.LaButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LaButton.FlatAppearance.BorderSize = 0;
            this.LaButton.Location = new System.Drawing.Point(183, 54);
            this.LaButton.Name = "LaButton";
            this.LaButton.Size = new System.Drawing.Size(174, 45);
            this.LaButton.TabIndex = 5;
            this.LaButton.Text = "LA";
            this.LaButton.UseVisualStyleBackColor = true;
            this.LaButton.Click += new System.EventHandler(this.CheckAnswerNotes);
            // 
            // SiButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.SiButton, 4);
            this.SiButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SiButton.FlatAppearance.BorderSize = 0;
            this.SiButton.Location = new System.Drawing.Point(363, 54);
            this.SiButton.Name = "SiButton";
            this.SiButton.Size = new System.Drawing.Size(178, 45);
            this.SiButton.TabIndex = 6;
            this.SiButton.Text = "SI";
            this.SiButton.UseVisualStyleBackColor = true;
            this.SiButton.Click += new System.EventHandler(this.CheckAnswerNotes);
            // 
            // FinishedTestButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.FinishedTestButton, 6);
            this.FinishedTestButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FinishedTestButton.FlatAppearance.BorderSize = 0;
            this.FinishedTestButton.Location = new System.Drawing.Point(138, 105);
            this.FinishedTestButton.Name = "FinishedTestButton";
            this.FinishedTestButton.Size = new System.Drawing.Size(264, 45);
            this.FinishedTestButton.TabIndex = 7;
            this.FinishedTestButton.Text = "Back to Menu";
            this.FinishedTestButton.UseVisualStyleBackColor = true;
            this.FinishedTestButton.Click += new System.EventHandler(this.StartoverButton_Click);
            // 
            // NextButton
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.NextButton, 6);
            this.NextButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NextButton.FlatAppearance.BorderSize = 0;
            this.NextButton.Location = new System.Drawing.Point(138, 156);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(264, 45);
            this.NextButton.TabIndex = 8;
            this.NextButton.Text = "Next";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel5.Controls.Add(this.PlayLaButton, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.SkipShowButton, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 758);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(544, 50);
            this.tableLayoutPanel5.TabIndex = 8;
            // 
            // PlayLaButton
            // 
            this.PlayLaButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlayLaButton.FlatAppearance.BorderSize = 0;
            this.PlayLaButton.Location = new System.Drawing.Point(465, 3);
            this.PlayLaButton.Name = "PlayLaButton";
            this.PlayLaButton.Size = new System.Drawing.Size(76, 44);
            this.PlayLaButton.TabIndex = 3;
            this.PlayLaButton.Text = "LA4";
            this.PlayLaButton.UseVisualStyleBackColor = true;
            this.PlayLaButton.Click += new System.EventHandler(this.roundedButton8_Click);
            // 
            // SkipShowButton
            // 
            this.SkipShowButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SkipShowButton.FlatAppearance.BorderSize = 0;
            this.SkipShowButton.Location = new System.Drawing.Point(3, 3);
            this.SkipShowButton.Name = "SkipShowButton";
            this.SkipShowButton.Size = new System.Drawing.Size(184, 44);
            this.SkipShowButton.TabIndex = 4;
            this.SkipShowButton.Text = "Skip Question";
            this.SkipShowButton.UseVisualStyleBackColor = true;
            this.SkipShowButton.Click += new System.EventHandler(this.SkipShowButton_Click);
            // 
            // FormNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 811);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormNotes";
            this.Text = "Real Ear Training - Notes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNotes_FormClosing);
            this.Load += new System.EventHandler(this.FormNotes_Load);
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

        private FM_Score.FM_Score Score;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Cmp_FM_RoundedButton ReportButton;
        private Cmp_FM_RoundedButton BackButton;
        private Cmp_FM_RoundedButton HomeButton;
        private Cmp_FM_ProgressBar ProgressNotes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Cmp_FM_Label TempoLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Cmp_FM_RoundedButton DoButton;
        private Cmp_FM_RoundedButton ReButton;
        private Cmp_FM_RoundedButton MiButton;
        private Cmp_FM_RoundedButton FaButton;
        private Cmp_FM_RoundedButton SolButton;
        private Cmp_FM_RoundedButton LaButton;
        private Cmp_FM_RoundedButton SiButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Cmp_FM_RoundedButton PlayLaButton;
        private Cmp_FM_RoundedButton SkipShowButton;
        private Cmp_FM_Label ProgressLabel;
        private Cmp_FM_Label CorrectLabel;
        private Cmp_FM_RoundedButton FinishedTestButton;
        private Cmp_FM_RoundedButton NextButton;
        private Cmp_FM_Label label1;
        private Cmp_FM_ColorSlider TempoSeek;
    }
}
