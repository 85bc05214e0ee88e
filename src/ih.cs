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
/// <summary>
/// Each method applies the same seven symbols, with shift 1 and 0 steps, to a different
/// PatternLibrary pattern.
/// </summary>
public sealed class TemplateNodeFactory {
	public TemplateNodeFactory() {
	}
	public Player BuildHeaderNode() {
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
		// The library's first pattern pairs with level offset 16, the second with 17 and the third
		// with 18.
		Player player = matcher.ApplyRuleToDocument(library.BuildFirstPattern(), 1, 0, symbols);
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
		Player player = matcher.ApplyRuleToDocument(library.BuildThirdPattern(), 1, 0, symbols);
		player.SetName(StringTable.Get(-515970839));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515970839));
		player.SetLevel(RequestFactory.BaseOffset + 18);
		return player;
	}
}
/// <summary>
/// Each method uses only the first four of the seven symbols and levels 115 to 117 above
/// RequestFactory.BaseOffset.
/// </summary>
public sealed class DetailNodeFactory {
	public DetailNodeFactory() {
	}
	public Player BuildSummaryNode() {
		SortedViewFactory views = new SortedViewFactory();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] symbols = new NoteSymbol[4];
		symbols[0] = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
		symbols[1] = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
		symbols[2] = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
		symbols[3] = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument(views.CreateFirstView(), 1, 0, symbols);
		player.SetName(StringTable.Get(-515969238));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515969238));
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
