/*
 * Holds the note-reading drill switches, copies them to and from the application settings, and
 * builds the note question list from Note_muzicale.json, registering each question with
 * SpacedRepetition. The static constructor loads the stored switches before any member is used.
 * Filter offers a question only when both its clef and its level are enabled.
 */
using System.Text.Json.Nodes;

namespace Real_Ear_Training_PC
{
    public static class Class_Notes
    {



        // those values are saved and loaded
        // ==================================
        public static bool NOTES_RECOGNITION_LEVEL1;
        public static bool NOTES_RECOGNITION_LEVEL2;
        public static bool NOTES_RECOGNITION_LEVEL3;
        /// <summary>
        /// TREBLE and BASS form a clef gate that is checked before the level flags. With both off,
        /// Filter never returns true.
        /// </summary>
        public static bool NOTES_RECOGNITION_TREBLE;
        public static bool NOTES_RECOGNITION_BASS;
        public static bool NOTES_AUDIO_ONLY;
        public static int NOTES_TEST_DURATION;

        /// <summary>
        /// Initialize all the parameters
        /// </summary>
        static Class_Notes()
        {
            Questions = new List<CQuestion>();
            load();
        }

        /// <summary>
        /// Each switch must appear here and in load with a settings entry of the same name to
        /// persist.
        /// </summary>
        public static void save()
        {
            Properties.Settings.Default.NOTES_RECOGNITION_LEVEL1 = NOTES_RECOGNITION_LEVEL1;
            Properties.Settings.Default.NOTES_RECOGNITION_LEVEL2 = NOTES_RECOGNITION_LEVEL2;
            Properties.Settings.Default.NOTES_RECOGNITION_LEVEL3 = NOTES_RECOGNITION_LEVEL3;
            Properties.Settings.Default.NOTES_RECOGNITION_TREBLE = NOTES_RECOGNITION_TREBLE;
            Properties.Settings.Default.NOTES_RECOGNITION_BASS = NOTES_RECOGNITION_BASS;
            Properties.Settings.Default.NOTES_AUDIO_ONLY = NOTES_AUDIO_ONLY;
            Properties.Settings.Default.NOTES_TEST_DURATION = NOTES_TEST_DURATION;
            Properties.Settings.Default.Save();

        }

        public static void load()
        {
            NOTES_RECOGNITION_LEVEL1 = Properties.Settings.Default.NOTES_RECOGNITION_LEVEL1;
            NOTES_RECOGNITION_LEVEL2 = Properties.Settings.Default.NOTES_RECOGNITION_LEVEL2;
            NOTES_RECOGNITION_LEVEL3 = Properties.Settings.Default.NOTES_RECOGNITION_LEVEL3;
            NOTES_RECOGNITION_TREBLE = Properties.Settings.Default.NOTES_RECOGNITION_TREBLE;
            NOTES_RECOGNITION_BASS = Properties.Settings.Default.NOTES_RECOGNITION_BASS;
            NOTES_AUDIO_ONLY = Properties.Settings.Default.NOTES_AUDIO_ONLY;
            NOTES_TEST_DURATION = Properties.Settings.Default.NOTES_TEST_DURATION;
        }





        public static List<CQuestion> Questions;
        public static ValueMode mode;
        public static CountdownEvent loadedLatch = new CountdownEvent(1);
        /// <summary>
        /// Load notes.questions
        /// </summary>
        public static void LoadQuestions()
        {
            try
            {
                JsonObject json = GlobalVars.OpenJson("Note_muzicale.json");
                JsonArray array = json["questions"].AsArray();
                for (int i = 0; i < array.Count; i++)
                {
                    JsonObject questionInJson = array[i].AsObject();
                    CQuestion q = new CQuestion();
                    // qno is the 1-based file position, which is always the list index plus 1.
                    q.qno = i + 1;
                    // Filter compares the clef with "treble" and "bass" exactly and with case, so
                    // a value like "Treble" matches neither clef flag and that question is never
                    // offered.
                    if (questionInJson.ContainsKey("cleft"))
                        q.clef = questionInJson["cleft"].ToString();
                    else q.clef = "treble";
                    q.keys = questionInJson["keys"].ToString();
                    q.answerText = questionInJson["answer"].ToString();
                    // A missing "level" means level 1. A missing "keys" or "answer" key throws,
                    // which ends loading and keeps the questions added so far.
                    if (questionInJson.ContainsKey("level"))
                        q.level = int.Parse(questionInJson["level"].ToString());
                    else q.level = 1;
                    q.keySignature = "DO";
                    q.type = QuestionType.TYPE_NOTE;
                    // Unlike the other loaders, this one sets no tier on the question.
                    Questions.Add(q);
                    SpacedRepetition.getInstance.AddQuestion(Questions.Count - 1, q.qno, q.type);
                }
            }
            catch (Exception)
            {

            }
            // Signalled once whether or not the loop finished, so waiters always wake after a
            // single call.
            loadedLatch.Signal();
        }


        /// <summary>
        /// Both gates must pass. For example, with BASS and LEVEL2 on, a bass question of level 2
        /// returns true, while a treble question of level 2 or a bass question of level 1 returns
        /// false. The argument is a list index, not the qno.
        /// </summary>
        public static bool Filter(int qno)
        {
            if ((NOTES_RECOGNITION_TREBLE && Questions[qno].clef.Equals("treble")) ||
                (NOTES_RECOGNITION_BASS && Questions[qno].clef.Equals("bass")))
                if ((NOTES_RECOGNITION_LEVEL1 && Questions[qno].level == 1)
                    || (NOTES_RECOGNITION_LEVEL2 && Questions[qno].level == 2)
                    || (NOTES_RECOGNITION_LEVEL3 && Questions[qno].level == 3))
                    return true;

            return false;
        }
    }

}
