/// <summary>
/// Builds three fixed Player panels. They differ only in which TokenMarker set feeds the rule, the
/// table entry used for both name and title, and the level, which is RequestFactory.BaseOffset plus
/// 106, 107 or 108. Each method creates its own TokenMarker and SequenceMatcher, so no state
/// carries over between calls. Each returns the player from ApplyRuleToDocument after setting Rank
/// to 1.
/// </summary>
public sealed class MenuFactory
{
	public Player BuildFirstPanel()
	{
		TokenMarker source = new TokenMarker();
		SequenceMatcher matcher = new SequenceMatcher();
		// These seven footer symbols, each with empty second and third arguments, are rebuilt in
		// every method here and in OptionFactory, so an edit in one place does not reach the
		// others.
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
		// -1 and 0 go unchanged to ApplyRuleToDocument in all three panels; only the source set
		// differs.
		Player player = matcher.ApplyRuleToDocument(source.BuildFirstSet(), -1, 0, footers);
		// Name and title come from the same table entry, so both show the same text.
		player.SetName(StringTable.Get(-515965747));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515965747));
		// The offsets 106–108 equal those in OptionFactory, but here they are added to
		// RequestFactory.BaseOffset, not ItemFactory.BaseId.
		player.SetLevel(RequestFactory.BaseOffset + 106);
		return player;
	}

	public Player BuildSecondPanel()
	{
		TokenMarker source = new TokenMarker();
		SequenceMatcher matcher = new SequenceMatcher();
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
		// Same rule arguments as the first panel, applied to the second TokenMarker set.
		Player player = matcher.ApplyRuleToDocument(source.BuildSecondSet(), -1, 0, footers);
		player.SetName(StringTable.Get(-515972302));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515972302));
		// Each panel's level is one higher than the previous panel's: 106, 107, 108.
		player.SetLevel(RequestFactory.BaseOffset + 107);
		return player;
	}

	public Player BuildThirdPanel()
	{
		TokenMarker source = new TokenMarker();
		SequenceMatcher matcher = new SequenceMatcher();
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
		Player player = matcher.ApplyRuleToDocument(source.BuildThirdSet(), -1, 0, footers);
		player.SetName(StringTable.Get(-515972313));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515972313));
		player.SetLevel(RequestFactory.BaseOffset + 108);
		return player;
	}
}
