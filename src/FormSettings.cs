/*
 * Shows the settings screen: a themed grid of buttons whose captions are translated and refreshed
 * by Recreate from values held in GlobalVars. The language and theme buttons open modal dialogs
 * through GlobalVars.OverlayOn and then rerun Recreate, so captions and styling follow the new
 * choice. The notation and message dialogs open the same way but without a refresh. The jingle
 * button toggles and saves a global flag, and closing the form opens a new FormDefaultMenu while
 * SwitchForm is false.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Real_Ear_Training_PC {
    public class FormSettings : FM_BaseForm {

        /// <summary>
        /// Checked in OnClosed: while it is false, closing this form brings up the default menu.
        /// </summary>
        private bool SwitchForm = false;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Cmp_FM_Label TitleLabel;
        private Cmp_FM_RoundedButton LanguageButton;
        private Cmp_FM_RoundedButton ThemeButton;
        private Cmp_FM_RoundedButton NotationButton;
        private CMP_FM_RoundedCheckButton JingleButton;
        private Cmp_FM_RoundedButton MessageButton;
        private Cmp_FM_RoundedButton CloseButton;
        private Cmp_FM_RoundedButton UpdateButton;

        protected override void OnClosed(EventArgs e) {
            if (!SwitchForm) {
                new FormDefaultMenu().Show();
            }
        }

        public FormSettings() {
            GoogleAnalyticsApi.Track("Settings");

            InitializeComponent();
            // Recreate must run after InitializeComponent because it restyles and retitles the
            // controls that method creates, replacing the designer captions.
            Recreate();
        }

        /// <summary>
        /// Runs after construction and again after each language or theme dialog, so every step
        /// sets a value outright rather than adding to it.
        /// </summary>
        private void Recreate() {
            Class_Theme.ApplyFormSettings(this, 375, 500);
            Class_Theme.ApplyGridSettings(tableLayoutPanel1);

            Class_Theme.ApplyLabelSettings(TitleLabel);
            TitleLabel.TextAlign = ContentAlignment.MiddleCenter;


            Class_Theme.ApplyButtonSettings(LanguageButton);
            Class_Theme.ApplyButtonSettings(ThemeButton);
            Class_Theme.ApplyButtonSettings(JingleButton);
            Class_Theme.ApplyButtonSettings(MessageButton);
            Class_Theme.ApplyButtonSettings(NotationButton);
            Class_Theme.ApplyButtonSettings(UpdateButton);
            Class_Theme.ApplyButtonSettings(CloseButton);


            TitleLabel.Text = GlobalVars.getTranslatedText("settings_Title");
            CloseButton.Text = GlobalVars.getTranslatedText("settings_close");
            MessageButton.Text = GlobalVars.getTranslatedText("message_text");
            JingleButton.Text = GlobalVars.getTranslatedText("jingle_text");
            NotationButton.Text = GlobalVars.getTranslatedText("keyboard_notation");
            ThemeButton.Text = GlobalVars.getTranslatedText("theme");
            UpdateButton.Text = GlobalVars.getTranslatedText("settings_btn_update");

            // LANGUAGE values 0, 1 and 2 each append one translated language name. Any other value
            // leaves the caption as it was, which on the first run is the designer's "Language:".
            if (GlobalVars.LANGUAGE == 2)
                LanguageButton.Text = GlobalVars.getTranslatedText("language") + " " + GlobalVars.getTranslatedText("language_de");

            if (GlobalVars.LANGUAGE == 1)
                LanguageButton.Text = GlobalVars.getTranslatedText("language") + " " + GlobalVars.getTranslatedText("language_ro");

            if (GlobalVars.LANGUAGE == 0)
                LanguageButton.Text = GlobalVars.getTranslatedText("language") + " " + GlobalVars.getTranslatedText("language_en");

            // THEME 0 and 1 likewise overwrite the plain theme caption set above with one that
            // includes the theme name.
            if (GlobalVars.THEME == 1)
                ThemeButton.Text = GlobalVars.getTranslatedText("theme") + " " + GlobalVars.getTranslatedText("theme_light");

            if (GlobalVars.THEME == 0)
                ThemeButton.Text = GlobalVars.getTranslatedText("theme") + " " + GlobalVars.getTranslatedText("theme_dark");

            JingleButton.Checked = GlobalVars.JINGLE_ENABLED;


            // The parts are compared as numbers: "1.9.0" against "1.10.0" shows the button.
            if (GlobalVars.IsOlderVersion(Application.ProductVersion, GlobalVars.CurrentVersion))
            {
                UpdateButton.Visible = true;
            }
            else
            {
                UpdateButton.Visible = false;
            }
        }

        private void CloseButton_Click(object sender, EventArgs e) {
            Close();
        }

        private void JingleButton_Click(object sender, EventArgs e) {
            // Flips the flag, mirrors it on the button and then persists it, so the button,
            // GlobalVars and the saved settings agree after each click.
            GlobalVars.JINGLE_ENABLED = !GlobalVars.JINGLE_ENABLED;
            JingleButton.Checked = GlobalVars.JINGLE_ENABLED;
            GlobalVars.SaveVariables();
        }

        /// <summary>
        /// Receives from GlobalVars.OverlayOn a Form that becomes the dialog's owner. The dialog is
        /// disposed once it closes, and then Recreate reapplies captions in the possibly new
        /// language.
        /// </summary>
        private void LanguageSelect(Form overlay) {

            DialogLanguage DialogLanguageForm = new DialogLanguage();
            DialogLanguageForm.ShowDialog(overlay);
            DialogLanguageForm.Dispose();
            Recreate();
        }

        private void LanguageButton_Click(object sender, EventArgs e) {
            GlobalVars.OverlayOn(LanguageSelect);
        }

        private void ThemeSelect(Form overlay) {
            DialogTheme DialogThemeForm = new DialogTheme();
            DialogThemeForm.ShowDialog(overlay);
            DialogThemeForm.Dispose();
            Recreate();
        }

        private void ThemeButton_Click(object sender, EventArgs e) {
            GlobalVars.OverlayOn(ThemeSelect);
        }

        /// <summary>
        /// Unlike the language and theme handlers, no Recreate follows, so nothing on this form is
        /// refreshed after this dialog.
        /// </summary>
        private void NotationSelect(Form overlay) {
            DialogNotation DialogNotationForm = new DialogNotation(null);
            DialogNotationForm.ShowDialog(overlay);
            DialogNotationForm.Dispose();
        }

        private void NotationButton_Click(object sender, EventArgs e) {
            GlobalVars.OverlayOn(NotationSelect);
        }

        private void MessageSend(Form overlay) {
            DialogReport DialogReportForm = new DialogReport(0, -1);
            DialogReportForm.ShowDialog(overlay);
            DialogReportForm.Dispose();
        }

        private void MessageButton_Click(object sender, EventArgs e) {
            GlobalVars.OverlayOn(MessageSend);
        }

        private void UpdateButton_Click(object sender, EventArgs e)
        {
            // UseShellExecute is set because without it Process.Start on modern .NET does not hand
            // a web address to the default browser.
            var sInfo = new ProcessStartInfo("https://www.apphome.example/#eartraining")
            {
                UseShellExecute = true,
            };
            Process.Start(sInfo);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 5-by-10 grid with 20-pixel side columns around 25/50/25 percent columns. Every
        /// control except Close spans the three middle columns. Close sits alone in the 50 percent
        /// column of row 8, below a fixed 20-pixel gap row.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSettings));
            tableLayoutPanel1 = new TableLayoutPanel();
            TitleLabel = new Cmp_FM_Label();
            LanguageButton = new Cmp_FM_RoundedButton();
            ThemeButton = new Cmp_FM_RoundedButton();
            NotationButton = new Cmp_FM_RoundedButton();
            JingleButton = new CMP_FM_RoundedCheckButton();
            MessageButton = new Cmp_FM_RoundedButton();
            CloseButton = new Cmp_FM_RoundedButton();
            UpdateButton = new Cmp_FM_RoundedButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(TitleLabel, 1, 0);
            tableLayoutPanel1.Controls.Add(LanguageButton, 1, 1);
            tableLayoutPanel1.Controls.Add(ThemeButton, 1, 2);
            tableLayoutPanel1.Controls.Add(NotationButton, 1, 3);
            tableLayoutPanel1.Controls.Add(JingleButton, 1, 4);
            tableLayoutPanel1.Controls.Add(MessageButton, 1, 5);
            tableLayoutPanel1.Controls.Add(CloseButton, 2, 8);
            tableLayoutPanel1.Controls.Add(UpdateButton, 1, 6);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 10;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49906F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49906F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49906F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49906F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49906F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49906F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.50281F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.50281F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel1.Size = new Size(400, 482);
            tableLayoutPanel1.TabIndex = 0;

            tableLayoutPanel1.SetColumnSpan(UpdateButton, 3);
            UpdateButton.Dock = DockStyle.Fill;
            UpdateButton.FlatAppearance.BorderSize = 0;
            UpdateButton.Location = new Point(23, 333);
            UpdateButton.Name = "UpdateButton";
            UpdateButton.Size = new Size(354, 49);
            UpdateButton.TabIndex = 8;
            UpdateButton.Text = "Update";
            UpdateButton.UseVisualStyleBackColor = true;
            UpdateButton.Click += new EventHandler(UpdateButton_Click);

            TitleLabel.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(TitleLabel, 3);
            TitleLabel.Dock = DockStyle.Fill;
            TitleLabel.FontSize = 10F;
            TitleLabel.Location = new Point(23, 0);
            TitleLabel.Name = "TitleLabel";
            TitleLabel.Size = new Size(354, 55);
            TitleLabel.TabIndex = 0;
            TitleLabel.Text = "Settings";
            TitleLabel.TextAlign = ContentAlignment.MiddleCenter;

            tableLayoutPanel1.SetColumnSpan(LanguageButton, 3);
            LanguageButton.Dock = DockStyle.Fill;
            LanguageButton.FlatAppearance.BorderSize = 0;
            LanguageButton.Location = new Point(23, 58);
            LanguageButton.Name = "LanguageButton";
            LanguageButton.Size = new Size(354, 49);
            LanguageButton.TabIndex = 1;
            LanguageButton.Text = "Language:";
            LanguageButton.UseVisualStyleBackColor = true;
            LanguageButton.Click += new EventHandler(LanguageButton_Click);

            tableLayoutPanel1.SetColumnSpan(ThemeButton, 3);
            ThemeButton.Dock = DockStyle.Fill;
            ThemeButton.FlatAppearance.BorderSize = 0;
            ThemeButton.Location = new Point(23, 113);
            ThemeButton.Name = "ThemeButton";
            ThemeButton.Size = new Size(354, 49);
            ThemeButton.TabIndex = 2;
            ThemeButton.Text = "Theme";
            ThemeButton.UseVisualStyleBackColor = true;
            ThemeButton.Click += new EventHandler(ThemeButton_Click);

            tableLayoutPanel1.SetColumnSpan(NotationButton, 3);
            NotationButton.Dock = DockStyle.Fill;
            NotationButton.FlatAppearance.BorderSize = 0;
            NotationButton.Location = new Point(23, 168);
            NotationButton.Name = "NotationButton";
            NotationButton.Size = new Size(354, 49);
            NotationButton.TabIndex = 3;
            NotationButton.Text = "Notation";
            NotationButton.UseVisualStyleBackColor = true;
            NotationButton.Click += new EventHandler(NotationButton_Click);

            JingleButton.AlignCenter = true;
            JingleButton.Checked = false;
            tableLayoutPanel1.SetColumnSpan(JingleButton, 3);
            JingleButton.Denominator = "";
            JingleButton.Dock = DockStyle.Fill;
            JingleButton.FlatAppearance.BorderSize = 0;
            JingleButton.Image = (Image)resources.GetObject("JingleButton.Image");
            JingleButton.IsCheckBox = true;
            JingleButton.Location = new Point(23, 223);
            JingleButton.Name = "JingleButton";
            JingleButton.Numerator = "";
            JingleButton.Size = new Size(354, 49);
            JingleButton.TabIndex = 5;
            JingleButton.Text = "Enable Jingle";
            JingleButton.TextAlign = ContentAlignment.MiddleRight;
            JingleButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            JingleButton.UseVisualStyleBackColor = true;
            JingleButton.Click += new EventHandler(JingleButton_Click);

            tableLayoutPanel1.SetColumnSpan(MessageButton, 3);
            MessageButton.Dock = DockStyle.Fill;
            MessageButton.FlatAppearance.BorderSize = 0;
            MessageButton.Image = AppResources.report;
            MessageButton.Location = new Point(23, 278);
            MessageButton.Name = "MessageButton";
            MessageButton.Size = new Size(354, 49);
            MessageButton.TabIndex = 6;
            MessageButton.Text = "Send us a message";
            MessageButton.TextAlign = ContentAlignment.MiddleRight;
            MessageButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            MessageButton.UseVisualStyleBackColor = true;
            MessageButton.Click += new EventHandler(MessageButton_Click);

            CloseButton.Dock = DockStyle.Fill;
            CloseButton.FlatAppearance.BorderSize = 0;
            CloseButton.Location = new Point(113, 408);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(174, 49);
            CloseButton.TabIndex = 7;
            CloseButton.Text = "Close";
            CloseButton.UseVisualStyleBackColor = true;
            CloseButton.Click += new EventHandler(CloseButton_Click);

            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 482);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormSettings";
            Text = "Real Ear Training - Settings";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
