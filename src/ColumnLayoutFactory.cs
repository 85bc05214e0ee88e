/// <summary>
/// Builds one of three Player objects. ColumnContext makes a source player for the index,
/// SequenceMatcher.ApplyRuleToDocumentLimited reworks it with five footer symbols, and the result
/// gets a level that depends on the index, followed by a fixed name, rank 1 and a fixed title. The
/// source player is created before the index is checked, so CreatePlayer runs for any index value.
/// </summary>
public sealed class ColumnLayoutFactory
{
    public ColumnLayoutFactory() { }

    /// <summary>
    /// Only index 0, 1 and 2 set player; any other value makes SetName below throw
    /// NullReferenceException.
    /// </summary>
    public Player CreateColumns(int index)
    {
        ColumnContext source = new ColumnContext();
        Player sourcePlayer = source.CreatePlayer(index);
        // The same five footer symbols, each with empty second and third arguments, are also built
        // by LayoutBuilder and TableViewFactory.
        NoteSymbol[] footers = new NoteSymbol[5];
        footers[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        footers[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        footers[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        footers[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        footers[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        SequenceMatcher matcher = new SequenceMatcher();
        Player player = null;
        // All three branches pass expectedShift -1 and steps 0 unchanged, along with the index
        // itself.
        int expectedShift = -1;
        int steps = 0;
        if (index == 0)
        {
            player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
            // Levels are ItemFactory.BaseId plus 22, 23 or 24 for index 0, 1 or 2.
            player.SetLevel(ItemFactory.BaseId + 22);
        }
        else if (index == 1)
        {
            player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
            player.SetLevel(ItemFactory.BaseId + 23);
        }
        else if (index == 2)
        {
            player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
            player.SetLevel(ItemFactory.BaseId + 24);
        }

        // Name, rank and title are the same for every index and are set after the level.
        player.SetName(StringTable.Get(-515969383));
        player.Rank = 1;
        player.SetTitle(StringTable.Get(-515969408));

        return player;
    }

}
