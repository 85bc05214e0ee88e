/// <summary>
/// Builds the first ready-made chart template. The five GridFactory classes share one layout; only
/// the chord keys, the name and title keys and the offset added to ThresholdHolder.Threshold
/// differ.
/// </summary>
public sealed class GridFactoryOne
{
	public GridFactoryOne()
	{
	}

	/// <summary>
	/// Returns a new Player each call, holding one group of twelve rows with four chord symbols per
	/// row. Row order is the order of the AddItem calls, so moving a block moves that row in the
	/// chart.
	/// </summary>
	public Player CreateGridOne()
	{
		// The same key is passed as the name here and to SetTitle below, so this chart's name and
		// title read the same. Threshold + 7 gives this template its own value; the other
		// templates use +9, +8, +10 and +11, so a new template should pick an offset not already
		// taken.
		Player player = new Player(StringTable.Get(-515972865), ThresholdHolder.Threshold + 7);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515972865));
		// The group name, hint, caption and sortOrder 2 are the same in every template here, so
		// all generated charts group and sort together.
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		NoteRow row = new NoteRow();
		// Each NoteSymbol carries only its symbol. The second and third arguments are always
		// empty for template chords.
		row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
		group.AddItem(row);
		// The group is attached only after all twelve rows are added, so the Player is never
		// returned with a part-built group.
		player.Hand.AddGroup(group);
		return player;
	}
}
