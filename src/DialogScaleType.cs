/*
 * Presents three mutually exclusive check buttons for choosing a scale type and keeps the choice
 * as an integer in MType: 0, 1 or 2 for Button1, Button2 and Button3. The constructor seeds MType
 * from the caller, applies the theme, sets translated text on the controls, then calls Apply so
 * the matching button shows as checked. Each option click rewrites MType, refreshes the checks and
 * then calls the optional callback, so a listener can react to every change while the dialog stays
 * open. The close button only closes the form and does not call the callback.
 */
namespace Real_Ear_Training_PC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogScaleType : FM_BaseForm
    {
        /// <summary>
        /// Public so the callback's owner can read the current choice; any value other than 0, 1 or
        /// 2 leaves every button unchecked.
        /// </summary>
        public int MType;
        private DialogCallback Callback;

        public DialogScaleType(int mtype, DialogCallback callback)
        {
            GoogleAnalyticsApi.Track("Dialog-ScaleType");

            this.Callback = callback;

            this.MType = mtype;
            // Must run before the theme and text calls below, since it creates the controls they
            // act on.
            this.InitializeComponent();
            Class_Theme.ApplyButtonSettings(this.Button2);
            Class_Theme.ApplyButtonSettings(this.Button1);
            Class_Theme.ApplyButtonSettings(this.Button3);
            Class_Theme.ApplyButtonSettings(this.CloseButton);
            Class_Theme.ApplyLabelSettings(this.label1);
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(this.tableLayoutPanel1);
            
            this.Button1.Text = GlobalVars.getTranslatedText("mode_type_normal");
            this.Button2.Text = GlobalVars.getTranslatedText("mode_type_diatonic");
            this.Button3.Text = GlobalVars.getTranslatedText("mode_type_pentatonic");
            this.label1.Text = GlobalVars.getTranslatedText("mode_type");
            this.CloseButton.Text = GlobalVars.getTranslatedText("settings_close");
            this.Apply();
        }

        private void Apply()
        {
            this.Button1.Checked = false;
            this.Button2.Checked = false;
            this.Button3.Checked = false;
            if (this.MType == 0)
            {
                this.Button1.Checked = true;
            }
            if (this.MType == 1)
            {
                this.Button2.Checked = true;
            }
            if (this.MType == 2)
            {
                this.Button3.Checked = true;
            }
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            this.MType = 0;
            this.Apply();
            // Apply runs first, so when the callback reads MType it already sees the new value; a
            // null callback just skips the notification.
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
        private void Button2_Click(object sender, EventArgs e)
        {
            this.MType = 1;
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
        private void Button3_Click(object sender, EventArgs e)
        {
            this.MType = 2;
            this.Apply();
            if (this.Callback != null)
            {
                this.Callback();
            }
        }
    }
}
