/*
 * Lets the user choose which interval answers are enabled by toggling static flags in
 * Class_Intervals directly, with no local copy of the settings. The constructor styles the
 * controls and sets their text according to INTERVALS_SIMPLE, then calls Apply to copy the flags
 * onto the check marks. Each click handler reads INTERVALS_SIMPLE again to choose which flag to
 * flip, calls Apply to refresh all eight buttons, and then runs the optional callback. Closing the
 * dialog changes no flags and runs no callback.
 */
namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Eight check buttons, each bound to one static flag in Class_Intervals. With
    /// INTERVALS_SIMPLE, Button N is INTERVALS_RECOGNITION_N (1 to 8); otherwise it is
    /// INTERVALS_RECOGNITION_(N+8) (9 to 15) and Button8 is hidden. Each flag covers the pair of
    /// answers Class_Intervals.Filter gives it, so a button shows both names of its pair.
    /// </summary>
    public partial class DialogIntervals : FM_BaseForm
    {
        /// <summary>
        /// May be null; it is invoked after every toggle but never on close.
        /// </summary>
        private DialogCallback Callback;

        /// <summary>
        /// The flags are written straight into Class_Intervals and not saved here: the caller
        /// calls Class_Intervals.save() once the dialog is closed.
        /// </summary>
        public DialogIntervals(DialogCallback callback)
        {
            // Runs once each time the dialog is constructed, before any control exists.
            GoogleAnalyticsApi.Track("Dialog-Intervals");

            this.Callback = callback;
            // The styling, text and Apply calls below all use the controls, so they must come
            // after InitializeComponent.
            this.InitializeComponent();
            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.Button3);
            Class_Theme.ApplyButtonSettings(this.Button4);
            Class_Theme.ApplyButtonSettings(this.Button5);
            Class_Theme.ApplyButtonSettings(this.Button6);
            Class_Theme.ApplyButtonSettings(this.Button7);
            Class_Theme.ApplyButtonSettings(this.Button8);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            // Set after ApplyLabelSettings so the centred alignment wins over whatever alignment
            // that call leaves.
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);

            // The same answer keys FormIntervals puts on its answer buttons, paired as in
            // Class_Intervals.Filter.
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                // Buttons 1 and 8 each show one translated key, while buttons 2 to 7 join two keys
                // with " / ".
                this.Button1.Text = GlobalVars.getTranslatedText("_1P");
                this.Button2.Text = GlobalVars.getTranslatedText("_2minor") + " / " + GlobalVars.getTranslatedText("_2M");
                this.Button3.Text = GlobalVars.getTranslatedText("_3minor") + " / " + GlobalVars.getTranslatedText("_3M");
                this.Button4.Text = GlobalVars.getTranslatedText("_4P") + " / " + GlobalVars.getTranslatedText("_4plus");
                this.Button5.Text = GlobalVars.getTranslatedText("_5P") + " / " + GlobalVars.getTranslatedText("_5minus");
                this.Button6.Text = GlobalVars.getTranslatedText("_6minor") + " / " + GlobalVars.getTranslatedText("_6M");
                this.Button7.Text = GlobalVars.getTranslatedText("_7minor") + " / " + GlobalVars.getTranslatedText("_7M");
                this.Button8.Text = GlobalVars.getTranslatedText("_8P");
            }
            else
            {
                // In compound mode Button N shows the keys numbered N+8, for example Button1 shows
                // "_9minor / _9M", which matches the flag Apply binds to it.
                this.Button1.Text = GlobalVars.getTranslatedText("_9minor") + " / " + GlobalVars.getTranslatedText("_9M");
                this.Button2.Text = GlobalVars.getTranslatedText("_10minor") + " / " + GlobalVars.getTranslatedText("_10M");
                this.Button3.Text = GlobalVars.getTranslatedText("_11P") + " / " + GlobalVars.getTranslatedText("_11plus");
                this.Button4.Text = GlobalVars.getTranslatedText("_12P") + " / " + GlobalVars.getTranslatedText("_12minus");
                this.Button5.Text = GlobalVars.getTranslatedText("_13minor") + " / " + GlobalVars.getTranslatedText("_13M");
                this.Button6.Text = GlobalVars.getTranslatedText("_14minor") + " / " + GlobalVars.getTranslatedText("_14M");
                // Button7 is the single-key end of the compound range, just as Button1 and Button8
                // are in simple mode.
                this.Button7.Text = GlobalVars.getTranslatedText("_15P");
                // Compound intervals have only seven settings.
                this.Button8.Visible = false;
            }
            // The label and the close text are set the same way in both modes.
            this.label1.Text = GlobalVars.getTranslatedText("choose_intervals");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            // Apply runs last, after all the text is set, so the dialog first appears with check
            // marks that match the stored flags.
            this.Apply();
        }

        /// <summary>
        /// Copies the flags of the current interval type into the buttons, so the dialog opens
        /// matching the settings rather than the designer defaults of false.
        /// </summary>
        private void Apply()
        {
            // The mode is read on every call, so the branch here always agrees with the one the
            // click handlers use.
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                this.Button1.Checked = Class_Intervals.INTERVALS_RECOGNITION_1;
                this.Button2.Checked = Class_Intervals.INTERVALS_RECOGNITION_2;
                this.Button3.Checked = Class_Intervals.INTERVALS_RECOGNITION_3;
                this.Button4.Checked = Class_Intervals.INTERVALS_RECOGNITION_4;
                this.Button5.Checked = Class_Intervals.INTERVALS_RECOGNITION_5;
                this.Button6.Checked = Class_Intervals.INTERVALS_RECOGNITION_6;
                this.Button7.Checked = Class_Intervals.INTERVALS_RECOGNITION_7;
                this.Button8.Checked = Class_Intervals.INTERVALS_RECOGNITION_8;
            }
            else
            {
                // Button8 is not touched here because it is hidden in compound mode, so it keeps
                // its earlier Checked value.
                this.Button1.Checked = Class_Intervals.INTERVALS_RECOGNITION_9;
                this.Button2.Checked = Class_Intervals.INTERVALS_RECOGNITION_10;
                this.Button3.Checked = Class_Intervals.INTERVALS_RECOGNITION_11;
                this.Button4.Checked = Class_Intervals.INTERVALS_RECOGNITION_12;
                this.Button5.Checked = Class_Intervals.INTERVALS_RECOGNITION_13;
                this.Button6.Checked = Class_Intervals.INTERVALS_RECOGNITION_14;
                this.Button7.Checked = Class_Intervals.INTERVALS_RECOGNITION_15;
            }
        }

        /// <summary>
        /// The flag is flipped before the buttons are refreshed, and the callback runs last, so
        /// the calling screen sees the new flag. The other seven handlers follow the same steps.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Simple mode flips flag 1 and compound mode flips flag 9; for example, if
            // INTERVALS_RECOGNITION_9 was true, one click makes it false and Apply then unchecks
            // Button1.
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                Class_Intervals.INTERVALS_RECOGNITION_1 = !Class_Intervals.INTERVALS_RECOGNITION_1;
            }
            else
            {
                Class_Intervals.INTERVALS_RECOGNITION_9 = !Class_Intervals.INTERVALS_RECOGNITION_9;
            }
            // The check marks are always rewritten from the flags, so what a button shows follows
            // the flag and not the click alone.
            this.Apply();
            // Skipped when the dialog was built with a null callback.
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        /// <summary>
        /// Toggles flag 2 in simple mode or flag 10 in compound mode, then refreshes and calls back
        /// as Button1_Click does.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                Class_Intervals.INTERVALS_RECOGNITION_2 = !Class_Intervals.INTERVALS_RECOGNITION_2;
            }
            else
            {
                Class_Intervals.INTERVALS_RECOGNITION_10 = !Class_Intervals.INTERVALS_RECOGNITION_10;
            }
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        /// <summary>
        /// Toggles flag 3 or flag 11.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                Class_Intervals.INTERVALS_RECOGNITION_3 = !Class_Intervals.INTERVALS_RECOGNITION_3;
            }
            else
            {
                Class_Intervals.INTERVALS_RECOGNITION_11 = !Class_Intervals.INTERVALS_RECOGNITION_11;
            }
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        /// <summary>
        /// Toggles flag 4 or flag 12.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                Class_Intervals.INTERVALS_RECOGNITION_4 = !Class_Intervals.INTERVALS_RECOGNITION_4;
            }
            else
            {
                Class_Intervals.INTERVALS_RECOGNITION_12 = !Class_Intervals.INTERVALS_RECOGNITION_12;
            }
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        /// <summary>
        /// Toggles flag 5 or flag 13.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                Class_Intervals.INTERVALS_RECOGNITION_5 = !Class_Intervals.INTERVALS_RECOGNITION_5;
            }
            else
            {
                Class_Intervals.INTERVALS_RECOGNITION_13 = !Class_Intervals.INTERVALS_RECOGNITION_13;
            }
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        /// <summary>
        /// Toggles flag 6 or flag 14.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                Class_Intervals.INTERVALS_RECOGNITION_6 = !Class_Intervals.INTERVALS_RECOGNITION_6;
            }
            else
            {
                Class_Intervals.INTERVALS_RECOGNITION_14 = !Class_Intervals.INTERVALS_RECOGNITION_14;
            }
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        /// <summary>
        /// Toggles flag 7 or flag 15, the last compound flag.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                Class_Intervals.INTERVALS_RECOGNITION_7 = !Class_Intervals.INTERVALS_RECOGNITION_7;
            }
            else
            {
                Class_Intervals.INTERVALS_RECOGNITION_15 = !Class_Intervals.INTERVALS_RECOGNITION_15;
            }
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        /// <summary>
        /// Button8 is hidden for compound intervals, so it only ever toggles the octave.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            if (Class_Intervals.INTERVALS_SIMPLE)
            {
                Class_Intervals.INTERVALS_RECOGNITION_8 = !Class_Intervals.INTERVALS_RECOGNITION_8;
            }
            // If the handler did run in compound mode, no flag would change, but Apply and the
            // callback would still run.
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // No callback runs here, so the caller learns about the close only when ShowDialog
            // returns, and saving is left to the caller.
            this.Close();
        }
    }
}
