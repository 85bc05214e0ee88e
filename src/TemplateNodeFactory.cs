/// <summary>
/// Each method applies the same seven symbols, with shift 1 and 0 steps, to a different
/// PatternLibrary pattern.
/// </summary>
public sealed class TemplateNodeFactory {
	public TemplateNodeFactory() {
	}
	/// <summary>
	/// Builds the header node from the first pattern. A new library, matcher and symbol array are
	/// made on every call, so nothing built here is reused between calls.
	/// </summary>
	public Player BuildHeaderNode() {
		PatternLibrary library = new PatternLibrary();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] symbols = new NoteSymbol[7];
		// The seven keys and their order are repeated in all three methods; change them together
		// to keep the nodes on one symbol set.
		symbols[0] = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
		symbols[1] = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
		symbols[2] = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
		symbols[3] = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
		symbols[4] = new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty);
		symbols[5] = new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty);
		symbols[6] = new NoteSymbol(StringTable.Get(-515965899), string.Empty, string.Empty);
		// The library's first pattern pairs with level offset 16, the second with 17 and the third
		// with 18.
		Player player = matcher.ApplyRuleToDocument(library.BuildFirstPattern(), 1, 0, symbols);
		// Set after ApplyRuleToDocument returns, so that call cannot overwrite name, title, rank
		// or level. Name and title take the same key.
		player.SetName(StringTable.Get(-515970921));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515970921));
		// Offsets 16 to 18 from RequestFactory.BaseOffset match the values SectionNodeFactory adds
		// to ItemFactory.BaseId, but the base differs.
		player.SetLevel(RequestFactory.BaseOffset + 16);
		return player;
	}
	public Player BuildFooterNode() {
		PatternLibrary library = new PatternLibrary();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] symbols = new NoteSymbol[7];
		symbols[0] = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
		symbols[1] = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
		symbols[2] = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
		symbols[3] = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
		symbols[4] = new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty);
		symbols[5] = new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty);
		symbols[6] = new NoteSymbol(StringTable.Get(-515965899), string.Empty, string.Empty);
		// Differs from the header only in the pattern, the name key and level offset 17.
		Player player = matcher.ApplyRuleToDocument(library.BuildSecondPattern(), 1, 0, symbols);
		player.SetName(StringTable.Get(-515970940));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515970940));
		player.SetLevel(RequestFactory.BaseOffset + 17);
		return player;
	}
	public Player BuildSidebarNode() {
		PatternLibrary library = new PatternLibrary();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] symbols = new NoteSymbol[7];
		symbols[0] = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
		symbols[1] = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
		symbols[2] = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
		symbols[3] = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
		symbols[4] = new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty);
		symbols[5] = new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty);
		symbols[6] = new NoteSymbol(StringTable.Get(-515965899), string.Empty, string.Empty);
		// Differs from the header only in the third pattern, its name key and offset 18.
		Player player = matcher.ApplyRuleToDocument(library.BuildThirdPattern(), 1, 0, symbols);
		player.SetName(StringTable.Get(-515970839));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515970839));
		player.SetLevel(RequestFactory.BaseOffset + 18);
		return player;
	}
}
