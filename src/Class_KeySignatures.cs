/*
 * Holds the key-signature drill switches, stored in the application settings, and builds the
 * key-signature question list from tonalitati.json, registering each question with
 * SpacedRepetition. Filter selects questions by their level. Display sets up an FM_Score control
 * for one question, either as a prompt with a hint or, in reversed flashcard mode, with the answer
 * already shown. Flip then toggles the answer text on the same control.
 */
using FM_Score;
using System.Text.Json.Nodes;

namespace Real_Ear_Training_PC
{


    public static class Class_KeySignatures
    {

        // those values are saved and loaded
        // ==================================
        public static bool KEYSIGNATURE_RECOGNITION_LEVEL1;
        /// <summary>
        /// LEVEL1 to LEVEL3 match question levels 1, 2 and 3 in Filter. A question with any other
        /// level is never offered.
        /// </summary>
        public static bool KEYSIGNATURE_RECOGNITION_LEVEL2;
        public static bool KEYSIGNATURE_RECOGNITION_LEVEL3;

        public static int KEYSIGNATURE_TEST_DURATION;

        /// <summary>
        /// When true, Display shows the translated answer straight away and hides the hint. Flip
        /// works either way, because it only checks whether the score already shows an answer.
        /// </summary>
        public static bool FLASHCARD_REVERSED;

        /// <summary>
        /// Initialize all the parameters
        /// </summary>
        static Class_KeySignatures()
        {
            Questions = new List<CQuestion>();
            load();
        }

        /// <summary>
        /// Every field needs a line here and in load with a settings entry of the same name, or its
        /// value will not persist.
        /// </summary>
        public static void save()
        {
            Properties.Settings.Default.KEYSIGNATURE_RECOGNITION_LEVEL1 = KEYSIGNATURE_RECOGNITION_LEVEL1;
            Properties.Settings.Default.KEYSIGNATURE_RECOGNITION_LEVEL2 = KEYSIGNATURE_RECOGNITION_LEVEL2;
            Properties.Settings.Default.KEYSIGNATURE_RECOGNITION_LEVEL3 = KEYSIGNATURE_RECOGNITION_LEVEL3;
            Properties.Settings.Default.KEYSIGNATURE_TEST_DURATION = KEYSIGNATURE_TEST_DURATION;
            Properties.Settings.Default.FLASHCARD_REVERSED = FLASHCARD_REVERSED;
            Properties.Settings.Default.Save();

        }

        public static void load()
        {
            KEYSIGNATURE_RECOGNITION_LEVEL1 = Properties.Settings.Default.KEYSIGNATURE_RECOGNITION_LEVEL1;
            KEYSIGNATURE_RECOGNITION_LEVEL2 = Properties.Settings.Default.KEYSIGNATURE_RECOGNITION_LEVEL2;
            KEYSIGNATURE_RECOGNITION_LEVEL3 = Properties.Settings.Default.KEYSIGNATURE_RECOGNITION_LEVEL3;
            KEYSIGNATURE_TEST_DURATION = Properties.Settings.Default.KEYSIGNATURE_TEST_DURATION;
            FLASHCARD_REVERSED = Properties.Settings.Default.FLASHCARD_REVERSED;
        }


