/*
 * Checks three groups of shared program state against the expectations the tests assert: the
 * SpacedRepetition singleton's ordering and SM-2 updates, the Class_SQLHelper behind
 * GlobalVars.sql storing answers and help rows, and the static Filter predicates of the question
 * loaders. Because the singleton, the database and the loaders' static flags outlive a single
 * test, the tests use question numbers in the 9000s, compare database counts by difference from a
 * value read first, and end each loader test by calling that loader's load(). Each Filter takes an
 * index into its loader's Questions list, so the tests filter a range of indices and map the
 * survivors back to questions.
 */
using System.Reflection;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    public class SpacedRepetitionTests
    {
        [Fact]
        public void BeginSequenceOrdersByIntervalThenRepetitionsAndDropsUnknownQuestions()
        {
            // The instance is shared with every other caller, so each question is looked up by its
            // qno rather than assumed to be the only one in Questions.
            SpacedRepetition sr = SpacedRepetition.getInstance;
            sr.AddQuestion(0, 9001, QuestionType.TYPE_NOTE);
            sr.AddQuestion(1, 9002, QuestionType.TYPE_NOTE);
            sr.AddQuestion(2, 9003, QuestionType.TYPE_NOTE);
            // Only 9001 gets the larger interval, 6, so it sorts last. 9002 and 9003 keep the
            // interval they were added with and are told apart by repetitions, 0 before 3, giving
            // the expected 9003, 9002, 9001.
            sr.Questions.First(q => q.qno == 9001).i = 6;
            sr.Questions.First(q => q.qno == 9002).n = 3;
            sr.Questions.First(q => q.qno == 9003).n = 0;
            // 9999 was never added with AddQuestion, and the expected result has only three
            // entries, so BeginSequence drops questions it holds no record for.
            var list = new List<CQuestion>
            {
                new CQuestion { qno = 9001, type = QuestionType.TYPE_NOTE },
                new CQuestion { qno = 9002, type = QuestionType.TYPE_NOTE },
                new CQuestion { qno = 9003, type = QuestionType.TYPE_NOTE },
                new CQuestion { qno = 9999, type = QuestionType.TYPE_NOTE },
            };
            List<CQuestion> order = sr.BeginSequence(list);
            Assert.Equal(new[] { 9003, 9002, 9001 }, order.Select(q => q.qno));
        }

        [Fact]
        public void Sm2GrowsTheIntervalOnCorrectAnswersAndRestartsOnAWrongOne()
        {
            SpacedRepetition sr = SpacedRepetition.getInstance;
            sr.AddQuestion(0, 9100, QuestionType.TYPE_CHORD);
            SRQuestion q = sr.Questions.First(x => x.qno == 9100 && x.type == QuestionType.TYPE_CHORD);
            // Traced SM-2 steps: the first correct answer gives n=1, i=1, and the second gives
            // n=2, i=6. The third multiplies the interval by the ease factor, which stays at least
            // 1.3, so i is at least (int)(6 * 1.3) = 7.
            sr.UpdateStatus(1, 9100, QuestionType.TYPE_CHORD, true);
            Assert.Equal((1, 1), (q.n, q.i));
            sr.UpdateStatus(1, 9100, QuestionType.TYPE_CHORD, true);
            Assert.Equal((2, 6), (q.n, q.i));
            sr.UpdateStatus(1, 9100, QuestionType.TYPE_CHORD, true);
            Assert.Equal(3, q.n);
            Assert.True(q.i >= (int)(6 * 1.3f) && q.ef >= 1.3f);
            // A wrong answer resets the repetition count to 0 and the interval to 1. The tries and
            // success rate still count it: three right out of four gives 0.75.
            sr.UpdateStatus(1, 9100, QuestionType.TYPE_CHORD, false);
            Assert.Equal((0, 1), (q.n, q.i));
            Assert.Equal((false, 4, 0.75f), (q.last_answer, q.num_tries, q.success_rate));
        }
    }

    public class SqlHelperTests
    {
        [Fact]
        public void AnswersCountPerDayAndTypeAndPracticeAnswersAreNotStored()
        {
            // The database is shared and may already hold today's rows, so counts are read before
            // and compared as differences.
            Class_SQLHelper sql = GlobalVars.sql;
            DateTime d = DateTime.Now;
            int before = sql.getCount(QuestionType.TYPE_MODE_PENTATONIC, d.Day, d.Month, d.Year);
            float correctBefore = sql.getSuccessRate(QuestionType.TYPE_MODE_PENTATONIC, d.Day, d.Month, d.Year);
            sql.insertAnswer(1, 9200, QuestionType.TYPE_MODE_PENTATONIC, true);
            sql.insertAnswer(1, 9200, QuestionType.TYPE_MODE_PENTATONIC, false);
            sql.insertAnswer(1, 9201, QuestionType.TYPE_MODE_PENTATONIC, true);
            // This is the answer with 0 as its first argument, the practice answer of the test
            // name. It is not stored, so today's count rises by 3, not 4.
            sql.insertAnswer(0, 9201, QuestionType.TYPE_MODE_PENTATONIC, true);
            Assert.Equal(before + 3, sql.getCount(QuestionType.TYPE_MODE_PENTATONIC, d.Day, d.Month, d.Year));
            // The per-day overload counts correct answers rather than returning a ratio: 9200
            // right and 9201 right add 2.
            Assert.Equal(correctBefore + 2, sql.getSuccessRate(QuestionType.TYPE_MODE_PENTATONIC, d.Day, d.Month, d.Year));
            Assert.Equal(0, sql.getCount(QuestionType.TYPE_MODE_PENTATONIC, d.Day, d.Month, d.Year - 1));
            // The per-question overload is a ratio: 9200 has one right and one wrong, giving 0.5.
            // An unanswered question, 9299, gives 0 rather than a division by zero.
            Assert.Equal(0.5f, sql.getSuccessRate(9200, QuestionType.TYPE_MODE_PENTATONIC));
            Assert.False(sql.getLastAnswer(9200, QuestionType.TYPE_MODE_PENTATONIC));
            Assert.Equal(2, sql.getNumTries(9200, QuestionType.TYPE_MODE_PENTATONIC));
            Assert.Equal(0f, sql.getSuccessRate(9299, QuestionType.TYPE_MODE_PENTATONIC));
        }

        [Fact]
        public void HelpRowsAreFoundBySectionAndLanguage()
        {
            Class_SQLHelper sql = GlobalVars.sql;
            // Both rows share a section and language, and the later insert, 9301, is the one
            // returned. A language with no row gives an empty text rather than null.
            sql.insertHelp(9300, "test-section", "<p>first</p>", "Title", 1);
            sql.insertHelp(9301, "test-section", "<p>second</p>", "Titlu", 1);
            Assert.Equal("<p>second</p>", sql.getHelp("test-section", 1));
            Assert.Equal("Titlu", sql.getHelpTitle("test-section", 1));
            Assert.Equal("", sql.getHelp("test-section", 2));
        }
    }

    public class LoaderTests
    {
        public LoaderTests()
        {
            // The questions are loaded when GlobalVars starts, as the program's first screen does.
            _ = GlobalVars.sql;
        }

        [Fact]
        public void NotesFilterNeedsClefAndLevel()
        {
            Assert.NotEmpty(Class_Notes.Questions);
            Class_Notes.NOTES_RECOGNITION_TREBLE = true;
            Class_Notes.NOTES_RECOGNITION_BASS = false;
            Class_Notes.NOTES_RECOGNITION_LEVEL1 = true;
            Class_Notes.NOTES_RECOGNITION_LEVEL2 = false;
            Class_Notes.NOTES_RECOGNITION_LEVEL3 = false;
            // Treble with level 1 only: every question that passes must be both treble and level
            // 1.
            var passed = Enumerable.Range(0, Class_Notes.Questions.Count).Where(Class_Notes.Filter).Select(i => Class_Notes.Questions[i]).ToList();
            Assert.NotEmpty(passed);
            Assert.All(passed, q => Assert.Equal(("treble", 1), (q.clef, q.level)));
            Class_Notes.load();
        }

        [Fact]
        public void IntervalsFilterSeparatesSimpleFromCompoundAndPairsAnswers()
        {
            Assert.Contains(Class_Intervals.Questions, q => q.type == QuestionType.TYPE_INTERVAL_COMPOUND);
            // Reloaded first so the flags start from what load() sets, not from an earlier test's
            // changes.
            Class_Intervals.load();
            Class_Intervals.INTERVALS_SIMPLE = true;
            for (int k = 1; k <= 15; k++)
                typeof(Class_Intervals).GetField("INTERVALS_RECOGNITION_" + k).SetValue(null, k == 3);
            var passed = Enumerable.Range(0, Class_Intervals.Questions.Count).Where(Class_Intervals.Filter).Select(i => Class_Intervals.Questions[i]).ToList();
            // In simple mode the single flag 3 admits two answers, 4 and 5, which is the pairing
            // of the test name.
            Assert.Equal(new[] { 4, 5 }, passed.Select(q => q.answer).Distinct().OrderBy(a => a));
            Assert.All(passed, q => Assert.Equal(QuestionType.TYPE_INTERVAL, q.type));
            // In compound mode, with easy off and flags 3 and 15 set, every passing question is
            // answer 13 at level 1.
            Class_Intervals.INTERVALS_SIMPLE = false;
            Class_Intervals.INTERVALS_RECOGNITION_15 = true;
            Class_Intervals.INTERVALS_RECOGNITION_EASY = false;
            passed = Enumerable.Range(0, Class_Intervals.Questions.Count).Where(Class_Intervals.Filter).Select(i => Class_Intervals.Questions[i]).ToList();
            Assert.NotEmpty(passed);
            Assert.All(passed, q => Assert.Equal((QuestionType.TYPE_INTERVAL_COMPOUND, 13, 1), (q.type, q.answer, q.level)));
            Class_Intervals.load();
        }

        [Fact]
        public void ScalesFilterTakesTheChosenFamily()
        {
            Class_Scales.load();
            // MODES_TYPE 1 picks the diatonic questions. With MODED_Dorian off, answer 2 drops out
            // of them.
            Class_Scales.MODES_TYPE = 1;
            Class_Scales.MODED_Dorian = false;
            var passed = Enumerable.Range(0, Class_Scales.Questions.Count).Where(Class_Scales.Filter).Select(i => Class_Scales.Questions[i]).ToList();
            Assert.NotEmpty(passed);
            Assert.All(passed, q => Assert.Equal(QuestionType.TYPE_MODE_DIATONIC, q.type));
            Assert.DoesNotContain(passed, q => q.answer == 2);
            // MODES_TYPE 2 must admit exactly as many questions as there are pentatonic ones.
            Class_Scales.MODES_TYPE = 2;
            Assert.Equal(Class_Scales.Questions.Count(q => q.type == QuestionType.TYPE_MODE_PENTATONIC),
                Enumerable.Range(0, Class_Scales.Questions.Count).Count(Class_Scales.Filter));
            Class_Scales.load();
        }

        [Fact]
        public void ChordsFilterMapsAnswersToTheirFlagsAndLevels()
        {
            Class_Chords.load();
            // Every public bool field of Class_Chords is cleared through reflection, so only the
            // two flags set next decide what passes.
            foreach (FieldInfo f in typeof(Class_Chords).GetFields().Where(f => f.FieldType == typeof(bool)))
                f.SetValue(null, false);
            Class_Chords.CHORDS_minus_R1 = true;
            // LEVEL2 admits questions whose level is 1, and minus_R1 admits answer 11.
            Class_Chords.CHORDS_RECOGNITION_LEVEL2 = true;
            var passed = Enumerable.Range(0, Class_Chords.Questions.Count).Where(Class_Chords.Filter).Select(i => Class_Chords.Questions[i]).ToList();
            Assert.NotEmpty(passed);
            Assert.All(passed, q => Assert.Equal((11, 1), (q.answer, q.level)));
            Class_Chords.load();
        }

        [Fact]
        public void KeySignaturesFilterByLevel()
        {
            Class_KeySignatures.load();
            // With the first two level flags off, only questions with level 3 pass.
            Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1 = false;
            Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL2 = false;
            var passed = Enumerable.Range(0, Class_KeySignatures.Questions.Count).Where(Class_KeySignatures.Filter).Select(i => Class_KeySignatures.Questions[i]).ToList();
            Assert.NotEmpty(passed);
            Assert.All(passed, q => Assert.Equal(3, q.level));
            Class_KeySignatures.load();
        }
    }
}
