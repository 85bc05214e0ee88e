using System;
using System.Drawing;

/// <summary>
/// Summary description for PaintedCell.
/// </summary>
public abstract class PaintedCell : IDisposable
{
    protected int X;
    protected int Y;
    protected int Width;
    protected int Height;

    protected int BorderColor;
    protected int Depth;
    protected int FillColor;

    private Pen m_pen;
    private Pen m_pen2;

    /// <summary>
    /// r_color2 fills the cell and r_color draws its border; bg_color is only stored in Depth.
    /// </summary>
    public PaintedCell( int x, int y, int dx, int dy, int r_color, int r_color2, int bg_color )
    {
        X = x;
        Y = y;
        Width = dx;
        Height = dy;
        Depth = bg_color;
        
        FillColor = r_color2;
        BorderColor = r_color;

        m_pen = new Pen( Color.FromArgb( r_color2 ) );
        m_pen2 = new Pen( Color.FromArgb( r_color ) );
    }

    public void Draw( Graphics g )
    {
        // The fill goes first so the border stays visible on top, and DrawContent then paints over
        // both. Pen.Brush makes a new brush on each call, so it is released here.
        using ( Brush fill = m_pen.Brush )
        {
            g.FillRectangle( fill, 
                X, 
                Y, 
                Width, 
                Height );
        }
        // DrawRectangle covers Width + 1 by Height + 1 pixels, so the border reaches one pixel
        // past the filled area on the right and bottom.
        g.DrawRectangle( m_pen2,
            X, 
            Y, 
            Width, 
            Height );
        this.DrawContent(g);
    }
    protected abstract void DrawContent(Graphics g);

    /// <summary>
    /// Subclasses that override this must still call the base method, or the two pens are not
    /// released.
    /// </summary>
    public virtual void Dispose()
    {
        if ( m_pen != null ) m_pen.Dispose();
        if ( m_pen2 != null ) m_pen2.Dispose();
    }
}
