public sealed class PanelNodeFactory {
	public PanelNodeFactory() {
	}
	/// <summary>
	/// Index 1 uses shift -8 and -5 steps in place of the default 4 and 2; an index outside 0 to 2
	/// leaves player null and throws below.
	/// </summary>
	public Player BuildPanelNode(int index) {
		MarkerType markers = new MarkerType();
		Player basePlayer = markers.Build(index);
		NoteSymbol[] symbols = new NoteSymbol[4];
		symbols[0] = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
		symbols[1] = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
		symbols[2] = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
		symbols[3] = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
		SequenceMatcher matcher = new SequenceMatcher();
		Player player = null;
		int expectedShift = 4;
		int steps = 2;
		if ((index == 0) == true) {
			player = matcher.ApplyRuleToDocumentLimited(basePlayer, expectedShift, steps, symbols, index);
			// Levels are ItemFactory.BaseId plus 115, 116 or 117, matching the offsets
			// DetailNodeFactory uses on a different base.
			player.SetLevel(ItemFactory.BaseId + 115);
		} else if ((index == 1) == true) {
			// These values are set only for index 1, so indexes 0 and 2 keep shift 4 and 2 steps.
			expectedShift = -8;
			steps = -5;
			player = matcher.ApplyRuleToDocumentLimited(basePlayer, expectedShift, steps, symbols, index);
			player.SetLevel(ItemFactory.BaseId + 116);
		} else if ((index == 2) == true) {
			player = matcher.ApplyRuleToDocumentLimited(basePlayer, expectedShift, steps, symbols, index);
			player.SetLevel(ItemFactory.BaseId + 117);
		}
		player.SetName(StringTable.Get(-515969161));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515969186));
		return player;
	}
}
