/// <summary>
/// Builds one fixed sheet: a player with its own name and title keys, a threshold of
/// ThresholdHolder.Threshold plus 12 and rank 1. The player holds a single item group of twelve
/// rows with four note symbols each. The group is filled first and then added to the player's hand,
/// and the player is returned.
/// </summary>
public sealed class GridSheetOne {
    public GridSheetOne() {
    }

    public Player BuildSheetOne() {
        // This is the smallest of the five GridSheet threshold offsets; the others use 13, 14, 40
        // and 41, so each sheet gets a different value while those offsets stay distinct.
        Player sheet = new Player(StringTable.Get(-515971175), ThresholdHolder.Threshold + 12);
        sheet.Rank = 1;
        sheet.SetTitle(StringTable.Get(-515971073));
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.hint = StringTable.Get(-515968114);
        group.caption = StringTable.Get(-515967177);
        // All five GridSheet builders give this group sortOrder 2, so the value alone does not
        // tell their groups apart.
        group.sortOrder = 2;
        // Each row is a new NoteRow, added to the group in order. The row order is the order
        // the exercise shows them in.
        NoteRow row = new NoteRow();
        // Each NoteSymbol is built from one string table key plus two empty strings, so only the
        // key varies between fields. Every row here opens with the same two keys as the row at the
        // same position in GridSheetFive, and the sheets differ from the third field on.
        row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        group.AddItem(row);
        NoteRow row2 = new NoteRow();
        row2.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
        row2.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
        row2.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
        row2.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        group.AddItem(row2);
        NoteRow row3 = new NoteRow();
        row3.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
        row3.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row3.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row3.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        group.AddItem(row3);
        NoteRow row4 = new NoteRow();
        row4.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row4.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
        row4.AddField(new NoteSymbol(StringTable.Get(-515967059), string.Empty, string.Empty));
        row4.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        group.AddItem(row4);
        // Rows 5, 7, 9, 10 and 12 each open with the second key of the row four places earlier.
        // For example, row 5 starts with -515968024, the second key of row 1, and row 9 starts
        // with -515968025, the second key of row 5.
        NoteRow row5 = new NoteRow();
        row5.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row5.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row5.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row5.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        group.AddItem(row5);
        NoteRow row6 = new NoteRow();
        row6.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
        row6.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row6.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row6.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        group.AddItem(row6);
        NoteRow row7 = new NoteRow();
        row7.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row7.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row7.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        row7.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        group.AddItem(row7);
        NoteRow row8 = new NoteRow();
        row8.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row8.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row8.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row8.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        group.AddItem(row8);
        NoteRow row9 = new NoteRow();
        row9.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row9.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        row9.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
        row9.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        group.AddItem(row9);
        NoteRow row10 = new NoteRow();
        row10.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row10.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row10.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        row10.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
        group.AddItem(row10);
        NoteRow row11 = new NoteRow();
        row11.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
        row11.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        row11.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        row11.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
        group.AddItem(row11);
        // The last row ends with -515968508, a key no earlier row of this sheet uses; GridSheetTwo
        // ends its last row with the same key.
        NoteRow row12 = new NoteRow();
        row12.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row12.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        row12.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        row12.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
        group.AddItem(row12);
        // The group is added to the hand once, after all twelve rows, and the player is then
        // returned with no further changes.
        sheet.Hand.AddGroup(group);
        return sheet;
    }
}
