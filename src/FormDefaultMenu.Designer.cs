namespace Real_Ear_Training_PC
{
    public partial class FormDefaultMenu
    {
        #region INITIALIZE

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
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDefaultMenu));
            this.mainGrid = new System.Windows.Forms.TableLayoutPanel();
            this.AboutButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.SettingsButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.NotesButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.KeysignatureButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.IntervalButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.ChordsButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.KeyboardButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.ScalesButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.DictButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.SupportButton = new Real_Ear_Training_PC.Cmp_FM_RoundedButton();
            this.mainGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGrid
            // 
            this.mainGrid.ColumnCount = 3;
            this.mainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.mainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainGrid.Controls.Add(this.AboutButton, 0, 0);
            this.mainGrid.Controls.Add(this.SettingsButton, 2, 0);
            this.mainGrid.Controls.Add(this.NotesButton, 0, 2);
            this.mainGrid.Controls.Add(this.KeysignatureButton, 2, 2);
            this.mainGrid.Controls.Add(this.IntervalButton, 0, 4);
            this.mainGrid.Controls.Add(this.ChordsButton, 2, 4);
            this.mainGrid.Controls.Add(this.KeyboardButton, 0, 6);
            this.mainGrid.Controls.Add(this.ScalesButton, 2, 6);
            this.mainGrid.Controls.Add(this.DictButton, 0, 8);
            this.mainGrid.Controls.Add(this.SupportButton, 2, 8);
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 0);
            this.mainGrid.Margin = new System.Windows.Forms.Padding(0);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RowCount = 9;
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.12F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainGrid.Size = new System.Drawing.Size(550, 811);
            this.mainGrid.TabIndex = 0;
            // 
            // AboutButton
            // 
            this.AboutButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AboutButton.FlatAppearance.BorderSize = 0;
            this.AboutButton.Image = global::Real_Ear_Training_PC.AppResources.about;
            this.AboutButton.Location = new System.Drawing.Point(3, 3);
            this.AboutButton.Name = "AboutButton";
            this.AboutButton.Size = new System.Drawing.Size(266, 81);
            this.AboutButton.TabIndex = 0;
            this.AboutButton.Text = "About";
            this.AboutButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AboutButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AboutButton.UseVisualStyleBackColor = true;
            this.AboutButton.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // SettingsButton
            // 
            this.SettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SettingsButton.FlatAppearance.BorderSize = 0;
            this.SettingsButton.Image = global::Real_Ear_Training_PC.AppResources.settings;
            this.SettingsButton.Location = new System.Drawing.Point(280, 3);
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(267, 81);
            this.SettingsButton.TabIndex = 1;
            this.SettingsButton.Text = "Settings";
            this.SettingsButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SettingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsButton.UseVisualStyleBackColor = true;
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // NotesButton
            // 
            this.NotesButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotesButton.FlatAppearance.BorderSize = 0;
            this.NotesButton.Image = global::Real_Ear_Training_PC.AppResources.notes;
            this.NotesButton.Location = new System.Drawing.Point(3, 95);
            this.NotesButton.Name = "NotesButton";
            this.NotesButton.Size = new System.Drawing.Size(266, 169);
            this.NotesButton.TabIndex = 2;
            this.NotesButton.Text = "Notes";
            this.NotesButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.NotesButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.NotesButton.UseVisualStyleBackColor = true;
            this.NotesButton.Click += new System.EventHandler(this.NotesButton_Click);
            // 
            // KeysignatureButton
            // 
            this.KeysignatureButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KeysignatureButton.FlatAppearance.BorderSize = 0;
            this.KeysignatureButton.Image = global::Real_Ear_Training_PC.AppResources.tonality;
            this.KeysignatureButton.Location = new System.Drawing.Point(277, 92);
            this.KeysignatureButton.Margin = new System.Windows.Forms.Padding(0);
            this.KeysignatureButton.Name = "KeysignatureButton";
            this.KeysignatureButton.Size = new System.Drawing.Size(273, 175);
            this.KeysignatureButton.TabIndex = 3;
            this.KeysignatureButton.Text = "Key Signature Flashcards";
            this.KeysignatureButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.KeysignatureButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.KeysignatureButton.UseVisualStyleBackColor = true;
            this.KeysignatureButton.Click += new System.EventHandler(this.KeysignatureButton_Click);
            // 
            // IntervalButton
            // 
            this.IntervalButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IntervalButton.FlatAppearance.BorderSize = 0;
            this.IntervalButton.Image = global::Real_Ear_Training_PC.AppResources.intervals;
            this.IntervalButton.Location = new System.Drawing.Point(3, 275);
            this.IntervalButton.Name = "IntervalButton";
            this.IntervalButton.Size = new System.Drawing.Size(266, 169);
            this.IntervalButton.TabIndex = 4;
            this.IntervalButton.Text = "Intervals";
            this.IntervalButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.IntervalButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.IntervalButton.UseVisualStyleBackColor = true;
            this.IntervalButton.Click += new System.EventHandler(this.IntervalButton_Click);
            // 
            // ChordsButton
            // 
            this.ChordsButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChordsButton.FlatAppearance.BorderSize = 0;
            this.ChordsButton.Image = global::Real_Ear_Training_PC.AppResources.harmonic;
            this.ChordsButton.Location = new System.Drawing.Point(280, 275);
            this.ChordsButton.Name = "ChordsButton";
            this.ChordsButton.Size = new System.Drawing.Size(267, 169);
            this.ChordsButton.TabIndex = 5;
            this.ChordsButton.Text = "Chords";
            this.ChordsButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ChordsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.ChordsButton.UseVisualStyleBackColor = true;
            this.ChordsButton.Click += new System.EventHandler(this.ChordsButton_Click);
            // 
            // KeyboardButton
            // 
            this.KeyboardButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KeyboardButton.FlatAppearance.BorderSize = 0;
            this.KeyboardButton.Image = global::Real_Ear_Training_PC.AppResources.keyboard;
            this.KeyboardButton.Location = new System.Drawing.Point(3, 455);
            this.KeyboardButton.Name = "KeyboardButton";
            this.KeyboardButton.Size = new System.Drawing.Size(266, 169);
            this.KeyboardButton.TabIndex = 6;
            this.KeyboardButton.Text = "Piano Keyboard";
            this.KeyboardButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.KeyboardButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.KeyboardButton.UseVisualStyleBackColor = true;
            this.KeyboardButton.Click += new System.EventHandler(this.KeyboardButton_Click);
            // 
            // ScalesButton
            // 
            this.ScalesButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScalesButton.FlatAppearance.BorderSize = 0;
            this.ScalesButton.Image = global::Real_Ear_Training_PC.AppResources.modes;
            this.ScalesButton.Location = new System.Drawing.Point(280, 455);
            this.ScalesButton.Name = "ScalesButton";
            this.ScalesButton.Size = new System.Drawing.Size(267, 169);
            this.ScalesButton.TabIndex = 7;
            this.ScalesButton.Text = "Scales / Modes";
            this.ScalesButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ScalesButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.ScalesButton.UseVisualStyleBackColor = true;
            this.ScalesButton.Click += new System.EventHandler(this.ScalesButton_Click);
            // 
            // DictButton
            // 
            this.DictButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DictButton.FlatAppearance.BorderSize = 0;
            this.DictButton.Image = global::Real_Ear_Training_PC.AppResources.speaker;
            this.DictButton.Location = new System.Drawing.Point(3, 635);
            this.DictButton.Name = "DictButton";
            this.DictButton.Size = new System.Drawing.Size(266, 173);
            this.DictButton.TabIndex = 8;
            this.DictButton.Text = "Try our Music Dictation app!";
            this.DictButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.DictButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.DictButton.UseVisualStyleBackColor = true;
            this.DictButton.Click += new System.EventHandler(this.DictButton_Click);
            // 
            // SupportButton
            // 
            this.SupportButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SupportButton.FlatAppearance.BorderSize = 0;
            this.SupportButton.Location = new System.Drawing.Point(280, 635);
            this.SupportButton.Name = "SupportButton";
            this.SupportButton.Size = new System.Drawing.Size(267, 173);
            this.SupportButton.TabIndex = 9;
            this.SupportButton.Text = "Support us";
            this.SupportButton.UseVisualStyleBackColor = true;
            this.SupportButton.Click += new System.EventHandler(this.SupportButton_Click);
            // 
            // FormDefaultMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(550, 811);
            this.Controls.Add(this.mainGrid);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDefaultMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Real Ear Training";
            this.Resize += new System.EventHandler(this.FormDefaultMenu_Resize);
            this.mainGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region CONTROLS DECLARATION
        private System.Windows.Forms.TableLayoutPanel mainGrid;
        private Cmp_FM_RoundedButton AboutButton;
        private Cmp_FM_RoundedButton SettingsButton;
        private Cmp_FM_RoundedButton NotesButton;
        private Cmp_FM_RoundedButton KeysignatureButton;
        private Cmp_FM_RoundedButton IntervalButton;
        private Cmp_FM_RoundedButton ChordsButton;
        private Cmp_FM_RoundedButton KeyboardButton;
        private Cmp_FM_RoundedButton ScalesButton;
        private Cmp_FM_RoundedButton DictButton;
        private Cmp_FM_RoundedButton SupportButton;

        #endregion
        #endregion

    }
}
