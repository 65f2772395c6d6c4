namespace Real_Ear_Training_PC
{
    /// <summary>
    /// Darkens the screen behind a dialog: once shown it calls the callback with itself as the
    /// dialog owner, then closes.
    /// </summary>
    public class FormOverlay : Form
    {
        private OverlayCallback Callback;

        public FormOverlay(OverlayCallback callback)
        {
            Callback = callback;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.Bounds;
            BackColor = Color.Black;
            Opacity = 0.5;
            Shown += FormOverlay_Shown;
        }

        private void FormOverlay_Shown(object sender, EventArgs e)
        {
            Callback(this);
            Close();
        }
    }
}
