/// <summary>
/// Creates a preset Player whose Hand receives one item group laid out as twelve rows of four
/// symbols, every label fetched from StringTable by a fixed negative key. The method builds
/// everything top to bottom: the player and title first, then the group header, then each row,
/// filled and appended in turn. Finally it adds the group to the Hand before returning the player.
/// </summary>
public sealed class GridDefinitionFactoryOne
{
    /// <summary>
    /// Empty constructor; the instance carries no data into CreateDefinition.
    /// </summary>
    public GridDefinitionFactoryOne()
    {
    }

    /// <summary>
    /// Lookups happen during each call, so the returned labels reflect whatever StringTable.Get
    /// yields at that moment, and each call builds new objects.
    /// </summary>
    public Player CreateDefinition()
    {
        // Uses ThresholdHolder.Threshold plus 21, the smallest of the five offsets; with a
        // Threshold of 0 the value is 21.
        Player player = new Player(StringTable.Get(-515971855), ThresholdHolder.Threshold + 21);
        // Rank 1, as in the other factories.
        player.Rank = 1;
        // Title comes from its own key, separate from the name's.
        player.SetTitle(StringTable.Get(-515971879));
        // This header, including sortOrder 2, is repeated unchanged in the other four factories.
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.hint = StringTable.Get(-515968114);
        group.caption = StringTable.Get(-515967177);
        group.sortOrder = 2;
        // Symbols are appended in order, four per row, each with empty second and third arguments;
        // every row's first three keys reappear in the matching row of GridDefinitionFactoryThree,
        // which changes only the fourth.
        NoteRow row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        group.AddItem(row);
        // The fresh NoteRow keeps the following AddField calls out of the row already added to the
        // group.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        group.AddItem(row);
        // Starts with -515968024, the second key of the first row; keys recur across rows, yet
        // each occurrence is looked up on its own.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
        group.AddItem(row);
        // Twelfth row; after it the group holds 48 symbols.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
        group.AddItem(row);
        // The single group this method gives the Hand.
        player.Hand.AddGroup(group);
        return player;
    }
}
