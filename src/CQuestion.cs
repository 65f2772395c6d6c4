namespace Real_Ear_Training_PC;

/* This class contains all the content of a question */
public class CQuestion
{
    public int                  qno;                /* question number             */
    public int                  level;              /* tier level from 1 to 4      */
    public string               tier;               /* tier to be displayed        */
    public QuestionType         type;               /* question type               */
    public string               clef;               /* clef for the display        */
    public string               keys;               /* key signature               */
    /// <summary>
    /// These defaults hold only for a fresh instance; getContentFrom replaces them with the
    /// source's values.
    /// </summary>
    private int                 tempo = 70;         /* music tempo                 */
    public int                  answer;             /* index of correct choice     */
    public string               answerText;         /* formatted correct answer    */
    public string               keySignature;       /* key signature               */
    public bool                 alignNotes;         /* align notes with LilyPond   */
    private int  distanceBetweenStaves   = 10;      /* distance on the sheet music */
    private int  distanceBetweenRows     = 6;       /* distance on the sheet music */

    private string jsonObj;

    /// <summary>
    /// Overwrites every field with the values from src, private ones included, so a new field must
    /// be added here or copies will keep their old value. A null src throws on the first read.
    /// </summary>
    public void getContentFrom(CQuestion src)
    {
        qno                 = src.qno;
        level               = src.level;
        tier                = src.tier;
        type                = src.type;
        clef                = src.clef;
        keys                = src.keys;
        answer              = src.answer;
        answerText          = src.answerText;
        keySignature        = src.keySignature;
        alignNotes          = src.alignNotes;
        jsonObj             = src.jsonObj;
        tempo               = src.tempo;
        distanceBetweenStaves = src.distanceBetweenStaves;
        distanceBetweenRows = src.distanceBetweenRows;
    }
}
