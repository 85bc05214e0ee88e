/// <summary>
/// Builds three Player objects that differ only in their identifying string, their offset from
/// RequestFactory.BaseOffset and the string keys placed in their rows. Each Create method follows
/// the same order: construct the Player and set its rank and title, fill one ItemGroup with seven
/// NoteRow entries of three NoteSymbol fields each, attach the group to player.Hand, and only then
/// walk Hand to give every entry one footer symbol. The factory holds no fields, so each call
/// returns a newly built Player and the methods can be called in any order.
/// </summary>
public sealed class DocumentFactory
{
	/// <summary>
	/// The constructor does no setup; every value a document needs is looked up when its Create
	/// method runs.
	/// </summary>
	public DocumentFactory()
	{
	}

	/// <summary>
	/// Builds the document at BaseOffset + 118, which has the same group settings and footer key as
	/// the other two methods but its own title key and its own seven rows.
	/// </summary>
	public Player CreatePrimaryDocument()
	{
		// The same string key is used here and again at SetTitle, so the constructor's first
		// argument and the title come from one key; the other two methods use offsets 119 and 120,
		// giving the three documents consecutive values from one base.
		Player player = new Player(StringTable.GetString(-515969043), RequestFactory.BaseOffset + 118);
		player.Rank = 1;
		player.SetTitle(StringTable.GetString(-515969043));
		// The group key, hint, caption and sortOrder 2 are set identically in all three methods,
		// so changing one here without the others makes the documents' groups differ.
		ItemGroup group = new ItemGroup(StringTable.GetString(-515968097));
		group.hint = StringTable.GetString(-515968114);
		group.caption = StringTable.GetString(-515967177);
		group.sortOrder = 2;
		// Each entry gets exactly three symbols, in the order AddField is called. The two empty
		// strings passed to every NoteSymbol are the same for all symbols in this file.
		NoteRow item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
		// Later rows reuse keys from this one in other positions; for example, the second and
		// third keys here open the third row.
		group.AddItem(item);
		// Each entry needs a fresh NoteRow before AddField is called again. Reusing the
		// previous instance would add the new symbols to the entry already added to the group.
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
		group.AddItem(item);
		// The group must be in Hand before the footer loop, since that loop finds entries only
		// through player.Hand; adding the group afterwards would leave its entries without a
		// footer.
		player.Hand.AddGroup(group);
		// A single NoteSymbol instance is created here and handed to every entry, so all seven
		// entries hold the same object.
		NoteSymbol footer = new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty);
		// The outer loop covers every group Hand reports, not just the one added above, and
		// GetGroupCount is read again on each pass.
		for (int i = 0; i < player.Hand.GetGroupCount(); i++)
		{
			// GetItem(j) with j from 0 to ItemCount() - 1 visits each entry once; for the one
			// group built here that is seven AddFooter calls, j = 0 through 6.
			for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++)
			{
				// By this point all three AddField calls for the entry have run, so the footer is
				// added after its fields.
				player.Hand.GetGroup(i).GetItem(j).AddFooter(footer);
			}
		}
		// The caller receives the Player with its group already in Hand and the footer attached to
		// each entry.
		return player;
	}

	/// <summary>
	/// Same construction steps as CreatePrimaryDocument, with offset 119 and its own title key; its
	/// rows use a different set and order of keys, including -515968239, which the primary document
	/// does not use.
	/// </summary>
	public Player CreateSecondaryDocument()
	{
		// The title key and offset are the only Player-level differences from the other methods;
		// Rank is 1 in all three.
		Player player = new Player(StringTable.GetString(-515969069), RequestFactory.BaseOffset + 119);
		player.Rank = 1;
		player.SetTitle(StringTable.GetString(-515969069));
		ItemGroup group = new ItemGroup(StringTable.GetString(-515968097));
		group.hint = StringTable.GetString(-515968114);
		group.caption = StringTable.GetString(-515967177);
		group.sortOrder = 2;
		// As in the primary document, each block creates a new NoteRow, adds three fields, then
		// calls AddItem, so the group again ends with seven entries.
		NoteRow item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968239), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty));
		group.AddItem(item);
		// The group goes into Hand before the footer pass for the same reason as in the primary
		// document.
		player.Hand.AddGroup(group);
		// The footer key is the same in all three documents, but each call creates its own footer
		// instance, so the shared object is shared only within this document.
		NoteSymbol footer = new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty);
		// Same nested walk as in CreatePrimaryDocument, reaching each entry of each group in Hand
		// once.
		for (int i = 0; i < player.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++)
			{
				player.Hand.GetGroup(i).GetItem(j).AddFooter(footer);
			}
		}
		return player;
	}

	/// <summary>
	/// Third variant at BaseOffset + 120, built in the same order as the other two.
	/// </summary>
	public Player CreateTertiaryDocument()
	{
		Player player = new Player(StringTable.GetString(-515969087), RequestFactory.BaseOffset + 120);
		player.Rank = 1;
		player.SetTitle(StringTable.GetString(-515969087));
		ItemGroup group = new ItemGroup(StringTable.GetString(-515968097));
		group.hint = StringTable.GetString(-515968114);
		group.caption = StringTable.GetString(-515967177);
		group.sortOrder = 2;
		// A key may appear in several rows of one document; here -515968051 appears in the first,
		// third and sixth rows.
		NoteRow item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
		group.AddItem(item);
		item = new NoteRow();
		item.AddField(new NoteSymbol(StringTable.GetString(-515968239), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
		item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
		group.AddItem(item);
		player.Hand.AddGroup(group);
		// The footer is created after the group is in Hand, but only its creation must come before
		// the loop.
		NoteSymbol footer = new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty);
		// For this document the loop makes seven AddFooter calls, one per entry, all passing the
		// same footer object.
		for (int i = 0; i < player.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < player.Hand.GetGroup(i).ItemCount(); j++)
			{
				player.Hand.GetGroup(i).GetItem(j).AddFooter(footer);
			}
		}
		// Like the other two methods, this returns a Player whose single built group holds seven
		// entries of three fields plus the footer.
		return player;
	}
}
