/// <summary>
/// 俄羅斯方塊的棋盤（10 x 20）。每一格的值：
///  -1：空格。
///  -2、-3：目前正在操控的方塊所佔的格子（方塊處於作用中時為 -3）。
///  其他：已固定下來的方塊種類。
/// </summary>
public sealed class GameBoard
{
    /// <summary>
    /// Indexed [x, y], with x 0..9 as the column and y 0..19 as the row; y grows downward, since
    /// moving down adds 1 to y.
    /// </summary>
    private int[,] cells = new int[10, 20];

    public GameBoard()
    {
        Reset();
    }

    /// <summary>
    /// Writes -1 into every cell, row by row, through ClearRow.
    /// </summary>
    public void Reset()
    {
        for (int i = 0; i < 20; i++)
        {
            ClearRow(i);
        }
    }

    /// <summary>
    /// 清除棋盤的第 y 列
    /// </summary>
    /// <param name="y"></param>
    public void ClearRow(int y)
    {
        for (int x = 0; x < 10; x++)
        {
            SetCell(x, y, -1);
        }
    }

    /// <summary>
    /// Writes the piece's shape type into its four cells, which turns them into a fixed block that
    /// IsFree no longer treats as open.
    /// </summary>
    public void FillPiece(Tetromino piece)
    {
        int shapeType = piece.GetShapeType();
        SetPieceCells(piece, shapeType);
    }

    /// <summary>
    /// A row counts as full when none of its ten cells holds -1 or -3.
    /// </summary>
    public bool IsRowFull(int y)
    {
        for (int x = 0; x < 10; x++)
            if (GetCell(x, y) == -1 || GetCell(x, y) == -3)
                return false;

        return true;
    }

    /// <summary>
    /// Clears cells holding -3 back to -1 in rows 2 to 19 only; rows 0 and 1 keep their values.
    /// </summary>
    public void ResetLockedCells()
    {
        for (int x = 0; x < 10; x++)
            for (int y = 2; y < 20; y++)
                if (GetCell(x, y) == -3)
                    SetCell(x, y, -1);
    }

    /// <summary>
    /// Copies row yIn into row yIn + yStep and leaves row yIn as it was; the target must lie in
    /// 0..19, or the array access throws IndexOutOfRangeException.
    /// </summary>
    public void ShiftRow(int yIn, int yStep)
    {
        for (int x = 0; x < 10; x++)
        {
            int value = GetCell(x, yIn);
            SetCell(x, yIn + yStep, value);
        }
    }

    /// <summary>
    /// There is no bounds check, so coordinates outside 10 x 20 throw IndexOutOfRangeException from
    /// the array.
    /// </summary>
    public int GetCell(int x, int y)
    {
        return cells[x, y];
    }

    public void SetCell(int x, int y, int value)
    {
        cells[x, y] = value;
    }

    /// <summary>
    /// Cells of the moving piece (-2, -3) count as free, so a piece can test a move that overlaps
    /// its own current cells; off-board cells are never free.
    /// </summary>
    private bool IsFree(int x, int y)
    {
        if (IsOnBoard(x, y))
        {
            int cell = this.GetCell(x, y);
            return cell == -1 || cell == -2 || cell == -3;
        }
        return false;
    }

    private bool IsOnBoard(int x, int y)
    {
        return x >= 0 && x < 10 && y >= 0 && y < 20;
    }

    //	繪出或清除方塊
    private void SetPieceCells(Tetromino piece, int value)
    {
        for (int i = 0; i < 4; i++)
        {
            int x = piece.GetCellX(i);
            int y = piece.GetCellY(i);
            SetCell(x, y, value);
        }
    }

    public bool CanPlace(Tetromino piece)
    {
        for (int i = 0; i < 4; i++)
        {
            int x = piece.GetCellX(i);
            int y = piece.GetCellY(i);
            if (!IsFree(x, y))
                return false;
        }
        return true;
    }

    public void MarkPieceGhost(Tetromino piece)
    {
        SetPieceCells(piece, -2);
    }

    public void LockPiece(Tetromino piece)
    {
        SetPieceCells(piece, -3);
    }

    //	判斷方塊能否向下位移
    public bool CanMoveDown(Tetromino piece)
    {
        return CanShift(piece, 0, 1);
    }

