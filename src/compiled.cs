public sealed class PixelIcons
{
	public PixelIcons()
	{
	}
	/// <summary>
	/// These settings are static and read on every Create call, so changing them affects all icons
	/// built afterwards.
	/// </summary>
	public static System.Drawing.Color OutlineColor = System.Drawing.Color.FromArgb(0, 0, 0);
	public static System.Drawing.Color FillColor = System.Drawing.Color.FromArgb(150, 150, 150);
	/// <summary>
	/// When true the background pixels get ARGB 0, which is fully transparent, and only the outline
	/// is visible.
	/// </summary>
	public static bool Transparent = false;
	public static System.Drawing.Image CreateBitmap7x9()
	{
		int width = 7;
		int height = 9;
		int[] pixels = new int[width * height];
		int color;
		if (PixelIcons.Transparent)
		{
			color = 0;
		}
		else
		{
			// 4278190080 is 0xFF000000, full alpha, and RGB are shifted into the lower three
			// bytes. FillColor 150,150,150 gives 0xFF969696, which wraps to a negative int when
			// cast.
			color = (int)(4278190080L + ((long)PixelIcons.FillColor.R << 16) + ((long)PixelIcons.FillColor.G << 8) + (long)((ulong)PixelIcons.FillColor.B));
		}
		int index;
		for (index = 0; index < width * height; index++)
		{
			// The whole grid is filled with the background first; the outline pixels set below
			// overwrite it.
			pixels[index] = color;
		}
		color = (int)(4278190080L + ((long)PixelIcons.OutlineColor.R << 16) + ((long)PixelIcons.OutlineColor.G << 8) + (long)((ulong)PixelIcons.OutlineColor.B));
		// Pixels are stored row by row, so index = row * width + column. Here width + 2 is row 1,
		// column 2.
		pixels[width + 2] = color;
		pixels[width + 5] = color;
		pixels[width * 2 + 2] = color;
		pixels[width * 2 + 5] = color;
		int i;
		for (i = 0; i < 5; i++)
		{
			// Rows 3 and 5, columns 1 to 5, form two horizontal bars.
			pixels[width * 3 + 1 + i] = color;
			pixels[width * 5 + 1 + i] = color;
		}
		pixels[width * 4 + 2] = color;
		pixels[width * 4 + 4] = color;
		pixels[width * 6 + 1] = color;
		pixels[width * 6 + 4] = color;
		pixels[width * 7 + 1] = color;
		pixels[width * 7 + 4] = color;
		System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
		for (int row = 0; row < height; row++)
		{
			for (int column = 0; column < width; column++)
			{
				// SetPixel is applied to every pixel. Because the background is opaque unless
				// Transparent is set, the returned bitmap has no undrawn areas.
				image.SetPixel(column, row, System.Drawing.Color.FromArgb(pixels[row * width + column]));
			}
		}
		return image;
	}
	public static System.Drawing.Image CreateBitmap6x16()
	{
		int width = 6;
		int height = 16;
		int[] pixels = new int[width * height];
		int color;
		if (PixelIcons.Transparent)
		{
			color = 0;
		}
		else
		{
			color = (int)(4278190080L + ((long)PixelIcons.FillColor.R << 16) + ((long)PixelIcons.FillColor.G << 8) + (long)((ulong)PixelIcons.FillColor.B));
		}
		int index;
		for (index = 0; index < width * height; index++)
		{
			pixels[index] = color;
		}
		color = (int)(4278190080L + ((long)PixelIcons.OutlineColor.R << 16) + ((long)PixelIcons.OutlineColor.G << 8) + (long)((ulong)PixelIcons.OutlineColor.B));
		int i;
		// Index i + 1 on column 1 and index i on column 4 make two vertical strokes offset by one
		// row. Both stay inside the 16 rows because i stops at 14.
		for (i = 0; i < 15; i++)
		{
			pixels[width * (i + 1) + 1] = color;
			pixels[width * i + 4] = color;
		}
		pixels[width * 6] = color;
		pixels[width * 5 + 2] = color;
		pixels[width * 5 + 3] = color;
		pixels[width * 4 + 5] = color;
		pixels[width * 7] = color;
		pixels[width * 6 + 2] = color;
		pixels[width * 6 + 3] = color;
		pixels[width * 5 + 5] = color;
		pixels[width * 10] = color;
		pixels[width * 9 + 2] = color;
		pixels[width * 9 + 3] = color;
		pixels[width * 8 + 5] = color;
		pixels[width * 11] = color;
		pixels[width * 10 + 2] = color;
		pixels[width * 10 + 3] = color;
		pixels[width * 9 + 5] = color;
		System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
		for (int row = 0; row < height; row++)
		{
			for (int column = 0; column < width; column++)
			{
				image.SetPixel(column, row, System.Drawing.Color.FromArgb(pixels[row * width + column]));
			}
		}
		return image;
	}
	public static System.Drawing.Image CreateBitmap7x7()
	{
		int width = 7;
		int height = 7;
		int[] pixels = new int[width * height];
		int color;
		if (PixelIcons.Transparent)
		{
			color = 0;
		}
		else
		{
			color = (int)(4278190080L + ((long)PixelIcons.FillColor.R << 16) + ((long)PixelIcons.FillColor.G << 8) + (long)((ulong)PixelIcons.FillColor.B));
		}
		int index;
		for (index = 0; index < width * height; index++)
		{
			pixels[index] = color;
		}
		color = (int)(4278190080L + ((long)PixelIcons.OutlineColor.R << 16) + ((long)PixelIcons.OutlineColor.G << 8) + (long)((ulong)PixelIcons.OutlineColor.B));
		// Outline pixels are mirrored around column 3.
		pixels[0] = color;
		pixels[1] = color;
		pixels[5] = color;
		pixels[6] = color;
		pixels[width + 1] = color;
		pixels[width + 2] = color;
		pixels[width + 4] = color;
		pixels[width + 5] = color;
		pixels[width * 2 + 2] = color;
		pixels[width * 2 + 3] = color;
		pixels[width * 2 + 4] = color;
		pixels[width * 3 + 2] = color;
		pixels[width * 3 + 3] = color;
		pixels[width * 3 + 4] = color;
		pixels[width * 4 + 1] = color;
		pixels[width * 4 + 2] = color;
		pixels[width * 4 + 4] = color;
		pixels[width * 4 + 5] = color;
		pixels[width * 5] = color;
		pixels[width * 5 + 1] = color;
		pixels[width * 5 + 5] = color;
		pixels[width * 5 + 6] = color;
		System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
		for (int row = 0; row < height; row++)
		{
			for (int column = 0; column < width; column++)
			{
				image.SetPixel(column, row, System.Drawing.Color.FromArgb(pixels[row * width + column]));
			}
		}
		return image;
	}
	public static System.Drawing.Image CreateBitmap5x5()
	{
		int width = 5;
		int height = 5;
		int[] pixels = new int[width * height];
		int color;
		if (PixelIcons.Transparent)
		{
			color = 0;
		}
		else
		{
			color = (int)(4278190080L + ((long)PixelIcons.FillColor.R << 16) + ((long)PixelIcons.FillColor.G << 8) + (long)((ulong)PixelIcons.FillColor.B));
		}
		int index;
		for (index = 0; index < width * height; index++)
		{
			pixels[index] = color;
		}
		color = (int)(4278190080L + ((long)PixelIcons.OutlineColor.R << 16) + ((long)PixelIcons.OutlineColor.G << 8) + (long)((ulong)PixelIcons.OutlineColor.B));
		pixels[0] = color;
		pixels[1] = color;
		pixels[3] = color;
		pixels[4] = color;
		pixels[width + 1] = color;
		pixels[width + 3] = color;
		pixels[width * 2 + 2] = color;
		pixels[width * 3 + 1] = color;
		pixels[width * 3 + 3] = color;
		pixels[width * 4] = color;
		pixels[width * 4 + 1] = color;
		pixels[width * 4 + 3] = color;
		pixels[width * 4 + 4] = color;
		System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
		for (int row = 0; row < height; row++)
		{
			for (int column = 0; column < width; column++)
			{
				image.SetPixel(column, row, System.Drawing.Color.FromArgb(pixels[row * width + column]));
			}
		}
		return image;
	}
	public static System.Drawing.Image CreateBitmap6x10()
	{
		int width = 6;
		int height = 10;
		int[] pixels = new int[width * height];
		int color;
		if (PixelIcons.Transparent)
		{
			color = 0;
		}
		else
		{
			color = (int)(4278190080L + ((long)PixelIcons.FillColor.R << 16) + ((long)PixelIcons.FillColor.G << 8) + (long)((ulong)PixelIcons.FillColor.B));
		}
		int index;
		for (index = 0; index < width * height; index++)
		{
			pixels[index] = color;
		}
		color = (int)(4278190080L + ((long)PixelIcons.OutlineColor.R << 16) + ((long)PixelIcons.OutlineColor.G << 8) + (long)((ulong)PixelIcons.OutlineColor.B));
		int j;
		// Column 1 is filled from row 1 to row 8.
		for (j = 0; j < 8; j++)
		{
			pixels[width * (j + 1) + 1] = color;
		}
		pixels[width * 4 + 2] = color;
		pixels[width * 4 + 3] = color;
		pixels[width * 8 + 2] = color;
		pixels[width * 8 + 3] = color;
		pixels[width * 5 + 4] = color;
		pixels[width * 6 + 4] = color;
		pixels[width * 7 + 4] = color;
		System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
		for (int row = 0; row < height; row++)
		{
			for (int column = 0; column < width; column++)
			{
				image.SetPixel(column, row, System.Drawing.Color.FromArgb(pixels[row * width + column]));
			}
		}
		return image;
	}
	public static System.Drawing.Image CreateBitmap6x14()
	{
		int width = 6;
		int height = 14;
		int[] pixels = new int[width * height];
		int color;
		if (PixelIcons.Transparent)
		{
			color = 0;
		}
		else
		{
			color = (int)(4278190080L + ((long)PixelIcons.FillColor.R << 16) + ((long)PixelIcons.FillColor.G << 8) + (long)((ulong)PixelIcons.FillColor.B));
		}
		int index;
		for (index = 0; index < width * height; index++)
		{
			pixels[index] = color;
		}
		color = (int)(4278190080L + ((long)PixelIcons.OutlineColor.R << 16) + ((long)PixelIcons.OutlineColor.G << 8) + (long)((ulong)PixelIcons.OutlineColor.B));
		int j;
		// Column 0 runs the full height.
		for (j = 0; j < height; j++)
		{
			pixels[width * j] = color;
		}
		pixels[width * 7 + 1] = color;
		pixels[width * 6 + 2] = color;
		pixels[width * 6 + 3] = color;
		pixels[width * 7 + 3] = color;
		pixels[width * 7 + 4] = color;
		pixels[width * 8 + 4] = color;
		pixels[width * 8 + 3] = color;
		pixels[width * 9 + 3] = color;
		pixels[width * 9 + 4] = color;
		pixels[width * 10 + 3] = color;
		pixels[width * 11 + 2] = color;
		pixels[width * 12 + 1] = color;
		System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
		for (int row = 0; row < height; row++)
		{
			for (int column = 0; column < width; column++)
			{
				image.SetPixel(column, row, System.Drawing.Color.FromArgb(pixels[row * width + column]));
			}
		}
		return image;
	}
	public static System.Drawing.Image CreateBitmap7x8()
	{
		int width = 7;
		int height = 8;
		int[] pixels = new int[width * height];
		int color;
		if (PixelIcons.Transparent)
		{
			color = 0;
		}
		else
		{
			color = (int)(4278190080L + ((long)PixelIcons.FillColor.R << 16) + ((long)PixelIcons.FillColor.G << 8) + (long)((ulong)PixelIcons.FillColor.B));
		}
		int index;
		for (index = 0; index < width * height; index++)
		{
			pixels[index] = color;
		}
		color = (int)(4278190080L + ((long)PixelIcons.OutlineColor.R << 16) + ((long)PixelIcons.OutlineColor.G << 8) + (long)((ulong)PixelIcons.OutlineColor.B));
		int j;
		// Columns 0 and 4 run the full height; the short pairs between them are drawn in the same
		// colour.
		for (j = 0; j < height; j++)
		{
			pixels[j * width] = color;
		}
		pixels[width * 4 + 1] = color;
		pixels[width * 7 + 1] = color;
		pixels[width * 5 + 2] = color;
		pixels[width * 6 + 2] = color;
		for (j = 0; j < height; j++)
		{
			pixels[width * j + 4] = color;
		}
		pixels[width * 4 + 5] = color;
		pixels[width * 7 + 5] = color;
		pixels[width * 5 + 6] = color;
		pixels[width * 6 + 6] = color;
		System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
		for (int row = 0; row < height; row++)
		{
			for (int column = 0; column < width; column++)
			{
				image.SetPixel(column, row, System.Drawing.Color.FromArgb(pixels[row * width + column]));
			}
		}
		return image;
	}
	public static System.Drawing.Image CreateBitmap8x14()
	{
		int width = 8;
		int height = 14;
		int[] pixels = new int[width * height];
		int color;
		if (PixelIcons.Transparent)
		{
			color = 0;
		}
		else
		{
			color = (int)(4278190080L + ((long)PixelIcons.FillColor.R << 16) + ((long)PixelIcons.FillColor.G << 8) + (long)((ulong)PixelIcons.FillColor.B));
		}
		int index;
		for (index = 0; index < width * height; index++)
		{
			pixels[index] = color;
		}
		color = (int)(4278190080L + ((long)PixelIcons.OutlineColor.R << 16) + ((long)PixelIcons.OutlineColor.G << 8) + (long)((ulong)PixelIcons.OutlineColor.B));
		int j;
		for (j = 0; j < height; j++)
		{
			pixels[j * width] = color;
		}
		pixels[width * 7 + 1] = color;
		pixels[width * 7 + 2] = color;
		pixels[width * 8 + 1] = color;
		pixels[width * 8 + 2] = color;
		pixels[width * 9 + 2] = color;
		pixels[width * 10 + 2] = color;
		pixels[width * 11 + 2] = color;
		pixels[width * 12 + 1] = color;
		for (j = 0; j < height; j++)
		{
			pixels[width * j + 4] = color;
		}
		pixels[width * 7 + 5] = color;
		pixels[width * 7 + 6] = color;
		pixels[width * 8 + 5] = color;
		pixels[width * 8 + 6] = color;
		pixels[width * 9 + 6] = color;
		pixels[width * 10 + 6] = color;
		pixels[width * 11 + 6] = color;
		pixels[width * 12 + 5] = color;
		System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
		for (int row = 0; row < height; row++)
		{
			for (int column = 0; column < width; column++)
			{
				image.SetPixel(column, row, System.Drawing.Color.FromArgb(pixels[row * width + column]));
			}
		}
		return image;
	}
	public static System.Drawing.Image CreateBitmap5x16()
	{
		int width = 5;
		int height = 16;
		int[] pixels = new int[width * height];
		int color;
		if (PixelIcons.Transparent)
		{
			color = 0;
		}
		else
		{
			color = (int)(4278190080L + ((long)PixelIcons.FillColor.R << 16) + ((long)PixelIcons.FillColor.G << 8) + (long)((ulong)PixelIcons.FillColor.B));
		}
		int index;
		for (index = 0; index < width * height; index++)
		{
			pixels[index] = color;
		}
		color = (int)(4278190080L + ((long)PixelIcons.OutlineColor.R << 16) + ((long)PixelIcons.OutlineColor.G << 8) + (long)((ulong)PixelIcons.OutlineColor.B));
		int i;
		// Column 0 covers rows 0 to 11, and column 4 covers rows 4 to 15.
		for (i = 0; i < 12; i++)
		{
			pixels[i * width] = color;
			pixels[(i + 4) * width + 4] = color;
		}
		pixels[width * 5 + 1] = color;
		pixels[width * 4 + 2] = color;
		pixels[width * 4 + 3] = color;
		pixels[width * 6 + 1] = color;
		pixels[width * 5 + 2] = color;
		pixels[width * 5 + 3] = color;
		pixels[width * 10 + 1] = color;
		pixels[width * 9 + 2] = color;
		pixels[width * 9 + 3] = color;
		pixels[width * 11 + 1] = color;
		pixels[width * 10 + 2] = color;
		pixels[width * 10 + 3] = color;
		System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
		for (int row = 0; row < height; row++)
		{
			for (int column = 0; column < width; column++)
			{
				image.SetPixel(column, row, System.Drawing.Color.FromArgb(pixels[row * width + column]));
			}
		}
		return image;
	}
}
/// <summary>
/// Preview cell that draws a title and one of seven four-block shapes. The shape is picked by the
/// current step, 1 to 7; any other step draws only the title.
/// </summary>
public sealed class StepIndicator : PaintedCell, System.IDisposable
{
	private int step;
	private System.Drawing.Font font;
	private int offsetX;
	private int blockSize;
	private System.Drawing.Pen pen;
	public StepIndicator(int x, int y, int width, int height, int extra1, int extra2, int color) : base(x, y, width, height, extra1, extra2, color)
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
	/// Returns true only when the step actually changes, so a caller can skip repainting when
	/// nothing changed.
	/// </summary>
	public bool SetStep(int value)
	{
		if (this.step != value)
		{
			this.step = value;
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
		switch (this.step)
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
/// <summary>
/// Panel with DoubleBuffered set, so painting goes to an off-screen buffer first, which avoids
/// visible flicker.
/// </summary>
public sealed class DoubleBufferedPanel : System.Windows.Forms.Panel
{
	public DoubleBufferedPanel()
	{
		this.DoubleBuffered = true;
	}
	protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
	{
		base.OnPaint(e);
	}
}
/// <summary>
/// Parsed note symbol: a letter a to h or A to H, then an optional digit 1 to 4 and/or one suffix
/// from # b x o r. Equality and clone work from the notation string.
/// </summary>
public sealed class ChordSymbol
{
	private string notation = string.Empty;
	private int octave = 1;
	private int quality;
	private string label = string.Empty;
	private bool sharp;
	private bool doubleSharp;
	private bool flat;
	private bool diminished;
	public bool isRest;
	private bool hasDescription = false;
	private string description = string.Empty;
	public bool isSelected = false;
	public int index = 0;
	public bool isLocked = false;
	public int level = 0;
	private int letterIndex = 0;
	public int tag = 0;
	public ChordSymbol(string notation, string description, string label) : base()
	{
		this.Initialize(notation, description, label);
	}
	private static int parsedOctave = 1;
	private static bool parsedSharp = false;
	private static bool parsedDoubleSharp = false;
	private static bool parsedFlat = false;
	private static bool parsedDiminished = false;
	private static bool parsedRest = false;
	/// <summary>
	/// Parse writes its results into static fields. That shared state makes Initialize
	/// non-reentrant across threads.
	/// </summary>
	public void Initialize(string notation, string description, string label)
	{
		this.notation = notation;
		this.label = label;
		if (description != null && description.Length > 0)
		{
			this.description = description;
			this.hasDescription = true;
		}
		// Only lengths 1 to 3 are accepted. Checking this before Parse guarantees that chars[1]
		// and chars[2] exist whenever Parse reads them.
		if (notation.Length != 1 && notation.Length != 2 && notation.Length != 3)
		{
			throw new BoardException(StringTable.Get(-515984029));
		}
		this.letterIndex = this.ComputeLetterIndex();
		// Parse only sets the flags it finds and never clears them. These resets keep values from
		// the previous symbol from leaking into this one.
		ChordSymbol.parsedOctave = 1;
		ChordSymbol.parsedSharp = false;
		ChordSymbol.parsedDoubleSharp = false;
		ChordSymbol.parsedFlat = false;
		ChordSymbol.parsedDiminished = false;
		ChordSymbol.parsedRest = false;
		// Throws BoardException on an unknown letter, digit or suffix, and the instance fields are
		// then left unassigned.
		ChordSymbol.Parse(notation);
		this.octave = ChordSymbol.parsedOctave;
		this.sharp = ChordSymbol.parsedSharp;
		this.doubleSharp = ChordSymbol.parsedDoubleSharp;
		this.flat = ChordSymbol.parsedFlat;
		this.diminished = ChordSymbol.parsedDiminished;
		this.isRest = ChordSymbol.parsedRest;
		this.UpdateQuality();
	}
	private static void Parse(string notation)
	{
		char[] chars = notation.ToCharArray();
		if (chars[0] >= 'a' && chars[0] <= 'h')
		{
			if (notation.Length == 1)
			{
				// A lowercase letter with no digit gets octave 0; an uppercase letter with no
				// digit gets -1.
				ChordSymbol.parsedOctave = 0;
			}
			else if (notation.Length == 2)
			{
				// With two characters, the second is either an octave digit or a suffix, never
				// both.
				if ((chars[1] >= '1' && chars[1] <= '4') || chars[1] == '#' || chars[1] == 'b' || chars[1] == 'x' || chars[1] == 'o' || chars[1] == 'r')
				{
					if (chars[1] >= '1' && chars[1] <= '4')
					{
						// For example, "c3" gives octave 3.
						ChordSymbol.parsedOctave = (int)(chars[1] - '0');
					}
					else
					{
						ChordSymbol.parsedOctave = 0;
						if (chars[1] == '#')
						{
							ChordSymbol.parsedSharp = true;
						}
						else if (chars[1] == 'b')
						{
							ChordSymbol.parsedFlat = true;
						}
						else if (chars[1] == 'x')
						{
							ChordSymbol.parsedDoubleSharp = true;
						}
						else if (chars[1] == 'o')
						{
							ChordSymbol.parsedDiminished = true;
						}
						else
						{
							if (chars[1] != 'r')
							{
								throw new BoardException(StringTable.Get(-515984055));
							}
							ChordSymbol.parsedRest = true;
						}
					}
				}
				else
				{
					throw new BoardException(StringTable.Get(-515984055));
				}
			}
			else if (notation.Length == 3)
			{
				// With three characters, the middle one must be a digit and the last one must be a
				// suffix.
				if (chars[1] < '1' || chars[1] > '4')
				{
					throw new BoardException(StringTable.Get(-515984055));
				}
				ChordSymbol.parsedOctave = (int)(chars[1] - '0');
				if (chars[2] == '#')
				{
					ChordSymbol.parsedSharp = true;
				}
				else if (chars[2] == 'b')
				{
					ChordSymbol.parsedFlat = true;
				}
				else if (chars[2] == 'x')
				{
					ChordSymbol.parsedDoubleSharp = true;
				}
				else if (chars[2] == 'o')
				{
					ChordSymbol.parsedDiminished = true;
				}
				else
				{
					if (chars[2] != 'r')
					{
						throw new BoardException(StringTable.Get(-515984055));
					}
					ChordSymbol.parsedRest = true;
				}
			}
			// The lowercase letter b is always marked flat, in addition to any suffix parsed
			// above.
			if (chars[0] == 'b')
			{
				ChordSymbol.parsedFlat = true;
			}
		}
		else if (chars[0] >= 'A' && chars[0] <= 'H')
		{
			if (notation.Length == 1)
			{
				ChordSymbol.parsedOctave = -1;
			}
			else if (notation.Length == 2)
			{
				if ((chars[1] >= '1' && chars[1] <= '4') || chars[1] == '#' || chars[1] == 'b' || chars[1] == 'x' || chars[1] == 'o' || chars[1] == 'r')
				{
					if (chars[1] >= '1' && chars[1] <= '4')
					{
						// Uppercase octaves count downward: '1' (49) gives -2, and '4' (52) gives
						// -5.
						ChordSymbol.parsedOctave = 47 - (int)chars[1];
					}
					else
					{
						ChordSymbol.parsedOctave = -1;
						if (chars[1] == '#')
						{
							ChordSymbol.parsedSharp = true;
						}
						else if (chars[1] == 'b')
						{
							ChordSymbol.parsedFlat = true;
						}
						else if (chars[1] == 'x')
						{
							ChordSymbol.parsedDoubleSharp = true;
						}
						else if (chars[1] == 'o')
						{
							ChordSymbol.parsedDiminished = true;
						}
						else
						{
							if (chars[1] != 'r')
							{
								throw new BoardException(StringTable.Get(-515984055));
							}
							ChordSymbol.parsedRest = true;
						}
					}
				}
				else
				{
					throw new BoardException(StringTable.Get(-515984055));
				}
			}
			else if (notation.Length == 3)
			{
				if (chars[1] < '1' || chars[1] > '4')
				{
					throw new BoardException(StringTable.Get(-515984055));
				}
				ChordSymbol.parsedOctave = 47 - (int)chars[1];
				if (chars[2] == '#')
				{
					ChordSymbol.parsedSharp = true;
				}
				else if (chars[2] == 'b')
				{
					ChordSymbol.parsedFlat = true;
				}
				else if (chars[2] == 'x')
				{
					ChordSymbol.parsedDoubleSharp = true;
				}
				else if (chars[2] == 'o')
				{
					ChordSymbol.parsedDiminished = true;
				}
				else
				{
					if (chars[2] != 'r')
					{
						throw new BoardException(StringTable.Get(-515984055));
					}
					ChordSymbol.parsedRest = true;
				}
			}
			// The uppercase letter B is always marked flat, like the lowercase b.
			if (chars[0] == 'B')
			{
				ChordSymbol.parsedFlat = true;
			}
		}
		else
		{
			throw new BoardException(StringTable.Get(-515983951));
		}
	}
	public string GetDescription()
	{
		return this.description;
	}
	public bool HasDescription()
	{
		return this.hasDescription;
	}
	private void UpdateQuality()
	{
		string letter = this.notation.Substring(0, 1);
		this.quality = ChordSymbol.ComputeQuality(letter, this.sharp, this.doubleSharp, this.flat, this.diminished);
	}
	/// <summary>
	/// Returns the semitone offset within the octave. Only the first matching flag counts, in the
	/// order sharp, double sharp, flat, diminished; with no flag the base value is returned. A
	/// letter that matches no pair returns 0.
	/// </summary>
	private static int ComputeQuality(string letter, bool sharp, bool doubleSharp, bool flat, bool diminished)
	{
		int result = 0;
		if (letter.Equals(StringTable.Get(-515983968)) || letter.Equals(StringTable.Get(-515984440)))
		{
			if (sharp)
			{
				result = 1;
			}
			else if (doubleSharp)
			{
				result = 2;
			}
			else if (flat)
			{
				result = -1;
			}
			else if (diminished)
			{
				result = -2;
			}
			else
			{
				result = 0;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983976)) || letter.Equals(StringTable.Get(-515984389)))
		{
			if (sharp)
			{
				result = 3;
			}
			else if (doubleSharp)
			{
				result = 4;
			}
			else if (flat)
			{
				result = 1;
			}
			else if (diminished)
			{
				result = 0;
			}
			else
			{
				result = 2;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983984)) || letter.Equals(StringTable.Get(-515968590)))
		{
			if (sharp)
			{
				result = 5;
			}
			else if (doubleSharp)
			{
				result = 6;
			}
			else if (flat)
			{
				result = 3;
			}
			else if (diminished)
			{
				result = 2;
			}
			else
			{
				result = 4;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983992)) || letter.Equals(StringTable.Get(-515968231)))
		{
			if (sharp)
			{
				result = 6;
			}
			else if (doubleSharp)
			{
				result = 7;
			}
			else if (flat)
			{
				result = 4;
			}
			else if (diminished)
			{
				result = 3;
			}
			else
			{
				result = 5;
			}
		}
		else if (letter.Equals(StringTable.Get(-515984000)) || letter.Equals(StringTable.Get(-515968239)))
		{
			if (sharp)
			{
				result = 8;
			}
			else if (doubleSharp)
			{
				result = 9;
			}
			else if (flat)
			{
				result = 6;
			}
			else if (diminished)
			{
				result = 5;
			}
			else
			{
				result = 7;
			}
		}
		else if (letter.Equals(StringTable.Get(-515968995)) || letter.Equals(StringTable.Get(-515968016)))
		{
			if (sharp)
			{
				result = 10;
			}
			else if (doubleSharp)
			{
				result = 11;
			}
			else if (flat)
			{
				result = 8;
			}
			else if (diminished)
			{
				result = 7;
			}
			else
			{
				result = 9;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983880)) || letter.Equals(StringTable.Get(-515968034)))
		{
			if (sharp)
			{
				result = 12;
			}
			else if (doubleSharp)
			{
				result = 13;
			}
			else if (flat)
			{
				result = 10;
			}
			else if (diminished)
			{
				result = 9;
			}
			else
			{
				result = 11;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983888)) || letter.Equals(StringTable.Get(-515968752)))
		{
			// This last letter pair always returns 10, whatever flags are set.
			result = 10;
		}
		return result;
	}
	private int ComputeLetterIndex()
	{
		string letter = this.notation.Substring(0, 1);
		int result = ChordSymbol.GetLetterIndex(letter);
		return result;
	}
	/// <summary>
	/// Each letter appears in both cases, and the last two pairs share index 6. Anything else gives
	/// -1.
	/// </summary>
	private static int GetLetterIndex(string letter)
	{
		if (letter.Equals(StringTable.Get(-515983968)) || letter.Equals(StringTable.Get(-515984440)))
		{
			return 0;
		}
		if (letter.Equals(StringTable.Get(-515983976)) || letter.Equals(StringTable.Get(-515984389)))
		{
			return 1;
		}
		if (letter.Equals(StringTable.Get(-515983984)) || letter.Equals(StringTable.Get(-515968590)))
		{
			return 2;
		}
		if (letter.Equals(StringTable.Get(-515983992)) || letter.Equals(StringTable.Get(-515968231)))
		{
			return 3;
		}
		if (letter.Equals(StringTable.Get(-515984000)) || letter.Equals(StringTable.Get(-515968239)))
		{
			return 4;
		}
		if (letter.Equals(StringTable.Get(-515968995)) || letter.Equals(StringTable.Get(-515968016)))
		{
			return 5;
		}
		if (letter.Equals(StringTable.Get(-515983880)) || letter.Equals(StringTable.Get(-515968034)) || letter.Equals(StringTable.Get(-515983888)) || letter.Equals(StringTable.Get(-515968752)))
		{
			return 6;
		}
		return -1;
	}
	/// <summary>
	/// Appends at most one marker. The check order here is sharp, flat, double sharp, diminished,
	/// rest, which differs from ComputeQuality.
	/// </summary>
	public string GetSymbolWithQuality()
	{
		string text = this.notation.Substring(0, 1);
		if (this.sharp)
		{
			text += StringTable.Get(-515976063);
		}
		else if (this.flat)
		{
			text += StringTable.Get(-515968752);
		}
		else if (this.doubleSharp)
		{
			text += StringTable.Get(-515983896);
		}
		else if (this.diminished)
		{
			text += StringTable.Get(-515983904);
		}
		else if (this.isRest)
		{
			text += StringTable.Get(-515983912);
		}
		return text;
	}
	/// <summary>
	/// Counts letter steps: 7 per octave. For example, octave 2 with letter index 3 gives (2 - 1) *
	/// 7 + 3 = 10.
	/// </summary>
	public int GetPitchIndex()
	{
		return (this.octave - 1) * 7 + this.letterIndex;
	}
	public string GetSymbolWithOctave()
	{
		return ChordSymbol.AppendOctave(this.notation, this.octave);
	}
	/// <summary>
	/// Only octaves 1 to 4, -2 and -3 get a suffix. Every other octave, including 0 and -1, returns
	/// the letter alone.
	/// </summary>
	private static string AppendOctave(string notation, int octave)
	{
		string text = notation.Substring(0, 1);
		switch (octave)
		{
		case 1:
			text += StringTable.Get(-515968443);
			break;
		case 2:
			text += StringTable.Get(-515968339);
			break;
		case 3:
			text += StringTable.Get(-515968347);
			break;
		case 4:
			text += StringTable.Get(-515968355);
			break;
		default:
			switch (octave)
			{
			case -3:
				text += StringTable.Get(-515968339);
				break;
			case -2:
				text += StringTable.Get(-515968443);
				break;
			}
			break;
		}
		return text;
	}
	public string GetNotation()
	{
		return this.notation;
	}
	public int GetOctave()
	{
		return this.octave;
	}
	public bool IsSharp()
	{
		return this.sharp;
	}
	public bool IsDoubleSharp()
	{
		return this.doubleSharp;
	}
	public bool IsFlat()
	{
		return this.flat;
	}
	public bool IsDiminished()
	{
		return this.diminished;
	}
	public int GetQuality()
	{
		return this.quality;
	}
	/// <summary>
	/// Twelve semitones per octave plus the quality offset. For example, octave 3 with quality 4
	/// gives 40.
	/// </summary>
	public int GetSemitone()
	{
		return this.octave * 12 + this.quality;
	}
	/// <summary>
	/// True for the same notation or the same semitone, so two differently spelled symbols that
	/// share a semitone count as the same.
	/// </summary>
	public bool IsSameAs(ChordSymbol other)
	{
		return other.GetNotation().Equals(this.notation) || this.GetSemitone() == other.GetSemitone();
	}
	public string GetLabel()
	{
		return this.label;
	}
	/// <summary>
	/// Rebuilds the copy from its notation, then copies the public fields over the parsed ones;
	/// isRest is taken from the source. If parsing throws BoardException, the message is written to
	/// the console and null is returned.
	/// </summary>
	public static ChordSymbol CloneChord(ChordSymbol source)
	{
		ChordSymbol result;
		try
		{
			ChordSymbol copy = new ChordSymbol(source.GetNotation(), source.GetDescription(), source.GetLabel());
			copy.isSelected = source.isSelected;
			copy.isRest = source.isRest;
			copy.index = source.index;
			copy.tag = source.tag;
			copy.isLocked = source.isLocked;
			copy.level = source.level;
			result = copy;
		}
		catch (BoardException ex)
		{
			System.Console.WriteLine(ex.Message);
			result = null;
		}
		return result;
	}
	public ChordSymbol Clone()
	{
		return ChordSymbol.CloneChord(this);
	}
	/// <summary>
	/// Compares notation only, unlike IsSameAs, which also matches equal semitones.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj is ChordSymbol)
		{
			return ((ChordSymbol)obj).GetNotation().Equals(this.notation);
		}
		return false;
	}
}
