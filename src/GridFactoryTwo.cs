/// <summary>
/// Second chart template, with the same group settings and twelve-by-four layout as GridFactoryOne.
/// </summary>
public sealed class GridFactoryTwo
{
	/// <summary>
	/// The factory keeps no fields, so each CreateGridTwo call starts from nothing and returns a
	/// new Player.
	/// </summary>
	public GridFactoryTwo()
	{
	}

	/// <summary>
	/// Builds one Player with a single ItemGroup of twelve four-symbol rows. With Threshold at 100,
	/// the Player gets 109, one above GridFactoryThree.
	/// </summary>
	public Player CreateGridTwo()
	{
		// Threshold + 9. The name key differs from the title key on the next lines, unlike
		// GridFactoryOne.
		Player player = new Player(StringTable.Get(-515971284), ThresholdHolder.Threshold + 9);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515971308));
		// These group, hint and caption keys and sortOrder 2 match every other template, so
		// changing them here alone makes this chart stand apart.
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		// Row one starts with -515967150, as in GridFactoryFive, and the two charts share first
		// keys in every row except row eleven.
		NoteRow row = new NoteRow();
		// Each NoteSymbol gets only a key and two empty strings; no template fills the other
		// arguments.
		row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		// A fresh NoteRow is made for each row instead of reusing the one already handed to
		// AddItem.
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		// -515968042 also appears in rows two and three; each use builds its own NoteSymbol.
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		// Row eleven starts with -515968260 here but -515967202 in GridFactoryFive, which is the
		// only first-key difference between them.
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
		group.AddItem(row);
		// The group is attached to the hand only once its twelve rows are complete.
		player.Hand.AddGroup(group);
		return player;
	}
}
