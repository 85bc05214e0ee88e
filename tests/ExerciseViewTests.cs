using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

public class ExerciseViewTests
{
    /// <summary>
    /// Lets the controller's threads work and the window handle what they hand back, until done.
    /// </summary>
    private static bool Within(int milliseconds, Func<bool> done)
    {
        // Pumping window messages lets the window handle results the controller posts back from
        // its threads. Without DoEvents the condition would never become true on this thread.
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        // One last pump and check, so a result that arrives right at the deadline still counts.
        Application.DoEvents();
        return done();
    }

    private static GameForm Window()
    {
        GameForm game = new GameForm();
        // Reading Handle creates the window handle. Calls marshalled onto the window from other
        // threads need that handle.
        IntPtr handle = game.Handle;
        return game;
    }

    private static void StartRound(GameForm game)
    {
        // A draw equal to the round before starts nothing; draw again.
        for (int i = 0; i < 20 && !game.deck.IsStarted(); i++)
        {
            // S draws a round, and each try waits up to one second for it to start.
            game.HandleExerciseKey(Keys.S);
            Within(1000, () => game.deck.IsStarted());
        }
        Assert.True(game.deck.IsStarted());
    }

    private static int AskedRow(GameForm game)
    {
        return NodeHelpers.AreNodesEqual(game.deck.GetActiveEntries()[0], game.CurrentCard().GetItem(0)) ? 0 : 1;
    }

    [Fact]
    public void AnswersEndRoundsAndTheScoresFollow()
    {
        using (GameForm game = Window())
        {
            Notes.HandIn(Notes.Row("c1", "c2"), Notes.Row("c2", "c3"));
            StartRound(game);
            // D1 answers with row 0 and D2 with row 1. Space submits the chosen row.
            game.HandleExerciseKey(Keys.D1 + AskedRow(game));
            game.HandleExerciseKey(Keys.Space);
            Assert.True(Within(10000, () => game.rightAnswers == 1));

            StartRound(game);
            // This picks the row that was not asked. With asked row 0 it sends D2.
            game.HandleExerciseKey(Keys.D1 + 1 - AskedRow(game));
            game.HandleExerciseKey(Keys.Space);
            Assert.True(Within(10000, () => game.wrongAnswers == 1));
            Assert.Equal("wrong", game.verdict);
            using (ScoreForm scores = new ScoreForm(game))
            {
                // The score text separates its lines with \n, and the counts cover both rounds.
                Assert.Equal("Rounds played: 2\nRight: 1\nWrong: 1", scores.ResultText);
            }
        }
    }

    [Fact]
    public void TimedRoundShowsTheTimeUsedAndFailsWhenNoAnswerComes()
    {
        using (GameForm game = Window())
        {
            Player page = Notes.HandIn(Notes.Row("c1", "c2"), Notes.Row("c2", "c3"));
            // A highlighted card makes the round timed. With no answer, the time used passes 50
            // and the round is then counted wrong.
            page.GetCard(0).SetHighlighted(true);
            game.HandleExerciseKey(Keys.S);
            Assert.True(Within(5000, () => game.timeUsed > 50));
            Assert.True(Within(5000, () => game.wrongAnswers == 1));
            Assert.False(game.deck.IsStarted());

            // An answer after the round has ended leaves the next timed round able to time out.
            game.deck.SetSelectedIndex(0);
            game.deck.HandleAnswer();
            game.HandleExerciseKey(Keys.S);
            Assert.True(Within(5000, () => game.wrongAnswers == 2));
            Assert.False(game.deck.IsStarted());
        }
    }

    [Fact]
    public void HintKeysMoveTheHintWithinBoundsOnlyOnALockedCard()
    {
        using (GameForm game = Window())
        {
            Player page = Notes.HandIn(Notes.Row("c1", "c2"), Notes.Row("c2", "c3"));
            StartRound(game);
            game.HandleExerciseKey(Keys.D1);
            // Shift with Oemplus raises the hint, and four presses stop at 2. OemMinus lowers it
            // only while the card is locked.
            for (int i = 0; i < 4; i++) game.HandleExerciseKey(Keys.Oemplus | Keys.Shift);
            Assert.Equal(2, game.deck.GetHintLevel());
            page.GetCard(0).isLocked = false;
            game.HandleExerciseKey(Keys.OemMinus);
            Assert.Equal(2, game.deck.GetHintLevel());
            page.GetCard(0).isLocked = true;
            game.HandleExerciseKey(Keys.OemMinus);
            Assert.Equal(1, game.deck.GetHintLevel());
        }
    }

    [Fact]
    public void NextAndPreviousCardMoveTheCursorAndResetTheRound()
    {
        using (GameForm game = Window())
        {
            Player page = Notes.HandIn(Notes.Row("c1", "c2"), Notes.Row("c2", "c3"));
            ItemGroup second = new ItemGroup("second card");
            second.AddItem(Notes.Row("c3"));
            page.Hand.AddGroup(second);
            StartRound(game);
            // Moving to another card ends the running round. At the last card (index 1) PageDown
            // stays, and at the first card PageUp stays.
            game.HandleExerciseKey(Keys.PageDown);
            Assert.Equal(1, game.deck.GetCurrentCursor());
            Assert.False(game.deck.IsStarted());
            game.HandleExerciseKey(Keys.PageDown);
            Assert.Equal(1, game.deck.GetCurrentCursor());
            game.HandleExerciseKey(Keys.PageUp);
            game.HandleExerciseKey(Keys.PageUp);
            Assert.Equal(0, game.deck.GetCurrentCursor());
        }
    }

    [Fact]
    public void WithNoPageTheControlsDoNothing()
    {
        using (GameForm game = Window())
        {
            // No rows are handed in, and kind 1 index 21 has no page. Every key must still report
            // itself handled and start nothing. Drawing the window must not throw.
            Notes.HandIn();
            SectionProvider.SetKind(1);
            game.deck.SetCurrentIndex(21);
            foreach (Keys key in new[] { Keys.D1, Keys.Space, Keys.S, Keys.R, Keys.Oemplus, Keys.OemMinus, Keys.PageDown, Keys.PageUp })
            {
                Assert.True(game.HandleExerciseKey(key));
            }
            Assert.Null(game.CurrentCard());
            Assert.False(game.deck.IsStarted());
            using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(game.Width, game.Height))
            {
                game.DrawToBitmap(picture, new System.Drawing.Rectangle(0, 0, game.Width, game.Height));
            }
        }
    }
}
