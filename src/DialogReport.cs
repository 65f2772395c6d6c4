namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Sends a report about the question on screen, or with type -1 a plain message, through
    /// GlobalVars.RecordComplaint.
    /// </summary>
    public partial class DialogReport : FM_BaseForm
    {
        /// <summary>
        /// The question's number and (int)QuestionType; FormSettings passes 0 and -1.
        /// </summary>
        private int Qno;
        private int Type;

        public DialogReport(int qno, int type)
        {
            GoogleAnalyticsApi.Track("Dialog-Report");

            this.Qno = qno;
            this.Type = type;
            // The controls exist only after InitializeComponent, so theming and texts must come
            // after it.
            this.InitializeComponent();
            Class_Theme.ApplyButtonSettings(this.SendButton);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            // Assigned after the theme call so the centred alignment is the last value set.
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.ReportText.Font = GlobalVars.font;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);

            if (this.Type == -1)
            {
                this.label1.Text = GlobalVars.getTranslatedText("message_text");
            }
            else
            {
                this.label1.Text = GlobalVars.getTranslatedText("report_title");
            }
            this.SendButton.Text = GlobalVars.getTranslatedText("report_send");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
        }

        /// <summary>
        /// RecordComplaint posts on its own thread and shows the outcome as a toast, so the dialog
        /// closes at once.
        /// </summary>
        private void SendButton_Click(object sender, EventArgs e)
        {
            GlobalVars.RecordComplaint(this.Qno, this.Type, this.ReportText.Text);
            this.Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
