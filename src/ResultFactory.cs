/// <summary>
/// Derives one chart from a DocumentFactory2 document, chosen by index, using the shared four-chord
/// rule in its limited form.
/// </summary>
public sealed class ResultFactory
{
	public ResultFactory()
	{
	}

	/// <summary>
	/// Only indices 0, 1 and 2 have a branch that builds a result and sets its level. For index 0
	/// the level is BaseId + 130, for 1 it is BaseId + 131 and for 2 it is BaseId + 132.
	/// </summary>
	public Player CreateForIndex(int index)
	{
		DocumentFactory2 documentFactory = new DocumentFactory2();
		// The same index selects the source document and is also passed to
		// ApplyRuleToDocumentLimited, so both must use the same index range.
		Player source = documentFactory.Create(index);
		NoteSymbol[] markers = new NoteSymbol[4];
		markers[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
		markers[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
		markers[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
		markers[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
		SequenceMatcher matcher = new SequenceMatcher();
		Player result = null;
		// Both arguments are 1 here, where FilteredTableFactory passes 2 and 1.
		int expectedShift = 1;
		int steps = 1;
		if (index == 0)
		{
			// Unlike FilteredTableFactory, no rows are shifted afterwards. The result is only the
			// output of the limited rule.
			result = matcher.ApplyRuleToDocumentLimited(source, expectedShift, steps, markers, index);
			result.SetLevel(ItemFactory.BaseId + 130);
		}
		else if (index == 1)
		{
			result = matcher.ApplyRuleToDocumentLimited(source, expectedShift, steps, markers, index);
			result.SetLevel(ItemFactory.BaseId + 131);
		}
		else if (index == 2)
		{
			result = matcher.ApplyRuleToDocumentLimited(source, expectedShift, steps, markers, index);
			result.SetLevel(ItemFactory.BaseId + 132);
		}
		// Every index shares one name key and one title key, so the level is what tells the three
		// results apart.
		result.SetName(StringTable.Get(-515976910));
		result.Rank = 1;
		result.SetTitle(StringTable.Get(-515976934));
		return result;
	}
}
