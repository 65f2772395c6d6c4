/*
 * Drives the key signature flashcard form in practice and test mode by clicking its buttons and
 * reading its private fields through the Screens helper. Open reloads the question data and sets
 * the static settings on Class_KeySignatures before it builds and shows the form, so the form is
 * created with those values in force. The practice test checks the card filter, the flip of a
 * card, counting, and the wrap back to the first card. The test-mode test checks stored answers
 * and the closing summary. Both tests dispose the form and reload the data in finally, even when
 * an assertion fails.
 */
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
        /// <summary>
        /// Only level 3 passes the filter, and the cards are not reversed.
        /// </summary>
        private static FormKeySignatures Open(ValueMode mode)
        {
            // load runs first so that the flags written after it are the ones in force when the
            // form is constructed.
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

        [Fact]
        public void PracticeShowsTheFilteredCardsFlipsThemAndStartsOverAfterTheLast()
        {
            FormKeySignatures form = Open(ValueMode.PRACTICE);
            try
            {
                List<CQuestion> cards = Screens.Field<List<CQuestion>>(form, "KeySignatures");
                // The form's card list must hold exactly as many cards as there are level-3
                // entries in Class_KeySignatures.Questions.
                Assert.Equal(Class_KeySignatures.Questions.Count(q => q.level == 3), cards.Count);
                Assert.All(cards, q => Assert.Equal((3, QuestionType.TYPE_KEY_SIGNATURE), (q.level, q.type)));

                FM_Score.FM_Score score = Screens.Field<FM_Score.FM_Score>(form, "Score");
                Assert.True(score.Visible);
                // Right after opening, the first card is on screen and its answer is hidden.
                Assert.Equal(GlobalVars.getTranslatedText("question") + " " + cards[0].qno, score.QID);
                Assert.Equal(GlobalVars.getTranslatedText("keysignature_flip_hint"), score.HintText);
                Assert.Equal("", score.AnswerText);
                Screens.Field<Button>(form, "FlipButton").PerformClick();
                // Flipping shows the answer. The check uses the card's answerText from its first
                // space onward, so for "a b c" the score text must end with " b c". An answerText
                // without a space would make Substring throw.
                Assert.EndsWith(cards[0].answerText.Substring(cards[0].answerText.IndexOf(" ")), score.AnswerText);
                // Clicking the score hides the answer again.
                Screens.Click(score);
                Assert.Equal("", score.AnswerText);

                int before = Screens.TodaysAnswers(QuestionType.TYPE_KEY_SIGNATURE);
                // The clef is changed before the third card is reached, so the form must read the
                // clef when it displays a card. After one Knew click and one DidNotKnow click,
                // cards[2] is the card on screen.
                cards[2].clef = "bass";
                Screens.Field<Button>(form, "KnewButton").PerformClick();
                Screens.Field<Button>(form, "DidNotKnowButton").PerformClick();
                Assert.Equal(GlobalVars.getTranslatedText("question") + " " + cards[2].qno, score.QID);
                Assert.Equal(FM_Score.FM_ClefValue.BASS, score.getFirstStaveClef());
                // After two answers the progress is 2/N, and one of the two is counted correct.
                Assert.Equal(GlobalVars.getTranslatedText("progress") + " 2/" + cards.Count, Screens.Field<Label>(form, "ProgressLabel").Text);
                Assert.Equal(GlobalVars.getTranslatedText("correct_answers") + " 1/2", Screens.Field<Label>(form, "CorrectLabel").Text);
                // Practice answers (mode 0) are not stored in the answers table.
                Assert.Equal(before, Screens.TodaysAnswers(QuestionType.TYPE_KEY_SIGNATURE));

                // Starting the loop at 2 clicks Knew for each of the N-2 remaining cards. After
                // the last card, practice does not end: it returns to card 0 with progress 0/N and
                // the buttons still enabled.
                for (int i = 2; i < cards.Count; i++)
                {
                    Screens.Field<Button>(form, "KnewButton").PerformClick();
                }
                Assert.False(Screens.Field<bool>(form, "reachedTheEnd"));
                Assert.Equal(0, Screens.Field<int>(form, "currentQ"));
                Assert.Equal(GlobalVars.getTranslatedText("progress") + " 0/" + cards.Count, Screens.Field<Label>(form, "ProgressLabel").Text);
                Assert.False(Screens.Field<Button>(form, "FinishedTestButton").Visible);
                Assert.True(Screens.Field<Button>(form, "KnewButton").Enabled);
            }
            finally
            {
                // Dispose runs whether or not the assertions passed. The reload then gives the
                // next test freshly loaded questions.
                Screens.Dispose(form);
                Assert.True(form.IsDisposed);
                Class_KeySignatures.load();
            }
        }

        [Fact]
        public void TestRecordsEachAnswerWithItsTypeAndEndsWithTheSummary()
        {
            FormKeySignatures form = Open(ValueMode.TEST);
            try
            {
                List<CQuestion> cards = Screens.Field<List<CQuestion>>(form, "KeySignatures");
                Assert.NotEmpty(cards);
                Assert.All(cards, q => Assert.Equal(3, q.level));
                int before = Screens.TodaysAnswers(QuestionType.TYPE_KEY_SIGNATURE);
                // The try count for the first card is taken before answering, so the test can
                // check that it grew by one.
                int triesBefore = GlobalVars.sql.getNumTries(cards[0].qno, QuestionType.TYPE_KEY_SIGNATURE);

                for (int i = 0; i < cards.Count; i++)
                {
                    // Answers alternate, starting with Knew, so every even index is correct. That
                    // gives (N+1)/2 correct answers, for example 3 of 5.
                    Screens.Field<Button>(form, i % 2 == 0 ? "KnewButton" : "DidNotKnowButton").PerformClick();
                }

                // In test mode every answer adds one row for this type today.
                Assert.Equal(before + cards.Count, Screens.TodaysAnswers(QuestionType.TYPE_KEY_SIGNATURE));
                Assert.Equal(triesBefore + 1, GlobalVars.sql.getNumTries(cards[0].qno, QuestionType.TYPE_KEY_SIGNATURE));
                // After the last card the test ends. The score is hidden, the answer buttons are
                // disabled, and the summary shows the question count and the correct count.
                Assert.True(Screens.Field<bool>(form, "reachedTheEnd"));
                Assert.True(Screens.Field<Button>(form, "FinishedTestButton").Visible);
                Assert.False(Screens.Field<Button>(form, "KnewButton").Enabled);
                Assert.False(Screens.Field<FM_Score.FM_Score>(form, "Score").Visible);
                Label summary = Screens.Field<Label>(form, "SummaryLabel");
                Assert.True(summary.Visible);
                Assert.StartsWith(GlobalVars.getTranslatedText("test_summary"), summary.Text);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count") + ": " + cards.Count, summary.Text);
                Assert.Contains(GlobalVars.getTranslatedText("test_question_count_correct") + ": " + (cards.Count + 1) / 2, summary.Text);

                // A further answer after the end is ignored.
                Screens.Call(form, "KnewButton_Click", null, EventArgs.Empty);
                // The count is unchanged, so the handler refused the extra answer once
                // reachedTheEnd was set.
                Assert.Equal(before + cards.Count, Screens.TodaysAnswers(QuestionType.TYPE_KEY_SIGNATURE));
            }
            finally
            {
                Screens.Dispose(form);
                Assert.True(form.IsDisposed);
                // The data is reloaded even when an assertion fails, so the next Open starts from
                // freshly loaded questions.
                Class_KeySignatures.load();
            }
        }
    }
}
