/// <summary>
/// Builds the second Player preset through the same steps as PrimaryLayoutFactory but from its own
/// key table: it makes a player, then one ItemGroup, then one four-field NoteRow per row of keys,
/// all resolved through StringTable. Each call builds new objects.
/// </summary>
public sealed class SecondaryLayoutFactory
{
    /// <summary>
    /// Twelve rows of four StringTable keys, each becoming one NoteRow in table order. Several keys
    /// also appear in PrimaryLayoutFactory's table, at different positions.
    /// </summary>
    private static readonly int[][] Rows = new int[][]
    {
        new int[] { -515967150, -515968752, -515968042, -515968051 },
        new int[] { -515968016, -515968034, -515968762, -515968260 },
        new int[] { -515968752, -515968024, -515968025, -515968371 },
        new int[] { -515968034, -515968760, -515967059, -515968060 },
        new int[] { -515968024, -515968042, -515968260, -515968462 },
        new int[] { -515967200, -515968644, -515968371, -515969003 },
        new int[] { -515968042, -515968025, -515968060, -515968471 },
        new int[] { -515968644, -515968051, -515968462, -515968480 },
        new int[] { -515968025, -515968260, -515968679, -515968203 },
        new int[] { -515968051, -515968371, -515968471, -515968481 },
        new int[] { -515968260, -515968060, -515965899, -515968690 },
        new int[] { -515968371, -515968462, -515968203, -515968508 },
    };

    public SecondaryLayoutFactory()
    {
    }

    public Player BuildSecondaryLayout()
    {
        // The second argument is Threshold + 6, where the primary preset uses + 5.
        Player player = new Player(StringTable.Get(-515972947), ThresholdHolder.Threshold + 6);
        player.Rank = 1;
        player.SetTitle(StringTable.Get(-515972972));

        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.hint = StringTable.Get(-515968114);
        group.caption = StringTable.Get(-515967177);
        group.sortOrder = 2;

        // Rows are added in table order, so group item i comes from row i of the table.
        foreach (int[] row in Rows)
        {
            NoteRow line = new NoteRow();
            foreach (int id in row)
            {
                // Two empty strings follow the resolved text, as in the primary preset.
                line.AddField(new NoteSymbol(StringTable.Get(id), string.Empty, string.Empty));
            }
            group.AddItem(line);
        }

        player.Hand.AddGroup(group);
        return player;
    }
}
