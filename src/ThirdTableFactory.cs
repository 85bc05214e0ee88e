/*
 * Builds a Player with one note group of twelve rows, each made of three NoteSymbols whose texts
 * come from StringTable keys. CreateThirdTable creates the player, sets rank and title, and
 * configures the group exactly as the other table factories do. It fills the group in row order,
 * attaches it to the player's Hand and returns the player. No state survives between calls.
 */
using System.Windows.Forms;

public sealed class ThirdTableFactory
{
	public ThirdTableFactory()
	{
	}

	public Player CreateThirdTable()
	{
		// Offset 46 sits between SecondTableFactory's 45 and FifthTableFactory's 47.
		Player player = new Player(StringTable.Get(-515971781), ThresholdHolder.Threshold + 46);
		player.Rank = 1;
		// Reuses the name key, so name and title get the same text, as in FifthTableFactory.
		player.SetTitle(StringTable.Get(-515971781));
		// The group key, hint, caption and sortOrder 2 are the same in every factory here.
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		// Each row is three NoteSymbol fields in the order added, with the two trailing text
		// arguments empty.
		NoteRow row = new NoteRow();
		// All twelve rows share their first and third keys with the same row of FourthTableFactory
		// and differ only in the middle key; for example, -515968034 here against Fourth's
		// -515968024.
		row.AddField(new NoteSymbol(StringTable.Get(-515968607), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		group.AddItem(row);
		// A new NoteRow is needed per row, since the previous one is already in the group and
		// adding to it would change that row.
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968743), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		// -515969003 is also the third field of row seven, so the same text appears in two rows as
		// separate NoteSymbol instances.
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
		group.AddItem(row);
		// The group reaches the Hand only when all twelve rows are in it.
		player.Hand.AddGroup(group);
		return player;
	}
}
