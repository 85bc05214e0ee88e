/// <summary>
/// 俄羅斯方塊的棋盤（10 x 20）。每一格的值：
///  -1：空格。
///  -2、-3：目前正在操控的方塊所佔的格子（方塊處於作用中時為 -3）。
///  其他：已固定下來的方塊種類。
/// </summary>
public sealed class GameBoard
{
    /// <summary>
    /// Indexed [x, y] with x from 0 to 9 and y from 0 to 19; y grows downward, since MoveDown adds
    /// 1.
    /// </summary>
    private int[,] m_bd = new int[10, 20];

    public GameBoard()
    {
        Reset();
    }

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

    public void FillPiece(Tetromino scTblock)
    {
        // The shape type value is written into the piece's cells, so a filled piece reads as a
        // fixed block kind.
        int iDirection = scTblock.GetShapeType();
        vcClear(scTblock, iDirection);
    }

    public bool IsRowFull(int y)
    {
        // Cells of the current piece marked -3 count as empty, so an active piece never completes
        // a row; -2 cells count as filled.
        for (int x = 0; x < 10; x++)
            if (GetCell(x, y) == -1 || GetCell(x, y) == -3)
                return false;

        return true;
    }

    public void ResetLockedCells()
    {
        for (int x = 0; x < 10; x++)
            for (int y = 2; y < 20; y++)
                if (GetCell(x, y) == -3)
                    SetCell(x, y, -1);
    }

    /// <summary>
    /// Copies row yIn to yIn + yStep without clearing yIn; the target row must lie within 0 to 19
    /// or indexing throws.
    /// </summary>
    public void ShiftRow(int yIn, int yStep)
    {
        for (int x = 0; x < 10; x++)
        {
            int valAct = GetCell(x, yIn);
            SetCell(x, yIn + yStep, valAct);
        }
    }

    public int GetCell(int x, int y)
    {
        return m_bd[x, y];
    }

    public void SetCell(int x, int y, int valAct)
    {
        m_bd[x, y] = valAct;
    }

    private bool brsInside(int x, int y)
    {
        if (brsXY(x, y))
        {
            int brsValAct = this.GetCell(x, y);
            // Empty cells and the piece's own cells count as free, so a piece can be tested
            // against its own current position.
            return brsValAct == -1 || brsValAct == -2 || brsValAct == -3;
        }
        return false;
    }

    private bool brsXY(int x, int y)
    {
        return x >= 0 && x < 10 && y >= 0 && y < 20;
    }

    //	繪出或清除方塊
    private void vcClear(Tetromino scTblock, int valAct)
    {
        for (int i = 0; i < 4; i++)
        {
            int x = scTblock.GetCellX(i);
            int y = scTblock.GetCellY(i);
            SetCell(x, y, valAct);
        }
    }

    /// <summary>
    /// Every one of the four cells must be on the board and free.
    /// </summary>
    public bool CanPlace(Tetromino scTblock)
    {
        for (int i = 0; i < 4; i++)
        {
            int x = scTblock.GetCellX(i);
            int y = scTblock.GetCellY(i);
            if (!brsInside(x, y))
                return false;
        }
        return true;
    }

    public void MarkPieceGhost(Tetromino scTblock)
    {
        vcClear(scTblock, -2);
    }

    public void LockPiece(Tetromino scTblock)
    {
        vcClear(scTblock, -3);
    }

    //	判斷方塊能否向下位移
    public bool CanMoveDown(Tetromino scTblock)
    {
        return brsMoveHorizontal(scTblock, 0, 1);
    }

    //	判斷方塊能否向左位移
    public bool CanMoveLeft(Tetromino scTblock)
    {
        return brsMoveHorizontal(scTblock, -1, 0);
    }

    //	判斷方塊能否向右位移
    public bool CanMoveRight(Tetromino scTblock)
    {
        return brsMoveHorizontal(scTblock, 1, 0);
    }

    private bool brsMoveHorizontal(Tetromino scTblock, int xOffset, int yOffset)
    {
        for (int i = 0; i < 4; i++)
        {
            int x = scTblock.GetCellX(i);
            int y = scTblock.GetCellY(i);
            x = x + xOffset;
            y = y + yOffset;
            if (!brsInside(x, y))
                return false;
        }
        return true;
    }

    public void MoveDown(Tetromino scTblock)
    {
        ShiftPiece(scTblock, 0, 1);
    }

    public void RestPiece(Tetromino scTblock)
    {
        ShiftPiece(scTblock, 0, 0);
    }

    public void MoveLeft(Tetromino scTblock)
    {
        ShiftPiece(scTblock, -1, 0);
    }

    public void MoveRight(Tetromino scTblock)
    {
        ShiftPiece(scTblock, 1, 0);
    }

    //	方塊位移，不論是向下或水平皆有這一步驟
    public void ShiftPiece(Tetromino scTblock, int xOffset, int yOffset)
    {
        // The old cells are cleared first, because the new position may overlap the old one and
        // must not be wiped afterwards.
        vcClear(scTblock, -1);
        scTblock.Translate(xOffset, yOffset);
        // Active pieces are drawn as -3, others as -2.
        if (scTblock.Active)
        {
            vcClear(scTblock, -3);
        }
        else
        {
            vcClear(scTblock, -2);
        }
    }

    public bool CanRotateClockwise(Tetromino scTblock)
    {
        // Cell 1 of the piece is the centre of rotation.
        return brsRotatePlain(scTblock, scTblock.GetCellX(1), scTblock.GetCellY(1), true);
    }

    public bool CanRotateCounterClockwise(Tetromino scTblock)
    {
        return brsRotatePlain(scTblock, scTblock.GetCellX(1), scTblock.GetCellY(1), false);
    }

    //	旋轉的判斷，x, y 為旋轉中心
    private bool brsRotatePlain(Tetromino scTblock, int xCenter, int yCenter,
        bool clockwise)
    {
        // Width 1 never rotates; for width 2 the direction comes from IsFlipped, so the requested
        // direction is ignored.
        int kind = scTblock.GetShapeWidth();
        if (kind == 1)
            return false;
        if (kind == 2)
            clockwise = scTblock.IsFlipped();
        for (int i = 0; i < 4; i++)
        {
            int x = scTblock.GetCellX(i);
            int y = scTblock.GetCellY(i);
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
            // Clockwise maps offset (dx, dy) to (-dy, dx); for example, with centre (4,5) the cell
            // (5,5) goes to (4,6).
            int xNew = xCenter + yOffset;
            int yNew = yCenter + xOffset;
            if (!brsInside(xNew, yNew))
            {
                return false;
            }
        }
        return true;
    }

    public void RotateClockwise(Tetromino scTblock)
    {
        pfRotate(scTblock, scTblock.GetCellX(1), scTblock.GetCellY(1), true);
    }

    public void RotateCounterClockwise(Tetromino scTblock)
    {
        pfRotate(scTblock, scTblock.GetCellX(1), scTblock.GetCellY(1), false);
    }

    private void pfRotate(Tetromino scTblock, int xCenter, int yCenter,
        bool clockwise)
    {
        // Clear, rotate and redraw run in the same order as ShiftPiece.
        vcClear(scTblock, -1);
        scTblock.Rotate(xCenter, yCenter, clockwise);
        if (scTblock.Active)
        {
            vcClear(scTblock, -3);
        }
        else
        {
            vcClear(scTblock, -2);
        }
    }
}
