/// <summary>
/// Produces a fixed Player definition holding one item group: twelve rows of four
/// StringTable-labelled symbols. CreateDefinition creates the player and gives it a name and a
/// separately looked-up title. It then fills the group row by row and hands it to the player's Hand
/// once every row is in place.
/// </summary>
public sealed class GridDefinitionFactoryFour
{
    /// <summary>
    /// Holds no state, so a single instance may serve any number of CreateDefinition calls.
    /// </summary>
    public GridDefinitionFactoryFour()
    {
    }

    /// <summary>
    /// All returned objects are newly created here, and no two calls hand back the same Player or
    /// group.
    /// </summary>
    public Player CreateDefinition()
    {
        // Adds 25 to ThresholdHolder.Threshold, the largest offset among the five factories; a
        // Threshold of 10 would give 35.
        Player player = new Player(StringTable.Get(-515970220), ThresholdHolder.Threshold + 25);
        // Rank is 1 in this and every other factory shown.
        player.Rank = 1;
        // The title key differs from the name key, so the two strings can differ.
        player.SetTitle(StringTable.Get(-515970127));
        // The group header (key, hint, caption, sortOrder 2) is shared verbatim with the other
        // four factories.
        ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
        group.hint = StringTable.Get(-515968114);
        group.caption = StringTable.Get(-515967177);
        group.sortOrder = 2;
        // Each row collects four symbols in the order of its AddField calls, and every symbol's
        // second and third arguments are empty.
        NoteRow row = new NoteRow();
        // Same first key as the first row of GridDefinitionFactoryFive.
        row.AddField(new NoteSymbol(StringTable.Get(-515968607), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        group.AddItem(row);
        // Each row needs its own NoteRow; the reassignment leaves the row already given to AddItem
        // as it was.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968743), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        group.AddItem(row);
        // The first three keys here repeat the last three of the first row, and most later rows
        // likewise begin with the tail of the row three above; each repeat is a separate lookup.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515973058), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515970140), string.Empty, string.Empty));
        group.AddItem(row);
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
        group.AddItem(row);
        // Closes the grid at twelve rows, 48 symbols in total.
        row = new NoteRow();
        row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.Get(-515970158), string.Empty, string.Empty));
        group.AddItem(row);
        // The rows reach the player only through this single AddGroup call.
        player.Hand.AddGroup(group);
        return player;
    }
}
