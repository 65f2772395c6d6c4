namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogNotesClef : FM_BaseForm
    {
        /// <summary>
        /// The two clefs toggle independently, so both, one or neither may be on. The caller
        /// copies them back into Class_Notes only after ShowDialog returns.
        /// </summary>
        public bool Bass;
        public bool Treble;
        /// <summary>
        /// May be null; it is invoked after every toggle but never on close.
        /// </summary>
        private DialogCallback Callback;

        /// <summary>
        /// Bass comes before treble here, while the dialog shows treble (Button1) above bass
        /// (Button2).
        /// </summary>
        public DialogNotesClef(bool bass, bool treble, DialogCallback callback)
        {
            GoogleAnalyticsApi.Track("Dialog-NotesClef");

            this.Callback = callback;

            this.Bass = bass;
            this.Treble = treble;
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

            this.Button1.Text = GlobalVars.getTranslatedText("clef_treble");
            this.Button2.Text = GlobalVars.getTranslatedText("clef_bass");
            this.label1.Text = GlobalVars.getTranslatedText("select_cleft");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            this.Apply();
        }

        private void Apply()
        {
            this.Button1.Checked = this.Treble;
            this.Button2.Checked = this.Bass;
        }
        private void TrebleButton_Click(object sender, EventArgs e)
        {
            this.Treble = !this.Treble;
            this.Apply();
            // Called after Apply, so the callback runs with the buttons already matching the
            // fields.
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        private void BassButton_Click(object sender, EventArgs e)
        {
            this.Bass = !this.Bass;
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
