namespace Real_Ear_Training_PC
{
    /// <summary>
    /// The short "correct" / "incorrect" popup of GlobalVars.ShowPopup; a click closes it.
    /// </summary>
    public class DialogPopup : Form
    {
        public Label label1;

        public DialogPopup()
        {
            label1 = new Label();
            label1.Dock = DockStyle.Fill;
            label1.Click += (sender, e) => Close();
            Click += (sender, e) => Close();
            ClientSize = new Size(300, 100);
            Controls.Add(label1);
        }
    }
}
