namespace Real_Ear_Training_PC
{
    /// <summary>
    /// Practice or test. The screens read practice under the names NORMAL, TRAINING, LEARN and AUDIT.
    /// </summary>
    public enum ValueMode
    {
        PRACTICE = 0,
        NORMAL = PRACTICE,
        TRAINING = PRACTICE,
        LEARN = PRACTICE,
        AUDIT = PRACTICE,
        TEST = 1
    }
}
