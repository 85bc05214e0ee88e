/// <summary>
/// Sets up a fixed Player with a single item group containing twelve rows of four symbols, each
/// label read from StringTable by a hard-coded key. CreateDefinition first creates and titles the
/// player and then configures the group header. It then builds each row and appends it, and last
/// adds the group to the player's Hand.
/// </summary>
public sealed class GridDefinitionFactoryTwo
{
    /// <summary>
    /// No state to initialise; one instance can be called repeatedly with unrelated results.
    /// </summary>
    public GridDefinitionFactoryTwo()
    {
    }

    /// <summary>
    /// Each call constructs a fresh object graph: player, group, twelve rows and 48 symbols.
    /// </summary>
    public Player CreateDefinition()
    {
        // Passes ThresholdHolder.Threshold plus 22; a Threshold of 1000 yields 1022, one above
        // GridDefinitionFactoryOne's and one below GridDefinitionFactoryThree's.
        Player player = new Player(StringTable.Get(-515971902), ThresholdHolder.Threshold + 22);
        // Rank 1, shared with every factory here.
        player.Rank = 1;
        // Title uses its own key, not the name's.
        player.SetTitle(StringTable.Get(-515970264));
        // The header key, hint, caption and sortOrder 2 match the other factories exactly; only
        // the rows and player data set this one apart.
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.hint = StringTable.Get(-515968114);
        group.caption = StringTable.Get(-515967177);
        group.sortOrder = 2;
        // Symbols enter a row in AddField order, four per row, each with empty second and third
        // arguments.
        NoteRow row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        group.AddItem(row);
        // Reassigning row begins a new NoteRow, so the symbols below do not join the row already
        // in the group.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
        // -515967059 is used only here among the five factories.
        row.AddField(new NoteSymbol(StringTable.Get(-515967059), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
        // -515972622 also appears in the first row of GridDefinitionFactoryFive.
        row.AddField(new NoteSymbol(StringTable.Get(-515972622), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515965899), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
        group.AddItem(row);
        // -515967202 appears only in this row of the file.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968946), string.Empty, string.Empty));
        group.AddItem(row);
        // Twelfth and final row of the group.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty));
        group.AddItem(row);
        // The group reaches the Hand through this one call, after its last row is in place.
        player.Hand.AddGroup(group);
        return player;
    }
}
