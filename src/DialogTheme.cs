/*
 * Shows a small theme picker whose buttons and labels are styled by Class_Theme and captioned from
 * translated text. Each choice button hands its theme code to GlobalVars.setTheme and then calls
 * Apply. Apply reads GlobalVars.THEME back to decide which button is checked, so the buttons
 * follow the stored setting rather than the click itself.
 */
namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogTheme : FM_BaseForm
    {
        public DialogTheme()
        {
            GoogleAnalyticsApi.Track("Dialog-Theme");

            this.InitializeComponent();
            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            // Set after ApplyLabelSettings, so this centring is the alignment that stays.
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);

            this.Button1.Text = GlobalVars.getTranslatedText("theme_dark");
            this.Button2.Text = GlobalVars.getTranslatedText("theme_light");
            this.label1.Text = GlobalVars.getTranslatedText("theme");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            // Runs once here so the dialog opens with the current theme already checked.
            this.Apply();
        }

        private void Apply()
        {
            // THEME is 0 for dark and 1 for light.
            this.Button1.Checked = GlobalVars.THEME == 0;
            // Any THEME value other than 0 or 1 leaves both buttons unchecked.
            this.Button2.Checked = GlobalVars.THEME == 1;
        }

        /// <summary>
        /// setTheme also saves the choice. This dialog keeps its colours; the caller recreates its
        /// screen in the new theme after the dialog closes.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            GlobalVars.setTheme(0);
            this.Apply();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            GlobalVars.setTheme(1);
            this.Apply();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
