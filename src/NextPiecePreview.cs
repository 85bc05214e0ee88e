/// <summary>
/// Preview cell that draws a title and the next piece, one of seven four-block shapes: 1 to 7 as in
/// Tetromino.Spawn; any other shape draws only the title.
/// </summary>
public sealed class NextPiecePreview : PaintedCell, System.IDisposable
{
	private int shape;
	private System.Drawing.Font font;
	private int offsetX;
	private int blockSize;
	private System.Drawing.Pen pen;
	public NextPiecePreview(int x, int y, int width, int height, int borderColor, int fillColor, int color) : base(x, y, width, height, borderColor, fillColor, color)
	{
		this.pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(color));
		this.font = new System.Drawing.Font(StringTable.Get(-515976665), 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
		this.UpdateLayout();
	}
	private void UpdateLayout()
	{
		// The layout is a 6 by 6 grid of square blocks, sized by the smaller dimension so it fits
		// both ways. For example, Width 120 and Height 90 give blockSize 15, and offsetX = X +
		// (120 - 90) / 2 = X + 15, which centres the grid horizontally.
		this.blockSize = System.Math.Min(this.Width / 6, this.Height / 6);
		this.offsetX = this.X + (this.Width - this.blockSize * 6) / 2;
	}
	/// <summary>
	/// Returns true only when the shape actually changes, so a caller can skip repainting when
	/// nothing changed.
	/// </summary>
	public bool SetShape(int value)
	{
		if (this.shape != value)
		{
			this.shape = value;
			return true;
		}
		return false;
	}
	protected override void DrawContent(System.Drawing.Graphics graphics)
	{
		int centerX = this.X + this.Width / 2;
		System.Drawing.SizeF sizeF = graphics.MeasureString(StringTable.Get(-515984010), this.font);
		this.pen.Color = System.Drawing.Color.FromArgb(this.BorderColor);
		// The title is centred on centerX from its measured width and sits 5 pixels below the top
		// edge.
		using (System.Drawing.Brush brush = this.pen.Brush)
		{
			graphics.DrawString(StringTable.Get(-515984010), this.font, brush, (float)centerX - sizeF.Width / 2f, (float)(this.Y + 5));
		}
		switch (this.shape)
		{
		case 1:
			this.DrawIShape(graphics);
			return;
		case 2:
			this.DrawOShape(graphics);
			return;
		case 3:
			this.DrawTShape(graphics);
			return;
		case 4:
			this.DrawSShape(graphics);
			return;
		case 5:
			this.DrawZShape(graphics);
			return;
		case 6:
			this.DrawLShape(graphics);
			return;
		case 7:
			this.DrawJShape(graphics);
			return;
		default:
			return;
		}
	}
	/// <summary>
	/// The dark square goes first, shifted 1 pixel right and down, and the colour square is painted
	/// over it. Reversing the order would cover the colour square with the dark one.
	/// </summary>
	private void DrawBlock(int x, int y, int size, int color, System.Drawing.Graphics graphics)
	{
		// Pen.Brush makes a new brush on each call, so each one is released after its fill.
		this.pen.Color = System.Drawing.Color.FromArgb((int)ArgbColors.Black);
		using (System.Drawing.Brush shadow = this.pen.Brush)
		{
			graphics.FillRectangle(shadow, x + 1, y + 1, size - 1, size - 1);
		}
		this.pen.Color = System.Drawing.Color.FromArgb(color);
		using (System.Drawing.Brush fill = this.pen.Brush)
		{
			graphics.FillRectangle(fill, x, y, size - 1, size - 1);
		}
	}
	private void DrawIShape(System.Drawing.Graphics graphics)
	{
		int color = (int)ArgbColors.SecondaryIvory;
		int left = this.offsetX + this.blockSize;
		// Every shape measures its top from the bottom edge (Y + Height minus its height in
		// blocks), so all shapes rest on the same baseline. This one is one block high plus a
		// one-block margin.
		int top = this.Y + this.Height - this.blockSize * 2;
		this.DrawBlock(left, top, this.blockSize, color, graphics);
		this.DrawBlock(left + this.blockSize, top, this.blockSize, color, graphics);
		this.DrawBlock(left + 2 * this.blockSize, top, this.blockSize, color, graphics);
		this.DrawBlock(left + 3 * this.blockSize, top, this.blockSize, color, graphics);
	}
	private void DrawOShape(System.Drawing.Graphics graphics)
	{
		int color = (int)ArgbColors.SecondaryCornsilk;
		int left = this.offsetX + this.blockSize * 2;
		// Two blocks high, with a one-block margin below.
		int top = this.Y + this.Height - this.blockSize * 3;
		this.DrawBlock(left, top, this.blockSize, color, graphics);
		this.DrawBlock(left + this.blockSize, top, this.blockSize, color, graphics);
		this.DrawBlock(left, top + this.blockSize, this.blockSize, color, graphics);
		this.DrawBlock(left + this.blockSize, top + this.blockSize, this.blockSize, color, graphics);
	}
	private void DrawTShape(System.Drawing.Graphics graphics)
	{
		int color = (int)ArgbColors.SecondaryPaleYellow;
		int left = this.offsetX + this.blockSize * 3;
		int top = this.Y + this.Height - this.blockSize * 3;
		this.DrawBlock(left, top, this.blockSize, color, graphics);
		// One block on top and three below it, with the middle one directly under the top block.
		this.DrawBlock(left - this.blockSize, top + this.blockSize, this.blockSize, color, graphics);
		this.DrawBlock(left, top + this.blockSize, this.blockSize, color, graphics);
		this.DrawBlock(left + this.blockSize, top + this.blockSize, this.blockSize, color, graphics);
	}
	private void DrawSShape(System.Drawing.Graphics graphics)
	{
		int color = (int)ArgbColors.SecondaryDarkGreen;
		int left = this.offsetX + this.blockSize * 2;
		int top = this.Y + this.Height - this.blockSize * 3;
		this.DrawBlock(left, top, this.blockSize, color, graphics);
		this.DrawBlock(left + this.blockSize, top, this.blockSize, color, graphics);
		// The lower row starts one block to the left of the upper row.
		this.DrawBlock(left - this.blockSize, top + this.blockSize, this.blockSize, color, graphics);
		this.DrawBlock(left, top + this.blockSize, this.blockSize, color, graphics);
	}
	private void DrawZShape(System.Drawing.Graphics graphics)
	{
		int color = (int)ArgbColors.SecondaryNavy;
		int left = this.offsetX + this.blockSize;
		int top = this.Y + this.Height - this.blockSize * 3;
		this.DrawBlock(left, top, this.blockSize, color, graphics);
		this.DrawBlock(left + this.blockSize, top, this.blockSize, color, graphics);
		// The lower row starts one block to the right of the upper row.
		this.DrawBlock(left + this.blockSize, top + this.blockSize, this.blockSize, color, graphics);
		this.DrawBlock(left + this.blockSize * 2, top + this.blockSize, this.blockSize, color, graphics);
	}
	private void DrawLShape(System.Drawing.Graphics graphics)
	{
		int color = (int)ArgbColors.SecondaryLightBlue;
		int left = this.offsetX + this.blockSize * 2;
		// Three blocks high, with the foot extending to the right on the bottom row.
		int top = this.Y + this.Height - this.blockSize * 4;
		this.DrawBlock(left, top, this.blockSize, color, graphics);
		this.DrawBlock(left, top + this.blockSize, this.blockSize, color, graphics);
		this.DrawBlock(left, top + this.blockSize * 2, this.blockSize, color, graphics);
		this.DrawBlock(left + this.blockSize, top + this.blockSize * 2, this.blockSize, color, graphics);
	}
	private void DrawJShape(System.Drawing.Graphics graphics)
	{
		int color = (int)ArgbColors.SecondaryBlue;
		int left = this.offsetX + this.blockSize * 3;
		int top = this.Y + this.Height - this.blockSize * 4;
		this.DrawBlock(left, top, this.blockSize, color, graphics);
		this.DrawBlock(left, top + this.blockSize, this.blockSize, color, graphics);
		this.DrawBlock(left, top + this.blockSize * 2, this.blockSize, color, graphics);
		// Mirror of the L shape: the foot extends to the left on the bottom row.
		this.DrawBlock(left - this.blockSize, top + this.blockSize * 2, this.blockSize, color, graphics);
	}
	/// <summary>
	/// Calls the base Dispose first, then releases the pen and font created in the constructor.
	/// </summary>
	public void Dispose()
	{
		base.Dispose();
		if (this.pen != null)
		{
			this.pen.Dispose();
		}
		if (this.font != null)
		{
			this.font.Dispose();
		}
	}
}
