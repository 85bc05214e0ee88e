public sealed class ScreenFactory
{
	/// <summary>
	/// Builds a level screen for index 0, 1 or 2; any other index leaves player null and throws at
	/// SetName.
	/// </summary>
	public Player BuildLevelScreen(int index)
	{
		ListSource source = new ListSource();
		Player sourcePlayer = source.Load(index);
		NoteSymbol[] footers = new NoteSymbol[4]
		{
			new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty)
		};
		SequenceMatcher matcher = new SequenceMatcher();
		Player player = null;
		int expectedShift = -4;
		int steps = -2;
		if (index == 0)
		{
			player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
			player.SetLevel(ItemFactory.BaseId + 4);
		}
		else if (index == 1)
		{
			// Index 1 uses shift 8 and 5 steps in place of the default -4 and -2.
			expectedShift = 8;
			steps = 5;
			player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
			player.SetLevel(ItemFactory.BaseId + 5);
		}
		else if (index == 2)
		{
			// Index 2 shifts chosen items after the rule is applied, copying each one's formatting
			// before putting it back at the same place.
			player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
			NoteRow row = player.Hand.GetGroup(0).GetItem(1);
			NoteRow shifted = matcher.ShiftIndices(row, 1);
			matcher.CopyFormatting(shifted, row);
			player.Hand.GetGroup(0).SetItem(shifted, 1);
			row = player.Hand.GetGroup(0).GetItem(4);
			shifted = matcher.ShiftIndices(row, 2);
			matcher.CopyFormatting(shifted, row);
			player.Hand.GetGroup(0).SetItem(shifted, 4);
			row = player.Hand.GetGroup(4).GetItem(1);
			shifted = matcher.ShiftIndices(row, 1);
			matcher.CopyFormatting(shifted, row);
			player.Hand.GetGroup(4).SetItem(shifted, 1);
			row = player.Hand.GetGroup(4).GetItem(2);
			shifted = matcher.ShiftIndices(row, 1);
			matcher.CopyFormatting(shifted, row);
			player.Hand.GetGroup(4).SetItem(shifted, 2);
			row = player.Hand.GetGroup(8).GetItem(0);
			shifted = matcher.ShiftIndices(row, 1);
			matcher.CopyFormatting(shifted, row);
			player.Hand.GetGroup(8).SetItem(shifted, 0);
			player.SetLevel(ItemFactory.BaseId + 6);
		}
		player.SetName(StringTable.Get(-515965821));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515965718));
		return player;
	}
}
