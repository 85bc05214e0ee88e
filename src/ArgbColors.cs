/// <summary>
/// Opaque ARGB values of the named colours that the windows and the board paint with.
/// </summary>
public enum ArgbColors
{
    Black = unchecked((int)0xFF000000),
    DarkSlate = unchecked((int)0xFF2F4F4F),
    SecondaryIvory = unchecked((int)0xFFFFFFF0),
    SecondaryCornsilk = unchecked((int)0xFFFFF8DC),
    SecondaryPaleYellow = unchecked((int)0xFFEEE8AA),
    SecondaryDarkGreen = unchecked((int)0xFF006400),
    SecondaryNavy = unchecked((int)0xFF000080),
    SecondaryLightBlue = unchecked((int)0xFFADD8E6),
    SecondaryBlue = unchecked((int)0xFF0000FF)
}
