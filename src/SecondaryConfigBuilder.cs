/// <summary>
/// Returns a new Player built from a string-table entry and ThresholdHolder.Threshold + 27, one
/// above the primary builder's offset, with Rank 1 and its own title key. Its Hand receives one
/// ItemGroup with the same keys and sortOrder 2 as the primary builder. That group holds twelve
/// NoteRows of four NoteSymbols each, in the order written. Symbol keys recur across rows: for
/// example, -515968371 appears in rows 2, 5, 8 and 12. Editing the StringTable entry behind a key
/// therefore changes every row that uses it. No state is kept between calls.
/// </summary>
public sealed class SecondaryConfigBuilder
{
	public Player BuildSecondaryConfig()
	{
		Player player = new Player(StringTable.pw(-515970090), ThresholdHolder.Threshold + 27);
		player.Rank = 1;
		player.SetTitle(StringTable.pw(-515970499));
		ItemGroup group = new ItemGroup(StringTable.pw(-515968097));
		group.hint = StringTable.pw(-515968114);
		group.caption = StringTable.pw(-515967177);
		group.sortOrder = 2;
		NoteRow row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515967150), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968060), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968508), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968946), string.Empty, string.Empty));
		group.AddItem(row);
		player.Hand.AddGroup(group);
		return player;
	}
}
