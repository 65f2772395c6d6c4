namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogDifficulty2 : FM_BaseForm
    {
        /// <summary>
        /// The two levels toggle independently, so both, one or neither may be on. The callers copy
        /// them back into their settings only after ShowDialog returns.
        /// </summary>
        public bool Easy;
        public bool Hard;
        /// <summary>
        /// May be null; it is invoked after every toggle but never on close.
        /// </summary>
        private DialogCallback Callback;

        public DialogDifficulty2(bool easy, bool hard, DialogCallback callback)
        {
            GoogleAnalyticsApi.Track("Dialog-Difficulty2");

            this.Callback = callback;

            this.Easy = easy;
            this.Hard = hard;
            // The controls exist only after InitializeComponent, so theming and texts must come
            // after it.
            this.InitializeComponent();
            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            // Assigned after the theme call so the centred alignment is the last value set.
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);

            this.Button1.Text = GlobalVars.getTranslatedText("difficulty_easy");
            this.Button2.Text = GlobalVars.getTranslatedText("difficulty_hard");
            this.label1.Text = GlobalVars.getTranslatedText("choose_difficulty");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            this.Apply();
        }

        private void Apply()
        {
            this.Button1.Checked = this.Easy;
            this.Button2.Checked = this.Hard;
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            this.Easy = !this.Easy;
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
            this.Hard = !this.Hard;
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
