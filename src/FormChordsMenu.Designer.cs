using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    partial class FormChordsMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChordsMenu));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TitleLabel = new Real_Ear_Training_PC.Cmp_FM_Label();
            this.DifficultyButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.HomeButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.HelpButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.SightReadingButton = new Real_Ear_Training_PC.CMP_FM_RoundedCheckButton();
            this.EarTrainingButton = new Real_Ear_Training_PC.CMP_FM_RoundedCheckButton();
            this.AvailableqLabel = new Real_Ear_Training_PC.Cmp_FM_Label();
            this.PracticeButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.TestButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.TestDurationButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.SelectedqLabel = new Real_Ear_Training_PC.Cmp_FM_Label();
            this.ChordButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.HarmonicButton = new Real_Ear_Training_PC.CMP_FM_RoundedCheckButton();
            this.MelodicButton = new Real_Ear_Training_PC.CMP_FM_RoundedCheckButton();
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
            this.tableLayoutPanel1.Controls.Add(this.DifficultyButton, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.SightReadingButton, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.EarTrainingButton, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.AvailableqLabel, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.PracticeButton, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.TestButton, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.TestDurationButton, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.SelectedqLabel, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.ChordButton, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.HarmonicButton, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.MelodicButton, 1, 6);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(639, 811);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLabel.FontSize = 10F;
            this.TitleLabel.Location = new System.Drawing.Point(3, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(313, 49);
            this.TitleLabel.TabIndex = 2;
            this.TitleLabel.Text = "Chord Recognition";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DifficultyButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.DifficultyButton, 2);
            this.DifficultyButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DifficultyButton.FlatAppearance.BorderSize = 0;
            this.DifficultyButton.Location = new System.Drawing.Point(3, 111);
            this.DifficultyButton.Name = "DifficultyButton";
            this.DifficultyButton.Size = new System.Drawing.Size(633, 43);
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
            this.tableLayoutPanel2.Location = new System.Drawing.Point(319, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(320, 49);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // HomeButton
            // 
            this.HomeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.Image = global::Real_Ear_Training_PC.AppResources.home;
            this.HomeButton.Location = new System.Drawing.Point(258, 3);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new System.Drawing.Size(59, 43);
            this.HomeButton.TabIndex = 3;
            this.HomeButton.UseVisualStyleBackColor = true;
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
            // 
            // HelpButton
            // 
            this.HelpButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelpButton.FlatAppearance.BorderSize = 0;
            this.HelpButton.Image = global::Real_Ear_Training_PC.AppResources.helpicon;
            this.HelpButton.Location = new System.Drawing.Point(195, 3);
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.Size = new System.Drawing.Size(57, 43);
            this.HelpButton.TabIndex = 1;
            this.HelpButton.UseVisualStyleBackColor = true;
            this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // SightReadingButton
            // 
            this.SightReadingButton.AlignCenter = true;
            this.SightReadingButton.Checked = false;
            this.SightReadingButton.Denominator = "";
            this.SightReadingButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SightReadingButton.FlatAppearance.BorderSize = 0;
            this.SightReadingButton.Image = ((System.Drawing.Image)(resources.GetObject("SightReadingButton.Image")));
            this.SightReadingButton.IsCheckBox = true;
            this.SightReadingButton.Location = new System.Drawing.Point(3, 219);
            this.SightReadingButton.Name = "SightReadingButton";
            this.SightReadingButton.Numerator = "";
            this.SightReadingButton.Size = new System.Drawing.Size(313, 43);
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
            this.EarTrainingButton.Location = new System.Drawing.Point(322, 219);
            this.EarTrainingButton.Name = "EarTrainingButton";
            this.EarTrainingButton.Numerator = "";
            this.EarTrainingButton.Size = new System.Drawing.Size(314, 43);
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
            this.AvailableqLabel.FontSize = 10F;
            this.AvailableqLabel.Location = new System.Drawing.Point(3, 270);
            this.AvailableqLabel.Name = "AvailableqLabel";
            this.AvailableqLabel.Size = new System.Drawing.Size(633, 24);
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
            this.PracticeButton.Size = new System.Drawing.Size(633, 43);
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
            this.TestButton.Size = new System.Drawing.Size(633, 43);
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
            this.TestDurationButton.Size = new System.Drawing.Size(633, 43);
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
            this.SelectedqLabel.FontSize = 10F;
            this.SelectedqLabel.Location = new System.Drawing.Point(3, 299);
            this.SelectedqLabel.Name = "SelectedqLabel";
            this.SelectedqLabel.Size = new System.Drawing.Size(633, 24);
            this.SelectedqLabel.TabIndex = 9;
            this.SelectedqLabel.Text = "Selected Questions:";
            this.SelectedqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChordButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ChordButton, 2);
            this.ChordButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChordButton.FlatAppearance.BorderSize = 0;
            this.ChordButton.Location = new System.Drawing.Point(3, 57);
            this.ChordButton.Name = "ChordButton";
            this.ChordButton.Size = new System.Drawing.Size(633, 43);
            this.ChordButton.TabIndex = 13;
            this.ChordButton.Text = "Choose Chords";
            this.ChordButton.UseVisualStyleBackColor = true;
            this.ChordButton.Click += new System.EventHandler(this.ChordButton_Click);
            // 
            // HarmonicButton
            // 
            this.HarmonicButton.AlignCenter = true;
            this.HarmonicButton.Checked = false;
            this.HarmonicButton.Denominator = "";
            this.HarmonicButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HarmonicButton.FlatAppearance.BorderSize = 0;
            this.HarmonicButton.Image = ((System.Drawing.Image)(resources.GetObject("HarmonicButton.Image")));
            this.HarmonicButton.IsCheckBox = true;
            this.HarmonicButton.Location = new System.Drawing.Point(3, 165);
            this.HarmonicButton.Name = "HarmonicButton";
            this.HarmonicButton.Numerator = "";
            this.HarmonicButton.Size = new System.Drawing.Size(313, 43);
            this.HarmonicButton.TabIndex = 14;
            this.HarmonicButton.Text = "Harmonic";
            this.HarmonicButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HarmonicButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.HarmonicButton.UseVisualStyleBackColor = true;
            this.HarmonicButton.Click += new System.EventHandler(this.cmP_fM_RoundedCheckButton1_Click);
            // 
            // MelodicButton
            // 
            this.MelodicButton.AlignCenter = true;
            this.MelodicButton.Checked = false;
            this.MelodicButton.Denominator = "";
            this.MelodicButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MelodicButton.FlatAppearance.BorderSize = 0;
            this.MelodicButton.Image = ((System.Drawing.Image)(resources.GetObject("MelodicButton.Image")));
            this.MelodicButton.IsCheckBox = true;
            this.MelodicButton.Location = new System.Drawing.Point(322, 165);
            this.MelodicButton.Name = "MelodicButton";
            this.MelodicButton.Numerator = "";
            this.MelodicButton.Size = new System.Drawing.Size(314, 43);
            this.MelodicButton.TabIndex = 15;
            this.MelodicButton.Text = "Melodic";
            this.MelodicButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MelodicButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MelodicButton.UseVisualStyleBackColor = true;
            this.MelodicButton.Click += new System.EventHandler(this.cmP_fM_RoundedCheckButton2_Click);
            // 
            // StatButton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.StatButton, 2);
            this.StatButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatButton.FlatAppearance.BorderSize = 0;
            this.StatButton.Location = new System.Drawing.Point(3, 759);
            this.StatButton.Name = "StatButton";
            this.StatButton.Size = new System.Drawing.Size(633, 49);
            this.StatButton.TabIndex = 16;
            this.StatButton.Text = "cmp_fM_RoundedButton1";
            this.StatButton.UseVisualStyleBackColor = true;
            this.StatButton.Click += new System.EventHandler(this.StatButton_Click);
            //
            // FormChordsMenu
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(639, 811);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormChordsMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Real Ear Training - Chords Menu";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private TableLayoutPanel tableLayoutPanel1;
        private Cmp_FM_Label TitleLabel;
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
        private Cmp_FM_RoundedButton ChordButton;
        private CMP_FM_RoundedCheckButton HarmonicButton;
        private CMP_FM_RoundedCheckButton MelodicButton;
        private Cmp_FM_RoundedButton StatButton;
    }
}
