/// <summary>
/// Builds one fixed definition: a Player carrying a single item group of twelve rows, each holding
/// four symbols whose text is looked up in StringTable by fixed keys. CreateDefinition works in one
/// pass. It creates and labels the player, sets the group header, and fills the group row by row in
/// the order the rows are added. Last, it attaches the group to the player's Hand and returns the
/// player.
/// </summary>
public sealed class GridDefinitionFactoryFive
{
    /// <summary>
    /// No fields are set, so one instance can be reused and its calls stay independent of each
    /// other.
    /// </summary>
    public GridDefinitionFactoryFive()
    {
    }

    /// <summary>
    /// Every call allocates a new Player, group, rows and symbols and performs all its StringTable
    /// lookups afresh, so two calls never return shared objects.
    /// </summary>
    public Player CreateDefinition()
    {
        // The second argument is ThresholdHolder.Threshold plus 24, e.g. 124 when Threshold is
        // 100; the other four factories add 21, 22, 23 and 25 to the same Threshold.
        Player player = new Player(StringTable.Get(-515970200), ThresholdHolder.Threshold + 24);
        // Rank is set to 1, the same value every factory here uses.
        player.Rank = 1;
        // Uses the same key as the name above, so name and title receive the same string.
        player.SetTitle(StringTable.Get(-515970200));
        // Key, hint, caption and a sortOrder of 2 are identical across all five factories; what
        // sets this definition apart is the player data and the rows.
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.hint = StringTable.Get(-515968114);
        group.caption = StringTable.Get(-515967177);
        group.sortOrder = 2;
        // Every symbol below takes a looked-up text and empty strings for its other two arguments,
        // and each row gets exactly four symbols.
        NoteRow row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968607), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515972622), string.Empty, string.Empty));
        group.AddItem(row);
        // Reassigning the local starts a new row; the row already handed to AddItem gets none of
        // the AddField calls that follow.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        // -515968034 also appears second in the first row; each use is its own lookup, so editing
        // one occurrence leaves the other unchanged.
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515965899), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty));
        group.AddItem(row);
        // The twelfth and last row, bringing the group to 48 symbols.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty));
        group.AddItem(row);
        // The only AddGroup call in this method, so the Hand gains exactly one group here.
        player.Hand.AddGroup(group);
        return player;
    }
}
