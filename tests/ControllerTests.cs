using Xunit;

public class ControllerTests
{
    private static PlayerController Deck()
    {
        // Starts at index 0 with the round state cleared.
        PlayerController deck = new PlayerController();
        deck.SetCurrentIndex(0);
        deck.ResetState();
        return deck;
    }

    private static void StartRound(PlayerController deck)
    {
        // A draw equal to the round before starts nothing; draw again.
        for (int i = 0; i < 50 && !deck.ProcessTurn(); i++)
        {
        }
        // The loop is capped at fifty draws. A controller that never starts fails this assert
        // instead of hanging the run.
        Assert.True(deck.IsStarted());
    }

    [Fact]
    public void SequenceRoundJudgesRightAndWrongAnswers()
    {
        Player page = Notes.HandIn(Notes.Row("c1", "c2"), Notes.Row("c2", "c3"));
        PlayerController deck = Deck();
        int right = 0, wrong = 0, steps = 0;
        deck.AddRoundWon(file => right++);
        // A wrong answer is reported as a lost round with step 1. Every lost-round report also
        // counts toward steps.
        deck.AddRoundLost((file, step) => { steps++; if (step == 1) wrong++; });

        StartRound(deck);
        // The asked row is whichever one matches the first active entry, so the other index is
        // always the wrong answer.
        int asked = NodeHelpers.AreNodesEqual(deck.GetActiveEntries()[0], page.GetCard(0).GetItem(0)) ? 0 : 1;
        deck.SetSelectedIndex(asked);
        deck.HandleAnswer();
        Assert.Equal(1, right);
        Assert.Equal(0, wrong);
        Assert.False(deck.IsStarted());
        Assert.Equal(1, deck.GetFinishedRoundCount());

        StartRound(deck);
        asked = NodeHelpers.AreNodesEqual(deck.GetActiveEntries()[0], page.GetCard(0).GetItem(0)) ? 0 : 1;
        deck.SetSelectedIndex(1 - asked);
        deck.HandleAnswer();
        Assert.Equal(1, right);
        Assert.Equal(1, wrong);
        Assert.Equal(2, steps);
        Assert.False(deck.IsStarted());

        for (int i = 0; i < page.GetCard(0).ItemCount(); i++) page.GetCard(0).GetItem(i).enabled = false;
        // With every item disabled there is nothing to draw. The turn runs on a task with a
        // five-second wait, so a turn that never returns fails instead of blocking the run.
        System.Threading.Tasks.Task<bool> turn = System.Threading.Tasks.Task.Run(() => deck.ProcessTurn());
        Assert.True(turn.Wait(5000));
        Assert.False(turn.Result);
    }

    [Fact]
    public void HintsKeepTheirBoundsOnlyOnALockedCardInARound()
    {
        Player page = Notes.HandIn(Notes.Row("c1", "c2"), Notes.Row("c1#", "c2"));
        PlayerController deck = Deck();
        deck.SetSelectedIndex(0);
        deck.AdvanceHint();
        // Before any round has started, the hint cannot move.
        Assert.Equal(0, deck.GetHintLevel());

        StartRound(deck);
        deck.SetSelectedIndex(0);
        for (int i = 0; i < 4; i++) deck.AdvanceHint();
        // On row 0 the hint stops at 2 going up and at -2 going down. On row 1 it stops at 1 going
        // up.
        Assert.Equal(2, deck.GetHintLevel());
        for (int i = 0; i < 6; i++) deck.RetreatHint();
        Assert.Equal(-2, deck.GetHintLevel());
        deck.SetSelectedIndex(1);
        for (int i = 0; i < 6; i++) deck.AdvanceHint();
        Assert.Equal(1, deck.GetHintLevel());

        page.GetCard(0).isLocked = false;
        // An unlocked card, or no selection (-1), leaves the hint level unchanged.
        deck.RetreatHint();
        Assert.Equal(1, deck.GetHintLevel());
        deck.SetSelectedIndex(-1);
        page.GetCard(0).isLocked = true;
        deck.RetreatHint();
        Assert.Equal(1, deck.GetHintLevel());
    }
}
