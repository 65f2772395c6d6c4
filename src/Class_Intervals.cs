/*
 * Holds the interval-drill switches, copies them to and from the application settings, and builds
 * the interval question list from intervals.json. The static constructor creates Questions and
 * runs load, so every switch already holds its stored value on first use. LoadQuestions reads two
 * JSON sections in turn through LoadSection, which numbers the questions one after another and
 * registers each with SpacedRepetition; it then signals loadedLatch. Filter reads the current
 * switches to decide whether the question at a given list position is offered.
 */
using System.Text.Json.Nodes;

namespace Real_Ear_Training_PC
{
    public static class Class_Intervals
    {

        // those values are saved and loaded
        // ==================================
        public static bool INTERVALS_SIMPLE;
        /// <summary>
        /// In Filter, EASY and HARD select question levels 0 and 1. RECOGNITION_1 to _8 select
        /// answer groups of TYPE_INTERVAL questions, and _9 to _15 select groups of
        /// TYPE_INTERVAL_COMPOUND questions.
        /// </summary>
        public static bool INTERVALS_RECOGNITION_EASY;
        public static bool INTERVALS_RECOGNITION_HARD;
        public static bool INTERVALS_RECOGNITION_1;
        public static bool INTERVALS_RECOGNITION_2;
        public static bool INTERVALS_RECOGNITION_3;
        public static bool INTERVALS_RECOGNITION_4;
        public static bool INTERVALS_RECOGNITION_5;
        public static bool INTERVALS_RECOGNITION_6;
        public static bool INTERVALS_RECOGNITION_7;
        public static bool INTERVALS_RECOGNITION_8;
        public static bool INTERVALS_RECOGNITION_9;
        public static bool INTERVALS_RECOGNITION_10;
        public static bool INTERVALS_RECOGNITION_11;
        public static bool INTERVALS_RECOGNITION_12;
        public static bool INTERVALS_RECOGNITION_13;
        public static bool INTERVALS_RECOGNITION_14;
        public static bool INTERVALS_RECOGNITION_15;

        /// <summary>
        /// Used only in Filter: when true, answer 1 is taken out of the RECOGNITION_1 group, so
        /// that group matches nothing.
        /// </summary>
        public static bool INTERVALS_TOGETHER_RECOGNITION;

        /// <summary>
        /// In Filter this drops answer 9 when INTERVALS_SIMPLE is on and answer 8 when it is off,
        /// before any other check.
        /// </summary>
        public static bool INTERVALS_AUDIO_ONLY;

        public static int INTERVALS_TEST_DURATION;

        /// <summary>
        /// Initialize all the parameters
        /// </summary>
        static Class_Intervals()
        {
            Questions = new List<CQuestion>();
            load();
        }

