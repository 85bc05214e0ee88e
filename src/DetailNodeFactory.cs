/// <summary>
/// Each method uses only the first four of the seven symbols and levels 115 to 117 above
/// RequestFactory.BaseOffset.
/// </summary>
public sealed class DetailNodeFactory {
	public DetailNodeFactory() {
	}
	/// <summary>
	/// The three methods differ only in the view passed to ApplyRuleToDocument, the string used for
	/// both name and title, and the level. Any other change made in one should be made in all
	/// three.
	/// </summary>
	public Player BuildSummaryNode() {
		SortedViewFactory views = new SortedViewFactory();
		SequenceMatcher matcher = new SequenceMatcher();
		// A new array and new symbols are made for every call, so no NoteSymbol is shared between
		// the returned players.
		NoteSymbol[] symbols = new NoteSymbol[4];
		symbols[0] = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
		symbols[1] = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
		symbols[2] = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
		symbols[3] = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument(views.CreateFirstView(), 1, 0, symbols);
		player.SetName(StringTable.Get(-515969238));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515969238));
		// The levels stay one apart: BaseOffset + 115, + 116 and + 117 for summary, detail and
		// notes.
		player.SetLevel(RequestFactory.BaseOffset + 115);
		return player;
	}
	public Player BuildDetailNode() {
		SortedViewFactory views = new SortedViewFactory();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] symbols = new NoteSymbol[4];
		symbols[0] = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
		symbols[1] = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
		symbols[2] = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
		symbols[3] = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument(views.CreateSecondView(), 1, 0, symbols);
		player.SetName(StringTable.Get(-515969249));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515969249));
		player.SetLevel(RequestFactory.BaseOffset + 116);
		return player;
	}
	public Player BuildNotesNode() {
		SortedViewFactory views = new SortedViewFactory();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] symbols = new NoteSymbol[4];
		symbols[0] = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
		symbols[1] = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
		symbols[2] = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
		symbols[3] = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument(views.CreateThirdView(), 1, 0, symbols);
		player.SetName(StringTable.Get(-515969268));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515969268));
		player.SetLevel(RequestFactory.BaseOffset + 117);
		return player;
	}
}
