using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// Runs the key signature flashcard screen through its own buttons. The form is disposed at
    /// the end rather than closed.
    /// </summary>
    public class KeySignaturesTests
    {
        private static T Get<T>(FormKeySignatures form, string name)
        {
            return (T)typeof(FormKeySignatures).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static int TodaysAnswers()
        {
            DateTime d = DateTime.Now;
            return GlobalVars.sql.getCount(QuestionType.TYPE_KEY_SIGNATURE, d.Day, d.Month, d.Year);
        }

        /// <summary>
        /// Only level 3 passes the filter, and the cards are not reversed.
        /// </summary>
        private static FormKeySignatures Open(ValueMode mode)
        {
            Class_KeySignatures.load();
            Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL1 = false;
            Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL2 = false;
            Class_KeySignatures.KEYSIGNATURE_RECOGNITION_LEVEL3 = true;
            Class_KeySignatures.FLASHCARD_REVERSED = false;
            Class_KeySignatures.KEYSIGNATURE_TEST_DURATION = 0;
            Class_KeySignatures.mode = mode;
            FormKeySignatures form = new FormKeySignatures();
            form.Show();
            return form;
        }

        /// <summary>
        /// Mono raises FormClosing on Dispose. An exitTo that names no form makes switchForm cancel
        /// quietly, so no MessageBox asks about a running test and no menu form is opened.
        /// </summary>
        private static void Dispose(FormKeySignatures form)
        {
            typeof(FormKeySignatures).GetField("exitTo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "");
            form.Dispose();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PracticeShowsTheFilteredCardsFlipsThemAndStartsOverAfterTheLast()
        {
            FormKeySignatures form = Open(ValueMode.PRACTICE);
            try
            {
                List<CQuestion> cards = Get<List<CQuestion>>(form, "KeySignatures");
                Assert.Equal(Class_KeySignatures.Questions.Count(q => q.level == 3), cards.Count);
                Assert.All(cards, q => Assert.Equal((3, QuestionType.TYPE_KEY_SIGNATURE), (q.level, q.type)));

                FM_Score.FM_Score score = Get<FM_Score.FM_Score>(form, "Score");
                Assert.True(score.Visible);
                Assert.Equal(GlobalVars.getTranslatedText("question") + " " + cards[0].qno, score.QID);
                Assert.Equal(GlobalVars.getTranslatedText("keysignature_flip_hint"), score.HintText);
                Assert.Equal("", score.AnswerText);
                Get<Button>(form, "FlipButton").PerformClick();
                Assert.EndsWith(cards[0].answerText.Substring(cards[0].answerText.IndexOf(" ")), score.AnswerText);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(score, new object[] { EventArgs.Empty });
                Assert.Equal("", score.AnswerText);

                int before = TodaysAnswers();
                Get<Button>(form, "KnewButton").PerformClick();
                Get<Button>(form, "DidNotKnowButton").PerformClick();
                Assert.Equal(GlobalVars.getTranslatedText("question") + " " + cards[2].qno, score.QID);
                Assert.Equal(GlobalVars.getTranslatedText("progress") + " 2/" + cards.Count, Get<Label>(form, "ProgressLabel").Text);
                Assert.Equal(GlobalVars.getTranslatedText("correct_answers") + " 1/2", Get<Label>(form, "CorrectLabel").Text);
                // Practice answers (mode 0) are not stored in the answers table.
                Assert.Equal(before, TodaysAnswers());

                for (int i = 2; i < cards.Count; i++)
                {
                    Get<Button>(form, "KnewButton").PerformClick();
                }
                Assert.False(Get<bool>(form, "reachedTheEnd"));
                Assert.Equal(0, Get<int>(form, "currentQ"));
                Assert.Equal(GlobalVars.getTranslatedText("progress") + " 0/" + cards.Count, Get<Label>(form, "ProgressLabel").Text);
                Assert.False(Get<Button>(form, "FinishedTestButton").Visible);
                Assert.True(Get<Button>(form, "KnewButton").Enabled);
            }
            finally
            {
                Dispose(form);
                Class_KeySignatures.load();
            }
        }

        [Fact]
        public void TestRecordsEachAnswerWithItsTypeAndEndsWithTheSummary()
        {
            FormKeySignatures form = Open(ValueMode.TEST);
            try
            {
                List<CQuestion> cards = Get<List<CQuestion>>(form, "KeySignatures");
                Assert.NotEmpty(cards);
                Assert.All(cards, q => Assert.Equal(3, q.level));
                int before = TodaysAnswers();
                int triesBefore = GlobalVars.sql.getNumTries(cards[0].qno, QuestionType.TYPE_KEY_SIGNATURE);

                for (int i = 0; i < cards.Count; i++)
                {
                    Get<Button>(form, i % 2 == 0 ? "KnewButton" : "DidNotKnowButton").PerformClick();
                }

                Assert.Equal(before + cards.Count, TodaysAnswers());
                Assert.Equal(triesBefore + 1, GlobalVars.sql.getNumTries(cards[0].qno, QuestionType.TYPE_KEY_SIGNATURE));
                Assert.True(Get<bool>(form, "reachedTheEnd"));
                Assert.True(Get<Button>(form, "FinishedTestButton").Visible);
                Assert.False(Get<Button>(form, "KnewButton").Enabled);
                Assert.False(Get<FM_Score.FM_Score>(form, "Score").Visible);
                Label summary = Get<Label>(form, "SummaryLabel");
                Assert.True(summary.Visible);
                Assert.StartsWith(GlobalVars.getTranslatedText("test_summary"), summary.Text);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": " + cards.Count, summary.Text);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": " + (cards.Count + 1) / 2, summary.Text);

                // A further answer after the end is ignored.
                typeof(FormKeySignatures).GetMethod("KnewButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(before + cards.Count, TodaysAnswers());
            }
            finally
            {
                Dispose(form);
                Class_KeySignatures.load();
            }
        }
    }
}
