using Microsoft.Win32;

/// <summary>
/// Settings kept under the current user's key: the tempo that TempoDialog saves and the main
/// window reads back at start.
/// </summary>
public static class RegistrySettings
{
    private const string KeyPath = @"Software\Program";
    private const string TempoName = "Tempo";

    public static void SetTempo(int value)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
        {
            key.SetValue(TempoName, value);
        }
    }

    /// <summary>
    /// The saved value, or defaultValue when none was saved.
    /// </summary>
    public static int GetTempo(int defaultValue)
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
        {
            return key == null ? defaultValue : (int)key.GetValue(TempoName, defaultValue);
        }
    }
}
