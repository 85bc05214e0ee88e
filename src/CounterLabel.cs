/*
 * A painted cell that draws a caption with a number below it, each centred on the cell's
 * horizontal middle. DrawContent overrides the PaintedCell drawing step, and Dispose frees the
 * three pens after the base class cleans up.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

public sealed class CounterLabel : PaintedCell, IDisposable
{
	private string caption;
	private int count;
	private Font font;
	private Pen borderPen;
	private Pen captionPen;
	private Pen valuePen;

	public CounterLabel (int x, int y, int width, int height, int borderArgb, int fillArgb, int valueArgb, Font font, string caption, int count) : base (x, y, width, height, borderArgb, fillArgb, valueArgb)
	{
		this.caption = caption;
		this.font = font;
		this.count = count;
		borderPen = new Pen (Color.FromArgb (borderArgb));
		// The caption colour is fixed here and does not come from any constructor argument.
		captionPen = new Pen (Color.FromArgb (230, 230, 140));
		valuePen = new Pen (Color.FromArgb (valueArgb));
	}

	/// <summary>
	/// Returns true only when the stored count actually changes.
	/// </summary>
	public bool SetCount (int value)
	{
		if (count != value)
		{
			count = value;
			return true;
		}
		return false;
	}

	protected override void DrawContent (Graphics graphics)
	{
		// For example, with X 20 and Width 100 the centre is 70, so a caption 30 wide starts at
		// 55.
		int x = X + Width / 2;
		SizeF sizeF = graphics.MeasureString (caption, font);
		using (Brush brush = captionPen.Brush)
		{
			graphics.DrawString (caption, font, brush, x - sizeF.Width / 2f, Y + 5);
		}
		// string.Concat turns the int into its decimal text.
		string text = string.Concat (count);
		SizeF sizeF2 = graphics.MeasureString (text, font);
		using (Brush brush = valuePen.Brush)
		{
			// Sits font.Size below the caption's Y + 5 line, plus five more pixels.
			graphics.DrawString (text, font, brush, x - sizeF2.Width / 2f, Y + 10 + font.Size);
		}
	}

	public override void Dispose ()
	{
		base.Dispose ();
		if (borderPen != null)
		{
			borderPen.Dispose ();
		}
		if (captionPen != null)
		{
			captionPen.Dispose ();
		}
		if (valuePen != null)
		{
			valuePen.Dispose ();
		}
	}
}
