/*
 * Assembles one Player whose hand holds a single locked item group built only from string-table
 * lookups. BuildPrimary first adds one disabled single-field row for each entry of HeaderIds. It
 * then adds one hidden four-field row for each entry of ProgressionIds, so the group ends with 15
 * header rows followed by 48 progression rows. Each field is a NoteSymbol that takes the looked-up
 * text as its first argument and empty strings for the other two.
 */
using System.Windows.Forms;


public sealed class PrimaryLayoutBuilder
{
    /// <summary>
    /// Ids passed to StringTable.Get, one per header row, in display order; SecondaryLayoutBuilder
    /// holds an identical list of 15 values.
    /// </summary>
    private static readonly int[] HeaderIds =
    {
        -515968239, -515968016, -515968034, -515968024, -515968042,
        -515968025, -515968051, -515968371, -515968462, -515968471,
        -515968480, -515968481, -515968508, -515968946, -515968955
    };

    /// <summary>
    /// Each inner array becomes one row of four fields in the order given; ids repeat freely across
    /// rows, and all 48 rows follow the headers.
    /// </summary>
    private static readonly int[][] ProgressionIds =
    {
        new[] { -515967150, -515968024, -515968644, -515968371 },
        new[] { -515968016, -515968760, -515968025, -515968060 },
        new[] { -515968752, -515968042, -515968051, -515968462 },
        new[] { -515968034, -515968762, -515968260, -515968679 },
        new[] { -515968024, -515968025, -515968371, -515968471 },
        new[] { -515967200, -515968051, -515967212, -515968480 },
        new[] { -515968042, -515968260, -515968462, -515968203 },
        new[] { -515968644, -515968371, -515969003, -515968481 },
        new[] { -515968025, -515968060, -515968471, -515968690 },
        new[] { -515968051, -515968462, -515968480, -515968508 },
        new[] { -515968260, -515968679, -515968203, -515965889 },
        new[] { -515968371, -515968471, -515968481, -515968193 },
        new[] { -515968607, -515968034, -515968762, -515968025 },
        new[] { -515968016, -515968024, -515968025, -515968051 },
        new[] { -515968743, -515968760, -515967059, -515968260 },
        new[] { -515968034, -515968042, -515968260, -515968371 },
        new[] { -515968024, -515968644, -515968371, -515967212 },
        new[] { -515968760, -515968025, -515968060, -515968462 },
        new[] { -515968042, -515968051, -515968462, -515969003 },
        new[] { -515968762, -515968260, -515968679, -515968471 },
        new[] { -515968025, -515968371, -515968471, -515968480 },
        new[] { -515968051, -515967212, -515968480, -515966983 },
        new[] { -515968260, -515968462, -515968203, -515968481 },
        new[] { -515968371, -515969003, -515968481, -515968700 },
        new[] { -515967150, -515968024, -515967200, -515968051 },
        new[] { -515968016, -515968760, -515968042, -515968260 },
        new[] { -515968752, -515968042, -515968644, -515968371 },
        new[] { -515968034, -515968762, -515968025, -515968060 },
        new[] { -515968024, -515968025, -515968051, -515968462 },
        new[] { -515967200, -515968051, -515967202, -515969003 },
        new[] { -515968042, -515968260, -515968371, -515968471 },
        new[] { -515968644, -515968371, -515967212, -515968480 },
        new[] { -515968025, -515968060, -515968462, -515968203 },
        new[] { -515968051, -515968462, -515969003, -515968481 },
        new[] { -515968260, -515968679, -515968471, -515968690 },
        new[] { -515968371, -515968471, -515968480, -515968508 },
        new[] { -515968607, -515968016, -515968760, -515968025 },
        new[] { -515968016, -515968752, -515968042, -515968051 },
        new[] { -515968743, -515968034, -515968762, -515968260 },
        new[] { -515968034, -515968024, -515968025, -515968371 },
        new[] { -515968024, -515967200, -515968051, -515967212 },
        new[] { -515968760, -515968042, -515968260, -515968462 },
        new[] { -515968042, -515968644, -515968371, -515969003 },
        new[] { -515968762, -515968025, -515968060, -515968471 },
        new[] { -515968025, -515968051, -515968462, -515968480 },
        new[] { -515968051, -515967202, -515969003, -515966983 },
        new[] { -515968260, -515968371, -515968471, -515968481 },
        new[] { -515968371, -515967212, -515968480, -515968700 }
    };

    public PrimaryLayoutBuilder()
    {

    }

    public Player BuildPrimary()
    {
        // The same looked-up string serves as both name and title, and the second argument is
        // offset by 30 from ThresholdHolder.Threshold, where the secondary builder uses 32.
        Player player = new Player(StringTable.Get(-515970486), ThresholdHolder.Threshold + 30);
        player.Rank = 1;

        player.SetTitle(StringTable.Get(-515970486));
        // The group has an empty name and caption; only its hint comes from the string table, and
        // it is locked with sort order 2.
        ItemGroup group = new ItemGroup(string.Empty);
        group.hint = StringTable.Get(-515968114);
        group.caption = string.Empty;
        group.sortOrder = 2;
        group.isLocked = true;

        NoteRow row;

        // Header rows are disabled but left visible, unlike the progression rows added below.
        foreach (int id in HeaderIds)
        {
            row = new NoteRow();
            row.enabled = false;
            row.AddField(new NoteSymbol(StringTable.Get(id), string.Empty, string.Empty));
            group.AddItem(row);
        }

        // Progression rows are marked not visible; each field needs one lookup, so the first row
        // yields four symbols from four calls to StringTable.Get.
        foreach (int[] ids in ProgressionIds)
        {
            row = new NoteRow();
            row.visible = false;
            foreach (int id in ids)
            {
                row.AddField(new NoteSymbol(StringTable.Get(id), string.Empty, string.Empty));
            }
            group.AddItem(row);
        }

        // The group is attached only after every row is in place, so the returned player carries
        // it complete.
        player.Hand.AddGroup(group);

        return player;
    }
}
