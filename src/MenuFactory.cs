public sealed class MenuFactory
{
	/// <summary>
	/// The three panel builders differ only in source set, name and level offset (106, 107, 108);
	/// the seven symbols are the same.
	/// </summary>
	public Player BuildFirstPanel()
	{
		TokenMarker item = new TokenMarker();
		SequenceMatcher item2 = new SequenceMatcher();
		NoteSymbol[] list = new NoteSymbol[7]
		{
			new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515965737), string.Empty, string.Empty)
		};
		Player item3 = item2.ApplyRuleToDocument(item.BuildFirstSet(), -1, 0, list);
		item3.SetName(StringTable.Get(-515965747));
		item3.Rank = 1;
		item3.SetTitle(StringTable.Get(-515965747));
		item3.SetLevel(RequestFactory.DefaultTimeout + 106);
		return item3;
	}

	public Player BuildSecondPanel()
	{
		TokenMarker item = new TokenMarker();
		SequenceMatcher item2 = new SequenceMatcher();
		NoteSymbol[] list = new NoteSymbol[7]
		{
			new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515965737), string.Empty, string.Empty)
		};
		Player item3 = item2.ApplyRuleToDocument(item.BuildSecondSet(), -1, 0, list);
		item3.SetName(StringTable.Get(-515972302));
		item3.Rank = 1;
		item3.SetTitle(StringTable.Get(-515972302));
		item3.SetLevel(RequestFactory.DefaultTimeout + 107);
		return item3;
	}

	public Player BuildThirdPanel()
	{
		TokenMarker item = new TokenMarker();
		SequenceMatcher item2 = new SequenceMatcher();
		NoteSymbol[] list = new NoteSymbol[7]
		{
			new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515965737), string.Empty, string.Empty)
		};
		Player item3 = item2.ApplyRuleToDocument(item.BuildThirdSet(), -1, 0, list);
		item3.SetName(StringTable.Get(-515972313));
		item3.Rank = 1;
		item3.SetTitle(StringTable.Get(-515972313));
		item3.SetLevel(RequestFactory.DefaultTimeout + 108);
		return item3;
	}
}
