/// <summary>
/// Builds a player template shaped like the secondary one: one locked item group that opens with
/// the same fifteen disabled note rows. Only the player's identifier, offset and title differ,
/// along with the two sources it copies from. After the rows it appends the items of card 0 past
/// index headerCount, first from PrimaryLayoutBuilder.BuildPrimary and then from
/// DetailTableBuilder.CreateDetailTable. The builder holds no fields, and a fresh source player is
/// built on each call.
/// </summary>
public sealed class TertiaryTemplateBuilder
{
	public TertiaryTemplateBuilder()
	{
	}

	public Player CreateTertiaryTemplate()
	{
		// The second argument is ThresholdHolder.Threshold plus 38, one less than the secondary
		// template uses.
		Player player = new Player(StringTable.Get(-515970665), ThresholdHolder.Threshold + 38);
		player.Rank = 1;
		player.SetTitle(StringTable.Get(-515970576));
		ItemGroup group = new ItemGroup(string.Empty);
		group.hint = StringTable.Get(-515968114);
		group.caption = string.Empty;
		group.sortOrder = 2;
		group.isLocked = true;
		// Both copy loops start reading each source card at this index, so it is the count of
		// leading source items left out; it equals the fifteen rows added here.
		int headerCount = 15;
		// The row variable is reused; each new row is disabled and carries one symbol with empty
		// second and third arguments.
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
		PrimaryLayoutBuilder layoutBuilder = new PrimaryLayoutBuilder();
		Player source = layoutBuilder.BuildPrimary();
		// Example: a source card with 20 items gives 5 iterations that copy indices 15 to 19. A
		// card with 15 or fewer items adds nothing, because the bound is zero or negative.
		for (int i = 0; i < source.GetCard(0).ItemCount() - headerCount; i++)
		{
			group.AddItem(source.GetCard(0).GetItem(headerCount + i));
		}
		DetailTableBuilder detailBuilder = new DetailTableBuilder();
		// The detail table items follow the layout items, so the order within the group is fixed
		// by the order of these two loops.
		source = detailBuilder.CreateDetailTable();
		for (int j = 0; j < source.GetCard(0).ItemCount() - headerCount; j++)
		{
			group.AddItem(source.GetCard(0).GetItem(headerCount + j));
		}
		// The group is added to the hand only once it is complete, and the player is returned with
		// that single group.
		player.Hand.AddGroup(group);
		return player;
	}
}
