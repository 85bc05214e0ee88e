/// <summary>
/// Derives three chart variants from the charts returned by Provider26. Each variant applies the
/// same four-chord substitution rule and then shifts every row whose first chord starts with one of
/// two given letters.
/// </summary>
public sealed class FilteredTableFactory
{
	public FilteredTableFactory()
	{
	}

	/// <summary>
	/// Variant of the first stored document. The steps and their order are the same in all three
	/// Build methods; only the source document, the name and title key and the level differ.
	/// </summary>
	public Player BuildFilteredOne()
	{
		Provider26 provider = new Provider26();
		SequenceMatcher matcher = new SequenceMatcher();
		// These four symbols are the rule passed to ApplyRuleToDocument. The same four keys, in
		// the same order, are used by every method in this file that derives a chart, so changing
		// one place without the others makes the variants disagree.
		NoteSymbol[] array = new NoteSymbol[4];
		array[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
		array[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
		array[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
		array[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
		// The arguments 2 and 1 go to the matcher together with the rule. ResultFactory passes 1
		// and 1 instead, so the two families of derived charts are not interchangeable.
		Player player = matcher.ApplyRuleToDocument(provider.GetFirstDocument(), 2, 1, array);
		// The bounds are read again on every pass, so the count is taken from the group as it
		// stands after any earlier replacement.
		for (int i = 0; i < player.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++)
			{
				// Only the first character of the first field is compared, so a chord is matched
				// by its leading letter, whatever suffix or octave follows. Substring(0, 1) needs
				// at least one character, so every row must have a field 0 with a non-empty
				// symbol-with-octave string, or this throws.
				if (player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)) || player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968239)))
				{
					NoteRow row = player.Hand.GetGroup(i).GetItem(j);
					// ShiftIndices returns a separate row. The original row is still needed on the
					// next line as the source of formatting.
					NoteRow shifted = matcher.ShiftIndices(row, -1);
					// Formatting is copied from the original onto the shifted row before the
					// replacement. Doing it after SetItem would read from a row no
					// longer in the group.
					matcher.CopyFormatting(shifted, row);
					// The shifted row replaces the original at the same index j, so row order and
					// row count are kept.
					player.Hand.GetGroup(i).SetItem(shifted, j);
				}
			}
		}
		// Name, rank, title and level are set after the rule and the shifts run, so these values
		// are the ones the caller sees.
		player.SetName(StringTable.Get(-515976470));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515976470));
		// Levels BaseOffset + 130, 131 and 132 mark the three variants. They line up with the
		// ItemFactory.BaseId + 130..132 levels in ResultFactory, but they are added to a different
		// base.
		player.SetLevel(RequestFactory.BaseOffset + 130);
		return player;
	}

	/// <summary>
	/// Variant of the second stored document, with level BaseOffset + 131.
	/// </summary>
	public Player BuildFilteredTwo()
	{
		Provider26 provider = new Provider26();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] array = new NoteSymbol[4];
		array[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
		array[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
		array[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
		array[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument(provider.GetSecondDocument(), 2, 1, array);
		for (int i = 0; i < player.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++)
			{
				if (player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)) || player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968239)))
				{
					NoteRow row = player.Hand.GetGroup(i).GetItem(j);
					NoteRow shifted = matcher.ShiftIndices(row, -1);
					matcher.CopyFormatting(shifted, row);
					player.Hand.GetGroup(i).SetItem(shifted, j);
				}
			}
		}
		player.SetName(StringTable.Get(-515976488));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515976488));
		player.SetLevel(RequestFactory.BaseOffset + 131);
		return player;
	}

	/// <summary>
	/// Variant of the third stored document, with level BaseOffset + 132.
	/// </summary>
	public Player BuildFilteredThree()
	{
		Provider26 provider = new Provider26();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] array = new NoteSymbol[4];
		array[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
		array[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
		array[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
		array[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument(provider.GetThirdDocument(), 2, 1, array);
		for (int i = 0; i < player.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++)
			{
				if (player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)) || player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968239)))
				{
					NoteRow row = player.Hand.GetGroup(i).GetItem(j);
					NoteRow shifted = matcher.ShiftIndices(row, -1);
					matcher.CopyFormatting(shifted, row);
					player.Hand.GetGroup(i).SetItem(shifted, j);
				}
			}
		}
		player.SetName(StringTable.Get(-515976498));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515976498));
		player.SetLevel(RequestFactory.BaseOffset + 132);
		return player;
	}
}
