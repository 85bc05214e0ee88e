/// <summary>
/// Builds three fixed Player objects that share the same group setup but differ in key, numeric id
/// and row contents. Each Build method creates a Player from a string-table key and an id offset
/// from RequestFactory.BaseOffset. It then fills one ItemGroup with seven NoteRow entries of three
/// NoteSymbol fields each, attaches the group to the player's Hand and returns the player. The
/// class holds no fields, so the methods can be called in any order, and each call constructs a new
/// Player rather than handing back a shared one.
/// </summary>
public sealed class PatternLibrary
{
	/// <summary>
	/// Takes no arguments and sets nothing, because each Build method creates everything it
	/// returns.
	/// </summary>
	public PatternLibrary()
	{
	}

	/// <summary>
	/// Produces the pattern whose id is BaseOffset + 10, using eleven distinct symbol keys spread
	/// over seven rows.
	/// </summary>
	public Player BuildFirstPattern()
	{
		// The same string-table key is the constructor's first argument and, two lines below, the
		// title, so changing one without the other makes them disagree. The three methods use
		// offsets 10, 11 and 12 from RequestFactory.BaseOffset.
		Player player = new Player(StringTable.Get(-515972576), RequestFactory.BaseOffset + 10);
		// All three patterns set Rank to 1 before setting the title.
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515972576));
		// The group's name key, hint key, empty caption and sort order of 2 are the same in all
		// three patterns, so only the rows tell the patterns apart.
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = string.Empty;
		group.sortOrder = 2;
		NoteRow fields = new NoteRow();
		// Each NoteSymbol takes its symbol from the string table and passes empty strings for its
		// other two arguments.
		fields.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(fields);
		// A fresh NoteRow is created for each option instead of refilling the previous one, so
		// no two options share one object.
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		// This row begins with the first row's last two keys, -515968025 and -515968371, and adds
		// -515968471. The fifth row shifts once more to -515968371, -515968471 and -515968481, so
		// these rows form a chain that overlaps by two symbols. The second and fourth rows form a
		// similar chain starting from -515968042.
		fields.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(fields);
		// The group is attached only after all seven rows are in it, and each pattern adds exactly
		// one group to the hand.
		player.Hand.AddGroup(group);
		return player;
	}

	/// <summary>
	/// Follows the same steps as the first pattern but uses id BaseOffset + 11 and its own player
	/// key. Its rows rearrange the first pattern's symbol keys and add -515968508.
	/// </summary>
	public Player BuildSecondPattern()
	{
		// Key -515972586 is again used both as the constructor's name argument and as the title.
		Player player = new Player(StringTable.Get(-515972586), RequestFactory.BaseOffset + 11);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515972586));
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = string.Empty;
		group.sortOrder = 2;
		NoteRow fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		// -515968508 ends this row and is the only symbol key in this pattern that the first
		// pattern does not use.
		fields.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(fields);
		player.Hand.AddGroup(group);
		return player;
	}

	/// <summary>
	/// Produces the third variant, whose id is BaseOffset + 12, from the same pool of twelve symbol
	/// keys the second pattern draws on.
	/// </summary>
	public Player BuildThirdPattern()
	{
		Player player = new Player(StringTable.Get(-515972604), RequestFactory.BaseOffset + 12);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515972604));
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = string.Empty;
		group.sortOrder = 2;
		// The first row already carries -515968508, which the second pattern only introduced in
		// its third row. The remaining six rows recombine keys used in the earlier patterns.
		NoteRow fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(fields);
		fields = new NoteRow();
		fields.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		fields.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(fields);
		// As in the other methods, the returned Player holds one group of seven three-symbol rows.
		player.Hand.AddGroup(group);
		return player;
	}
}
