using System;
using System.Drawing;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

/// <summary>
/// The main window: the falling-blocks board of GameBoard and Tetromino, the next piece in a
/// StepIndicator and the rows removed in a CounterLabel.
/// </summary>
public sealed class GameForm : Form
{
    private const int CellSize = 20;
    private static readonly int[] PieceColors = {
        (int)ArgbColors.SecondaryIvory, (int)ArgbColors.SecondaryCornsilk, (int)ArgbColors.SecondaryPaleYellow,
        (int)ArgbColors.SecondaryDarkGreen, (int)ArgbColors.SecondaryNavy, (int)ArgbColors.SecondaryLightBlue,
        (int)ArgbColors.SecondaryBlue };

    internal GameBoard board = new GameBoard();
    internal Tetromino piece;
    internal int nextType;
    internal int rowsRemoved;
    internal bool gameOver;
    private Random random = new Random();
    private Timer dropTimer;
    private DoubleBufferedPanel boardPanel;
    private StepIndicator nextIndicator;
    private CounterLabel rowsCounter;

    public GameForm()
    {
        this.InitializeComponent();
        this.nextIndicator = new StepIndicator(10 * CellSize + 10, 0, 120, 120, Color.Gray.ToArgb(), (int)ArgbColors.DarkSlate, (int)ArgbColors.DarkSlate);
        this.rowsCounter = new CounterLabel(10 * CellSize + 10, 130, 120, 60, (int)ArgbColors.DarkSlate, (int)ArgbColors.Black, Color.White.ToArgb(), this.Font, "Rows", 0);
        this.NewGame();
    }

    private void InitializeComponent()
    {
        this.dropTimer = new Timer();
        this.boardPanel = new DoubleBufferedPanel();
        this.SuspendLayout();
        this.dropTimer.Interval = 500;
        this.dropTimer.Tick += this.DropTimerTick;
        this.boardPanel.BackColor = Color.Black;
        this.boardPanel.Location = new Point(10, 10);
        this.boardPanel.Size = new Size(10 * CellSize + 140, 20 * CellSize + 1);
        this.boardPanel.Paint += this.BoardPanelPaint;
        this.ClientSize = new Size(10 * CellSize + 160, 20 * CellSize + 20);
        this.Controls.Add(this.boardPanel);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "GameForm";
        this.Text = Launcher.BaseTitle;
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Empties the board, counts from zero and brings in the first piece.
    /// </summary>
    internal void NewGame()
    {
        this.board.Reset();
        this.rowsRemoved = 0;
        this.rowsCounter.SetCount(0);
        this.gameOver = false;
        this.nextType = this.random.Next(1, 8);
        this.SpawnPiece();
        this.dropTimer.Start();
    }

    /// <summary>
    /// The coming piece enters at the top and a new coming piece is drawn; a piece that cannot be
    /// placed ends the game.
    /// </summary>
    internal void SpawnPiece()
    {
        this.piece = new Tetromino();
        this.piece.Active = true;
        this.piece.Spawn(this.nextType, 4, 0);
        this.nextType = this.random.Next(1, 8);
        this.nextIndicator.SetStep(this.nextType);
        if (!this.board.CanPlace(this.piece))
        {
            this.gameOver = true;
            this.dropTimer.Stop();
        }
        else
        {
            this.board.RestPiece(this.piece);
        }
        this.boardPanel.Invalidate();
    }

    /// <summary>
    /// One step of the fall: the piece moves down, or is fixed where it lies, the full rows go and
    /// the next piece comes.
    /// </summary>
    internal void Drop()
    {
        if (this.gameOver)
        {
            return;
        }
        if (this.board.CanMoveDown(this.piece))
        {
            this.board.MoveDown(this.piece);
        }
        else
        {
            this.board.FillPiece(this.piece);
            this.RemoveFullRows();
            this.SpawnPiece();
        }
        this.boardPanel.Invalidate();
    }

    private void RemoveFullRows()
    {
        for (int y = 19; y >= 0; )
        {
            if (!this.board.IsRowFull(y))
            {
                y--;
                continue;
            }
            for (int above = y - 1; above >= 0; above--)
            {
                this.board.ShiftRow(above, 1);
            }
            this.board.ClearRow(0);
            this.rowsRemoved++;
        }
        this.rowsCounter.SetCount(this.rowsRemoved);
    }

    /// <summary>
    /// Arrow keys move and turn the piece; Enter starts a new game once one has ended.
    /// </summary>
    internal bool HandleBoardKey(Keys key)
    {
        if (key == Keys.Enter && this.gameOver)
        {
            this.NewGame();
            return true;
        }
        if (this.gameOver)
        {
            return false;
        }
        switch (key)
        {
        case Keys.Left:
            if (this.board.CanMoveLeft(this.piece))
            {
                this.board.MoveLeft(this.piece);
            }
            break;
        case Keys.Right:
            if (this.board.CanMoveRight(this.piece))
            {
                this.board.MoveRight(this.piece);
            }
            break;
        case Keys.Up:
            if (this.board.CanRotateClockwise(this.piece))
            {
                this.board.RotateClockwise(this.piece);
            }
            break;
        case Keys.Down:
            this.Drop();
            break;
        default:
            return false;
        }
        this.boardPanel.Invalidate();
        return true;
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (this.HandleBoardKey(keyData))
        {
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void DropTimerTick(object sender, EventArgs e)
    {
        this.Drop();
    }

    private void BoardPanelPaint(object sender, PaintEventArgs e)
    {
        using (SolidBrush brush = new SolidBrush(Color.Black))
        {
            for (int x = 0; x < 10; x++)
            {
                for (int y = 0; y < 20; y++)
                {
                    int cell = this.board.GetCell(x, y);
                    if (cell == -1)
                    {
                        continue;
                    }
                    // The falling piece's cells hold -2 or -3; fixed cells hold the piece type.
                    int type = cell < 0 ? this.piece.GetShapeType() : cell;
                    brush.Color = Color.FromArgb(PieceColors[type - 1]);
                    e.Graphics.FillRectangle(brush, x * CellSize, y * CellSize, CellSize - 1, CellSize - 1);
                }
            }
        }
        e.Graphics.DrawRectangle(Pens.Gray, 0, 0, 10 * CellSize, 20 * CellSize);
        this.nextIndicator.Draw(e.Graphics);
        this.rowsCounter.Draw(e.Graphics);
        if (this.gameOver)
        {
            e.Graphics.DrawString("Game over - Enter", this.Font, Brushes.White, 10, 10 * CellSize);
        }
    }
}
