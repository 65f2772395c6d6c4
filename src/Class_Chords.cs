/*
 * Holds the chord quiz options as static fields mirrored from application settings, and the chord
 * questions read from a JSON file. The static constructor creates the empty list and copies the
 * settings in, so the first use of the class loads the options; save writes every field back and
 * persists them. LoadQuestions appends one question per JSON entry, registers each with
 * SpacedRepetition and then signals loadedLatch even when reading fails. Filter decides, by list
 * index, whether the chosen levels and chord types include a question.
 */
using System.Text.Json.Nodes;

namespace Real_Ear_Training_PC
{
    /// <summary>
    /// Chord quiz settings and questions. The settings are loaded on first use; LoadQuestions
    /// must be called separately.
    /// </summary>
    public static class Class_Chords
    {

        // those values are saved and loaded
        // ==================================
        public static bool CHORDS_M_SD;
        /// <summary>
        /// With CHORDS_M_SD, these twelve flags each enable one answer value in Filter: M covers 1
        /// to 3, m 4 to 6, plus 7 to 9, minus 10 to 12, with SD, R1 and R2 taking the first, second
        /// and third of each group.
        /// </summary>
        public static bool CHORDS_M_R1;
        public static bool CHORDS_M_R2;
        public static bool CHORDS_m_SD;
        public static bool CHORDS_m_R1;
        public static bool CHORDS_m_R2;
        public static bool CHORDS_plus_SD;
        public static bool CHORDS_plus_R1;
        public static bool CHORDS_plus_R2;
        public static bool CHORDS_minus_SD;
        public static bool CHORDS_minus_R1;
        public static bool CHORDS_minus_R2;
        public static bool CHORDS_RECOGNITION_LEVEL1;
        public static bool CHORDS_RECOGNITION_LEVEL2;
        public static bool CHORDS_AUDIO_ONLY;
        public static bool CHORDS_TOGETHER_RECOGNITION;
        public static int CHORDS_TEST_DURATION;

        /// <summary>
        /// Initialize all the parameters
        /// </summary>
        static Class_Chords()
        {
            // The list is created here so LoadQuestions can append to it.
            Questions = new List<CQuestion>();
            load();
        }

        public static void save()
        {
            // Copies every option into the settings object; the Save call at the end is what
            // persists them.
            Properties.Settings.Default.CHORDS_M_SD = CHORDS_M_SD;
            Properties.Settings.Default.CHORDS_M_R1 = CHORDS_M_R1;
            Properties.Settings.Default.CHORDS_M_R2 = CHORDS_M_R2;
            Properties.Settings.Default.CHORDS_m_SD = CHORDS_m_SD;
            Properties.Settings.Default.CHORDS_m_R1 = CHORDS_m_R1;
            Properties.Settings.Default.CHORDS_m_R2 = CHORDS_m_R2;
            Properties.Settings.Default.CHORDS_plus_SD = CHORDS_plus_SD;
            Properties.Settings.Default.CHORDS_plus_R1 = CHORDS_plus_R1;
            Properties.Settings.Default.CHORDS_plus_R2 = CHORDS_plus_R2;
            Properties.Settings.Default.CHORDS_minus_SD = CHORDS_minus_SD;
            Properties.Settings.Default.CHORDS_minus_R1 = CHORDS_minus_R1;
            Properties.Settings.Default.CHORDS_minus_R2 = CHORDS_minus_R2;
            Properties.Settings.Default.CHORDS_RECOGNITION_LEVEL1 = CHORDS_RECOGNITION_LEVEL1;
            Properties.Settings.Default.CHORDS_RECOGNITION_LEVEL2 = CHORDS_RECOGNITION_LEVEL2;
            Properties.Settings.Default.CHORDS_AUDIO_ONLY = CHORDS_AUDIO_ONLY;
            Properties.Settings.Default.CHORDS_TOGETHER_RECOGNITION = CHORDS_TOGETHER_RECOGNITION;
            Properties.Settings.Default.CHORDS_TEST_DURATION = CHORDS_TEST_DURATION;
            Properties.Settings.Default.Save();
        }