        /// <summary>
        /// Copies every switch into the settings object and then calls Save so the values persist.
        /// A new switch needs a line here, a matching line in load and a settings entry of the same
        /// name, or it will not survive a restart.
        /// </summary>
        public static void save()
        {
            Properties.Settings.Default.INTERVALS_SIMPLE = INTERVALS_SIMPLE;
            Properties.Settings.Default.INTERVALS_RECOGNITION_EASY = INTERVALS_RECOGNITION_EASY;
            Properties.Settings.Default.INTERVALS_RECOGNITION_HARD = INTERVALS_RECOGNITION_HARD;
            Properties.Settings.Default.INTERVALS_RECOGNITION_1 = INTERVALS_RECOGNITION_1;
            Properties.Settings.Default.INTERVALS_RECOGNITION_2 = INTERVALS_RECOGNITION_2;
            Properties.Settings.Default.INTERVALS_RECOGNITION_3 = INTERVALS_RECOGNITION_3;
            Properties.Settings.Default.INTERVALS_RECOGNITION_4 = INTERVALS_RECOGNITION_4;
            Properties.Settings.Default.INTERVALS_RECOGNITION_5 = INTERVALS_RECOGNITION_5;
            Properties.Settings.Default.INTERVALS_RECOGNITION_6 = INTERVALS_RECOGNITION_6;
            Properties.Settings.Default.INTERVALS_RECOGNITION_7 = INTERVALS_RECOGNITION_7;
            Properties.Settings.Default.INTERVALS_RECOGNITION_8 = INTERVALS_RECOGNITION_8;
            Properties.Settings.Default.INTERVALS_RECOGNITION_9 = INTERVALS_RECOGNITION_9;
            Properties.Settings.Default.INTERVALS_RECOGNITION_10 = INTERVALS_RECOGNITION_10;
            Properties.Settings.Default.INTERVALS_RECOGNITION_11 = INTERVALS_RECOGNITION_11;
            Properties.Settings.Default.INTERVALS_RECOGNITION_12 = INTERVALS_RECOGNITION_12;
            Properties.Settings.Default.INTERVALS_RECOGNITION_13 = INTERVALS_RECOGNITION_13;
            Properties.Settings.Default.INTERVALS_RECOGNITION_14 = INTERVALS_RECOGNITION_14;
            Properties.Settings.Default.INTERVALS_RECOGNITION_15 = INTERVALS_RECOGNITION_15;
            Properties.Settings.Default.INTERVALS_TOGETHER_RECOGNITION = INTERVALS_TOGETHER_RECOGNITION;
            Properties.Settings.Default.INTERVALS_AUDIO_ONLY = INTERVALS_AUDIO_ONLY;
            Properties.Settings.Default.INTERVALS_TEST_DURATION = INTERVALS_TEST_DURATION;
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// The mirror of save. The static constructor calls it, and a later call overwrites any
        /// field changes that were not saved.
        /// </summary>
        public static void load()
        {
            INTERVALS_SIMPLE = Properties.Settings.Default.INTERVALS_SIMPLE;
            INTERVALS_RECOGNITION_EASY = Properties.Settings.Default.INTERVALS_RECOGNITION_EASY;
            INTERVALS_RECOGNITION_HARD = Properties.Settings.Default.INTERVALS_RECOGNITION_HARD;
            INTERVALS_RECOGNITION_1 = Properties.Settings.Default.INTERVALS_RECOGNITION_1;
            INTERVALS_RECOGNITION_2 = Properties.Settings.Default.INTERVALS_RECOGNITION_2;
            INTERVALS_RECOGNITION_3 = Properties.Settings.Default.INTERVALS_RECOGNITION_3;
            INTERVALS_RECOGNITION_4 = Properties.Settings.Default.INTERVALS_RECOGNITION_4;
            INTERVALS_RECOGNITION_5 = Properties.Settings.Default.INTERVALS_RECOGNITION_5;
            INTERVALS_RECOGNITION_6 = Properties.Settings.Default.INTERVALS_RECOGNITION_6;
            INTERVALS_RECOGNITION_7 = Properties.Settings.Default.INTERVALS_RECOGNITION_7;
            INTERVALS_RECOGNITION_8 = Properties.Settings.Default.INTERVALS_RECOGNITION_8;
            INTERVALS_RECOGNITION_9 = Properties.Settings.Default.INTERVALS_RECOGNITION_9;
            INTERVALS_RECOGNITION_10 = Properties.Settings.Default.INTERVALS_RECOGNITION_10;
            INTERVALS_RECOGNITION_11 = Properties.Settings.Default.INTERVALS_RECOGNITION_11;
            INTERVALS_RECOGNITION_12 = Properties.Settings.Default.INTERVALS_RECOGNITION_12;
            INTERVALS_RECOGNITION_13 = Properties.Settings.Default.INTERVALS_RECOGNITION_13;
            INTERVALS_RECOGNITION_14 = Properties.Settings.Default.INTERVALS_RECOGNITION_14;
            INTERVALS_RECOGNITION_15 = Properties.Settings.Default.INTERVALS_RECOGNITION_15;
            INTERVALS_TOGETHER_RECOGNITION = Properties.Settings.Default.INTERVALS_TOGETHER_RECOGNITION;
            INTERVALS_AUDIO_ONLY = Properties.Settings.Default.INTERVALS_AUDIO_ONLY;
            INTERVALS_TEST_DURATION = Properties.Settings.Default.INTERVALS_TEST_DURATION;
        }



        /// <summary>
        /// Filled only by LoadSection. A question's list index is the value passed to
        /// SpacedRepetition.AddQuestion and the value Filter expects. It is not the 1-based qno.
        /// </summary>
        public static List<CQuestion> Questions;
        public static ValueMode mode;
        /// <summary>
        /// Starts at 1, so the single Signal at the end of LoadQuestions releases anyone waiting
        /// for the questions. A second Signal on a CountdownEvent already at zero throws
        /// InvalidOperationException.
        /// </summary>
        public static CountdownEvent loadedLatch = new CountdownEvent(1);

        /// <summary>
        /// A bit generic... will populate Questions structure
        /// </summary>
        private static void LoadSection(int startWith, JsonArray json, QuestionType type)
        {
            for (int i = 0; i < json.Count; i++)
            {
                // A non-object entry, or a missing "keys" or unparsable number further down,
                // throws here. The exception ends the loop, LoadQuestions catches it, and the
                // questions added so far stay in the list.
                JsonObject questionInJson = json[i].AsObject();
                CQuestion q = new CQuestion();
                // Numbering continues from startWith: with startWith 20, the first entry gets qno
                // 21 and the third gets 23.
                q.qno = startWith + i + 1;
                // The JSON key is spelled "cleft". The call supplies "treble" as the fallback
                // value.
                q.clef = GlobalVars.GetValueOrDefault(questionInJson, "cleft", "treble");
                q.keys = questionInJson["keys"].ToString();
                q.answer = int.Parse(GlobalVars.GetValueOrDefault(questionInJson, "answer", "0"));
                // Difficulty comes from the "hard" key and defaults to 0. Filter pairs level 0
                // with EASY and level 1 with HARD, so any other level is never offered.
                if (questionInJson.ContainsKey("hard")) q.level = int.Parse(questionInJson["hard"].ToString());
                else q.level = 0;
                q.keySignature = "DO";
                q.type = type;
                if (questionInJson.ContainsKey("tier"))
                {
                    q.tier = questionInJson["tier"].ToString();
                }
                else q.tier = "lite";

                // Reversal is allowed unless the entry sets "shouldreverse" to a value other than
                // 1.
                int shouldReverse = 1;
                if (questionInJson.ContainsKey("shouldreverse"))
                {
                    shouldReverse = int.Parse(questionInJson["shouldreverse"].ToString());
                }

                // rnd.Next(2) is drawn for every question, even when reversal is off. Each
                // question has a one-in-two chance of being reversed, and that choice is fixed for
                // the whole session.
                if ((SpacedRepetition.rnd.Next(2) == 1) && shouldReverse == 1)
                {
                    // Carriage returns, newlines, backslashes and every space are removed so the
                    // stored keys text parses as a JSON array. Spaces inside the elements are lost
                    // too. The elements are then copied in reverse order as strings, so [a, b, c]
                    // becomes ["c","b","a"].
                    JsonArray arr = JsonNode.Parse(q.keys.Replace("\r", "").Replace("\n", "").Replace("\\", "").Replace(" ", "")).AsArray();
                    JsonArray b_arr = new JsonArray();
                    for (int k = arr.Count; k > 0; --k) b_arr.Add(arr[k - 1].ToString());
                    q.keys = b_arr.ToString();
                }

                Questions.Add(q);
                // Questions.Count - 1 is the index of the question just added, which ties the
                // SpacedRepetition entry to this list position.
                SpacedRepetition.getInstance.AddQuestion(Questions.Count - 1, q.qno, q.type);
            }
        }

        /// <summary>
        /// Will load Intervals.questions
        /// </summary>
        public static void LoadQuestions()
        {
            JsonObject json = GlobalVars.OpenJson("intervals.json");
            try
            {
                // The first section is numbered from 1, so 20 simple intervals get qno 1 to 20.
                LoadSection(0, json["intervals"].AsArray(), QuestionType.TYPE_INTERVAL);
                // The compound section continues from the last qno loaded: after 20 simple
                // intervals it starts at 21. If the first section added nothing, indexing
                // Questions throws, the catch ends loading, and no compound questions are read.
                LoadSection(Questions[Questions.Count - 1].qno, json["compound_intervals"].AsArray(), QuestionType.TYPE_INTERVAL_COMPOUND);
            }
            catch (Exception)
            {
            }
            // This runs whether or not the sections loaded, so waiters are released even with a
            // partial or empty list.
            loadedLatch.Signal();


        }


        /// <summary>
        /// Indicate if a question type should be evaluated.
        /// Evaluate Question type + difficulty
        /// </summary>
        /// <returns></returns>
        public static bool Filter(int qno)
        {
            // The argument is used as a list index into Questions, not as the qno stored on the
            // question.
            int value = Questions[qno].answer;
            // Audio-only exclusions come first and override every other switch.
            if (INTERVALS_SIMPLE && INTERVALS_AUDIO_ONLY && value == 9)
                return false;
            if (!INTERVALS_SIMPLE && INTERVALS_AUDIO_ONLY && value == 8)
                return false;

            // The level gate must pass first. With EASY on and HARD off, only questions whose
            // "hard" value is 0 get past it.
            if ((INTERVALS_RECOGNITION_EASY && Questions[qno].level == 0) || (INTERVALS_RECOGNITION_HARD && Questions[qno].level == 1))
            {
                // INTERVALS_SIMPLE chooses which section can ever match. For example, with EASY,
                // SIMPLE and RECOGNITION_3 on, a level-0 TYPE_INTERVAL question with answer 5
                // returns true, but every compound question falls through to false.
                if (INTERVALS_SIMPLE && Questions[qno].type == QuestionType.TYPE_INTERVAL)
                {
                    if ((INTERVALS_RECOGNITION_1 && value == 1 && !INTERVALS_TOGETHER_RECOGNITION)
                        || (INTERVALS_RECOGNITION_2 && (value == 2 || value == 3))
                        || (INTERVALS_RECOGNITION_3 && (value == 4 || value == 5))
                        || (INTERVALS_RECOGNITION_4 && (value == 6 || value == 7))
                        || (INTERVALS_RECOGNITION_5 && (value == 8 || value == 9))
                        || (INTERVALS_RECOGNITION_6 && (value == 10 || value == 11))
                        || (INTERVALS_RECOGNITION_7 && (value == 12 || value == 13))
                        || (INTERVALS_RECOGNITION_8 && value == 14))
                        return true;
                }

                // In compound mode the answer groups are numbered from 1 again, so answer 13 here
                // belongs to RECOGNITION_15, not RECOGNITION_7.
                if (!INTERVALS_SIMPLE && Questions[qno].type == QuestionType.TYPE_INTERVAL_COMPOUND)
                {
                    if ((INTERVALS_RECOGNITION_9 && (value == 1 || value == 2))
                        || (INTERVALS_RECOGNITION_10 && (value == 3 || value == 4))
                        || (INTERVALS_RECOGNITION_11 && (value == 5 || value == 6))
                        || (INTERVALS_RECOGNITION_12 && (value == 7 || value == 8))
                        || (INTERVALS_RECOGNITION_13 && (value == 9 || value == 10))
                        || (INTERVALS_RECOGNITION_14 && (value == 11 || value == 12))
                        || (INTERVALS_RECOGNITION_15 && value == 13))
                        return true;
                }
            }

            // Reached when the audio-only check, the level gate, the type check or every answer
            // group fails.
            return false;
        }


    }

}
