/*
 * Builds a Player with one note group of twelve three-symbol rows, each symbol's text taken from a
 * StringTable key. CreateFourthTable creates the player, sets rank and title, and configures the
 * group exactly like the other table factories. It adds the rows in order and gives the filled
 * group to the player's Hand before returning the player. Each call allocates a new player, group,
 * rows and symbols.
 */
using System.Windows.Forms;

public sealed class FourthTableFactory
{
	public FourthTableFactory()
	{
	}

	public Player CreateFourthTable()
	{
		// Offset 48 is one above FifthTableFactory's 47 and one below SixthTableFactory's 49, so
		// the offsets do not follow the numbering in the class names.
		Player player = new Player(StringTable.Get(-515971821), ThresholdHolder.Threshold + 48);
		player.Rank = 1;
		// Name and title are looked up under different keys here.
		player.SetTitle(StringTable.Get(-515971719));
		// The group key, hint, caption and sortOrder 2 are the same as in every other factory, so
		// only the rows differ inside the group.
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		// Each row takes three NoteSymbol fields, kept in the order added, with empty secondary
		// texts.
		NoteRow row = new NoteRow();
		// In every row, the first and third keys match the same row of ThirdTableFactory and only
		// the middle key differs; for example, -515968024 here against Third's -515968034.
		row.AddField(new NoteSymbol(StringTable.Get(-515968607), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		group.AddItem(row);
		// row is pointed at a new NoteRow before its fields are added, since the previous one is
		// already held by the group.
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968743), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515965737), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		// No other field in the six factories uses -515973058.
		row.AddField(new NoteSymbol(StringTable.Get(-515973058), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
		group.AddItem(row);
		// Only one group is added, after all twelve rows are in place.
		player.Hand.AddGroup(group);
		return player;
	}
}
