namespace Real_Ear_Training_PC
{
    /// <summary>
    /// Base of the dialogs and FormSettings; Class_Theme.ApplyDialogSettings gives it its look.
    /// </summary>
    public class FM_BaseForm : Form
    {
    }
}
