/// <summary>
/// Builds and returns a new Player whose constructor receives a string-table entry and
/// ThresholdHolder.Threshold + 26, read when the method is called. It then sets Rank to 1 and a
/// title. A single ItemGroup is filled with twelve NoteRows of four NoteSymbols each, added in
/// order, and is attached to the player's Hand as the last step. The group's name, hint and caption
/// keys and its sortOrder of 2 match the secondary builder's exactly. That builder differs only in
/// the player's name and title keys, the +27 offset and the row contents. Each call constructs a
/// fresh Player, group, rows and symbols, and the builder keeps no fields.
/// </summary>
public sealed class PrimaryConfigBuilder
{
	public Player BuildPrimaryConfig()
	{
		Player player = new Player(StringTable.pw(-515970168), ThresholdHolder.Threshold + 26);
		player.Rank = 1;
		player.SetTitle(StringTable.pw(-515970072));
		ItemGroup group = new ItemGroup(StringTable.pw(-515968097));
		group.hint = StringTable.pw(-515968114);
		group.caption = StringTable.pw(-515967177);
		group.sortOrder = 2;
		// A fresh NoteRow is created for each row; reusing one instance would put every chord
		// into the same row.
		NoteRow row = new NoteRow();
		// Each NoteSymbol takes only its symbol text, with the second and third arguments left as
		// empty strings throughout.
		row.AddField(new NoteSymbol(StringTable.pw(-515968607), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515965737), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968508), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.pw(-515968946), string.Empty, string.Empty));
		group.AddItem(row);
		player.Hand.AddGroup(group);
		return player;
	}
}
