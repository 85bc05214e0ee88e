public sealed class ScreenFactory
{
	/// <summary>
	/// Builds a level screen for style 0, 1 or 2; any other style leaves result2 null and throws at
	/// SetName.
	/// </summary>
	public Player BuildLevelScreen(int asSingleAnimationStyle)
	{
		ListSource item = new ListSource();
		Player result = item.Load(asSingleAnimationStyle);
		NoteSymbol[] list = new NoteSymbol[4]
		{
			new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty),
			new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty)
		};
		SequenceMatcher item2 = new SequenceMatcher();
		Player result2 = null;
		int num = -4;
		int num2 = -2;
		if (asSingleAnimationStyle == 0)
		{
			result2 = item2.ApplyRuleToDocumentLimited(result, num, num2, list, asSingleAnimationStyle);
			result2.SetLevel(ItemFactory.CurrentIndex + 4);
		}
		else if (asSingleAnimationStyle == 1)
		{
			// Style 1 uses the range 8 and 5 in place of the default -4 and -2.
			num = 8;
			num2 = 5;
			result2 = item2.ApplyRuleToDocumentLimited(result, num, num2, list, asSingleAnimationStyle);
			result2.SetLevel(ItemFactory.CurrentIndex + 5);
		}
		else if (asSingleAnimationStyle == 2)
		{
			// Style 2 shifts chosen items after the rule is applied, copying each one's formatting
			// before putting it back at the same place.
			result2 = item2.ApplyRuleToDocumentLimited(result, num, num2, list, asSingleAnimationStyle);
			NoteRow item3 = result2.Hand.GetGroup(0).GetItem(1);
			NoteRow databatch = item2.ShiftIndices(item3, 1);
			item2.CopyFormatting(databatch, item3);
			result2.Hand.GetGroup(0).SetItem(databatch, 1);
			item3 = result2.Hand.GetGroup(0).GetItem(4);
			databatch = item2.ShiftIndices(item3, 2);
			item2.CopyFormatting(databatch, item3);
			result2.Hand.GetGroup(0).SetItem(databatch, 4);
			item3 = result2.Hand.GetGroup(4).GetItem(1);
			databatch = item2.ShiftIndices(item3, 1);
			item2.CopyFormatting(databatch, item3);
			result2.Hand.GetGroup(4).SetItem(databatch, 1);
			item3 = result2.Hand.GetGroup(4).GetItem(2);
			databatch = item2.ShiftIndices(item3, 1);
			item2.CopyFormatting(databatch, item3);
			result2.Hand.GetGroup(4).SetItem(databatch, 2);
			item3 = result2.Hand.GetGroup(8).GetItem(0);
			databatch = item2.ShiftIndices(item3, 1);
			item2.CopyFormatting(databatch, item3);
			result2.Hand.GetGroup(8).SetItem(databatch, 0);
			result2.SetLevel(ItemFactory.CurrentIndex + 6);
		}
		result2.SetName(StringTable.Get(-515965821));
		result2.Rank = 1;
		result2.SetTitle(StringTable.Get(-515965718));
		return result2;
	}
}
