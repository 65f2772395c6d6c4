namespace Real_Ear_Training_PC
{
    internal static class Program
    {
        /// <summary>
        /// The screens close one another and end the program themselves (Application.Exit), so
        /// the message loop is not tied to the splash screen.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new FormSplash().Show();
            Application.Run();
        }
    }
}
