using System;

public sealed class ConvertUtil
{
    #region Constructor

    public ConvertUtil() { }

    #endregion

    /// <summary>
    /// Returns -1 for text that cannot be converted, so -1 cannot be told apart from a real -1.
    /// </summary>
    public static int ParseInt(string v)
    {
        int i = -1;
        try
        {
            i = Convert.ToInt32(v);
        }
        catch { return -1; }

        return i;
    }

    /// <summary>
    /// Transform the string into arrays of bytes
    /// </summary>
    /// <param name="s">String</param>
    /// <returns>Array of bytes</returns>
    public static byte[] HexToBytes(string s)
    {
        if (s == null)
        { return null;}

        if (s.Length < 2)
        { return null;}

        // An odd trailing character is ignored; for example, 5 characters give 2 bytes.
        int len = s.Length / 2;
        byte[] bytes = new byte[len];

        for (int i = 0; i < len; i++)
        {
            // Combine the numbers to get value
            bytes[i] =
                (byte)(Convert.ToByte((s.Substring(i * 2, 1)), 16) * 16 +
                Convert.ToByte((s.Substring(i * 2 + 1, 1)), 16));
        }

        return bytes;
    }

    /// <summary>
    /// Transform the byte into a string readeable
    /// </summary>
    /// <param name="b">Byte</param>
    /// <returns>String of high, low half bytes</returns>
    public static string ByteToHex(byte b)
    {
        String ret = String.Empty;

        // Splits the byte into halves; for example, 0xAB gives high 10 and low 11.
        byte high = (byte)(b >> 4);
        byte low = (byte)(b & 15);

        //if high lower than 10, then it has a normal value
        if (high < 10)
            ret += high;
        else
        {
            switch (high)
            {
                case 10: ret += StringTable.pw(-515968995); break;
                case 11: ret += StringTable.pw(-515983888); break;
                case 12: ret += StringTable.pw(-515983968); break;
                case 13: ret += StringTable.pw(-515983976); break;
                case 14: ret += StringTable.pw(-515983984); break;
                case 15: ret += StringTable.pw(-515983992); break;
            }
        }

        if (low < 10)
            ret += low;
        else
        {
            switch (low)
            {
                case 10: ret += StringTable.pw(-515968995); break;
                case 11: ret += StringTable.pw(-515983888); break;
                case 12: ret += StringTable.pw(-515983968); break;
                case 13: ret += StringTable.pw(-515983976); break;
                case 14: ret += StringTable.pw(-515983984); break;
                case 15: ret += StringTable.pw(-515983992); break;
            }
        }
        return ret;
    }

    /// <summary>
    /// Transform the array of byte into a string readeable
    /// </summary>
    /// <param name="v">Array of bytes</param>
    /// <returns>String of two characters per byte in terms of high, low half bytes</returns>
    public static string BytesToHex(byte[] v)
    {
        //if null, then null must be returned
        if (v == null || v.Length == 0)
        { return null;}

        int len = v.Length;
        String temp = String.Empty;

        for (int i = 0; i < len; i++)
        {
            temp = temp + ByteToHex(v[i]);
        }
        // Upper-casing makes the letter digits uniform whatever case the table holds.
        return temp.ToUpper();
    }

    /// <summary>
    /// Change the size of the image.
    /// </summary>
    /// <param name="imgPhoto">Image</param>
    /// <param name="Percentage">Percentage</param>
    /// <returns>New image with new Percentage size.</returns>
    public static System.Drawing.Image ScaleImage(System.Drawing.Image imgPhoto, float Percentage)
    {
        // Pul sizes and coordinates for inmage

        int phWidth = imgPhoto.Width;
        int phHeight = imgPhoto.Height;

        int sourceX = 0;
        int sourceY = 0;
        int destX = 0;
        int destY = 0;

        // Get new dimensions
        int destWidth = (int)Math.Round(phWidth * Percentage);
        int destHeight = (int)Math.Round(phHeight * Percentage);

        // Create bitmap with Percentages

        System.Drawing.Bitmap bmPhoto = new System.Drawing.Bitmap(destWidth, destHeight);
        // The source DPI is kept so that the scaled image has the same physical size per pixel.
        bmPhoto.SetResolution(imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution);

        System.Drawing.Graphics grPhoto = null;
        try
        {
            grPhoto = System.Drawing.Graphics.FromImage(bmPhoto);
            grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grPhoto.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            grPhoto.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            grPhoto.DrawImage(imgPhoto,
                new System.Drawing.Rectangle(destX, destY, destWidth, destHeight),
                new System.Drawing.Rectangle(sourceX, sourceY, phWidth, phHeight),
                System.Drawing.GraphicsUnit.Pixel);
        }
        catch
        {
            // A failed drawing is passed on, not returned as an empty image.
            bmPhoto.Dispose();
            throw;
        }
        finally
        {
            if (grPhoto != null)
                grPhoto.Dispose();
        }
        return bmPhoto;
    }

    /// <summary>
    /// Change bit image color to another color
    /// </summary>
    /// <param name="bitmapOriginal">Original bit image</param>
    /// <param name="colorNew">New color</param>
    /// <returns>Image new</returns>
    public static System.Drawing.Image RecolorOpaque(System.Drawing.Bitmap bitmapOriginal, System.Drawing.Color colorNew)
    {
        // Pul sizes and coordinates for inmage

        int phWidth = bitmapOriginal.Width;
        int phHeight = bitmapOriginal.Height;

        System.Drawing.Bitmap nbmp2 = new System.Drawing.Bitmap(phWidth, phHeight);

        for (int x = 0; x < bitmapOriginal.Width; x++)
        {
            for (int y = 0; y < bitmapOriginal.Height; y++)
            {
                // Only fully opaque pixels get the new colour; pixels with any transparency are
                // copied unchanged.
                if (bitmapOriginal.GetPixel(x, y).A == 255)
                {
                    nbmp2.SetPixel(x, y, colorNew);
                }
                else
                {
                    nbmp2.SetPixel(x, y, bitmapOriginal.GetPixel(x, y));
                }
            }
        }

        return nbmp2;
    }
}
