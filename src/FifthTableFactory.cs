/*
 * Builds a Player that holds one note group of twelve rows, with each row three NoteSymbols whose
 * texts come from StringTable keys. CreateFifthTable creates the player from a name key and a
 * threshold offset, then sets its rank and title and configures an ItemGroup. It fills the group
 * row by row, attaches it to the player's Hand and returns the player. The factory keeps no state,
 * so each call builds every object anew.
 */
using System.Windows.Forms;

public sealed class FifthTableFactory
{
	/// <summary>
	/// Sets nothing, so one instance can be reused for any number of calls and each call yields the
	/// same table.
	/// </summary>
	public FifthTableFactory()
	{
	}

	public Player CreateFifthTable()
	{
		// The offset is 47 here. The six factories use 44 (First), 45 (Second), 46 (Third), 47
		// (Fifth), 48 (Fourth) and 49 (Sixth), so each table gets a distinct value from the same
		// ThresholdHolder.Threshold, though the offsets do not follow the class names.
		Player player = new Player(StringTable.Get(-515971793), ThresholdHolder.Threshold + 47);
		player.Rank = 1;
		// Uses the same key as the name passed to the constructor, so name and title get the same
		// text; ThirdTableFactory does the same, and the other four factories use two keys.
		player.SetTitle(StringTable.Get(-515971793));
		// The group key, hint, caption and sortOrder 2 are identical in all six factories, so
		// inside the group only the rows set this table apart.
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		// Each row is three NoteSymbol fields in the order added, with both extra text arguments
		// empty.
		NoteRow row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		// This key comes back as the second field of row six and the first of row ten; each use
		// constructs its own NoteSymbol, so rows share texts but not instances.
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		// Pointing row at a new NoteRow before the next AddField calls keeps each added row at
		// three fields; adding to the old object would change the row already in the group.
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		// In every row except the eleventh, the first and third keys match the same row of
		// SixthTableFactory, and only the middle key differs.
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
		group.AddItem(row);
		// The group reaches the Hand only once all twelve rows are in it.
		player.Hand.AddGroup(group);
		return player;
	}
}
