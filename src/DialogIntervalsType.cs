/*
 * Lets the user pick simple or compound intervals and keeps the choice in the public Simple field
 * instead of writing it into Class_Intervals. The constructor stores the starting value, builds
 * and styles the controls, and calls Apply so exactly one button is checked. Each choice button
 * sets Simple, calls Apply and then runs the optional callback, and Close leaves Simple at the
 * last choice made.
 */
namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogIntervalsType : FM_BaseForm
    {
        /// <summary>
        /// True checks Button1 (simple intervals), false checks Button2 (compound intervals). The
        /// caller copies it back into Class_Intervals only after ShowDialog returns.
        /// </summary>
        public bool Simple;
        /// <summary>
        /// May be null; it runs after each choice but never on close.
        /// </summary>
        private DialogCallback Callback;

        public DialogIntervalsType(bool simple, DialogCallback callback)
        {
            GoogleAnalyticsApi.Track("Dialog-IntervalsType");

            this.Callback = callback;

            // Assigned before InitializeComponent so it is already set when Apply reads it at the
            // end of the constructor.
            this.Simple = simple;
            this.InitializeComponent();
            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);

            this.Button1.Text = GlobalVars.getTranslatedText("intervals_Simple");
            this.Button2.Text = GlobalVars.getTranslatedText("intervals_Compound");
            this.label1.Text = GlobalVars.getTranslatedText("intervals_Type");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            this.Apply();
        }

        private void Apply()
        {
            // Exactly one of the two is checked.
            this.Button1.Checked = this.Simple;
            // For example, when Simple is false Button1 ends up unchecked and Button2 checked.
            this.Button2.Checked = !this.Simple;
        }
        /// <summary>
        /// Clicking the button that is already checked still runs Apply and the callback, even
        /// though Simple does not change.
        /// </summary>
        private void SimpleButton_Click(object sender, EventArgs e)
        {
            this.Simple = true;
            this.Apply();
            // Called after Apply, so the callback runs with the buttons already matching Simple.
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        private void CompoundButton_Click(object sender, EventArgs e)
        {
            this.Simple = false;
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Simple keeps its last value after closing, so the caller can read it once ShowDialog
            // returns.
            this.Close();
        }
    }
}
