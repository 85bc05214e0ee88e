/// <summary>
/// Builds one of three preset Player objects and fills its hand with groups of symbol rows, taking
/// every text from StringTable by a fixed key. Create picks a layout builder by kind and calls it,
/// then calls AddFooters, then sets rank and title; any other kind yields null. Each builder adds
/// four groups in a fixed order: an open group of multi-symbol rows, then a locked group with one
/// single-symbol row for each distinct first key of the open group. A longer copy of the open group
/// follows, then a locked copy of the single rows with hidden rows added. AddFooters then passes
/// one shared footer object to every item in the hand.
/// </summary>
public sealed class DocumentFactory2 {
    /// <summary>
    /// Takes no arguments and sets nothing. The class has no fields, so all state lives in the
    /// Player that each Create call builds, and repeated calls start from scratch.
    /// </summary>
    public DocumentFactory2() {
    }
    /// <summary>
    /// Fills the hand for kind 0 with four groups. The first and third groups are open and hold
    /// multi-symbol rows; the second and fourth are locked and hold one symbol per row. The third
    /// group repeats the first group's ten rows symbol for symbol and adds five more. The fourth
    /// repeats the second group's ten rows and adds three hidden ones. Each group is complete
    /// before its AddGroup call, and nothing here touches it again afterwards.
    /// </summary>
    private void BuildFirstLayout(Player player) {
        // First open group. Every text in this method comes from StringTable.Get with a fixed key,
        // so editing a key changes the text used, not the shape of what is built here.
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        // Every group built by this class gets sortOrder 2, in all three layouts, so the groups
        // never differ in this field.
        group.sortOrder = 2;
        // The open groups use this hint key and the locked groups use -515968295; the same pairing
        // holds in every layout.
        group.hint = StringTable.Get(-515968409);
        // This caption key is shared by the first two groups; the last two groups use -515968717
        // instead. Changing it here affects only this layout.
        group.caption = StringTable.Get(-515968439);
        // Each row is a fresh NoteRow filled by AddField, so the order of the AddField lines is
        // the order of symbols in the row. Each NoteSymbol gets a first key, a second key from a
        // small shared set, and string.Empty as its third argument.
        NoteRow row = new NoteRow();
        // The distinct first keys of this group are exactly the keys that get a row of their own
        // in the locked second group. A new first key added here breaks that one-to-one match
        // unless the second group gets a matching row.
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        // This repeats the symbol just before it. Each AddField call gets its own new NoteSymbol,
        // so the row holds two distinct objects with equal arguments.
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        // AddItem follows the row's last AddField, so the row is already full when the group
        // receives it. The group receives rows in the order of these calls.
        group.AddItem(row);
        // The same variable is pointed at a new NoteRow for each row. The previous row stays in
        // the group, and nothing later in the method changes it.
        row = new NoteRow();
        // Second row: a new first key placed in front of -515968025, the key that opens the first
        // row.
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // This row is the row above with one more symbol in front, in the same order. The next row
        // follows the same pattern: a new key in front, then this row's first symbol.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        // This row, the first row and the last row hold the same four symbols in three different
        // orders. Rows with equal content are kept as separate items, each with its own objects.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // In this row and the next, the symbols run through second keys -515968363, -515968380 and
        // -515968331 in that order. The two rows after them are these two rows with the first
        // symbol dropped.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        // Same shape as the row above with other first keys. In the locked groups, the rows for
        // these two first keys are the hidden ones.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // The group goes into the hand after its last row. Groups are added in the order of these
        // AddGroup calls, and AddFooters later walks the hand's groups by index.
        player.Hand.AddGroup(group);
        // Second group: locked, with one symbol per row. Its ten rows take the ten distinct first
        // keys of the first group, each with the same second key that key has there.
        group = new ItemGroup(StringTable.Get(-515968278));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968295);
        // Same caption key as the open group above, which pairs the two; only the hint key
        // differs.
        group.caption = StringTable.Get(-515968439);
        // isLocked is set only on the second and fourth groups of each layout. The open groups
        // keep the value a new ItemGroup starts with.
        group.isLocked = true;
        row = new NoteRow();
        // The symbol is kept in a variable so isSelected can be set before it goes into the row.
        // In this group the first and last rows are selected, two rows out of ten.
        NoteSymbol symbol = new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // The row is marked hidden before its symbol is added. Its symbol shares its second key
        // with the visible row just above, and the other hidden row in this group follows the same
        // rule.
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // Reassigns the symbol variable. The earlier selected symbol is already in its row, so
        // reusing the variable leaves that symbol as it was.
        symbol = new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        // Second group joins the hand, after the first.
        player.Hand.AddGroup(group);
        // Third group: open and with the same hint key as the first, but with the second caption
        // key. Its first ten rows repeat the first group's rows symbol for symbol, and each symbol
        // is a new object.
        group = new ItemGroup(StringTable.Get(-515968308));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968409);
        group.caption = StringTable.Get(-515968717);
        // Up to the start of the extra block, an edit to a row of the first group needs the same
        // edit here if the two copies are to stay equal.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // This starts the extra block. Only this row gets width 18 and a title; the four rows
        // after it keep whatever a new NoteRow starts with.
        row.width = 18;
        row.title = StringTable.Get(-515968734);
        // The first symbol of this row carries tag 4, the only tag set in this method. Its second
        // key is the same as that of the last symbol in this row.
        symbol = new NoteSymbol(StringTable.Get(-515967059), StringTable.Get(-515968443), string.Empty);
        symbol.tag = 4;
        row.AddField(symbol);
        // The three middle symbols reuse first keys from the copied rows, each with the second key
        // it has there. The first and last symbols use keys that the ten copied rows do not use.
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969904), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // The last symbol in this row and in each of the three rows after it is -515968025 with
        // second key -515968443. The first symbol of each of these rows uses a key that the ten
        // copied rows do not use.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515969511), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // Its first and third symbols share second key -515968347. Key -515969906 is used only in
        // this row in this method.
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969906), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // Third group joins the hand with fifteen rows: the ten copied rows plus the five-row
        // extra block.
        player.Hand.AddGroup(group);
        // Fourth group: locked, and paired with the third by caption key. Its first ten rows match
        // the second group's in first key, order, selection and hiding, and three hidden rows
        // follow them.
        group = new ItemGroup(StringTable.Get(-515968662));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968295);
        group.caption = StringTable.Get(-515968717);
        group.isLocked = true;
        row = new NoteRow();
        // Selected, as in the second group's first row, so the copy keeps the same selection
        // pattern.
        symbol = new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        symbol = new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        // The three trailing rows are hidden. Their first keys are those that open the first,
        // third and fourth rows of the third group's extra block, each with the second key it has
        // there. The second and fifth rows of that block get no row here.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515967059), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        // Fourth group joins the hand. This method does not call AddFooters; Create calls it after
        // this method returns.
        player.Hand.AddGroup(group);
    }
    /// <summary>
    /// Fills the hand for kind 1 with the same four-group shape and the same group, hint and
    /// caption keys as BuildFirstLayout. The open groups hold a different set of ten rows. The
    /// locked groups select one row instead of two. The extra block at the end of the third group
    /// is the same five rows as in the first layout.
    /// </summary>
    private void BuildSecondLayout(Player player) {
        // Same group key, hint and caption as the first layout's first group; only the rows
        // differ.
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968409);
        group.caption = StringTable.Get(-515968439);
        NoteRow row = new NoteRow();
        // Key -515968034 always comes with second key -515968323 here, but -515968025 comes with
        // both -515968331 and -515968443. A symbol is therefore told apart by its pair of keys,
        // not by its first key alone.
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // This row and the next follow the first layout's pattern of second keys -515968363,
        // -515968380 and -515968331, with other first keys. The two rows after them are these rows
        // without their first symbol.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // This row holds the same four symbols as the first row, reordered, and the last row of
        // the group does too.
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // This row and the next two are the same as the second, third and fourth rows of the first
        // layout's first group, so these keys keep their pairings across layouts.
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        // First group joins the hand with ten rows.
        player.Hand.AddGroup(group);
        // Locked single-symbol group. Its ten rows take the ten distinct first keys of the group
        // above, each with a second key that key has there.
        group = new ItemGroup(StringTable.Get(-515968278));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968295);
        group.caption = StringTable.Get(-515968439);
        group.isLocked = true;
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // The row is hidden before its symbol is added. As in the other layouts, each hidden row
        // comes right after a visible row whose symbol has the same second key.
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // The only selected row in this group. Unlike in the first layout, neither the first nor
        // the last row is selected.
        NoteSymbol symbol = new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        // Second group joins the hand.
        player.Hand.AddGroup(group);
        // Third group: its first ten rows copy this layout's first group symbol for symbol. The
        // five-row extra block from the first layout then follows unchanged.
        group = new ItemGroup(StringTable.Get(-515968308));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968409);
        group.caption = StringTable.Get(-515968717);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // As in the first layout, only this row of the extra block gets width 18 and title key
        // -515968734.
        row.width = 18;
        row.title = StringTable.Get(-515968734);
        // Tag 4 again goes only on this first symbol of the extra block; no other symbol in this
        // method gets a tag.
        symbol = new NoteSymbol(StringTable.Get(-515967059), StringTable.Get(-515968443), string.Empty);
        symbol.tag = 4;
        row.AddField(symbol);
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969904), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // The remaining four extra rows match those in the first layout key for key.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515969511), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969906), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // Third group joins the hand with fifteen rows.
        player.Hand.AddGroup(group);
        // Fourth group: locked, with the second group's ten rows by first key, order, selection
        // and hiding, then three hidden rows.
        group = new ItemGroup(StringTable.Get(-515968662));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968295);
        group.caption = StringTable.Get(-515968717);
        group.isLocked = true;
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        symbol = new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // These three hidden rows are the same as the trailing rows of the first layout, because
        // the extra block they follow is also the same.
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515967059), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        // Fourth group joins the hand; Create adds the footers next.
        player.Hand.AddGroup(group);
    }
    /// <summary>
    /// Fills the hand for kind 2 with the same four-group shape, only larger. The first group has
    /// nineteen rows, and each locked group has nineteen single rows plus hidden extras. The third
    /// group adds ten extra rows in two five-row blocks. Four new rows open the first group, and
    /// the rows after them reuse keys and shapes from the other two layouts.
    /// </summary>
    private void BuildThirdLayout(Player player) {
        // Unlike the other two layouts, the first group passes key -515969916 to its constructor.
        // The hint and caption keys are unchanged.
        ItemGroup group = new ItemGroup(StringTable.Get(-515969916));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968409);
        group.caption = StringTable.Get(-515968439);
        NoteRow row = new NoteRow();
        // The first four rows bring in first keys -515968590, -515968231, -515968239 and
        // -515968016, which the other layouts do not use. The second to fourth rows have the same
        // shape as the rows built from -515968051, -515968371 and -515968462, with these keys in
        // their places.
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968231), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968239), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968231), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968239), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // From here the rows reuse the first keys of the second layout's first group. From the row
        // that starts with -515968480, the rows come from the first layout.
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // These last five rows are the same, symbol for symbol, as the last five rows of the first
        // layout's first group.
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // First group joins the hand with nineteen rows.
        player.Hand.AddGroup(group);
        // Locked group of nineteen single rows, one for each distinct first key of the group
        // above, each with a second key that key has there.
        group = new ItemGroup(StringTable.Get(-515968278));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968295);
        group.caption = StringTable.Get(-515968439);
        group.isLocked = true;
        row = new NoteRow();
        // Three rows are selected in this group: this one and the rows for -515968025 and
        // -515968508. Each symbol is held in the variable while isSelected is set.
        NoteSymbol symbol = new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968231), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968239), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // Four rows are hidden in this group, two more than in the locked groups of the other
        // layouts. Each again comes right after a visible row with the same second key.
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        symbol = new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        symbol = new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty);
        // The last row is selected, as in the first layout's locked groups.
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        // Second group joins the hand.
        player.Hand.AddGroup(group);
        // Third group: its first nineteen rows copy the first group above symbol for symbol, and
        // ten extra rows follow them.
        group = new ItemGroup(StringTable.Get(-515968308));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968409);
        group.caption = StringTable.Get(-515968717);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968231), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968239), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968231), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968239), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), StringTable.Get(-515968363), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // This layout's extra rows come in two five-row blocks. Only this first row of the first
        // block gets width 18 and the title key.
        row.width = 18;
        row.title = StringTable.Get(-515968734);
        // A tagged first symbol, as in the other extra blocks, but with its own key, -515969804.
        symbol = new NoteSymbol(StringTable.Get(-515969804), StringTable.Get(-515968443), string.Empty);
        symbol.tag = 4;
        row.AddField(symbol);
        // These three symbols take the places of -515968051, -515968462 and -515968471 from the
        // other block, using -515968231, -515968016 and -515968034. Each keeps the same second
        // key, and the last symbol mirrors -515969904 with -515969821.
        row.AddField(new NoteSymbol(StringTable.Get(-515968231), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969821), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // The next four rows follow the shape of the other block's last four rows. In each one,
        // -515968590 takes the place of -515968025 at the end.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515969830), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968607), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969839), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968743), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968566), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // This row opens the second block, the same five-row extra block used by the first two
        // layouts. Its first symbol still gets tag 4, but unlike in those layouts this row gets no
        // width or title.
        row = new NoteRow();
        symbol = new NoteSymbol(StringTable.Get(-515967059), StringTable.Get(-515968443), string.Empty);
        symbol.tag = 4;
        row.AddField(symbol);
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969904), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515969511), StringTable.Get(-515968339), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969906), StringTable.Get(-515968347), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), StringTable.Get(-515968323), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        // Third group joins the hand with twenty-nine rows.
        player.Hand.AddGroup(group);
        // Fourth group: locked, with the second group's nineteen rows by first key, order,
        // selection and hiding, then six hidden rows.
        group = new ItemGroup(StringTable.Get(-515968662));
        group.sortOrder = 2;
        group.hint = StringTable.Get(-515968295);
        group.caption = StringTable.Get(-515968717);
        group.isLocked = true;
        row = new NoteRow();
        symbol = new NoteSymbol(StringTable.Get(-515968590), StringTable.Get(-515968443), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968231), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968239), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        symbol = new NoteSymbol(StringTable.Get(-515968025), StringTable.Get(-515968443), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), StringTable.Get(-515968339), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), StringTable.Get(-515968323), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), StringTable.Get(-515968363), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), StringTable.Get(-515968380), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        symbol = new NoteSymbol(StringTable.Get(-515968508), StringTable.Get(-515968331), string.Empty);
        symbol.isSelected = true;
        row.AddField(symbol);
        group.AddItem(row);
        // Six hidden rows follow, three for each extra block in block order. They use the first
        // keys that open each block's first, third and fourth rows, with the second keys those
        // keys have there.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515969804), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968607), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968743), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515967059), StringTable.Get(-515968443), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), StringTable.Get(-515968347), string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), StringTable.Get(-515968355), string.Empty));
        group.AddItem(row);
        // Last group joins the hand, which now holds the four groups this method added.
        player.Hand.AddGroup(group);
    }
    /// <summary>
    /// Returns a new Player for kind 0, 1 or 2 and null for any other value, so callers must check
    /// the result. Each kind picks one layout builder and one Player id. All three then get
    /// footers, rank 1 and the same title key.
    /// </summary>
    public Player Create(int kind) {
        // Starts as null. Each valid branch assigns it, and the else branch returns before any
        // use.
        Player player = null;
        if (kind == 0) {
            // All three kinds use the same name key; only the id offset changes. With BaseId at
            // 1000, kind 0 gets 1124, kind 1 gets 1125 and kind 2 gets 1126.
            player = new Player(StringTable.Get(-515969848), ItemFactory.BaseId + 124);
            // The builder runs first so the hand is full when AddFooters walks it. Calling
            // AddFooters before the builder would leave every row from the builder without a
            // footer.
            BuildFirstLayout(player);
            AddFooters(player);
        } else if (kind == 1) {
            // Kind 1 differs from kind 0 only in its id and its builder.
            player = new Player(StringTable.Get(-515969848), ItemFactory.BaseId + 125);
            BuildSecondLayout(player);
            AddFooters(player);
        } else if (kind == 2) {
            // Kind 2 follows the same steps with the largest layout.
            player = new Player(StringTable.Get(-515969848), ItemFactory.BaseId + 126);
            BuildThirdLayout(player);
            AddFooters(player);
        } else {
            // Any other kind, negative values included, returns here without building a player, so
            // rank and title are never set.
            return null;
        }
        // Rank and title are set after the footers for every valid kind and do not depend on which
        // layout was built.
        player.Rank = 1;
        player.SetTitle(StringTable.Get(-515976400));
        return player;
    }
    /// <summary>
    /// Gives one footer to each item of each group the hand holds when called. It walks groups by
    /// index and, within each group, items by index, so an empty hand or an empty group gets
    /// nothing. Hidden rows are not skipped, because the loop never reads visible.
    /// </summary>
    private void AddFooters(Player player) {
        // One NoteSymbol is made before the loops, and the same reference is passed to every
        // AddFooter call, whereas the rows each get new symbols. Its second and third arguments
        // are both string.Empty.
        NoteSymbol footer = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
        // GetGroupCount is read again on each pass. Each builder adds four groups, so for a valid
        // kind the hand holds at least those four when this loop runs.
        for (int i = 0; i < player.Hand.GetGroupCount(); i++) {
            // ItemCount is read again on each pass too. Over the builders' groups, kind 0 runs
            // this loop 10, 10, 15 and 13 times, 48 items in all. Kind 1 gives the same counts,
            // and kind 2 gives 19, 19, 29 and 25, 92 in all.
            for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++) {
                // GetGroup(i) is called again for each item rather than kept in a local. The
                // footer goes to whatever GetItem(j) returns, which for the builders' groups is
                // the rows they added.
                player.Hand.GetGroup(i).GetItem(j).AddFooter(footer);
            }
        }
    }
}
