/*
 * Shows a dialog for choosing how note names are written (default, English, Italian or German) and
 * whether an octave number is added. Each click writes the setting to GlobalVars and saves it. It
 * then refreshes the check marks and the octave example, and notifies the caller through the
 * optional callback. Apply reads only GlobalVars, so the dialog always opens showing the stored
 * settings.
 */
namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using FM_Score;

    public partial class DialogNotation : FM_BaseForm
    {
        /// <summary>
        /// May be null; it is invoked after every change but never on close.
        /// </summary>
        private DialogCallback Callback;

        public DialogNotation(DialogCallback callback)
        {
            GoogleAnalyticsApi.Track("Dialog-Notation");

            this.Callback = callback;
            this.InitializeComponent();
            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.Button3);
            Class_Theme.ApplyButtonSettings(this.Button4);
            Class_Theme.ApplyButtonSettings(this.OctaveButton);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);

            // Button N+1 stands for FM_NotationSystem value N. The three named systems show the
            // first and last note of the scale in that system, e.g. "C … H" for German.
            this.Button1.Text = GlobalVars.getTranslatedText("notation_default");
            this.Button2.Text = GlobalVars.getTranslatedText("language_en") + Example(FM_NotationSystem.ENGLISH);
            this.Button3.Text = GlobalVars.getTranslatedText("notation_italian") + Example(FM_NotationSystem.ITALIAN);
            this.Button4.Text = GlobalVars.getTranslatedText("language_de") + Example(FM_NotationSystem.GERMAN);
            this.label1.Text = GlobalVars.getTranslatedText("keyboard_notation");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            this.Apply();
        }

        private static string Example(FM_NotationSystem system)
        {
            // Passes the button's own system to TranslateKey instead of the stored one, so each
            // button keeps showing its own example whichever notation is selected.
            return " (" + "DO".TranslateKey(system) + " … " + "SI".TranslateKey(system) + ")";
        }

        private void Apply()
        {
            // All four buttons compare the same stored int with different enum values, so at most
            // one is checked. A stored value matching none leaves all four unchecked. The default
            // button stands for SHARP.
            this.Button1.Checked = GlobalVars.KEY_NOTATION_USE1 == (int)FM_NotationSystem.SHARP;
            this.Button2.Checked = GlobalVars.KEY_NOTATION_USE1 == (int)FM_NotationSystem.ENGLISH;
            this.Button3.Checked = GlobalVars.KEY_NOTATION_USE1 == (int)FM_NotationSystem.ITALIAN;
            this.Button4.Checked = GlobalVars.KEY_NOTATION_USE1 == (int)FM_NotationSystem.GERMAN;
            // The octave flag is independent of the notation choice and can be on with any of the
            // four.
            this.OctaveButton.Checked = GlobalVars.KEY_NOTATION_USE_OCTAVE;
            // The example follows the notation just chosen, e.g. "La4" for Italian.
            this.OctaveButton.Text = GlobalVars.getTranslatedText("notation_octave") + " (" + GlobalVars.GetKeyName("LA") + "4)";
        }

        /// <summary>
        /// Saved before the callback, so the calling screen redraws with the stored notation.
        /// </summary>
        private void SetNotation(FM_NotationSystem system)
        {
            // Stored as an int; Apply casts the enum values the same way to compare them.
            GlobalVars.KEY_NOTATION_USE1 = (int)system;
            GlobalVars.SaveVariables();
            // Also refreshes the octave example text, because GetKeyName depends on the notation
            // just saved.
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            this.SetNotation(FM_NotationSystem.SHARP);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            this.SetNotation(FM_NotationSystem.ENGLISH);
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            this.SetNotation(FM_NotationSystem.ITALIAN);
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            this.SetNotation(FM_NotationSystem.GERMAN);
        }

        private void OctaveButton_Click(object sender, EventArgs e)
        {
            // Each click flips the flag instead of setting it, so the button acts as a toggle.
            GlobalVars.KEY_NOTATION_USE_OCTAVE = !GlobalVars.KEY_NOTATION_USE_OCTAVE;
            GlobalVars.SaveVariables();
            this.Apply();
            // The caller is notified for octave changes as well as notation changes.
            if (this.Callback != null)
            {
                this.Callback();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // The callback is not invoked here; every change has already been saved and reported.
            this.Close();
        }
    }
}
