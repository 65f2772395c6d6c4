/*
 * Main menu window of the ear-training app. After InitializeComponent builds the controls,
 * ApplyVisuals styles them and replaces their texts with translated ones. Each navigation button
 * sets SwitchForm, closes the menu and shows the chosen form. Closing the menu any other way
 * leaves SwitchForm false, so OnClosed ends the application. The About, Support and Dictation
 * buttons leave the menu open.
 */
using System;
using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    public partial class FormDefaultMenu : Form
    {
        /// <summary>
        /// Set to true just before the menu closes to open another form. While it is false, closing
        /// the menu exits the application.
        /// </summary>
        bool SwitchForm;

        protected override void OnClosed(EventArgs e)
        {
            // A window closed by the user leaves the flag false, so the close ends the whole
            // application rather than only this form.
            if (!SwitchForm)
            {
                Application.Exit();
            }
        }

        #region INITIALIZE
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion

        #region VISUALS

        /// <summary>
        /// Initializes form specific controls design
        /// </summary>
        public void ApplyVisuals()
        {
            // Settings
            Class_Theme.ApplyFormSettings(this);
            Class_Theme.ApplyGridSettings(this.mainGrid);

            // The theme's standard button style goes on the eight navigation buttons here.
            Class_Theme.ApplyButtonSettings(this.AboutButton);
            Class_Theme.ApplyButtonSettings(this.SettingsButton);
            Class_Theme.ApplyButtonSettings(this.NotesButton);
            Class_Theme.ApplyButtonSettings(this.KeysignatureButton);
            Class_Theme.ApplyButtonSettings(this.IntervalButton);
            Class_Theme.ApplyButtonSettings(this.ChordsButton);
            Class_Theme.ApplyButtonSettings(this.KeyboardButton);
            Class_Theme.ApplyButtonSettings(this.ScalesButton);

            // The Dictation and Support buttons get the special style instead, which sets them
            // apart from the navigation grid above.
            Class_Theme.ApplySpecialButtonSettings(this.DictButton);
            Class_Theme.ApplySpecialButtonSettings(this.SupportButton);

            // Text and Formatting
            AboutButton.Text = GlobalVars.getTranslatedText("about_button");
            // Like the About label above, each label is looked up by key in the translations,
            // replacing the designer's fixed English text.
            SettingsButton.Text = GlobalVars.getTranslatedText("settings_Title");
            NotesButton.Text = GlobalVars.getTranslatedText("notes_Title");
            KeysignatureButton.Text = GlobalVars.getTranslatedText("keysignature_Title");
            IntervalButton.Text = GlobalVars.getTranslatedText("intervals_Title");
            ChordsButton.Text = GlobalVars.getTranslatedText("recognize_chords");
            KeyboardButton.Text = GlobalVars.getTranslatedText("keyboard_Title");
            ScalesButton.Text = GlobalVars.getTranslatedText("scales_Title");
            DictButton.Text = GlobalVars.getTranslatedText("real_music_dictations");
            SupportButton.Text = GlobalVars.getTranslatedText("donate_text");
        }
        #endregion

        /// <summary>
        /// Creates a new FormDefaultMenu Form
        /// </summary>
        public FormDefaultMenu()
        {
            // InitializeComponent must run first, because ApplyVisuals reads controls that only
            // exist once it has run.
            InitializeComponent();
            ApplyVisuals();
            GoogleAnalyticsApi.Track("Default-Menu");
        }

        /// <summary>
        /// Opens a new "FormNotesMenu" form
        /// </summary>
        private void NotesButton_Click(object sender, EventArgs e)
        {
            // The flag must be set before Close, which runs OnClosed. Set afterwards, the
            // application would exit instead of switching to the notes menu.
            SwitchForm = true;
            this.Close();
            new FormNotesMenu().Show();
        }

        /// <summary>
        /// Opens a new "FormSettings" form
        /// </summary>
        private void SettingsButton_Click(object sender, EventArgs e)
        {
            // Same set-flag, close, then show order as NotesButton_Click.
            SwitchForm = true;
            this.Close();
            new FormSettings().Show();
        }

        /// <summary>
        /// Shows the "about" help page
        /// </summary>
        private void AboutButton_Click(object sender, EventArgs e)
        {
            // Shows the help topic keyed "about-pc" and leaves the menu open.
            GlobalVars.ShowHelp(this, "about-pc");
        }

        /// <summary>
        /// Opens a new "FormChordsMenu" form
        /// </summary>
        private void ChordsButton_Click(object sender, EventArgs e)
        {
            // Same close-and-switch pattern, here opening the chords menu.
            SwitchForm = true;
            this.Close();
            new FormChordsMenu().Show();
        }

        /// <summary>
        /// Opens a new "FormIntervalsMenu" form
        /// </summary>
        private void IntervalButton_Click(object sender, EventArgs e)
        {
            // Same close-and-switch pattern, here opening the intervals menu.
            SwitchForm = true;
            this.Close();
            new FormIntervalsMenu().Show();
        }

        private void ScalesButton_Click(object sender, EventArgs e)
        {
            // Same close-and-switch pattern, here opening the scales menu.
            SwitchForm = true;
            this.Close();
            new FormScalesMenu().Show();
        }

        private void KeysignatureButton_Click(object sender, EventArgs e)
        {
            // Same close-and-switch pattern, here opening the key signatures menu.
            SwitchForm = true;
            this.Close();
            new FormKeySignaturesMenu().Show();
        }

        private void KeyboardButton_Click(object sender, EventArgs e)
        {
            // Same close-and-switch pattern, here opening the keyboard form.
            SwitchForm = true;
            this.Close();
            new FormKeyboard().Show();
        }

        private void FormDefaultMenu_Resize(object sender, EventArgs e)
        {

        }

        private void SupportButton_Click(object sender, EventArgs e)
        {
            // UseShellExecute makes the system open the web address with its default handler. The
            // menu stays open.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://www.buymeacoffee.com/sample-author") { UseShellExecute = true });
        }

        private void DictButton_Click(object sender, EventArgs e)
        {
            // Opens the dictation web page the same way, with the shell's default handler, and
            // keeps the menu open.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://www.sample-app.example/#dictation") { UseShellExecute = true });
        }
    }
}
