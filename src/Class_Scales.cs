/*
 * Holds the scale and mode drill switches, copies them to and from the application settings, and
 * builds one question list from three sections of scales.json. LoadQuestions calls LoadSection
 * once per section, numbers the questions continuously, registers each with SpacedRepetition and
 * then signals loadedLatch. Filter uses MODES_TYPE to pick which section is live, then applies the
 * answer switches for that section and finally the level switches.
 */
using System.Text.Json.Nodes;

namespace Real_Ear_Training_PC
{
    public static class Class_Scales
    {

        // those values are saved and loaded
        // ==================================
        public static bool MODES_RECOGNITION_LEVEL1;
        public static bool MODES_RECOGNITION_LEVEL2;
        public static bool MODES_RECOGNITION_LEVEL3;
        public static bool MODES_AUDIO_ONLY;
        public static int MODES_TEST_DURATION;
        /// <summary>
        /// In Filter, 0 selects TYPE_MODE questions, 1 selects TYPE_MODE_DIATONIC and 2 selects
        /// TYPE_MODE_PENTATONIC. Any other value makes Filter reject every question.
        /// </summary>
        public static int MODES_TYPE;

        /// <summary>
        /// These six switches apply only when MODES_TYPE is 0. In Filter, answers 1 to 3 map to
        /// M_Natural, M_Melodic and M_Harmonic, and answers 4 to 6 map to m_Natural, m_Harmonic and
        /// m_Melodic, which is not the order they are declared in.
        /// </summary>
        public static bool MODES_M_Natural;
        public static bool MODES_m_Natural;
        public static bool MODES_M_Harmonic;
        public static bool MODES_M_Melodic;
        public static bool MODES_m_Harmonic;
        public static bool MODES_m_Melodic;

        /// <summary>
        /// These seven switches apply only when MODES_TYPE is 1, and they map to answers 1 to 7 in
        /// the order declared.
        /// </summary>
        public static bool MODES_Ionian;
        public static bool MODED_Dorian;
        public static bool MODES_Frigian;
        public static bool MODES_Lidian;
        public static bool MODES_Mixolidian;
        public static bool MODES_Eolian;
        public static bool MODES_Locrian;


        /// <summary>
        /// Initialize all the parameters
        /// </summary>
        static Class_Scales()
        {
            Questions = new List<CQuestion>();
            load();
        }

        public static void save()
        {
            Properties.Settings.Default.MODES_RECOGNITION_LEVEL1 = MODES_RECOGNITION_LEVEL1;
            Properties.Settings.Default.MODES_RECOGNITION_LEVEL2 = MODES_RECOGNITION_LEVEL2;
            Properties.Settings.Default.MODES_RECOGNITION_LEVEL3 = MODES_RECOGNITION_LEVEL3;
            Properties.Settings.Default.MODES_TYPE = MODES_TYPE;
            Properties.Settings.Default.MODES_AUDIO_ONLY = MODES_AUDIO_ONLY;
            Properties.Settings.Default.MODES_TEST_DURATION = MODES_TEST_DURATION;
            Properties.Settings.Default.MODES_M_Natural = MODES_M_Natural;
            Properties.Settings.Default.MODES_M_Harmonic = MODES_M_Harmonic;
            Properties.Settings.Default.MODES_M_Melodic = MODES_M_Melodic;
            // The three MODES_m_ fields are stored under the settings names MODES_minor_, so a
            // rename has to change both the save and load lines.
            Properties.Settings.Default.MODES_minor_Natural = MODES_m_Natural;
            Properties.Settings.Default.MODES_minor_Harmonic = MODES_m_Harmonic;
            Properties.Settings.Default.MODES_minor_Melodic = MODES_m_Melodic;
            Properties.Settings.Default.MODES_Ionian = MODES_Ionian;
            Properties.Settings.Default.MODED_Dorian = MODED_Dorian;
            Properties.Settings.Default.MODES_Frigian = MODES_Frigian;
            Properties.Settings.Default.MODES_Lidian = MODES_Lidian;
            Properties.Settings.Default.MODES_Mixolidian = MODES_Mixolidian;
            Properties.Settings.Default.MODES_Eolian = MODES_Eolian;
            Properties.Settings.Default.MODES_Locrian = MODES_Locrian;
            Properties.Settings.Default.Save();

        }

        public static void load()
        {
            MODES_RECOGNITION_LEVEL1 = Properties.Settings.Default.MODES_RECOGNITION_LEVEL1;
            MODES_RECOGNITION_LEVEL2 = Properties.Settings.Default.MODES_RECOGNITION_LEVEL2;
            MODES_RECOGNITION_LEVEL3 = Properties.Settings.Default.MODES_RECOGNITION_LEVEL3;
            MODES_TYPE = Properties.Settings.Default.MODES_TYPE;
            MODES_AUDIO_ONLY = Properties.Settings.Default.MODES_AUDIO_ONLY;
            MODES_TEST_DURATION = Properties.Settings.Default.MODES_TEST_DURATION;
            MODES_M_Natural = Properties.Settings.Default.MODES_M_Natural;
            MODES_M_Harmonic = Properties.Settings.Default.MODES_M_Harmonic;
            MODES_M_Melodic = Properties.Settings.Default.MODES_M_Melodic;
            // These read back the MODES_minor_ settings written by save into the MODES_m_ fields.
            MODES_m_Natural = Properties.Settings.Default.MODES_minor_Natural;
            MODES_m_Harmonic = Properties.Settings.Default.MODES_minor_Harmonic;
            MODES_m_Melodic = Properties.Settings.Default.MODES_minor_Melodic;
            MODES_Ionian = Properties.Settings.Default.MODES_Ionian;
            MODED_Dorian = Properties.Settings.Default.MODED_Dorian;
            MODES_Frigian = Properties.Settings.Default.MODES_Frigian;
            MODES_Lidian = Properties.Settings.Default.MODES_Lidian;
            MODES_Mixolidian = Properties.Settings.Default.MODES_Mixolidian;
            MODES_Eolian = Properties.Settings.Default.MODES_Eolian;
            MODES_Locrian = Properties.Settings.Default.MODES_Locrian;
        }



