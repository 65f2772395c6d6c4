namespace Real_Ear_Training_PC
{
    partial class FormKeySignaturesMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKeySignaturesMenu));
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            TitleLabel = new Cmp_FM_Label();
            DifficultyButton = new Cmp_FM_RoundedButton();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            HomeButton = new Cmp_FM_RoundedButton();
            HelpButton = new Cmp_FM_RoundedButton();
            ReverseButton = new CMP_FM_RoundedCheckButton();
            AvailableqLabel = new Cmp_FM_Label();
            SelectedqLabel = new Cmp_FM_Label();
            PracticeButton = new Cmp_FM_RoundedButton();
            TestButton = new Cmp_FM_RoundedButton();
            TestDurationButton = new Cmp_FM_RoundedButton();
            StatButton = new Cmp_FM_RoundedButton();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(TitleLabel, 0, 0);
            tableLayoutPanel1.Controls.Add(DifficultyButton, 0, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 0);
            tableLayoutPanel1.Controls.Add(ReverseButton, 0, 4);
            tableLayoutPanel1.Controls.Add(AvailableqLabel, 0, 6);
            tableLayoutPanel1.Controls.Add(SelectedqLabel, 0, 8);
            tableLayoutPanel1.Controls.Add(PracticeButton, 0, 10);
            tableLayoutPanel1.Controls.Add(TestButton, 0, 14);
            tableLayoutPanel1.Controls.Add(TestDurationButton, 0, 12);
            tableLayoutPanel1.Controls.Add(StatButton, 0, 16);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 17;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            tableLayoutPanel1.Size = new System.Drawing.Size(550, 811);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // TitleLabel
            // 
            TitleLabel.AutoSize = true;
            TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            TitleLabel.Location = new System.Drawing.Point(3, 0);
            TitleLabel.Name = "TitleLabel";
            TitleLabel.Size = new System.Drawing.Size(269, 50);
            TitleLabel.TabIndex = 2;
            TitleLabel.Text = "Key Signature Recognition";
            TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DifficultyButton
            // 
            tableLayoutPanel1.SetColumnSpan(DifficultyButton, 2);
            DifficultyButton.Dock = System.Windows.Forms.DockStyle.Fill;
            DifficultyButton.FlatAppearance.BorderSize = 0;
            DifficultyButton.Location = new System.Drawing.Point(3, 58);
            DifficultyButton.Name = "DifficultyButton";
            DifficultyButton.Size = new System.Drawing.Size(544, 44);
            DifficultyButton.TabIndex = 4;
            DifficultyButton.Text = "Select Difficulty";
            DifficultyButton.UseVisualStyleBackColor = true;
            DifficultyButton.Click += DifficultyButton_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.28F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.86F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.86F));
            tableLayoutPanel2.Controls.Add(HomeButton, 2, 0);
            tableLayoutPanel2.Controls.Add(HelpButton, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(275, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(275, 50);
            tableLayoutPanel2.TabIndex = 5;
            // 
            // HomeButton
            // 
            HomeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            HomeButton.FlatAppearance.BorderSize = 0;
            HomeButton.Image = AppResources.home;
            HomeButton.Location = new System.Drawing.Point(222, 3);
            HomeButton.Name = "HomeButton";
            HomeButton.Size = new System.Drawing.Size(50, 44);
            HomeButton.TabIndex = 3;
            HomeButton.UseVisualStyleBackColor = true;
            HomeButton.Click += HomeButton_Click;
            // 
            // HelpButton
            // 
            HelpButton.Dock = System.Windows.Forms.DockStyle.Fill;
            HelpButton.FlatAppearance.BorderSize = 0;
            HelpButton.Image = AppResources.helpicon;
            HelpButton.Location = new System.Drawing.Point(168, 3);
            HelpButton.Name = "HelpButton";
            HelpButton.Size = new System.Drawing.Size(48, 44);
            HelpButton.TabIndex = 1;
            HelpButton.UseVisualStyleBackColor = true;
            HelpButton.Click += HelpButton_Click;
            // 
            // ReverseButton
            // 
            ReverseButton.AlignCenter = true;
            ReverseButton.Checked = true;
            tableLayoutPanel1.SetColumnSpan(ReverseButton, 2);
            ReverseButton.Denominator = "";
            ReverseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            ReverseButton.FlatAppearance.BorderSize = 0;
            ReverseButton.Image = (System.Drawing.Image)resources.GetObject("ReverseButton.Image");
            ReverseButton.IsCheckBox = true;
            ReverseButton.Location = new System.Drawing.Point(3, 113);
            ReverseButton.Name = "ReverseButton";
            ReverseButton.Numerator = "";
            ReverseButton.Size = new System.Drawing.Size(544, 44);
            ReverseButton.TabIndex = 6;
            ReverseButton.Text = "Reverse cards";
            ReverseButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ReverseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ReverseButton.UseVisualStyleBackColor = true;
            ReverseButton.Click += ReverseButton_Click;
            // 
            // AvailableqLabel
            // 
            AvailableqLabel.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(AvailableqLabel, 2);
            AvailableqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            AvailableqLabel.Location = new System.Drawing.Point(3, 165);
            AvailableqLabel.Name = "AvailableqLabel";
            AvailableqLabel.Size = new System.Drawing.Size(544, 25);
            AvailableqLabel.TabIndex = 8;
            AvailableqLabel.Text = "Available Questions:";
            AvailableqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedqLabel
            // 
            SelectedqLabel.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(SelectedqLabel, 2);
            SelectedqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            SelectedqLabel.Location = new System.Drawing.Point(3, 195);
            SelectedqLabel.Name = "SelectedqLabel";
            SelectedqLabel.Size = new System.Drawing.Size(544, 25);
            SelectedqLabel.TabIndex = 9;
            SelectedqLabel.Text = "Selected Questions:";
            SelectedqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PracticeButton
            // 
            tableLayoutPanel1.SetColumnSpan(PracticeButton, 2);
            PracticeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            PracticeButton.FlatAppearance.BorderSize = 0;
            PracticeButton.Location = new System.Drawing.Point(3, 228);
            PracticeButton.Name = "PracticeButton";
            PracticeButton.Size = new System.Drawing.Size(544, 44);
            PracticeButton.TabIndex = 10;
            PracticeButton.Text = "Start Practice Mode";
            PracticeButton.UseVisualStyleBackColor = true;
            PracticeButton.Click += PracticeButton_Click;
            // 
            // TestButton
            // 
            tableLayoutPanel1.SetColumnSpan(TestButton, 2);
            TestButton.Dock = System.Windows.Forms.DockStyle.Fill;
            TestButton.FlatAppearance.BorderSize = 0;
            TestButton.Location = new System.Drawing.Point(3, 338);
            TestButton.Name = "TestButton";
            TestButton.Size = new System.Drawing.Size(544, 44);
            TestButton.TabIndex = 11;
            TestButton.Text = "Start Test Mode";
            TestButton.UseVisualStyleBackColor = true;
            TestButton.Click += TestButton_Click;
            // 
            // TestDurationButton
            // 
            tableLayoutPanel1.SetColumnSpan(TestDurationButton, 2);
            TestDurationButton.Dock = System.Windows.Forms.DockStyle.Fill;
            TestDurationButton.FlatAppearance.BorderSize = 0;
            TestDurationButton.Location = new System.Drawing.Point(3, 283);
            TestDurationButton.Name = "TestDurationButton";
            TestDurationButton.Size = new System.Drawing.Size(544, 44);
            TestDurationButton.TabIndex = 12;
            TestDurationButton.Text = "Test duration:";
            TestDurationButton.UseVisualStyleBackColor = true;
            TestDurationButton.Click += TestDurationButton_Click;
            // 
            // StatButton
            // 
            tableLayoutPanel1.SetColumnSpan(StatButton, 2);
            StatButton.Dock = System.Windows.Forms.DockStyle.Fill;
            StatButton.FlatAppearance.BorderSize = 0;
            StatButton.Location = new System.Drawing.Point(3, 760);
            StatButton.Name = "StatButton";
            StatButton.Size = new System.Drawing.Size(544, 48);
            StatButton.TabIndex = 13;
            StatButton.Text = "cmp_fM_RoundedButton1";
            StatButton.UseVisualStyleBackColor = true;
            StatButton.Click += StatButton_Click;
            // 
            // FormKeySignaturesMenu
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(550, 811);
            Controls.Add(tableLayoutPanel1);
            DoubleBuffered = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FormKeySignaturesMenu";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Real Ear Training - Key Signatures Menu";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Cmp_FM_Label TitleLabel;
        private Cmp_FM_RoundedButton DifficultyButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Cmp_FM_RoundedButton HelpButton;
        private CMP_FM_RoundedCheckButton ReverseButton;
        private Cmp_FM_Label AvailableqLabel;
        private Cmp_FM_Label SelectedqLabel;
        private Cmp_FM_RoundedButton PracticeButton;
        private Cmp_FM_RoundedButton TestButton;
        private Cmp_FM_RoundedButton TestDurationButton;
        private Cmp_FM_RoundedButton HomeButton;
        private Cmp_FM_RoundedButton StatButton;
    }
}
