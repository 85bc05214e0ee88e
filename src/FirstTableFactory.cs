/*
 * Creates a Player with one twelve-row note group, each row holding three NoteSymbols looked up in
 * StringTable. CreateFirstTable constructs the player, sets rank and title, and configures the
 * ItemGroup the same way as the other table factories. It adds twelve newly built NoteRows in
 * order, then attaches the group to the player's Hand and returns the player. Nothing is kept
 * between calls.
 */
using System.Windows.Forms;

public sealed class FirstTableFactory
{
	public FirstTableFactory()
	{
	}

	public Player CreateFirstTable()
	{
		// Offset 44 is the lowest of the six factories' offsets, which rise to 49 in
		// SixthTableFactory; all are added to the same ThresholdHolder.Threshold.
		Player player = new Player(StringTable.Get(-515971438), ThresholdHolder.Threshold + 44);
		player.Rank = 1;
		// Unlike the Third and Fifth factories, this one looks up the title under a different key
		// from the name passed to the constructor.
		player.SetTitle(StringTable.Get(-515971334));
		// The group key, hint, caption and sortOrder 2 are shared with every other factory here;
		// only rows, name, title and offset vary.
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		// Each row takes exactly three NoteSymbol fields, and their order within the row is kept
		// as added. Both text arguments after the first are left empty.
		NoteRow row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		// In this table, -515965737 is used only here; FourthTableFactory uses it as the middle
		// field of its fifth row.
		row.AddField(new NoteSymbol(StringTable.Get(-515965737), string.Empty, string.Empty));
		group.AddItem(row);
		// A new NoteRow is made per row because the previous one is already in the group, and
		// further AddField calls on it would change that row.
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		// Row six is the only row whose first two keys differ from the same row in
		// FifthTableFactory. In the other eleven rows the first two keys match, and only the third
		// key changes.
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967059), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
		group.AddItem(row);
		// Attaching happens only after all twelve rows are added, so the group reaches the Hand
		// complete.
		player.Hand.AddGroup(group);
		return player;
	}
}
