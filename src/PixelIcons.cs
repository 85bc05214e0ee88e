/// <summary>
/// Builds small outline icons. Each CreateBitmapWxH returns a new Bitmap of W by H pixels, which
/// the caller owns and disposes. Pixels are held row by row, so index = row * width + column. In a
/// 7-wide grid, index 23 is row 3, column 2.
/// </summary>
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
	/// <summary>
	/// Only R, G and B of these colours are read. Every Create method forces alpha to 0xFF through
	/// its constant, so a translucent colour here still draws opaque, and the outline stays opaque
	/// even when Transparent is true.
	/// </summary>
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
		// The default OutlineColor 0,0,0 gives 0xFF000000, which as an int is -16777216.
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
		// No outline pixel falls in row 0, row 8, column 0 or column 6, so the figure keeps a
		// one-pixel background margin on every side.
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
		// Each block of four pixels is repeated by the next block one row lower, for example row
		// 6, column 0 here and row 7, column 0 next. The blocks at rows 8 to 11 repeat those at
		// rows 4 to 7 four rows down. width * 6 is index 36, which is row 6, column 0.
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
		// Row 6 gets no outline pixel, so it stays all background. Rows 0 to 5 are symmetric top
		// to bottom as well as left to right.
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
		// The figure is symmetric about both column 2 and row 2, and index 12 (width * 2 + 2) is
		// its centre.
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
		// Column 0, column 5, row 0 and row 9 get no outline pixel and stay background.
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
		// Every pixel set after the column lies in columns 1 to 4, so column 5 stays background.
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
		// The pixels set after the second column loop are these same pixels moved four columns
		// right: column 0 to 4, column 1 to 5 and column 2 to 6. Column 6 is the last one in the
		// 7-wide grid.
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
		// The pixels set after the second column loop repeat these four columns to the right
		// (column 2 becomes 6). Column 7 is never drawn and stays background.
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
			// At i = 11 this writes (11 + 4) * 5 + 4 = 79, the last of the 80 entries, so raising
			// the loop bound past 12 would run off the array.
			pixels[(i + 4) * width + 4] = color;
		}
		// The pairs at rows 9 to 11 repeat those at rows 4 to 6 five rows lower. Each pair of
		// blocks is also the same shape moved down one row.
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
