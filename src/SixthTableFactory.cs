/*
 * Assembles a Player with a single note group of twelve rows, three NoteSymbols per row, all texts
 * drawn from StringTable. CreateSixthTable creates the player, assigns rank and title, and sets up
 * the group as the other table factories do. It adds each row after filling it, then attaches the
 * group to the player's Hand and returns the player. Every call builds new objects; the factory
 * stores nothing.
 */
using System.Windows.Forms;

public sealed class SixthTableFactory
{
	public SixthTableFactory()
	{
	}

	public Player CreateSixthTable()
	{
		// Offset 49 is the highest of the six factories, one above FourthTableFactory's 48.
		Player player = new Player(StringTable.Get(-515971732), ThresholdHolder.Threshold + 49);
		player.Rank = 1;
		// Name and title come from two different keys here.
		player.SetTitle(StringTable.Get(-515971767));
		// The group key, hint, caption and sortOrder 2 are identical across all six factories.
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		// Each row holds three NoteSymbol fields, kept in the order added, with empty secondary
		// texts.
		NoteRow row = new NoteRow();
		// Every row but the eleventh has the same first and third keys as the matching row of
		// FifthTableFactory, and the middle keys differ; for example, -515968042 here against
		// Fifth's -515968024.
		row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		// row is reassigned to a new NoteRow, because the one just added belongs to the group and
		// further fields would land in it.
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967059), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		// Row eleven alone breaks that match: its first key -515967202 and third key -515968700
		// stand where Fifth uses -515968260 and -515968690.
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
		group.AddItem(row);
		// The group is attached only after all twelve rows are added.
		player.Hand.AddGroup(group);
		return player;
	}
}
