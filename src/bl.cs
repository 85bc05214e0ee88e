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
/// <summary>
/// Second chart template, with the same group settings and twelve-by-four layout as GridFactoryOne.
/// </summary>
public sealed class GridFactoryTwo
{
	public GridFactoryTwo()
	{
	}

	public Player CreateGridTwo()
	{
		// Threshold + 9. The name key differs from the title key on the next lines, unlike
		// GridFactoryOne.
		Player player = new Player(StringTable.Get(-515971284), ThresholdHolder.Threshold + 9);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515971308));
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		NoteRow row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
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
		player.Hand.AddGroup(group);
		return player;
	}
}
/// <summary>
/// Third chart template. Its first row starts with a different chord key from templates one and
/// two.
/// </summary>
public sealed class GridFactoryThree
{
	public GridFactoryThree()
	{
	}

	public Player CreateGridThree()
	{
		// Threshold + 8, so the offset order does not follow the class order (One=7, Two=9,
		// Three=8).
		Player player = new Player(StringTable.Get(-515972895), ThresholdHolder.Threshold + 8);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515972915));
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		NoteRow row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968607), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515971274), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515965737), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515973058), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
		group.AddItem(row);
		player.Hand.AddGroup(group);
		return player;
	}
}
/// <summary>
/// Fourth chart template, using the same key for name and title.
/// </summary>
public sealed class GridFactoryFour
{
	public GridFactoryFour()
	{
	}

	public Player CreateGridFour()
	{
		// Threshold + 10.
		Player player = new Player(StringTable.Get(-515971203), ThresholdHolder.Threshold + 10);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515971203));
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		NoteRow row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968607), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515973116), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967059), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515972622), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
		group.AddItem(row);
		player.Hand.AddGroup(group);
		return player;
	}
}
/// <summary>
/// Fifth chart template, with separate name and title keys.
/// </summary>
public sealed class GridFactoryFive
{
	public GridFactoryFive()
	{
	}

	public Player CreateGridFive()
	{
		// Threshold + 11, the highest offset among the five templates.
		Player player = new Player(StringTable.Get(-515971233), ThresholdHolder.Threshold + 11);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515971142));
		ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
		group.hint = StringTable.Get(-515968114);
		group.caption = StringTable.Get(-515967177);
		group.sortOrder = 2;
		NoteRow row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515971165), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967059), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515965737), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515973058), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
		row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
		group.AddItem(row);
		player.Hand.AddGroup(group);
		return player;
	}
}
/// <summary>
/// Derives three chart variants from the charts returned by Provider26. Each variant applies the
/// same four-chord substitution rule and then shifts every row whose first chord starts with one of
/// two given letters.
/// </summary>
public sealed class FilteredTableFactory
{
	public FilteredTableFactory()
	{
	}

