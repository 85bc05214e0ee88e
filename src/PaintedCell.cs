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

    private Pen m_fillPen;
    private Pen m_borderPen;

    /// <summary>
    /// fillColor fills the cell and borderColor draws its border; depth is only stored in Depth.
    /// </summary>
    public PaintedCell( int x, int y, int dx, int dy, int borderColor, int fillColor, int depth )
    {
        X = x;
        Y = y;
        Width = dx;
        Height = dy;
        Depth = depth;
        
        FillColor = fillColor;
        BorderColor = borderColor;

        m_fillPen = new Pen( Color.FromArgb( fillColor ) );
        m_borderPen = new Pen( Color.FromArgb( borderColor ) );
    }

    public void Draw( Graphics g )
    {
        // The fill goes first so the border stays visible on top, and DrawContent then paints over
        // both. Pen.Brush makes a new brush on each call, so it is released here.
        using ( Brush fill = m_fillPen.Brush )
        {
            g.FillRectangle( fill, 
                X, 
                Y, 
                Width, 
                Height );
        }
        // DrawRectangle covers Width + 1 by Height + 1 pixels, so the border reaches one pixel
        // past the filled area on the right and bottom.
        g.DrawRectangle( m_borderPen,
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
        if ( m_fillPen != null ) m_fillPen.Dispose();
        if ( m_borderPen != null ) m_borderPen.Dispose();
    }
}