        public static List<CQuestion> Questions;
        public static ValueMode mode;
        public static CountdownEvent loadedLatch = new CountdownEvent(1);

        /// <summary>
        /// A bit generic... will populate Questions structure
        /// </summary>
        private static void LoadSection(int startWith, JsonArray json, QuestionType type)
        {
            for (int i = 0; i < json.Count; i++)
            {
                JsonObject questionInJson = json[i].AsObject();
                CQuestion newQuestion = new CQuestion();
                // With startWith 12, the first entry of the section gets qno 13.
                newQuestion.qno = startWith + i + 1;
                if (questionInJson.ContainsKey("cleft"))
                    newQuestion.clef = questionInJson["cleft"].ToString();
                else newQuestion.clef = "treble";
                newQuestion.keys = questionInJson["keys"].ToString();
                // "answer" has no default here. If it or "keys" is missing, the call throws,
                // LoadQuestions catches it, and the remaining entries and sections are not loaded.
                newQuestion.answer = int.Parse(questionInJson["answer"].ToString());
                // A missing "level" means level 1, which Filter offers whenever LEVEL1 is on.
                if (questionInJson.ContainsKey("level"))
                    newQuestion.level = int.Parse(questionInJson["level"].ToString());
                else newQuestion.level = 1;
                newQuestion.keySignature = "DO";
                newQuestion.type = type;
                if (questionInJson.ContainsKey("tier"))
                {
                    newQuestion.tier = questionInJson["tier"].ToString();
                }
                else newQuestion.tier = "lite";
                Questions.Add(newQuestion);
                SpacedRepetition.getInstance.AddQuestion(Questions.Count - 1, newQuestion.qno, newQuestion.type);
            }
        }

        public static void LoadQuestions()
        {
            JsonObject json = GlobalVars.OpenJson("scales.json");
            try
            {
                // The first section is numbered from 1.
                LoadSection(0, json["scales"].AsArray(), QuestionType.TYPE_MODE);
                // Each later section continues from the qno of the last question loaded. After 12
                // scales the diatonic section starts at 13, and after 7 diatonic scales the
                // pentatonic section starts at 20. If no question has been loaded yet, indexing
                // throws, and the catch skips the rest.
                LoadSection(Questions[Questions.Count - 1].qno, json["diatonic_scales"].AsArray(), QuestionType.TYPE_MODE_DIATONIC);
                LoadSection(Questions[Questions.Count - 1].qno, json["pentatonic_scales"].AsArray(), QuestionType.TYPE_MODE_PENTATONIC);
            }
            catch (Exception)
            {
            }
            // Signalled once after the try, so waiters wake even after a partial load.
            loadedLatch.Signal();

        }


        /// <summary>
        /// Indicate if a question type should be evaluated.
        /// Evaluate Question type + difficulty
        /// </summary>
        /// <returns></returns>
        public static bool Filter(int qno)
        {
            // Only the section chosen by MODES_TYPE passes. The argument is used as a list index
            // into Questions.
            if ((MODES_TYPE == 1 && Questions[qno].type == QuestionType.TYPE_MODE_DIATONIC) ||
                (MODES_TYPE == 0 && Questions[qno].type == QuestionType.TYPE_MODE) ||
                (MODES_TYPE == 2 && Questions[qno].type == QuestionType.TYPE_MODE_PENTATONIC))
            {
                int value = Questions[qno].answer;
                // Pentatonic questions skip the answer check and go straight to the level check.
                // For example, with MODES_TYPE 1, MODES_Lidian and LEVEL2 on, a diatonic question
                // with answer 4 and level 2 returns true, but with answer 5 it returns false.
                if ((MODES_TYPE == 1 && ((value == 1 && MODES_Ionian)
                        || (value == 2 && MODED_Dorian)
                        || (value == 3 && MODES_Frigian)
                        || (value == 4 && MODES_Lidian)
                        || (value == 5 && MODES_Mixolidian)
                        || (value == 6 && MODES_Eolian)
                        || (value == 7 && MODES_Locrian)))
                    || (MODES_TYPE == 0 && ((value == 1 && MODES_M_Natural)
                        || (value == 2 && MODES_M_Melodic)
                        || (value == 3 && MODES_M_Harmonic)
                        || (value == 4 && MODES_m_Natural)
                        || (value == 5 && MODES_m_Harmonic)
                        || (value == 6 && MODES_m_Melodic))
                        || MODES_TYPE == 2))
                    if ((MODES_RECOGNITION_LEVEL1 && Questions[qno].level == 1)
                        || (MODES_RECOGNITION_LEVEL2 && Questions[qno].level == 2)
                        || (MODES_RECOGNITION_LEVEL3 && Questions[qno].level == 3))
                        return true;

            }
            // Reached when the section, answer or level check fails, or when MODES_TYPE is not 0,
            // 1 or 2.
            return false;

        }



    }
}
