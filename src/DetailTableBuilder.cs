/*
 * Builds a locked table with one group of text rows, where every label is read from StringTable by
 * integer key. CreateDetailTable first adds fifteen disabled header rows through AddHeader. It
 * then adds one hidden row for each line of a 48-by-4 key grid, with four symbols in column order.
 * Last, it attaches the finished group to the table's Hand. The headers go in first, so the data
 * rows hold positions 15 through 62 of the group.
 */
using System;
using System.Text;

using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

public sealed class DetailTableBuilder
{
    public DetailTableBuilder() { }

    public Player CreateDetailTable()
    {
        // Name and title come from the same key, and the id is ThresholdHolder.Threshold + 36;
        // SummaryTableBuilder uses + 35 for its table.
        Player table = new Player(StringTable.GetString(-515970630), ThresholdHolder.Threshold + 36);
        table.Rank = 1;
        table.SetTitle(StringTable.GetString(-515970630));

        // The group gets an empty name and caption, a hint from StringTable, sort order 2 and the
        // locked flag, the same settings SummaryTableBuilder gives its group.
        ItemGroup group = new ItemGroup(string.Empty);
        group.hint = StringTable.GetString(-515968114);
        group.caption = string.Empty;
        group.sortOrder = 2;
        group.isLocked = true;

        // Fifteen keys in display order; each becomes its own one-field header row.
        Int32[] headerKeys = new Int32[]
        {
            -515968239, -515968016, -515968034, -515968024, -515968042,
            -515968025, -515968051, -515968371, -515968462, -515968471,
            -515968480, -515968481, -515968508, -515968946, -515968955
        };
        foreach (Int32 key in headerKeys)
        {
            AddHeader(group, key);
        }

        // 48 rows of four keys each. The loops read GetLength(0) and GetLength(1), so a line can
        // be added or removed without other edits. Every line must keep exactly four entries, or
        // the rectangular initializer will not compile.
        Int32[,] rowKeys = new Int32[,]
        {
            { -515967150, -515968024, -515968644, -515967202 },
            { -515968016, -515968760, -515968025, -515968371 },
            { -515968752, -515968042, -515968051, -515967212 },
            { -515968034, -515968762, -515968260, -515968462 },
            { -515968024, -515968025, -515968371, -515969003 },
            { -515967200, -515968051, -515967212, -515965735 },
            { -515968042, -515968260, -515968462, -515968480 },
            { -515968644, -515968371, -515969003, -515966983 },
            { -515968025, -515968060, -515968471, -515968481 },
            { -515968051, -515968462, -515968480, -515968700 },
            { -515968260, -515968679, -515968203, -515968508 },
            { -515968371, -515968471, -515968481, -515968946 },
            { -515968607, -515968034, -515968042, -515968025 },
            { -515968016, -515968024, -515968644, -515968051 },
            { -515968743, -515968760, -515968025, -515968260 },
            { -515968034, -515968042, -515968051, -515968371 },
            { -515968024, -515968644, -515967202, -515967212 },
            { -515968760, -515968025, -515968371, -515968462 },
            { -515968042, -515968051, -515967212, -515969003 },
            { -515968762, -515968260, -515968462, -515968471 },
            { -515968025, -515968371, -515969003, -515968480 },
            { -515968051, -515967212, -515965735, -515966983 },
            { -515968260, -515968462, -515968480, -515968481 },
            { -515968371, -515969003, -515966983, -515968700 },
            { -515967150, -515971165, -515967200, -515968051 },
            { -515968016, -515968024, -515968042, -515968260 },
            { -515968752, -515967200, -515968644, -515968371 },
            { -515968034, -515968042, -515968025, -515968060 },
            { -515968024, -515968644, -515968051, -515968462 },
            { -515967200, -515965737, -515967202, -515969003 },
            { -515968042, -515968051, -515968371, -515968471 },
            { -515968644, -515967202, -515967212, -515968480 },
            { -515968025, -515968371, -515968462, -515968203 },
            { -515968051, -515967212, -515969003, -515968481 },
            { -515968260, -515968462, -515968471, -515968690 },
            { -515968371, -515969003, -515968480, -515968508 },
            { -515967150, -515968752, -515968042, -515968051 },
            { -515968016, -515968034, -515968762, -515968260 },
            { -515968752, -515968024, -515968025, -515968371 },
            { -515968034, -515968760, -515967059, -515968060 },
            { -515968024, -515968042, -515968260, -515968462 },
            { -515967200, -515968644, -515968371, -515969003 },
            { -515968042, -515968025, -515968060, -515968471 },
            { -515968644, -515968051, -515968462, -515968480 },
            { -515968025, -515968260, -515968679, -515968203 },
            { -515968051, -515968371, -515968471, -515968481 },
            { -515968260, -515968060, -515965899, -515968690 },
            { -515968371, -515968462, -515968203, -515968508 }
        };
        for (int row = 0; row < rowKeys.GetLength(0); row++)
        {
            NoteRow item = new NoteRow();
            // Data rows are marked not visible, while header rows are marked not enabled; neither
            // flag is set on the other kind.
            item.visible = false;
            for (int column = 0; column < rowKeys.GetLength(1); column++)
            {
                // The key at [row, column] becomes field number column, so a row's fields keep the
                // left-to-right order of its initializer line.
                item.AddField(new NoteSymbol(StringTable.GetString(rowKeys[row, column]), string.Empty, string.Empty));
            }
            group.AddItem(item);
        }

        // All 63 items (15 headers plus 48 rows) are in the group before it is attached.
        table.Hand.AddGroup(group);
        return table;
    }

    /// <summary>
    /// Wraps one key as a disabled one-field row and appends it, so headers keep the order in which
    /// the caller passes their keys.
    /// </summary>
    private static void AddHeader(ItemGroup group, Int32 key)
    {
        NoteRow item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(key), string.Empty, string.Empty));
        group.AddItem(item);
    }
}