    //	判斷方塊能否向左位移
    public bool CanMoveLeft(Tetromino piece)
    {
        return CanShift(piece, -1, 0);
    }

    //	判斷方塊能否向右位移
    public bool CanMoveRight(Tetromino piece)
    {
        return CanShift(piece, 1, 0);
    }

    /// <summary>
    /// Tests each of the four cells moved by the offset. For example, a cell at (3, 19) moved down
    /// lands on (3, 20), which is off the board, so the result is false.
    /// </summary>
    private bool CanShift(Tetromino piece, int xOffset, int yOffset)
    {
        for (int i = 0; i < 4; i++)
        {
            int x = piece.GetCellX(i);
            int y = piece.GetCellY(i);
            x = x + xOffset;
            y = y + yOffset;
            if (!IsFree(x, y))
                return false;
        }
        return true;
    }

    public void MoveDown(Tetromino piece)
    {
        ShiftPiece(piece, 0, 1);
    }

    /// <summary>
    /// Offset 0, 0 redraws the piece in place with -3 or -2, according to its current Active state.
    /// </summary>
    public void RestPiece(Tetromino piece)
    {
        ShiftPiece(piece, 0, 0);
    }

    public void MoveLeft(Tetromino piece)
    {
        ShiftPiece(piece, -1, 0);
    }

    public void MoveRight(Tetromino piece)
    {
        ShiftPiece(piece, 1, 0);
    }

    //	方塊位移，不論是向下或水平皆有這一步驟
    public void ShiftPiece(Tetromino piece, int xOffset, int yOffset)
    {
        // The old cells must be erased before translating; erasing afterwards would blank the new
        // position instead.
        SetPieceCells(piece, -1);
        piece.Translate(xOffset, yOffset);
        if (piece.Active)
        {
            SetPieceCells(piece, -3);
        }
        else
        {
            SetPieceCells(piece, -2);
        }
    }

    /// <summary>
    /// Cell 1 of the piece serves as the rotation center.
    /// </summary>
    public bool CanRotateClockwise(Tetromino piece)
    {
        return CanRotate(piece, piece.GetCellX(1), piece.GetCellY(1), true);
    }

    public bool CanRotateCounterClockwise(Tetromino piece)
    {
        return CanRotate(piece, piece.GetCellX(1), piece.GetCellY(1), false);
    }

    //	旋轉的判斷，x, y 為旋轉中心
    private bool CanRotate(Tetromino piece, int xCenter, int yCenter,
        bool clockwise)
    {
        // Rotation kind 1 never rotates; for kind 2 the direction comes from IsFlipped, so the
        // requested direction is ignored.
        int kind = piece.GetRotationKind();
        if (kind == 1)
            return false;
        if (kind == 2)
            clockwise = piece.IsFlipped();
        // Each cell's offset from the center is turned a quarter: clockwise maps (dx, dy) to (-dy,
        // dx) and counterclockwise to (dy, -dx). With center (5, 5), cell (6, 5) goes to (5, 6)
        // clockwise and to (5, 4) counterclockwise.
        for (int i = 0; i < 4; i++)
        {
            int x = piece.GetCellX(i);
            int y = piece.GetCellY(i);
            int yOffset = y - yCenter;
            int xOffset = x - xCenter;
            if (clockwise)
            {
                yOffset *= -1;
            }
            else
            {
                xOffset *= -1;
            }
            int xNew = xCenter + yOffset;
            int yNew = yCenter + xOffset;
            if (!IsFree(xNew, yNew))
            {
                return false;
            }
        }
        return true;
    }

    public void RotateClockwise(Tetromino piece)
    {
        Rotate(piece, piece.GetCellX(1), piece.GetCellY(1), true);
    }

    public void RotateCounterClockwise(Tetromino piece)
    {
        Rotate(piece, piece.GetCellX(1), piece.GetCellY(1), false);
    }

    /// <summary>
    /// Performs no free-cell check of its own; it follows the same clear, move, redraw order as
    /// ShiftPiece.
    /// </summary>
    private void Rotate(Tetromino piece, int xCenter, int yCenter,
        bool clockwise)
    {
        SetPieceCells(piece, -1);
        piece.Rotate(xCenter, yCenter, clockwise);
        if (piece.Active)
        {
            SetPieceCells(piece, -3);
        }
        else
        {
            SetPieceCells(piece, -2);
        }
    }
}
