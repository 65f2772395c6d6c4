/*
 * Keeps one shared list of scheduling records, one per question number and type, for ordering
 * questions and adjusting their intervals after each answer. getInstance creates the list and
 * starts the database load. AddQuestion adds unseen pairs, and EndLoad then saves them on a
 * background thread. BeginSequence reorders a caller's question list by those records.
 * UpdateStatus logs each answer, applies a modified SM2 step to the matching record and saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Real_Ear_Training_PC
{
    /// <summary>
    /// Per-question record: n counts correct answers in a row, i is the interval, ef scales i, and
    /// rnd is a shuffle key that breaks ties in sorting.
    /// </summary>
    public class SRQuestion : IComparable
    {
        public int qIndex;
        public int qno;
        public QuestionType type;
        public int n;
        public float ef = 2.5f;
        public int i = 1;
        public int rnd = 0;
        public bool last_answer;
        public int num_tries;
        public float success_rate;

        public SRQuestion() { }
        /// <summary>
        /// Copies every field; all of them are value types, so src and this share no state
        /// afterwards.
        /// </summary>
        public void getContentFrom(SRQuestion src)
        {
            qIndex = src.qIndex;
            qno = src.qno;
            type = src.type;
            n = src.n;
            ef = src.ef;
            i = src.i;
            rnd = src.rnd;
            last_answer = src.last_answer;
            num_tries = src.num_tries;
            success_rate = src.success_rate;
        }

        /// <summary>
        /// Orders by interval, then repetition count, then the random key; equal keys (an entry
        /// and itself) compare as zero.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                return 1;
            SRQuestion other = (SRQuestion)obj;
            if (i > other.i)
                return 1;
            if (i < other.i)
                return -1;
            if (n > other.n)
                return 1;
            if (n < other.n)
                return -1;
            if (rnd > other.rnd)
                return 1;
            if (rnd < other.rnd)
                return -1;
            return 0;
        }
    }

    public class SpacedRepetition
    {
        public static Random rnd = new Random();
        public List<SRQuestion> Questions;

        private bool newQuestionsToSave = false;
        /// <summary>
        /// Draws distinct keys: numbers 0 to Count+9999 are shuffled by random sort keys and the
        /// first Count are handed out, so three records get three different values from 0 to 10002.
        /// </summary>
        private void initializeRandom()
        {
            List<int> nums = new List<int>();
            for (int i = 0; i < Questions.Count + 10000; i++)
                nums.Add(i);
            nums = nums.OrderBy(a => rnd.Next()).ToList();
            for (int i = 0; i < Questions.Count; i++)
                Questions[i].rnd = nums[i];
        }

        protected SpacedRepetition() { }

        private static SpacedRepetition mInstance = null;
        private static readonly object instanceLock = new object();
        /// <summary>
        /// The lock allows only one instance; Questions exists before LoadQuestions runs.
        /// </summary>
        public static SpacedRepetition getInstance
        {
            get
            {
                lock (instanceLock)
                {
                    if (mInstance == null)
                    {
                        mInstance = new SpacedRepetition();
                        mInstance.Questions = new List<SRQuestion>();
                        GlobalVars.sql.LoadQuestions();
                    }
                    return mInstance;
                }
            }
        }

        /// <summary>
        /// Records are keyed by qno and type only, so a repeat add is ignored and does not set the
        /// save flag.
        /// </summary>
        public void AddQuestion(int qIndex, int qno, QuestionType type)
        {
            for (int i = 0; i < Questions.Count; i++)
                if (qno == Questions[i].qno && type == Questions[i].type)
                    return;
            newQuestionsToSave = true;

            SRQuestion srq = new SRQuestion();
            srq.qIndex = qIndex;
            srq.qno = qno;
            srq.type = type;
            srq.n = 0;
            srq.ef = 2.5f;
            srq.i = 1;
            srq.rnd = 0;
            Questions.Add(srq);
        }

        /// <summary>
        /// The result follows sorted record order, with smallest interval first, then fewest
        /// repetitions, then random. Entries of qList with no record are dropped, and for duplicate
        /// entries only the first is kept.
        /// </summary>
        public List<CQuestion> BeginSequence(List<CQuestion> qList)
        {
            initializeRandom();
            Questions.Sort();
            List<CQuestion> newQList = new List<CQuestion>();
            for (int i = 0; i < Questions.Count; i++)
            {
                for (int j = 0; j < qList.Count; j++)
                    if (Questions[i].qno == qList[j].qno && Questions[i].type == qList[j].type)
                    {
                        newQList.Add(qList[j]);
                        break;
                    }
            }
            return newQList;
        }

        public void EndLoad()
        {
            // The flag is cleared before the thread starts, so a second call saves nothing until
            // another question is added. The thread saves every record, not just new ones.
            if (newQuestionsToSave)
            {
                newQuestionsToSave = false;
                Thread t = new Thread(() =>
                {
                    for (int i = 0; i < Questions.Count; i++)
                        GlobalVars.sql.SaveQuestion(Questions[i]);
                });
                t.Start();
            }
        }

        public void UpdateStatus(int mode, int qno, QuestionType type, bool Correct)
        {
            GlobalVars.sql.insertAnswer(mode, qno, type, Correct);

            for (int i = 0; i < Questions.Count; i++)
            {
                if (Questions[i].qno == qno && Questions[i].type == type)
                {
                    // A nonzero mode refreshes last answer, tries and success rate from the
                    // database before the update.
                    if (mode != 0)
                        LoadQuestionStatus(i);

                    SM2Compute(Questions[i], Correct);
                    GlobalVars.sql.SaveQuestion(Questions[i]);
                }
            }
        }

        private void LoadQuestionStatus(int i)
        {
            try
            {
                Questions[i].last_answer = GlobalVars.sql.getLastAnswer(Questions[i].qno, Questions[i].type);
                Questions[i].num_tries = GlobalVars.sql.getNumTries(Questions[i].qno, Questions[i].type);
                Questions[i].success_rate = GlobalVars.sql.getSuccessRate(Questions[i].qno, Questions[i].type);
            }
            catch (Exception)
            { }
        }

        // Modified SM2 algorithm
        private void SM2Compute(SRQuestion q, bool correct)
        {
            // Quality is random in 3 to 5 and does not depend on the answer. Quality 5 adds 0.1 to
            // ef, 4 adds 0, and 3 subtracts 0.14.
            int quality = new Random().Next(3) + 3;
            if (correct)
            {
                if (q.n == 0)
                    q.i = 1;
                else if (q.n == 1)
                    q.i = 6;
                else
                    q.i = (int)(q.i * q.ef);
                q.ef = q.ef + (0.1f - (5 - quality) * (0.08f + (5 - quality) * 0.02f));
                if (q.ef < 1.3f)
                    q.ef = 1.3f;
                q.n++;
            }
            else
            {
                // A wrong answer resets the streak and interval but leaves ef unchanged.
                q.n = 0;
                q.i = 1;
            }
        }
    }
}
