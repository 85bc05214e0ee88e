/// <summary>
/// Builds a Player for one of three indexes by applying a seven-symbol rule to a player taken from
/// ListSource.
/// </summary>
public sealed class SectionNodeFactory {
	public SectionNodeFactory() {
	}
	/// <summary>
	/// Only indexes 0, 1 and 2 set player; any other index leaves it null and the SetName call
	/// below throws NullReferenceException.
	/// </summary>
	public Player BuildSectionNode(int index) {
		ListSource source = new ListSource();
		Player basePlayer = source.Load(index);
		// These seven keys match those in TemplateNodeFactory, and their order is the order handed
		// to the matcher.
		NoteSymbol[] symbols = new NoteSymbol[7];
		symbols[0] = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
		symbols[1] = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
		symbols[2] = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
		symbols[3] = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
		symbols[4] = new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty);
		symbols[5] = new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty);
		symbols[6] = new NoteSymbol(StringTable.Get(-515965899), string.Empty, string.Empty);
		SequenceMatcher matcher = new SequenceMatcher();
		Player player = null;
		// Shift 1 and 0 steps are the same for all three indexes; only the level changes.
		int expectedShift = 1;
		int steps = 0;
		if ((index == 0) == true) {
			player = matcher.ApplyRuleToDocumentLimited(basePlayer, expectedShift, steps, symbols, index);
			// Levels are ItemFactory.BaseId plus 16, 17 or 18 for indexes 0, 1 and 2, so index 2
			// gives BaseId + 18.
			player.SetLevel(ItemFactory.BaseId + 16);
		} else if ((index == 1) == true) {
			player = matcher.ApplyRuleToDocumentLimited(basePlayer, expectedShift, steps, symbols, index);
			player.SetLevel(ItemFactory.BaseId + 17);
		} else if ((index == 2) == true) {
			player = matcher.ApplyRuleToDocumentLimited(basePlayer, expectedShift, steps, symbols, index);
			player.SetLevel(ItemFactory.BaseId + 18);
		}
		// Name and title use two different keys, unlike the other factories, where one key serves
		// both.
		player.SetName(StringTable.Get(-515970852));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515969221));
		return player;
	}
}