        public static void load()
        {
            // Overwrites any option changed in memory but not yet saved.
            CHORDS_M_SD = Properties.Settings.Default.CHORDS_M_SD;
            CHORDS_M_R1 = Properties.Settings.Default.CHORDS_M_R1;
            CHORDS_M_R2 = Properties.Settings.Default.CHORDS_M_R2;
            CHORDS_m_SD = Properties.Settings.Default.CHORDS_m_SD;
            CHORDS_m_R1 = Properties.Settings.Default.CHORDS_m_R1;
            CHORDS_m_R2 = Properties.Settings.Default.CHORDS_m_R2;
            CHORDS_plus_SD = Properties.Settings.Default.CHORDS_plus_SD;
            CHORDS_plus_R1 = Properties.Settings.Default.CHORDS_plus_R1;
            CHORDS_plus_R2 = Properties.Settings.Default.CHORDS_plus_R2;
            CHORDS_minus_SD = Properties.Settings.Default.CHORDS_minus_SD;
            CHORDS_minus_R1 = Properties.Settings.Default.CHORDS_minus_R1;
            CHORDS_minus_R2 = Properties.Settings.Default.CHORDS_minus_R2;
            CHORDS_RECOGNITION_LEVEL1 = Properties.Settings.Default.CHORDS_RECOGNITION_LEVEL1;
            CHORDS_RECOGNITION_LEVEL2 = Properties.Settings.Default.CHORDS_RECOGNITION_LEVEL2;
            CHORDS_AUDIO_ONLY = Properties.Settings.Default.CHORDS_AUDIO_ONLY;
            CHORDS_TOGETHER_RECOGNITION = Properties.Settings.Default.CHORDS_TOGETHER_RECOGNITION;
            CHORDS_TEST_DURATION = Properties.Settings.Default.CHORDS_TEST_DURATION;
        }

        public static List<CQuestion> Questions;
        public static ValueMode mode;
        /// <summary>
        /// Starts at 1 and reaches 0 with the Signal at the end of LoadQuestions, so a wait on it
        /// returns once loading has finished or failed.
        /// </summary>
        public static CountdownEvent loadedLatch = new CountdownEvent(1);

        /// <summary>
        /// Will load Chords.questions
        /// </summary>
        public static void LoadQuestions()
        {
            // Any exception, such as a missing file, a missing "keys" or a non-numeric answer,
            // ends the loop silently; questions added before it stay in the list.
            try
            {
                JsonObject json = GlobalVars.OpenJson("acorduri.json");
                JsonArray array = json["questions"].AsArray();
                for (int i = 0; i < array.Count; i++)
                {
                    JsonObject questionInJson = array[i].AsObject();
                    CQuestion q = new CQuestion();
                    // qno is the 1-based position in the file, while SpacedRepetition below gets
                    // the 0-based list index; on a first load the index is i.
                    q.qno = i + 1;
                    // The JSON key read is "cleft"; a question without it gets the treble clef.
                    q.clef = GlobalVars.GetValueOrDefault(questionInJson, "cleft", "treble");
                    // The keys are kept as the JSON text of that node; a missing "keys" throws and
                    // stops the load.
                    q.keys = questionInJson["keys"].ToString();
                    // A missing answer becomes 0, which no chord flag in Filter matches.
                    q.answer = int.Parse(GlobalVars.GetValueOrDefault(questionInJson, "answer", "0"));
                    // As for intervals, "hard" 1 marks a hard question and a missing value an easy one.
                    q.level = int.Parse(GlobalVars.GetValueOrDefault(questionInJson, "hard", "0"));
                    // Every chord question uses the DO key signature and the chord type.
                    q.keySignature = "DO";
                    q.type = QuestionType.TYPE_CHORD;
                    q.tier = GlobalVars.GetValueOrDefault(questionInJson, "tier", "lite");
                    Questions.Add(q);
                    SpacedRepetition.getInstance.AddQuestion(Questions.Count - 1, q.qno, q.type);
                }
            }
            catch (Exception)
            {
            }
            // Outside the try, so waiters are released on failure too.
            loadedLatch.Signal();
        }

        /// <summary>
        /// Indicate if a question type should be evaluated.
        /// Evaluate Question type + difficulty
        /// </summary>
        public static bool Filter(int qno)
        {
            // qno here is the list index, not the 1-based number stored in the question.
            int value = Questions[qno].answer;
            // Level 0 needs LEVEL1 and level 1 needs LEVEL2; any other level never passes. A level
            // 1 question with answer 5 passes only with LEVEL2 and CHORDS_m_R1 both set.
            if ((CHORDS_RECOGNITION_LEVEL1 && Questions[qno].level == 0) || (CHORDS_RECOGNITION_LEVEL2 && Questions[qno].level == 1))
            {
                // Answers 1 to 12: major, minor, augmented and diminished, each in root position,
                // first and second inversion.
                if ((CHORDS_M_SD && value == 1) || (CHORDS_M_R1 && value == 2) || (CHORDS_M_R2 && value == 3)
                    || (CHORDS_m_SD && value == 4) || (CHORDS_m_R1 && value == 5) || (CHORDS_m_R2 && value == 6)
                    || (CHORDS_plus_SD && value == 7) || (CHORDS_plus_R1 && value == 8) || (CHORDS_plus_R2 && value == 9)
                    || (CHORDS_minus_SD && value == 10) || (CHORDS_minus_R1 && value == 11) || (CHORDS_minus_R2 && value == 12))
                    return true;
            }
            // Answers outside 1 to 12, or ones whose flag is off, are filtered out.
            return false;
        }
    }
}
