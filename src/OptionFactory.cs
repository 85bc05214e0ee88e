/// <summary>
/// Builds a Player from MarkerType's player for index 0, 1 or 2. It applies the limited rule with
/// the seven shared footers, shift -1 and 0 steps, then sets a level from ItemFactory.BaseId, a
/// fixed name and title, and Rank 1.
/// </summary>
public sealed class OptionFactory
{
	/// <summary>
	/// Index 0, 1 or 2 picks the level offset 106–108; any other index leaves player null and
	/// throws at SetName.
	/// </summary>
	public Player BuildSettingsScreen(int index)
	{
		MarkerType source = new MarkerType();
		// Build receives the raw index before any check, so it runs even for indexes the branches
		// below do not handle.
		Player sourcePlayer = source.Build(index);
		NoteSymbol[] footers = new NoteSymbol[7]
		{
			new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515965737), string.Empty, string.Empty)
		};
		SequenceMatcher matcher = new SequenceMatcher();
		Player player = null;
		// These are the same -1 and 0 that MenuFactory passes to ApplyRuleToDocument; the three
		// branches differ only in the index passed last and in the level.
		int expectedShift = -1;
		int steps = 0;
		if (index == 0)
		{
			player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
			player.SetLevel(ItemFactory.BaseId + 106);
		}
		else if (index == 1)
		{
			player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
			player.SetLevel(ItemFactory.BaseId + 107);
		}
		else if (index == 2)
		{
			player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
			player.SetLevel(ItemFactory.BaseId + 108);
		}
		// Name and title use two different table entries, unlike MenuFactory.
		player.SetName(StringTable.Get(-515972342));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515972239));
		return player;
	}
}
