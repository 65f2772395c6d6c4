namespace Real_Ear_Training_PC
{
    /// <summary>
    /// The program's label; FontSize sets the size of its font.
    /// </summary>
    public class Cmp_FM_Label : Label
    {
        public float FontSize
        {
            get { return Font.Size; }
            set { Font = new Font(Font.FontFamily, value, Font.Style); }
        }
    }
}
