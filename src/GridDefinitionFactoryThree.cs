/// <summary>
/// Assembles a predefined Player with one item group of twelve four-symbol rows, taking every text
/// from StringTable through fixed keys. CreateDefinition runs straight through: it creates and
/// titles the player, sets the group header, and adds the rows one after another. Last, it attaches
/// the group to the Hand.
/// </summary>
public sealed class GridDefinitionFactoryThree
{
    /// <summary>
    /// Nothing is initialised; calls through one instance cannot influence each other.
    /// </summary>
    public GridDefinitionFactoryThree()
    {
    }

    /// <summary>
    /// Returns a freshly built Player every time, with all strings looked up anew.
    /// </summary>
    public Player CreateDefinition()
    {
        // The value is ThresholdHolder.Threshold plus 23; for a Threshold of 50 that is 73,
        // between GridDefinitionFactoryTwo's 22 and GridDefinitionFactoryFive's 24.
        Player player = new Player(StringTable.Get(-515970285), ThresholdHolder.Threshold + 23);
        // Same rank of 1 as the sibling factories.
        player.Rank = 1;
        // Looked up with a key different from the name's.
        player.SetTitle(StringTable.Get(-515970299));
        // Group header values, down to sortOrder 2, are identical in all five factories.
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.hint = StringTable.Get(-515968114);
        group.caption = StringTable.Get(-515967177);
        group.sortOrder = 2;
        // All twelve rows here have the same first three keys as the matching rows of
        // GridDefinitionFactoryOne and differ only in the fourth position.
        NoteRow row = new NoteRow();
        // Each symbol gets a looked-up text plus two empty strings, and every row ends up with
        // four symbols.
        row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        group.AddItem(row);
        // A new NoteRow per row means later AddField calls never reach rows already added.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
        group.AddItem(row);
        // -515968024 opens this row and is also second in the first row; each use is a separate
        // lookup.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty));
        group.AddItem(row);
        // Final row, bringing the total to 48 symbols across twelve rows.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty));
        group.AddItem(row);
        // The only AddGroup call, so the Hand gains one group from this method.
        player.Hand.AddGroup(group);
        return player;
    }
}
