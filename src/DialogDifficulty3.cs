/*
 * A dialog of three check buttons that each flip one difficulty flag. The constructor stores the
 * starting flags, builds and themes the controls, sets translated texts and then calls Apply to
 * show the flags on the buttons. Each click flips one flag, calls Apply again and then calls the
 * optional callback.
 */
namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogDifficulty3 : FM_BaseForm
    {
        /// <summary>
        /// The three levels toggle independently, so any combination may be on. The callers copy
        /// them back into their settings only after ShowDialog returns.
        /// </summary>
        public bool Difficulty1;
        public bool Difficulty2;
        public bool Difficulty3;
        /// <summary>
        /// May be null; it is invoked after every toggle but never on close.
        /// </summary>
        private DialogCallback Callback;

        public DialogDifficulty3(bool l1, bool l2, bool l3, DialogCallback callback)
        {
            // Records the dialog's opening before any control is built.
            GoogleAnalyticsApi.Track("Dialog-Difficulty3");

            this.Callback = callback;

            this.Difficulty1 = l1;
            this.Difficulty2 = l2;
            this.Difficulty3 = l3;
            // The designer sets every button unchecked, so the flags stored above reach the
            // buttons only through the Apply call at the end.
            this.InitializeComponent();
            // Theming has to follow InitializeComponent, which is where the buttons and label are
            // created.
            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.Button3);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            // Set after ApplyLabelSettings so the label stays centred.
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);

            this.Button1.Text = GlobalVars.getTranslatedText("difficulty_level1");
            this.Button2.Text = GlobalVars.getTranslatedText("difficulty_level2");
            this.Button3.Text = GlobalVars.getTranslatedText("difficulty_level3");
            this.label1.Text = GlobalVars.getTranslatedText("choose_difficulty");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            // Without this call the buttons would show unchecked whatever l1, l2 and l3 were.
            this.Apply();
        }

        /// <summary>
        /// Rewrites all three buttons from the fields each time, so the fields decide what the
        /// buttons show.
        /// </summary>
        private void Apply()
        {
            this.Button1.Checked = this.Difficulty1;
            this.Button2.Checked = this.Difficulty2;
            this.Button3.Checked = this.Difficulty3;
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            this.Difficulty1 = !this.Difficulty1;
            this.Apply();
            // Called after Apply, so the callback runs with the buttons already matching the
            // fields.
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        private void Button2_Click(object sender, EventArgs e)
        {
            this.Difficulty2 = !this.Difficulty2;
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        /// <summary>
        /// Works the same way as Button1_Click: flip the flag, resync the buttons, then call the
        /// callback.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            this.Difficulty3 = !this.Difficulty3;
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        /// <summary>
        /// Sets no DialogResult and restores nothing, so every toggle made stays in the fields.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