	/// <summary>
	/// Variant of the first stored document. The steps and their order are the same in all three
	/// Build methods; only the source document, the name and title key and the level differ.
	/// </summary>
	public Player BuildFilteredOne()
	{
		Provider26 provider = new Provider26();
		SequenceMatcher matcher = new SequenceMatcher();
		// These four symbols are the rule passed to ApplyRuleToDocument. The same four keys, in
		// the same order, are used by every method in this file that derives a chart, so changing
		// one place without the others makes the variants disagree.
		NoteSymbol[] array = new NoteSymbol[4];
		array[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
		array[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
		array[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
		array[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
		// The arguments 2 and 1 go to the matcher together with the rule. ResultFactory passes 1
		// and 1 instead, so the two families of derived charts are not interchangeable.
		Player player = matcher.ApplyRuleToDocument(provider.GetFirstDocument(), 2, 1, array);
		// The bounds are read again on every pass, so the count is taken from the group as it
		// stands after any earlier replacement.
		for (int i = 0; i < player.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++)
			{
				// Only the first character of the first field is compared, so a chord is matched
				// by its leading letter, whatever suffix or octave follows. Substring(0, 1) needs
				// at least one character, so every row must have a field 0 with a non-empty
				// symbol-with-octave string, or this throws.
				if (player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)) || player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968239)))
				{
					NoteRow row = player.Hand.GetGroup(i).GetItem(j);
					// ShiftIndices returns a separate row. The original row is still needed on the
					// next line as the source of formatting.
					NoteRow shifted = matcher.ShiftIndices(row, -1);
					// Formatting is copied from the original onto the shifted row before the
					// replacement. Doing it after SetItem would read from a row no
					// longer in the group.
					matcher.CopyFormatting(shifted, row);
					// The shifted row replaces the original at the same index j, so row order and
					// row count are kept.
					player.Hand.GetGroup(i).SetItem(shifted, j);
				}
			}
		}
		// Name, rank, title and level are set after the rule and the shifts run, so these values
		// are the ones the caller sees.
		player.SetName(StringTable.Get(-515976470));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515976470));
		// Levels BaseOffset + 130, 131 and 132 mark the three variants. They line up with the
		// ItemFactory.BaseId + 130..132 levels in ResultFactory, but they are added to a different
		// base.
		player.SetLevel(RequestFactory.BaseOffset + 130);
		return player;
	}

	/// <summary>
	/// Variant of the second stored document, with level BaseOffset + 131.
	/// </summary>
	public Player BuildFilteredTwo()
	{
		Provider26 provider = new Provider26();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] array = new NoteSymbol[4];
		array[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
		array[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
		array[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
		array[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument(provider.GetSecondDocument(), 2, 1, array);
		for (int i = 0; i < player.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++)
			{
				if (player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)) || player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968239)))
				{
					NoteRow row = player.Hand.GetGroup(i).GetItem(j);
					NoteRow shifted = matcher.ShiftIndices(row, -1);
					matcher.CopyFormatting(shifted, row);
					player.Hand.GetGroup(i).SetItem(shifted, j);
				}
			}
		}
		player.SetName(StringTable.Get(-515976488));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515976488));
		player.SetLevel(RequestFactory.BaseOffset + 131);
		return player;
	}

	/// <summary>
	/// Variant of the third stored document, with level BaseOffset + 132.
	/// </summary>
	public Player BuildFilteredThree()
	{
		Provider26 provider = new Provider26();
		SequenceMatcher matcher = new SequenceMatcher();
		NoteSymbol[] array = new NoteSymbol[4];
		array[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
		array[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
		array[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
		array[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument(provider.GetThirdDocument(), 2, 1, array);
		for (int i = 0; i < player.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++)
			{
				if (player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)) || player.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968239)))
				{
					NoteRow row = player.Hand.GetGroup(i).GetItem(j);
					NoteRow shifted = matcher.ShiftIndices(row, -1);
					matcher.CopyFormatting(shifted, row);
					player.Hand.GetGroup(i).SetItem(shifted, j);
				}
			}
		}
		player.SetName(StringTable.Get(-515976498));
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515976498));
		player.SetLevel(RequestFactory.BaseOffset + 132);
		return player;
	}
}
/// <summary>
/// Derives one chart from a DocumentFactory2 document, chosen by index, using the shared four-chord
/// rule in its limited form.
/// </summary>
public sealed class ResultFactory
{
	public ResultFactory()
	{
	}

	/// <summary>
	/// Only indices 0, 1 and 2 have a branch that builds a result and sets its level. For index 0
	/// the level is BaseId + 130, for 1 it is BaseId + 131 and for 2 it is BaseId + 132.
	/// </summary>
	public Player CreateForIndex(int index)
	{
		DocumentFactory2 documentFactory = new DocumentFactory2();
		// The same index selects the source document and is also passed to
		// ApplyRuleToDocumentLimited, so both must use the same index range.
		Player source = documentFactory.Create(index);
		NoteSymbol[] markers = new NoteSymbol[4];
		markers[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
		markers[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
		markers[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
		markers[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
		SequenceMatcher matcher = new SequenceMatcher();
		Player result = null;
		// Both arguments are 1 here, where FilteredTableFactory passes 2 and 1.
		int num = 1;
		int num2 = 1;
		if (index == 0)
		{
			// Unlike FilteredTableFactory, no rows are shifted afterwards. The result is only the
			// output of the limited rule.
			result = matcher.ApplyRuleToDocumentLimited(source, num, num2, markers, index);
			result.SetLevel(ItemFactory.BaseId + 130);
		}
		else if (index == 1)
		{
			result = matcher.ApplyRuleToDocumentLimited(source, num, num2, markers, index);
			result.SetLevel(ItemFactory.BaseId + 131);
		}
		else if (index == 2)
		{
			result = matcher.ApplyRuleToDocumentLimited(source, num, num2, markers, index);
			result.SetLevel(ItemFactory.BaseId + 132);
		}
		// Every index shares one name key and one title key, so the level is what tells the three
		// results apart.
		result.SetName(StringTable.Get(-515976910));
		result.Rank = 1;
		result.SetTitle(StringTable.Get(-515976934));
		return result;
	}
}
