using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

/// <summary>
/// The main window: the falling-blocks board of GameBoard and Tetromino, the next piece in a
/// NextPiecePreview and the rows removed in a CounterLabel; beside it the exercise view of the
/// controller's current card, and a menu that opens the other windows.
/// </summary>
public sealed class GameForm : Form
{
    private const int CellSize = 20;
    /// <summary>
    /// This array is indexed by piece type minus one. Types come from random.Next(1, 8), which
    /// returns 1 to 7, so exactly seven colours are needed.
    /// </summary>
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
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer dropTimer;
    private DoubleBufferedPanel boardPanel;
    private NextPiecePreview nextPreview;
    private CounterLabel rowsCounter;

    public PlayerController deck = new PlayerController();
    /// <summary>
    /// Results counted from the controller's success and failure events, shown by ScoreForm.
    /// </summary>
    internal int rightAnswers;
    internal int wrongAnswers;
    internal string verdict = string.Empty;
    /// <summary>
    /// -1 means no time is shown. ExercisePanelPaint draws the time only when it is 0 or more.
    /// </summary>
    internal int timeUsed = -1;
    private DoubleBufferedPanel exercisePanel;
    private MenuStrip menuStrip;

    public GameForm()
    {
        this.InitializeComponent();
        try
        {
            // If the registry read fails, the tempo keeps the value it had and the error is only
            // logged.
            PlayerController.device.tempo = RegistrySettings.GetTempo(PlayerController.device.tempo);
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
        }
        this.deck.AddRoundWon(this.OnRoundWon);
        this.deck.AddRoundLost(this.OnRoundLost);
        this.deck.AddNotificationRaised(this.OnNotification);
        // Both sit right of the 10-column board: x = 10 * 20 + 10 = 210, inside the 340-pixel-wide
        // board panel. The preview takes y 0 to 120 and the counter y 130 to 190.
        this.nextPreview = new NextPiecePreview(10 * CellSize + 10, 0, 120, 120, Color.Gray.ToArgb(), (int)ArgbColors.DarkSlate, (int)ArgbColors.DarkSlate);
        this.rowsCounter = new CounterLabel(10 * CellSize + 10, 130, 120, 60, (int)ArgbColors.DarkSlate, (int)ArgbColors.Black, Color.White.ToArgb(), this.Font, "Rows", 0);
        this.NewGame();
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.dropTimer = new System.Windows.Forms.Timer(this.components);
        this.boardPanel = new DoubleBufferedPanel();
        this.exercisePanel = new DoubleBufferedPanel();
        this.menuStrip = new MenuStrip();
        this.SuspendLayout();
        this.dropTimer.Interval = 500;
        this.dropTimer.Tick += this.DropTimerTick;
        this.boardPanel.BackColor = Color.Black;
        this.boardPanel.Location = new Point(10, 34);
        this.boardPanel.Size = new Size(10 * CellSize + 140, 20 * CellSize + 1);
        this.boardPanel.Paint += this.BoardPanelPaint;
        this.exercisePanel.BackColor = Color.FromArgb(171, 190, 231);
        this.exercisePanel.BorderStyle = BorderStyle.Fixed3D;
        this.exercisePanel.Location = new Point(this.boardPanel.Right + 10, 34);
        this.exercisePanel.Size = new Size(300, 20 * CellSize + 1);
        this.exercisePanel.Paint += this.ExercisePanelPaint;
        this.exercisePanel.MouseClick += this.ExercisePanelMouseClick;
        this.menuStrip.Items.Add(new ToolStripMenuItem("Menu", null,
            new ToolStripMenuItem("Title screen", null, (s, e) => this.ShowModal(new TitleForm(this))),
            new ToolStripMenuItem("Settings", null, (s, e) => this.ShowModal(new SettingsForm(this.deck))),
            new ToolStripMenuItem("Tempo", null, (s, e) => this.ShowModal(new TempoDialog(PlayerController.device))),
            new ToolStripMenuItem("Instrument", null, (s, e) => this.ShowModal(new InstrumentPickerForm(PlayerController.device))),
            new ToolStripMenuItem("Cards", null, this.CardsMenuClick),
            new ToolStripMenuItem("Scores", null, (s, e) => this.ShowModal(new ScoreForm(this))),
            new ToolStripMenuItem("Hint", null, (s, e) => this.ShowModal(new HintForm())),
            new ToolStripMenuItem("Quit", null, (s, e) => this.Close())));
        this.ClientSize = new Size(this.exercisePanel.Right + 10, this.boardPanel.Bottom + 10);
        this.Controls.Add(this.boardPanel);
        this.Controls.Add(this.exercisePanel);
        this.Controls.Add(this.menuStrip);
        this.MainMenuStrip = this.menuStrip;
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "GameForm";
        this.Text = Launcher.BaseTitle;
        this.Load += this.GameFormLoad;
        this.Shown += this.GameFormShown;
        this.FormClosing += this.GameFormClosing;
        this.FormClosed += this.GameFormClosed;
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
            // The preview and the counter are not in components, so they are disposed here.
            this.nextPreview.Dispose();
            this.rowsCounter.Dispose();
        }
        base.Dispose(disposing);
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
        // The piece enters at column 4, row 0. When it cannot be placed, the game ends and the
        // piece is never rested on the board.
        this.piece = new Tetromino();
        this.piece.Active = true;
        this.piece.Spawn(this.nextType, 4, 0);
        this.nextType = this.random.Next(1, 8);
        this.nextPreview.SetShape(this.nextType);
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
            // The piece is fixed before rows are checked, so a row it completes is removed in the
            // same step.
            this.board.FillPiece(this.piece);
            this.RemoveFullRows();
            this.SpawnPiece();
        }
        this.boardPanel.Invalidate();
    }

    private void RemoveFullRows()
    {
        // y is not lowered after a removal, because the row that moved down into y must be checked
        // too. For example, with rows 18 and 19 full, both are removed while y stays 19.
        for (int y = 19; y >= 0; )
        {
            if (!this.board.IsRowFull(y))
            {
                y--;
                continue;
            }
            // Rows move starting with the one nearest the removed row. Row 0 is then emptied,
            // since nothing lies above it.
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
        // This check comes before the game-over return below, which would otherwise pass Enter on
        // unused.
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
        // Down makes the same step as a timer tick, including fixing the piece at the bottom.
        case Keys.Down:
            this.Drop();
            break;
        // Other keys, and Enter during play, return false so ProcessCmdKey offers them to the
        // exercise keys.
        default:
            return false;
        }
        this.boardPanel.Invalidate();
        return true;
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Board keys come first, so the arrow keys never reach the exercise keys. The board
        // compares keyData with its modifiers, so Shift+Left moves nothing, while the exercise
        // keys mask the modifiers off.
        if (this.HandleBoardKey(keyData) || this.HandleExerciseKey(keyData))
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
                    // -1 is an empty cell and is left black.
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
        // The outline spans pixels 0 to 200 across and 0 to 400 down, one pixel past the last cell
        // on each side.
        e.Graphics.DrawRectangle(Pens.Gray, 0, 0, 10 * CellSize, 20 * CellSize);
        this.nextPreview.Draw(e.Graphics);
        this.rowsCounter.Draw(e.Graphics);
        if (this.gameOver)
        {
            e.Graphics.DrawString("Game over - Enter", this.Font, Brushes.White, 10, 10 * CellSize);
        }
    }

    /// <summary>
    /// The controller's page and card, or null when no page is loaded or it holds no card.
    /// </summary>
    internal ItemGroup CurrentCard()
    {
        Player page = this.deck.GetCurrentPage();
        if (page == null || page.GetHandCount() == 0)
        {
            return null;
        }
        return page.GetCurrentCard();
    }

    /// <summary>
    /// Stops playback, resets the round and redraws.
    /// </summary>
    public void ResetView()
    {
        try
        {
            // A failed flush is only logged, so the round state is still reset.
            this.deck.FlushDevice();
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
        }
        this.deck.ResetState();
        this.verdict = string.Empty;
        this.timeUsed = -1;
        this.exercisePanel.Invalidate();
    }

    /// <summary>
    /// Runs a controller call off the UI thread: rounds and answers sleep while notes play, and a
    /// timed round waits there for its answer. The view is redrawn once the call ends.
    /// </summary>
    private void RunOffView(ThreadStart call)
    {
        // Exceptions are caught inside the worker, because an exception left unhandled on a pool
        // thread ends the process. The redraw is posted back through OnView because the panel may
        // only be touched from the UI thread.
        ThreadPool.QueueUserWorkItem(state =>
        {
            try
            {
                call();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            this.OnView(this.exercisePanel.Invalidate);
        });
    }

    /// <summary>
    /// Exercise keys, as typed whatever the modifiers: 1 to 9 pick an item, Space answers, S starts a
    /// round, R replays it, + and - move the hint, Page Down and Page Up go to the next and previous card.
    /// </summary>
    internal bool HandleExerciseKey(Keys key)
    {
        // For example, Shift+D3 is read as D3 and picks index 2.
        key &= Keys.KeyCode;
        if (key >= Keys.D1 && key <= Keys.D9)
        {
            return this.PickItem(key - Keys.D1);
        }
        switch (key)
        {
        case Keys.Space:
        case Keys.S:
        case Keys.R:
        case Keys.Oemplus:
        case Keys.Add:
        case Keys.OemMinus:
        case Keys.Subtract:
        case Keys.PageDown:
        case Keys.PageUp:
            break;
        default:
            return false;
        }
        // Recognised keys are consumed even with no card loaded, so they do not fall through to
        // base.ProcessCmdKey.
        if (this.CurrentCard() == null)
        {
            return true;
        }
        switch (key)
        {
        case Keys.Space:
            this.RunOffView(this.deck.HandleAnswer);
            break;
        case Keys.S:
            this.RunOffView(() => this.deck.ProcessTurn());
            break;
        case Keys.R:
            this.RunOffView(this.deck.ReplayActive);
            break;
        case Keys.Oemplus:
        case Keys.Add:
            // Hint and cursor moves run directly on the UI thread, unlike the three calls above.
            this.deck.AdvanceHint();
            break;
        case Keys.OemMinus:
        case Keys.Subtract:
            this.deck.RetreatHint();
            break;
        // ResetView after the move stops whatever is still playing for the previous card.
        case Keys.PageDown:
            this.deck.MoveCursorForward();
            this.ResetView();
            break;
        case Keys.PageUp:
            this.deck.MoveCursorBack();
            this.ResetView();
            break;
        }
        this.exercisePanel.Invalidate();
        return true;
    }

    /// <summary>
    /// Selects item index of the current card and plays it.
    /// </summary>
    internal bool PickItem(int index)
    {
        ItemGroup card = this.CurrentCard();
        if (card == null || index >= card.ItemCount())
        {
            // With no card loaded, the key counts as handled. An index past the last item returns
            // false, so the key goes on to base handling.
            return card == null;
        }
        this.deck.SetSelectedIndex(index);
        this.RunOffView(() => this.deck.PlayEntry(index));
        this.exercisePanel.Invalidate();
        return true;
    }

    private void ExercisePanelMouseClick(object sender, MouseEventArgs e)
    {
        // The e.Y check is needed because integer division rounds toward zero. With a 13-pixel
        // line, a click at y 50 gives (50 - 60) / 13 = 0 and would pick the first visible item.
        int row = (e.Y - ItemsTop) / this.Font.Height;
        if (e.Y >= ItemsTop && row < VisibleItems)
        {
            this.PickItem(this.FirstVisibleItem() + row);
        }
    }

    private const int ItemsTop = 60;
    private const int VisibleItems = 14;

    private int FirstVisibleItem()
    {
        // This keeps the selection on screen. For selections 0 to 13 the list starts at item 0; at
        // 20 it starts at 7, putting the selection on the last of the 14 lines.
        return Math.Max(0, this.deck.GetSelectedIndex() - VisibleItems + 1);
    }

    private void ExercisePanelPaint(object sender, PaintEventArgs e)
    {
        Graphics g = e.Graphics;
        int line = this.Font.Height;
        ItemGroup card = this.CurrentCard();
        if (card == null)
        {
            g.DrawString("No exercise loaded: pick one from the title screen (Menu).", this.Font, Brushes.Black, new RectangleF(5, 5, 285, 60));
            return;
        }
        Player page = this.deck.GetCurrentPage();
        g.DrawString(page.GetName(), this.Font, Brushes.Black, 5, 5);
        g.DrawString("Card " + (page.GetCurrentIndex() + 1) + "/" + page.GetHandCount() + ": " + card.GetName(), this.Font, Brushes.Black, 5, 5 + line);
        int first = this.FirstVisibleItem();
        for (int i = first; i < card.ItemCount() && i < first + VisibleItems; i++)
        {
            NoteRow item = card.GetItem(i);
            string text = (i == this.deck.GetSelectedIndex() ? "> " : "  ") + (i + 1) + ". ";
            for (int f = 0; f < item.FieldCount(); f++)
            {
                text += item.GetField(f).GetNotation() + " ";
            }
            g.DrawString(text, this.Font, i == this.deck.GetSelectedIndex() ? Brushes.DarkRed : Brushes.Black, 5, ItemsTop + (i - first) * line);
        }
        int bottom = ItemsTop + VisibleItems * line + 10;
        g.DrawString("Hint", this.Font, Brushes.Black, 5, bottom);
        // A new image is made on every paint and disposed right after drawing.
        using (Image glyph = HintGlyph(this.deck.GetHintLevel()))
        {
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            // The glyph is drawn at twice its size. Nearest-neighbour scaling keeps the pixel
            // edges hard instead of blurring them.
            g.DrawImage(glyph, 50, bottom, glyph.Width * 2, glyph.Height * 2);
        }
        bottom += 40;
        g.DrawString("Answered " + this.deck.GetCompletedEntries().Count + " of " + this.deck.GetActiveEntries().Count + (this.deck.IsStarted() ? " (round running)" : string.Empty), this.Font, Brushes.Black, 5, bottom);
        g.DrawString("Last: " + this.verdict + "   Right " + this.rightAnswers + "  Wrong " + this.wrongAnswers, this.Font, Brushes.Black, 5, bottom + line);
        if (this.timeUsed >= 0)
        {
            g.DrawString("Time used: " + this.timeUsed + "%", this.Font, Brushes.Black, 5, bottom + 2 * line);
        }
    }

    /// <summary>
    /// The accidental glyph of a hint level: double flat, flat, natural, sharp, double sharp.
    /// </summary>
    internal static Image HintGlyph(int level)
    {
        // Any level outside -2 to 2, including 0, shows the natural.
        switch (level)
        {
        case -2:
            return PixelIcons.CreateBitmap8x14();
        case -1:
            return PixelIcons.CreateBitmap6x14();
        case 1:
            return PixelIcons.CreateBitmap6x16();
        case 2:
            return PixelIcons.CreateBitmap7x7();
        default:
            return PixelIcons.CreateBitmap5x16();
        }
    }

    /// <summary>
    /// The controller raises its events on its own threads; each is handled on the UI thread.
    /// </summary>
    private void OnView(MethodInvoker action)
    {
        // BeginInvoke throws while the window has no handle, so events arriving before the handle
        // exists or after disposal are dropped.
        if (this.IsHandleCreated && !this.IsDisposed)
        {
            this.BeginInvoke(action);
        }
    }

    private void OnRoundWon(string file)
    {
        this.OnView(() =>
        {
            this.rightAnswers++;
            this.verdict = "right";
            this.exercisePanel.Invalidate();
        });
    }

    private void OnRoundLost(string file, int step)
    {
        // Only a loss reported with step 1 counts as a wrong answer.
        if (step != 1)
        {
            return;
        }
        this.OnView(() =>
        {
            this.wrongAnswers++;
            this.verdict = "wrong";
            this.exercisePanel.Invalidate();
        });
    }

    private void OnNotification(string text, int code, int percent, string info)
    {
        this.OnView(() =>
        {
            // Only codes 18 and 17 change the time shown. Any other code just redraws.
            if (code == 18)
            {
                this.timeUsed = percent;
            }
            else if (code == 17)
            {
                this.timeUsed = 0;
            }
            this.exercisePanel.Invalidate();
        });
    }

    /// <summary>
    /// Shows a form modally over the main window and releases it once it closes.
    /// </summary>
    private void ShowModal(Form form)
    {
        // ShowDialog does not dispose the form when it closes, so using releases it here.
        using (form)
        {
            form.ShowDialog(this);
        }
    }

    private void CardsMenuClick(object sender, EventArgs e)
    {
        // The card list opens only when a card is loaded, because CardListForm reads the current
        // page without checking for null.
        if (this.CurrentCard() != null)
        {
            this.ShowModal(new CardListForm(this.deck, this));
            // This runs whatever the dialog result, so closing without choosing a row still resets
            // the round.
            this.ResetView();
        }
    }

    private void GameFormLoad(object sender, EventArgs e)
    {
        try
        {
            PlayerController.StartDevice();
        }
        catch (Exception ex)
        {
            // A device that fails to start is reported, but the window still opens.
            this.ShowModal(new WindowHost(ex.Message).GetForm());
        }
    }

    /// <summary>
    /// The splash comes up once, when the window first shows (Shown is raised only then); its Start
    /// button leads on to the title screen.
    /// </summary>
    private void GameFormShown(object sender, EventArgs e)
    {
        this.ShowModal(new AboutDialog(this));
    }

    private void GameFormClosing(object sender, FormClosingEventArgs e)
    {
        // Only a user close asks first, and any answer but Yes cancels it. Other close reasons end
        // without the prompt.
        if (e.CloseReason == CloseReason.UserClosing)
        {
            using (ConfirmDialog confirm = new ConfirmDialog(Launcher.BaseTitle, "Quit?"))
            {
                e.Cancel = confirm.ShowDialog(this) != DialogResult.Yes;
            }
        }
    }

    private void GameFormClosed(object sender, FormClosedEventArgs e)
    {
        // The timer stops first so no tick runs during shutdown. The device is then flushed,
        // stopped and released in that order; a failure at any step skips the rest and is only
        // logged.
        this.dropTimer.Stop();
        try
        {
            this.deck.FlushDevice();
            PlayerController.StopDevice();
            PlayerController.ReleaseDevice();
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }
}
