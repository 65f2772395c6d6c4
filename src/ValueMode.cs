namespace Real_Ear_Training_PC
{
    /// <summary>
    /// Practice or test.
    /// </summary>
    public enum ValueMode
    {
        PRACTICE = 0,
        TEST = 1
    }
}
