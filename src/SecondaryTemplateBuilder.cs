/// <summary>
/// Builds a player template whose single locked item group starts with fifteen disabled note rows,
/// each holding one symbol looked up from the string table. It then appends items from card 0 of
/// two other templates: first the default profile from RuleFactory, then the main template from
/// PrimaryTemplateBuilder. The first headerCount items of each source card are skipped. The builder
/// has no fields, and each call creates new builder and player objects.
/// </summary>
public sealed class SecondaryTemplateBuilder
{
	public SecondaryTemplateBuilder()
	{
	}

	public Player CreateSecondaryTemplate()
	{
		// The second argument is ThresholdHolder.Threshold plus 39; the tertiary builder uses plus
		// 38.
		Player player = new Player(StringTable.Get(-515970595), ThresholdHolder.Threshold + 39);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515971021));
		ItemGroup group = new ItemGroup(string.Empty);
		group.hint = StringTable.Get(-515968114);
		group.caption = string.Empty;
		group.sortOrder = 2;
		group.isLocked = true;
		// The copy loops below use this as the first index they read from each source card, so it
		// decides how many leading items of each source are skipped; it matches the fifteen rows
		// built here.
		int headerCount = 15;
		// Each row is disabled and holds one NoteSymbol whose second and third arguments are
		// empty, and the row variable is reused for every new row.
		NoteRow row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968239), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968946), string.Empty, string.Empty));
		group.AddItem(row);
		row = new NoteRow();
		row.enabled = false;
		row.AddField(new NoteSymbol(StringTable.Get(-515968955), string.Empty, string.Empty));
		group.AddItem(row);
		RuleFactory ruleFactory = new RuleFactory();
		Player source = ruleFactory.BuildDefaultProfile();
		// Example: if card 0 holds 40 items, the loop runs 25 times and copies indices 15 through
		// 39. With fewer than 15 items the bound is negative, and nothing is added.
		for (int i = 0; i < source.GetCard(0).ItemCount() - headerCount; i++)
		{
			group.AddItem(source.GetCard(0).GetItem(headerCount + i));
		}
		PrimaryTemplateBuilder mainBuilder = new PrimaryTemplateBuilder();
		// These items are added after the profile items, so the group order is the fifteen rows,
		// then the profile items, then the main template items.
		source = mainBuilder.CreateMainTemplate();
		for (int j = 0; j < source.GetCard(0).ItemCount() - headerCount; j++)
		{
			group.AddItem(source.GetCard(0).GetItem(headerCount + j));
		}
		// The group is attached to the hand only after all of its items are in place.
		player.Hand.AddGroup(group);
		return player;
	}
}
