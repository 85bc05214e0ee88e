/// <summary>
/// Builds a fresh Player preset whose hand holds one ItemGroup of twelve NoteRow rows with four
/// fields each, and every label comes from StringTable. BuildPrimaryLayout sets up the player, then
/// the group, then fills one row per inner array of Rows before attaching the group. Nothing is
/// cached, so each call returns new, unshared objects.
/// </summary>
public sealed class PrimaryLayoutFactory
{
    /// <summary>
    /// Each inner array becomes one NoteRow row, in order; ids are StringTable keys, and each is
    /// resolved once per build.
    /// </summary>
    private static readonly int[][] Rows = new int[][]
    {
        new int[] { -515968607, -515968743, -515968760, -515968025 },
        new int[] { -515968016, -515968034, -515968042, -515968051 },
        new int[] { -515968752, -515968024, -515968644, -515967202 },
        new int[] { -515968034, -515968760, -515968025, -515968371 },
        new int[] { -515968024, -515968042, -515968051, -515967212 },
        new int[] { -515968760, -515968762, -515968260, -515968462 },
        new int[] { -515968042, -515968025, -515968371, -515969003 },
        new int[] { -515968644, -515968051, -515967212, -515965735 },
        new int[] { -515968025, -515968260, -515968462, -515968480 },
        new int[] { -515968051, -515968371, -515969003, -515966983 },
        new int[] { -515968260, -515968060, -515968471, -515968481 },
        new int[] { -515968371, -515968462, -515968480, -515968700 },
    };

    public PrimaryLayoutFactory()
    {
    }

    public Player BuildPrimaryLayout()
    {
        // SecondaryLayoutFactory passes Threshold + 6 at this point and uses different name and
        // title keys.
        Player player = new Player(StringTable.Get(-515973017), ThresholdHolder.Threshold + 5);
        player.Rank = 1;
        player.SetTitle(StringTable.Get(-515973049));

        // The group name, hint, caption and sortOrder use the same keys and value as
        // SecondaryLayoutFactory.
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.hint = StringTable.Get(-515968114);
        group.caption = StringTable.Get(-515967177);
        group.sortOrder = 2;

        foreach (int[] row in Rows)
        {
            // Each row gets a new NoteRow, and its four ids fill four fields, well within
            // NoteRow's 20-field capacity.
            NoteRow line = new NoteRow();
            foreach (int id in row)
            {
                // Only the first NoteSymbol argument carries text; the other two are empty
                // strings.
                line.AddField(new NoteSymbol(StringTable.Get(id), string.Empty, string.Empty));
            }
            group.AddItem(line);
        }

        // The group is added only after every row has been filled.
        player.Hand.AddGroup(group);
        return player;
    }
}