        public static List<CQuestion> Questions;
        public static ValueMode mode;
        /// <summary>
        /// Signalled once at the end of LoadQuestions, even when loading failed partway.
        /// </summary>
        public static CountdownEvent loadedLatch = new CountdownEvent(1);
        /// <summary>
        /// Will load Key Signatures.questions
        /// </summary>
        public static void LoadQuestions()
        {
            try
            {
                JsonObject json = GlobalVars.OpenJson("tonalitati.json");
                JsonArray array = json["questions"].AsArray();
                for (int i = 0; i < array.Count; i++)
                {
                    JsonObject questionInJson = array[i].AsObject();
                    CQuestion q = new CQuestion();
                    // qno is 1-based and follows the file order, so qno is always the list index
                    // plus 1.
                    q.qno = i + 1;
                    if (questionInJson.ContainsKey("cleft"))
                        q.clef = questionInJson["cleft"].ToString();
                    else q.clef = "treble";
                    // TranslateKey later splits this text at its first space, so an answer without
                    // a space throws there. A missing "answer" or "keysignature" key throws here
                    // instead and ends loading.
                    q.answerText = questionInJson["answer"].ToString();
                    q.keySignature = questionInJson["keysignature"].ToString();
                    // Defaults to level 1, so an entry without "level" is offered whenever LEVEL1
                    // is on.
                    if (questionInJson.ContainsKey("level"))
                        q.level = int.Parse(questionInJson["level"].ToString());
                    else q.level = 1;
                    q.type = QuestionType.TYPE_KEY_SIGNATURE;
                    if (questionInJson.ContainsKey("tier"))
                        q.tier = questionInJson["tier"].ToString();
                    else q.tier = "lite";
                    Questions.Add(q);
                    SpacedRepetition.getInstance.AddQuestion(Questions.Count - 1, q.qno, q.type);
                }
            }
            catch (Exception)
            {

            }
            loadedLatch.Signal();
        }


        /// <summary>
        /// Indicate if a question type should be evaluated.
        /// Evaluate Question type + difficulty
        /// </summary>
        /// <returns></returns>
        public static bool Filter(int qno)
        {
            // The argument is a list index into Questions, not the 1-based qno.
            if ((KEYSIGNATURE_RECOGNITION_LEVEL1 && Questions[qno].level == 1)
                || (KEYSIGNATURE_RECOGNITION_LEVEL2 && Questions[qno].level == 2)
                || (KEYSIGNATURE_RECOGNITION_LEVEL3 && Questions[qno].level == 3))
                return true;

            return false;
        }


        /// <summary>
        /// Update the score control
        /// </summary>
        public static void Display(CQuestion question, bool reachedTheEnd, FM_Score.FM_Score score, string hint_text)
        {
            // With no question, the control is hidden and none of the settings below are applied.
            if (question == null)
            {
                score.Visible = false;
                return;
            }
            score.ShowPlayButton = false;
            score.Visible = true;
            score.setNotesAlign(FM_Score.FM_Align.ALIGN_CENTER_NOTES);
            // The comparison ignores case, and any clef other than "treble" is drawn as bass.
            score.setFirstStaveClef(question.clef.ToLower().Equals("treble") ? FM_ClefValue.TREBLE : FM_ClefValue.BASS);
            score.setDistanceBetweenStaveLines(17);
            score.setCenterVertical(true);
            score.setPaddingE(20);
            score.setPaddingS(20);
            score.ScrollVertically = false;
            score.setStartBar(false);
            score.setEndBar(false);
            score.BackColor = Class_Theme.getScoreColor();
            score.setColor(Class_Theme.getScoreTextColor());
            score.setKeySignature(FM_Const.StringToKeySignature(question.keySignature));
            score.QID = GlobalVars.getTranslatedText("question") + " " + question.qno.ToString();
            score.HintText = hint_text;
            score.AnswerText = "";
            // Reversed mode puts the answer up front and clears the hint. Otherwise the hint shows
            // and the answer stays empty until Flip.
            if (FLASHCARD_REVERSED)
            {
                score.AnswerText = TranslateKey(question.answerText);
                score.HintText = "";

            }

        }

        /// <summary>
        /// The part before the first space goes through GetKeyName, and the rest keeps its leading
        /// space. For "A B" the result is GetKeyName("A") followed by " B". Without a space,
        /// IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private static string TranslateKey(string Key)
        {
            return (GlobalVars.GetKeyName(Key.Substring(0, Key.IndexOf(" ")))) + Key.Substring(Key.IndexOf(" "));
        }

        /// <summary>
        /// An empty AnswerText counts as hidden, so each call switches between showing the
        /// translated answer and clearing it.
        /// </summary>
        public static void Flip(FM_Score.FM_Score score, CQuestion question)
        {
            if (score.AnswerText != "")
                score.AnswerText = "";
            else
                score.AnswerText = TranslateKey(question.answerText);
        }

    }

}
