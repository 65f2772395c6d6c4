namespace Real_Ear_Training_PC
{
    /// <summary>
    /// The program's button; setEnabled shows it greyed while disabled.
    /// </summary>
    public class Cmp_FM_RoundedButton : Button
    {
        public void setEnabled(bool enabled)
        {
            Enabled = enabled;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!Enabled)
            {
                using (Brush grey = new SolidBrush(Color.FromArgb(140, 128, 128, 128)))
                {
                    pevent.Graphics.FillRectangle(grey, ClientRectangle);
                }
            }
        }
    }
}
