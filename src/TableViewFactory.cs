/// <summary>
/// Builds one of three Player pages. DocumentFactory2 creates a source player for the index,
/// SequenceMatcher.ApplyRuleToDocumentLimited reworks it with six footer symbols, and the result
/// gets a level that depends on the index, followed by a fixed name, rank 1 and a fixed title.
/// </summary>
public sealed class TableViewFactory
{
    public TableViewFactory() { }

    /// <summary>
    /// Only index 0, 1 and 2 build a page; any other value leaves player null and the SetName call
    /// below throws NullReferenceException.
    /// </summary>
    public Player CreateTable(int index)
    {
        DocumentFactory2 source = new DocumentFactory2();
        // Create runs before the index is checked, so it is called for any index value.
        Player sourcePlayer = source.Create(index);
        // There are six footers: the five shared with the other layout factories plus one more
        // table string.
        NoteSymbol[] footers = new NoteSymbol[6];
        footers[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        footers[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        footers[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        footers[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        footers[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        footers[5] = new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty);
        SequenceMatcher matcher = new SequenceMatcher();
        Player player = null;
        // expectedShift -1 and steps 0 are passed unchanged to every branch.
        int expectedShift = -1;
        int steps = 0;
        if (index == 0)
        {
            player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
            // Level is ItemFactory.BaseId plus 127, 128 or 129 for index 0, 1 or 2.
            player.SetLevel(ItemFactory.BaseId + 127);
        }
        else if (index == 1)
        {
            player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
            player.SetLevel(ItemFactory.BaseId + 128);
        }
        else if (index == 2)
        {
            player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
            player.SetLevel(ItemFactory.BaseId + 129);
        }

        // Name and title come from two different table strings and are the same for all three
        // indices.
        player.SetName(StringTable.Get(-515976247));
        player.Rank = 1;
        player.SetTitle(StringTable.Get(-515976656));

        return player;
    }
}
