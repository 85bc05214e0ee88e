public sealed class OptionFactory
{
	/// <summary>
	/// Style 0, 1 or 2 picks the level offset 106–108; any other style leaves result2 null and
	/// throws at SetName.
	/// </summary>
	public Player BuildSettingsScreen(int asSingleAnimationStyle)
	{
		MarkerType item = new MarkerType();
		Player result = item.Build(asSingleAnimationStyle);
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
		SequenceMatcher item2 = new SequenceMatcher();
		Player result2 = null;
		int num = -1;
		int num2 = 0;
		if (asSingleAnimationStyle == 0)
		{
			result2 = item2.ApplyRuleToDocumentLimited(result, num, num2, list, asSingleAnimationStyle);
			result2.SetLevel(ItemFactory.CurrentIndex + 106);
		}
		else if (asSingleAnimationStyle == 1)
		{
			result2 = item2.ApplyRuleToDocumentLimited(result, num, num2, list, asSingleAnimationStyle);
			result2.SetLevel(ItemFactory.CurrentIndex + 107);
		}
		else if (asSingleAnimationStyle == 2)
		{
			result2 = item2.ApplyRuleToDocumentLimited(result, num, num2, list, asSingleAnimationStyle);
			result2.SetLevel(ItemFactory.CurrentIndex + 108);
		}
		result2.SetName(StringTable.Get(-515972342));
		result2.Rank = 1;
		result2.SetTitle(StringTable.Get(-515972239));
		return result2;
	}
}
