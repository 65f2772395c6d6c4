namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Check buttons for the Class_Scales flags of the family that Class_Scales.MODES_TYPE
    /// selects. Like DialogChords there is no OK or Cancel: every click is saved at once.
    /// </summary>
    public partial class DialogScales : FM_BaseForm
    {
        /// <summary>
        /// May be null; it is invoked after every toggle but never on close.
        /// </summary>
        private DialogCallback Callback;

        public DialogScales(DialogCallback callback)
        {
            GoogleAnalyticsApi.Track("Dialog-Scales");

            this.Callback = callback;
            // The controls exist only after InitializeComponent, so theming and texts must come
            // after it.
            this.InitializeComponent();

            // Rows 1 to 4 hold the buttons. Major/minor fills three of them and the modes all
            // four; pentatonic has no flags (Class_Scales.Filter passes it whole), so only a note
            // and Close remain. Unused rows collapse before ApplyDialogSettings reads the size.
            int usedRows = 0;
            if (Class_Scales.MODES_TYPE == 0)
            {
                usedRows = 3;
                this.Button7.Visible = false;
            }
            if (Class_Scales.MODES_TYPE == 1)
            {
                usedRows = 4;
            }
            if (Class_Scales.MODES_TYPE != 0 && Class_Scales.MODES_TYPE != 1)
            {
                this.Button1.Visible = false;
                this.Button2.Visible = false;
                this.Button3.Visible = false;
                this.Button4.Visible = false;
                this.Button5.Visible = false;
                this.Button6.Visible = false;
                this.Button7.Visible = false;
            }
            for (int row = usedRows + 1; row <= 4; row++)
            {
                this.tableLayoutPanel1.RowStyles[row] = new RowStyle(SizeType.Absolute, 0f);
                this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height - 55);
            }

            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.Button3);
            Class_Theme.ApplyButtonSettings(this.Button4);
            Class_Theme.ApplyButtonSettings(this.Button5);
            Class_Theme.ApplyButtonSettings(this.Button6);
            Class_Theme.ApplyButtonSettings(this.Button7);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            // Assigned after the theme call so the centred alignment is the last value set.
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);

            // The caption keys are the answer keys FormScales shows for the same scale. For
            // major/minor the key number is not the answer number: answer 2 (melodic major) is
            // answer_modes_6, answer 4 (natural minor) is answer_modes_2.
            this.label1.Text = GlobalVars.getTranslatedText("choose_modes");
            if (Class_Scales.MODES_TYPE == 0)
            {
                this.Button1.Text = GlobalVars.getTranslatedText("answer_modes_1");
                this.Button2.Text = GlobalVars.getTranslatedText("answer_modes_2");
                this.Button3.Text = GlobalVars.getTranslatedText("answer_modes_5");
                this.Button4.Text = GlobalVars.getTranslatedText("answer_modes_3");
                this.Button5.Text = GlobalVars.getTranslatedText("answer_modes_6");
                this.Button6.Text = GlobalVars.getTranslatedText("answer_modes_4");
            }
            else if (Class_Scales.MODES_TYPE == 1)
            {
                this.Button1.Text = GlobalVars.getTranslatedText("answer_modes_1_d");
                this.Button2.Text = GlobalVars.getTranslatedText("answer_modes_2_d");
                this.Button3.Text = GlobalVars.getTranslatedText("answer_modes_3_d");
                this.Button4.Text = GlobalVars.getTranslatedText("answer_modes_4_d");
                this.Button5.Text = GlobalVars.getTranslatedText("answer_modes_5_d");
                this.Button6.Text = GlobalVars.getTranslatedText("answer_modes_6_d");
                this.Button7.Text = GlobalVars.getTranslatedText("answer_modes_7_d");
            }
            else
            {
                this.label1.Text = GlobalVars.getTranslatedText("modes_pentatonic_all");
            }
            this.CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            this.Apply();
        }

        /// <summary>
        /// Copies the flags into the buttons. Major/minor: Button1 natural major, Button2 natural
        /// minor, Button3 harmonic major, Button4 harmonic minor, Button5 melodic major, Button6
        /// melodic minor. Modes: Button1 to Button7 Ionian to Locrian.
        /// </summary>
        private void Apply()
        {
            if (Class_Scales.MODES_TYPE == 0)
            {
                this.Button1.Checked = Class_Scales.MODES_M_Natural;
                this.Button2.Checked = Class_Scales.MODES_m_Natural;
                this.Button3.Checked = Class_Scales.MODES_M_Harmonic;
                this.Button4.Checked = Class_Scales.MODES_m_Harmonic;
                this.Button5.Checked = Class_Scales.MODES_M_Melodic;
                this.Button6.Checked = Class_Scales.MODES_m_Melodic;
            }
            if (Class_Scales.MODES_TYPE == 1)
            {
                this.Button1.Checked = Class_Scales.MODES_Ionian;
                this.Button2.Checked = Class_Scales.MODED_Dorian;
                this.Button3.Checked = Class_Scales.MODES_Frigian;
                this.Button4.Checked = Class_Scales.MODES_Lidian;
                this.Button5.Checked = Class_Scales.MODES_Mixolidian;
                this.Button6.Checked = Class_Scales.MODES_Eolian;
                this.Button7.Checked = Class_Scales.MODES_Locrian;
            }
        }

        /// <summary>
        /// Saved before the buttons are refreshed and before the callback, so the calling screen
        /// only sees settings that are already persisted.
        /// </summary>
        private void Toggled()
        {
            Class_Scales.save();
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            if (Class_Scales.MODES_TYPE == 0)
            {
                Class_Scales.MODES_M_Natural = !Class_Scales.MODES_M_Natural;
            }
            if (Class_Scales.MODES_TYPE == 1)
            {
                Class_Scales.MODES_Ionian = !Class_Scales.MODES_Ionian;
            }
            this.Toggled();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            if (Class_Scales.MODES_TYPE == 0)
            {
                Class_Scales.MODES_m_Natural = !Class_Scales.MODES_m_Natural;
            }
            if (Class_Scales.MODES_TYPE == 1)
            {
                Class_Scales.MODED_Dorian = !Class_Scales.MODED_Dorian;
            }
            this.Toggled();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            if (Class_Scales.MODES_TYPE == 0)
            {
                Class_Scales.MODES_M_Harmonic = !Class_Scales.MODES_M_Harmonic;
            }
            if (Class_Scales.MODES_TYPE == 1)
            {
                Class_Scales.MODES_Frigian = !Class_Scales.MODES_Frigian;
            }
            this.Toggled();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            if (Class_Scales.MODES_TYPE == 0)
            {
                Class_Scales.MODES_m_Harmonic = !Class_Scales.MODES_m_Harmonic;
            }
            if (Class_Scales.MODES_TYPE == 1)
            {
                Class_Scales.MODES_Lidian = !Class_Scales.MODES_Lidian;
            }
            this.Toggled();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            if (Class_Scales.MODES_TYPE == 0)
            {
                Class_Scales.MODES_M_Melodic = !Class_Scales.MODES_M_Melodic;
            }
            if (Class_Scales.MODES_TYPE == 1)
            {
                Class_Scales.MODES_Mixolidian = !Class_Scales.MODES_Mixolidian;
            }
            this.Toggled();
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            if (Class_Scales.MODES_TYPE == 0)
            {
                Class_Scales.MODES_m_Melodic = !Class_Scales.MODES_m_Melodic;
            }
            if (Class_Scales.MODES_TYPE == 1)
            {
                Class_Scales.MODES_Eolian = !Class_Scales.MODES_Eolian;
            }
            this.Toggled();
        }

        /// <summary>
        /// Only the modes have a seventh flag; the button is hidden for major/minor.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            if (Class_Scales.MODES_TYPE == 1)
            {
                Class_Scales.MODES_Locrian = !Class_Scales.MODES_Locrian;
                this.Toggled();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Nothing needs committing here, because every toggle was already saved when it was
            // clicked.
            this.Close();
        }
    }
}
