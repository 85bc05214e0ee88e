using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The assembly runs its tests one at a time. Several tests here and in the other test classes
/// change static state: provider and catalog selections, the shared device's tempo and the
/// controller's mode.
/// </summary>
public class BoardTests
{
    /// <summary>
    /// Empties the board and brings in a piece of the given type, through the window's own spawn.
    /// </summary>
    private static GameForm Start(int type)
    {
        // The window is not shown. Each test drives the board, piece and spawn directly.
        GameForm form = new GameForm();
        form.board.Reset();
        form.nextType = type;
        form.SpawnPiece();
        return form;
    }

    [Fact]
    public void PieceStopsAtTheWalls()
    {
        using (GameForm form = Start(1))
        {
            // Twelve presses are more than the board's width of ten columns. The piece has to stop
            // at the wall instead of wrapping or going past it.
            for (int i = 0; i < 12; i++) form.HandleBoardKey(Keys.Left);
            Assert.Equal(0, form.piece.GetCellX(0));
            // While the piece covers a cell, that cell reads -3. It reads -1 again once the piece
            // has moved away.
            Assert.Equal(-3, form.board.GetCell(0, 0));
            for (int i = 0; i < 12; i++) form.HandleBoardKey(Keys.Right);
            Assert.Equal(9, form.piece.GetCellX(3));
            Assert.Equal(-1, form.board.GetCell(0, 0));
        }
    }

    [Fact]
    public void PieceIsFixedOnTheFloorAndTheNextComes()
    {
        using (GameForm form = Start(2))
        {
            // Rows run from 0 to 19. These drops take the piece to the floor and fix it there, and
            // the next piece then starts at row 0.
            for (int i = 0; i < 19; i++) form.Drop();
            Assert.Equal(2, form.board.GetCell(4, 19));
            Assert.Equal(2, form.board.GetCell(5, 18));
            Assert.Equal(0, form.piece.GetCellY(0));
            Assert.False(form.gameOver);
        }
    }

    [Fact]
    public void FullRowIsRemovedAndRowsAboveDrop()
    {
        using (GameForm form = Start(1))
        {
            for (int x = 0; x < 10; x++)
            {
                // Row 19 is filled except columns 3 to 6. That gap fits the type-1 piece, which
                // the wall test shows to be four cells wide.
                if (x < 3 || x > 6) form.board.SetCell(x, 19, 5);
            }
            form.board.SetCell(0, 18, 7);
            for (int i = 0; i < 20; i++) form.Drop();
            Assert.Equal(1, form.rowsRemoved);
            // Clearing row 19 moves the block at (0,18) down into it.
            Assert.Equal(7, form.board.GetCell(0, 19));
            Assert.Equal(-1, form.board.GetCell(1, 19));
            Assert.Equal(-1, form.board.GetCell(0, 18));
        }
    }

    [Fact]
    public void RotationIsRefusedWhereItWouldOverlap()
    {
        using (GameForm form = Start(3))
        {
            form.HandleBoardKey(Keys.Down);
            // Occupying (4,0) blocks the rotated shape. The refused turn must leave cell 0 at
            // (3,1).
            form.board.SetCell(4, 0, 5);
            form.HandleBoardKey(Keys.Up);
            Assert.Equal(3, form.piece.GetCellX(0));
            Assert.Equal(1, form.piece.GetCellY(0));
            form.board.SetCell(4, 0, -1);
            form.HandleBoardKey(Keys.Up);
            Assert.Equal(4, form.piece.GetCellX(0));
            Assert.Equal(0, form.piece.GetCellY(0));
        }
    }

    [Fact]
    public void PieceThatCannotBePlacedEndsTheGame()
    {
        using (GameForm form = Start(3))
        {
            form.board.Reset();
            // This block sits where a type-3 piece spawns. The spawn ends the game, and keys are
            // refused from then on.
            form.board.SetCell(4, 1, 6);
            form.nextType = 3;
            form.SpawnPiece();
            Assert.True(form.gameOver);
            Assert.False(form.HandleBoardKey(Keys.Left));
        }
    }
}
