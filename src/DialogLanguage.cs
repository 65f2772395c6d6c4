/*
 * Shows a themed dialog for picking one of three interface languages: English, Romanian or German.
 * The constructor styles the controls, fills in translated texts and marks the current language.
 * Each language click calls GlobalVars.SetLanguage, then refreshes the dialog's texts and check
 * marks. Closing only closes the form.
 */
namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogLanguage : FM_BaseForm
    {
        public DialogLanguage()
        {
            GoogleAnalyticsApi.Track("Dialog-Language");

            // Must run before the theme calls below, because they act on the controls that
            // InitializeComponent creates.
            this.InitializeComponent();
            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.Button3);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            // Set after ApplyLabelSettings, so the centering is the last alignment applied to the
            // label.
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);

            // Texts come from the current language, and Apply marks the button matching
            // GlobalVars.LANGUAGE.
            this.SetTexts();
            this.Apply();
        }

        /// <summary>
        /// Called again after every choice, so the dialog's own texts follow the new language.
        /// </summary>
        private void SetTexts()
        {
            this.Button1.Text = GlobalVars.getTranslatedText("language_en");
            this.Button2.Text = GlobalVars.getTranslatedText("language_ro");
            this.Button3.Text = GlobalVars.getTranslatedText("language_de");
            this.label1.Text = GlobalVars.getTranslatedText("language");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
        }

        private void Apply()
        {
            // LANGUAGE is 0 English, 1 Romanian, 2 German; -1000 (nothing chosen yet on the first
            // start) leaves all three unchecked.
            this.Button1.Checked = GlobalVars.LANGUAGE == 0;
            this.Button2.Checked = GlobalVars.LANGUAGE == 1;
            this.Button3.Checked = GlobalVars.LANGUAGE == 2;
        }

        /// <summary>
        /// SetLanguage also saves the choice, so closing the dialog never discards it.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // SetTexts and Apply run after SetLanguage, so they read the language state as it
            // stands after the choice.
            GlobalVars.SetLanguage("EN");
            this.SetTexts();
            this.Apply();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Same order as for English, with the Romanian code.
            GlobalVars.SetLanguage("RO");
            this.SetTexts();
            this.Apply();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Same order as for English, with the German code.
            GlobalVars.SetLanguage("DE");
            this.SetTexts();
            this.Apply();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
