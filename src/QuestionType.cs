namespace Real_Ear_Training_PC
{
    /// <summary>
    /// Kind of a question; stored in the database as its integer value.
    /// </summary>
    public enum QuestionType
    {
        TYPE_NOTE = 0,
        TYPE_INTERVAL = 1,
        TYPE_INTERVAL_COMPOUND = 2,
        TYPE_CHORD = 3,
        TYPE_MODE = 4,
        TYPE_MODE_DIATONIC = 5,
        TYPE_MODE_PENTATONIC = 6,
        TYPE_KEY_SIGNATURE = 7
    }
}
