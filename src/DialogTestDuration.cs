/*
 * Lets the user pick a test duration in seconds from three timed options or no limit, and keeps
 * the result in the public TestDuration field. DurationType decides which three values the first
 * three buttons stand for: 1 gives 30/60/90, 2 gives 60/90/120 and 3 gives 120/240/360, while
 * Button4 means 0 in every case. The constructor sets the button labels from that type and calls
 * Apply; each button click turns itself into seconds through the same type and calls Apply again
 * to move the check mark. No callback is raised, so the chosen value is available only through
 * TestDuration.
 */
namespace Real_Ear_Training_PC
{
    using System;
    using System.Windows.Forms;

    public partial class DialogTestDuration : FM_BaseForm
    {
        /// <summary>
        /// Seconds, with 0 meaning no time limit; a value outside the current type's set, such as
        /// 30 with type 2, leaves no button checked.
        /// </summary>
        public int TestDuration;
        public int DurationType;

        public DialogTestDuration(int testDuration, int durationType)
        {
            GoogleAnalyticsApi.Track("Dialog-TestDuration");

            this.TestDuration = testDuration;
            this.DurationType = durationType;
            this.InitializeComponent();
            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.Button3);
            Class_Theme.ApplyButtonSettings(this.Button4);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);
            // For a DurationType other than 1, 2 or 3, none of these blocks runs, so Button1 to
            // Button3 keep their designer text.
            if (DurationType == 1)
            {
                this.Button1.Text = GlobalVars.getTranslatedText("30_sec");
                this.Button2.Text = GlobalVars.getTranslatedText("60_sec");
                this.Button3.Text = GlobalVars.getTranslatedText("90_sec");
            }
            if (DurationType == 2)
            {
                this.Button1.Text = GlobalVars.getTranslatedText("60_sec");
                this.Button2.Text = GlobalVars.getTranslatedText("90_sec");
                this.Button3.Text = GlobalVars.getTranslatedText("120_sec");
            }
            if (DurationType == 3)
            {
                this.Button1.Text = GlobalVars.getTranslatedText("120_sec");
                this.Button2.Text = GlobalVars.getTranslatedText("240_sec");
                this.Button3.Text = GlobalVars.getTranslatedText("360_sec");
            }
            this.Button4.Text = GlobalVars.getTranslatedText("0_sec");
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            this.Apply();
        }

        /// <summary>
        /// Clears all four checks and then checks at most one, by matching TestDuration against the
        /// seconds of the current DurationType. The same number can belong to different buttons:
        /// 120 checks Button3 under type 2 but Button1 under type 3.
        /// </summary>
        private void Apply()
        {
            this.Button1.Checked = false;
            this.Button2.Checked = false;
            this.Button3.Checked = false;
            this.Button4.Checked = false;
            if (this.DurationType == 1)
            {
                if (this.TestDuration == 30)
                {
                    this.Button1.Checked = true;
                }
                if (this.TestDuration == 60)
                {
                    this.Button2.Checked = true;
                }
                if (this.TestDuration == 90)
                {
                    this.Button3.Checked = true;
                }
            }
            if (this.DurationType == 2)
            {
                if (this.TestDuration == 60)
                {
                    this.Button1.Checked = true;
                }
                if (this.TestDuration == 90)
                {
                    this.Button2.Checked = true;
                }
                if (this.TestDuration == 120)
                {
                    this.Button3.Checked = true;
                }
            }
            if (this.DurationType == 3)
            {
                if (this.TestDuration == 120)
                {
                    this.Button1.Checked = true;
                }
                if (this.TestDuration == 240)
                {
                    this.Button2.Checked = true;
                }
                if (this.TestDuration == 360)
                {
                    this.Button3.Checked = true;
                }
            }
            // Checked for 0 whatever the DurationType, since Button4 has the same meaning in every
            // type.
            if (this.TestDuration == 0)
            {
                this.Button4.Checked = true;
            }
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            // Each type is tested on its own; with an unmatched type TestDuration keeps its old
            // value and Apply just redraws the existing state.
            if (this.DurationType == 1)
            {
                this.TestDuration = 30;
            }
            if (this.DurationType == 2)
            {
                this.TestDuration = 60;
            }
            if (this.DurationType == 3)
            {
                this.TestDuration = 120;
            }
            this.Apply();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            if (this.DurationType == 1)
            {
                this.TestDuration = 60;
            }
            if (this.DurationType == 2)
            {
                this.TestDuration = 90;
            }
            if (this.DurationType == 3)
            {
                this.TestDuration = 240;
            }
            this.Apply();
        }
        /// <summary>
        /// For example, with DurationType 3 this sets 360, and Apply then checks Button3 through
        /// its type 3 branch.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (this.DurationType == 1)
            {
                this.TestDuration = 90;
            }
            if (this.DurationType == 2)
            {
                this.TestDuration = 120;
            }
            if (this.DurationType == 3)
            {
                this.TestDuration = 360;
            }
            this.Apply();
        }
        private void Button4_Click(object sender, EventArgs e)
        {
            this.TestDuration = 0;
            this.Apply();
        }
    }
}
