/// <summary>
/// Builds one fixed sheet: a player with its own name and title keys, a threshold of
/// ThresholdHolder.Threshold plus 41 and rank 1. The player holds one item group of twelve rows
/// with three note symbols each. Rows are appended in source order, and the filled group is added
/// to the player's hand before the player is returned.
/// </summary>
public sealed class GridSheetFour {
    public GridSheetFour() {
    }

    public Player BuildSheetFour() {
        // Offset 41 is the largest of the five GridSheet offsets, which are 12, 13, 14, 40 and 41.
        Player sheet = new Player(StringTable.Get(-515971474), ThresholdHolder.Threshold + 41);
        sheet.Rank = 1;
        sheet.SetTitle(StringTable.Get(-515971499));
        // This group shares its name, hint and caption keys and its sortOrder of 2 with the group
        // in every other GridSheet builder.
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.hint = StringTable.Get(-515968114);
        group.caption = StringTable.Get(-515967177);
        group.sortOrder = 2;
        NoteRow row = new NoteRow();
        // Every NoteSymbol gets one string table key and two empty strings, so only the key
        // varies, and fields keep the order of their AddField calls.
        row.AddField(new NoteSymbol(StringTable.Get(-515968607), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        group.AddItem(row);
        NoteRow row2 = new NoteRow();
        row2.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
        row2.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row2.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        group.AddItem(row2);
        NoteRow row3 = new NoteRow();
        row3.AddField(new NoteSymbol(StringTable.Get(-515968743), string.Empty, string.Empty));
        row3.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
        row3.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        group.AddItem(row3);
        // From row 4 on, every row except row 8 opens with the last two keys of the row three
        // places earlier. For example, row 4 starts with -515968034 and -515968042, which end row
        // 1, and row 7 starts with -515968042 and -515968051, which end row 4. Editing a key in
        // one linked row breaks the link unless its partner changes too.
        NoteRow row4 = new NoteRow();
        row4.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row4.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row4.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        group.AddItem(row4);
        NoteRow row5 = new NoteRow();
        row5.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row5.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row5.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
        group.AddItem(row5);
        NoteRow row6 = new NoteRow();
        row6.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
        row6.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row6.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        group.AddItem(row6);
        NoteRow row7 = new NoteRow();
        row7.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row7.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row7.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
        group.AddItem(row7);
        // Row 8 opens with -515968762 and -515968260 rather than with row 5's closing keys,
        // -515968644 and -515967202.
        NoteRow row8 = new NoteRow();
        row8.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
        row8.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row8.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        group.AddItem(row8);
        NoteRow row9 = new NoteRow();
        row9.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row9.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row9.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        group.AddItem(row9);
        NoteRow row10 = new NoteRow();
        row10.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row10.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
        row10.AddField(new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty));
        group.AddItem(row10);
        NoteRow row11 = new NoteRow();
        row11.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row11.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row11.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        group.AddItem(row11);
        NoteRow row12 = new NoteRow();
        row12.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row12.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        row12.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
        group.AddItem(row12);
        // The group is added to the hand once, after row 12.
        sheet.Hand.AddGroup(group);
        return sheet;
    }
}
