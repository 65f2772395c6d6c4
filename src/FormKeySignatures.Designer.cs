namespace Real_Ear_Training_PC {
    partial class FormKeySignatures {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Score = new FM_Score.FM_Score();
            this.SummaryLabel = new Cmp_FM_Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ReportButton = new Cmp_FM_RoundedButton();
            this.BackButton = new Cmp_FM_RoundedButton();
            this.HomeButton = new Cmp_FM_RoundedButton();
            this.ProgressLabel = new Cmp_FM_Label();
            this.CorrectLabel = new Cmp_FM_Label();
            this.ProgressKeySignatures = new Cmp_FM_ProgressBar();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.FlipButton = new Cmp_FM_RoundedButton();
            this.KnewButton = new Cmp_FM_RoundedButton();
            this.DidNotKnowButton = new Cmp_FM_RoundedButton();
            this.FinishedTestButton = new Cmp_FM_RoundedButton();
            this.Score.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Score
            // 
            this.Score.AnswerText = "";
            this.Score.AudioOnly = false;
            this.Score.AutoScrollMinSize = new System.Drawing.Size(550, 140);
            this.Score.BackColor = System.Drawing.Color.FromArgb(182, 208, 226);
            this.Score.Controls.Add(this.SummaryLabel);
            this.Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Score.HintText = "";
            this.Score.Location = new System.Drawing.Point(0, 64);
            this.Score.Margin = new System.Windows.Forms.Padding(0);
            this.Score.Name = "Score";
            this.Score.QID = "";
            this.Score.ScrollVertically = false;
            this.Score.ShowPlayButton = false;
            this.Score.Size = new System.Drawing.Size(550, 405);
            this.Score.TabIndex = 3;
            this.Score.Click += new System.EventHandler(this.FlipButton_Click);
            // 
            // SummaryLabel
            // 
            this.SummaryLabel.AutoSize = true;
            this.SummaryLabel.Location = new System.Drawing.Point(61, 130);
            this.SummaryLabel.Name = "SummaryLabel";
            this.SummaryLabel.Size = new System.Drawing.Size(38, 15);
            this.SummaryLabel.TabIndex = 0;
            this.SummaryLabel.Text = "Summary";
            this.SummaryLabel.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ProgressKeySignatures, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.Score, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(550, 811);
            this.tableLayoutPanel1.TabIndex = 4;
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
            // ProgressKeySignatures
            // 
            this.ProgressKeySignatures.BackColor = System.Drawing.SystemColors.HotTrack;
            this.ProgressKeySignatures.ColorSchema = Cmp_FM_ProgressBar.ColorSchemas.WhiteRedGreen;
            this.ProgressKeySignatures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressKeySignatures.ElapsedSecondaryColor = System.Drawing.Color.FromArgb(0, 255, 0);
            this.ProgressKeySignatures.LargeChange = 5U;
            this.ProgressKeySignatures.Location = new System.Drawing.Point(1, 53);
            this.ProgressKeySignatures.Margin = new System.Windows.Forms.Padding(1);
            this.ProgressKeySignatures.Name = "ProgressKeySignatures";
            this.ProgressKeySignatures.Size = new System.Drawing.Size(548, 10);
            this.ProgressKeySignatures.SmallChange = 1U;
            this.ProgressKeySignatures.TabIndex = 5;
            this.ProgressKeySignatures.ValueMain = 0;
            this.ProgressKeySignatures.ValueSecondary = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.FlipButton, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.KnewButton, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.DidNotKnowButton, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.FinishedTestButton, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 472);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(544, 336);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // FlipButton
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.FlipButton, 2);
            this.FlipButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlipButton.FlatAppearance.BorderSize = 0;
            this.FlipButton.Location = new System.Drawing.Point(3, 3);
            this.FlipButton.Name = "FlipButton";
            this.FlipButton.Size = new System.Drawing.Size(538, 61);
            this.FlipButton.TabIndex = 0;
            this.FlipButton.Text = "Flip";
            this.FlipButton.UseVisualStyleBackColor = true;
            this.FlipButton.Click += new System.EventHandler(this.FlipButton_Click);
            // 
            // KnewButton
            // 
            this.KnewButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KnewButton.FlatAppearance.BorderSize = 0;
            this.KnewButton.Location = new System.Drawing.Point(3, 70);
            this.KnewButton.Name = "KnewButton";
            this.KnewButton.Size = new System.Drawing.Size(266, 61);
            this.KnewButton.TabIndex = 1;
            this.KnewButton.Text = "I knew it";
            this.KnewButton.UseVisualStyleBackColor = true;
            this.KnewButton.Click += new System.EventHandler(this.KnewButton_Click);
            // 
            // DidNotKnowButton
            // 
            this.DidNotKnowButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DidNotKnowButton.FlatAppearance.BorderSize = 0;
            this.DidNotKnowButton.Location = new System.Drawing.Point(275, 70);
            this.DidNotKnowButton.Name = "DidNotKnowButton";
            this.DidNotKnowButton.Size = new System.Drawing.Size(266, 61);
            this.DidNotKnowButton.TabIndex = 2;
            this.DidNotKnowButton.Text = "I did not know it";
            this.DidNotKnowButton.UseVisualStyleBackColor = true;
            this.DidNotKnowButton.Click += new System.EventHandler(this.DidNotKnowButton_Click);
            // 
            // FinishedTestButton
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.FinishedTestButton, 2);
            this.FinishedTestButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FinishedTestButton.FlatAppearance.BorderSize = 0;
            this.FinishedTestButton.Location = new System.Drawing.Point(3, 137);
            this.FinishedTestButton.Name = "FinishedTestButton";
            this.FinishedTestButton.Size = new System.Drawing.Size(538, 61);
            this.FinishedTestButton.TabIndex = 3;
            this.FinishedTestButton.Text = "Back to Menu";
            this.FinishedTestButton.UseVisualStyleBackColor = true;
            this.FinishedTestButton.Click += new System.EventHandler(this.FinishedTestButton_Click);
            // 
            // FormKeySignatures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 811);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormKeySignatures";
            this.Text = "Real Ear Training - Key Signatures";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKeySignatures_FormClosing);
            this.Load += new System.EventHandler(this.FormKeySignatures_Load);
            this.Score.ResumeLayout(false);
            this.Score.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private FM_Score.FM_Score Score;
        private Cmp_FM_Label SummaryLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Cmp_FM_RoundedButton ReportButton;
        private Cmp_FM_RoundedButton BackButton;
        private Cmp_FM_RoundedButton HomeButton;
        private Cmp_FM_Label ProgressLabel;
        private Cmp_FM_Label CorrectLabel;
        private Cmp_FM_ProgressBar ProgressKeySignatures;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Cmp_FM_RoundedButton FlipButton;
        private Cmp_FM_RoundedButton KnewButton;
        private Cmp_FM_RoundedButton DidNotKnowButton;
        private Cmp_FM_RoundedButton FinishedTestButton;
    }
}
