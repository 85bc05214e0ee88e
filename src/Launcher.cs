/*
 * Starts the application with visual styles on and runs the game form on an STA thread. Any
 * exception that escapes the form's message loop is written to a file in the startup directory,
 * with its message followed by its stack trace, and is not rethrown.
 */
using System;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// Application entry point
/// </summary>
internal static class Launcher
{
    #region Fields

    /// <summary>
    /// Base title
    /// </summary>
    public static String BaseTitle = StringTable.pw(-515983920);

    /// <summary>
    /// Default level
    /// </summary>
    public static int DefaultLevel = 1;

    #endregion Fields

    #region Main

    /// <summary>
    /// Application process
    /// </summary>
    [STAThread]
    static void Main()
    {
        try
        {
            // Both settings must be applied before any window is created, which is why they come
            // before the form is constructed.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GameForm());
        }
        catch (Exception e)
        {
            String path = Application.StartupPath;
            File.WriteAllText(path + StringTable.pw(-515983922), e.Message + StringTable.pw(-515984330) + e.StackTrace);
        }
    }
    #endregion Main
}
