/*
 * Produces a Player carrying one note group of twelve rows, each row holding three NoteSymbols
 * built from StringTable keys. CreateSecondTable makes the player, gives it rank and title, and
 * configures the group like the other table factories. It then appends the rows in order, hands
 * the finished group to the player's Hand and returns the player. The factory holds no state, so
 * every call starts from nothing.
 */
using System.Windows.Forms;

public sealed class SecondTableFactory
{
	public SecondTableFactory()
	{
	}

	public Player CreateSecondTable()
	{
		// Offset 45 is the second lowest of the six: 44 First, 45 Second, 46 Third, 47 Fifth, 48
		// Fourth, 49 Sixth.
		Player player = new Player(StringTable.Get(-515971345), ThresholdHolder.Threshold + 45);
		player.Rank = 1;
		// The title key differs from the name key used in the constructor.
		player.SetTitle(StringTable.Get(-515971370));
		// The group key, hint, caption and sortOrder 2 repeat unchanged in all six factories.
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		// Each row holds three NoteSymbol fields in the order added, with the two extra text
		// arguments left empty.
		NoteRow row = new NoteRow();
		// Rows one and six are the only rows whose first and third keys differ from
		// FifthTableFactory's. Rows two to five and seven to twelve share those keys and differ
		// only in the middle one.
		row.AddField(new NoteSymbol(StringTable.Get(-515968607), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967059), string.Empty, string.Empty));
		group.AddItem(row);
		// Each row gets a new NoteRow because the previous instance is already held by the group;
		// adding to it would change that row.
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
		group.AddItem(row);
		// The Hand receives the group only once it holds all twelve rows, and this is the only
		// group added.
		player.Hand.AddGroup(group);
		return player;
	}
}
