/// <summary>
/// Summary description for Tetromino.
/// </summary>
public sealed class Tetromino
{
    // 이미지 모양
    private int m_type;
    // 회전축 정보(1 2 3)
    private int m_rotated;
    // 회전축을 넘어 왔는가?
    private bool m_rot_axis_passed;
    public bool Active;
    // 이미지의 상대 좌표 정보(0, 0) (1, 0) (0, 1) (1, 1) 이런 식으로.
    private int[,] m_rel_point = new int[4, 2];

    public Tetromino()
    {
    }

    /// <summary>
    /// n_type 1 to 7 selects the shape; any other value leaves the type, rotation kind and cells as
    /// they were.
    /// </summary>
    public void Spawn( int n_type, int x, int y )
    {
        // 모양별 이미지에 따라서 이미지 셋팅.
        switch ( n_type )
        {
            case 1: SetShapeI( x, y ); break;
            case 2: SetShapeO( x, y ); break;
            case 3: SetShapeT( x, y ); break;
            case 4: SetShapeS( x, y ); break;
            case 5: SetShapeZ( x, y ); break;
            case 6: SetShapeL( x, y ); break;
            case 7: SetShapeJ( x, y ); break;
            default: break;
        }
    }

    // 각각의 이미지 셋팅.
    private void SetShapeI( int x, int y ) // ㅣ
    {
        // I, S and Z set the flag to true, so their first Rotate goes clockwise; O, T, L and J
        // leave the flag as it was.
        m_type = 1;
        m_rotated = 2;
        m_rot_axis_passed = true;
        this.SetCell( 0, x - 1, y );
        this.SetCell( 1, x, y );
        this.SetCell( 2, x + 1, y );
        this.SetCell( 3, x + 2, y );
    }
    private void SetShapeO( int x, int y ) // ㅁ
    {
        m_type = 2;
        m_rotated = 1;
        this.SetCell( 0, x, y );
        this.SetCell( 1, x + 1, y );
        this.SetCell( 2, x, y + 1 );
        this.SetCell( 3, x + 1, y + 1 );
    }
    private void SetShapeT( int x, int y ) // ㅗ
    {
        m_type = 3;
        m_rotated = 3;
        this.SetCell( 0, x - 1, y );
        this.SetCell( 1, x, y );
        this.SetCell( 2, x + 1, y );
        this.SetCell( 3, x, y + 1 );
    }
    private void SetShapeS( int x, int y ) // S
    {
        m_type = 4;
        m_rotated = 2;
        m_rot_axis_passed = true;
        this.SetCell( 0, x + 1, y );
        this.SetCell( 1, x, y );
        this.SetCell( 2, x, y + 1 );
        this.SetCell( 3, x - 1, y + 1 );
    }
    private void SetShapeZ( int x, int y ) // Z
    {
        m_type = 5;
        m_rotated = 2;
        m_rot_axis_passed = true;
        this.SetCell( 0, x - 1, y );
        this.SetCell( 1, x, y );
        this.SetCell( 2, x, y + 1 );
        this.SetCell( 3, x + 1, y + 1 );
    }
    private void SetShapeL( int x, int y ) // ㄴ
    {
        m_type = 6;
        m_rotated = 3;
        this.SetCell( 0, x - 1, y );
        this.SetCell( 1, x, y );
        this.SetCell( 2, x + 1, y );
        this.SetCell( 3, x - 1, y + 1 );
    }
    private void SetShapeJ( int x, int y ) // ㄱ
    {
        m_type = 7;
        m_rotated = 3;
        this.SetCell( 0, x - 1, y );
        this.SetCell( 1, x, y );
        this.SetCell( 2, x + 1, y );
        this.SetCell( 3, x + 1, y + 1 );
    }
    
    // 원하는 순서의 이미지 좌표들을 얻어온다.
    public int GetCellX( int idx )
    {
        // idx outside 0 to 3 throws IndexOutOfRangeException from the 4 by 2 array.
        return ( m_rel_point[idx, 0] );
    }
    public int GetCellY( int idx )
    {
        return ( m_rel_point[idx, 1] );
    }
    public void SetCell( int idx, int x, int y )
    {
        m_rel_point[idx, 0] = x;
        m_rel_point[idx, 1] = y;
    }
    public void Translate( int x, int y ) // 상대값을 더해 준다.
    {
        // Moves all four cells by the same amount, so x and y here are a delta, not a position.
        for ( int i = 0; i < 4; ++i )
        {
            int ax = this.GetCellX( i ) + x;
            int ay = this.GetCellY( i ) + y;
            this.SetCell( i, ax, ay );
        }
    }
    /// <summary>
    /// Turns each cell a quarter turn around the pivot (x, y), which is passed in rather than read
    /// from the cells. With pivot (0, 0), clockwise maps (1, 0) to (0, 1) and counterclockwise maps
    /// it to (0, -1).
    /// </summary>
    public void Rotate( int x, int y, bool clock_wise )
    {
        // For rotation kind 2 the caller's direction is ignored: the flag picks it and is then
        // flipped, so two turns in a row cancel and the shape alternates between two orientations.
        if ( 2 == m_rotated )
        {
            clock_wise = m_rot_axis_passed;
            m_rot_axis_passed = !m_rot_axis_passed;
        }

        for ( int i = 0; i < 4; ++i )
        {
            int ax = this.GetCellX( i );
            int ay = this.GetCellY( i );
            int sy = ay - y;
            int sx = ax - x;
            if ( clock_wise )
            {
                sy *= -1;   // 마이너스 붙음.
            }
            else
            {
                sx *= -1;
            }
            int n_ax = x + sy;
            int n_ay = y + sx;
            SetCell( i, n_ax, n_ay );
        }
    }

    public int GetShapeType()
    {
        return ( m_type );
    }
    /// <summary>
    /// The rotation kind set by the shape: 1 never turns, 2 toggles between two orientations and 3
    /// turns freely.
    /// </summary>
    public int GetRotationKind()
    {
        return ( m_rotated );
    }
    /// <summary>
    /// Rotate reads and toggles this flag only for rotation kind 2.
    /// </summary>
    public bool IsFlipped()
    {
        return ( m_rot_axis_passed );
    }
}
