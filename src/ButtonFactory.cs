/*
 * Builds three Player objects that differ only in their source list, name key and level. Each
 * method makes a new SortedListBuilder and SequenceMatcher and passes one of the builder's lists,
 * with the arguments 1 and 0 and two marker symbols, to ApplyRuleToDocument. It then sets name,
 * rank, title and level on the returned Player. No state is shared between calls.
 */
using System.Timers;
using System.Windows.Forms;

public sealed class ButtonFactory
{
	public ButtonFactory ()
	{
	}

	public Player CreateFirstButton ()
	{
		SortedListBuilder builder = new SortedListBuilder ();
		SequenceMatcher matcher = new SequenceMatcher ();
		// All three methods, and IndexedItemFactory, build the same two markers from the same
		// StringTable keys, with empty second and third arguments.
		NoteSymbol[] markers = new NoteSymbol[2];
		markers[0] = new NoteSymbol (StringTable.Get (-515968193), string.Empty, string.Empty);
		markers[1] = new NoteSymbol (StringTable.Get (-515968203), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument (builder.BuildFirstList (), 1, 0, markers);
		// Name and title are read from one key, so both hold the same text.
		player.SetName (StringTable.Get (-515978107));
		player.Rank = 1;
		player.SetTitle (StringTable.Get (-515978107));
		// The level offsets run 142, 143 and 144 across the three methods, the same offsets
		// IndexedItemFactory adds to ItemFactory.BaseId for indexes 0, 1 and 2.
		player.SetLevel (RequestFactory.BaseOffset + 142);
		return player;
	}

	public Player CreateSecondButton ()
	{
		SortedListBuilder builder = new SortedListBuilder ();
		SequenceMatcher matcher = new SequenceMatcher ();
		NoteSymbol[] markers = new NoteSymbol[2];
		markers[0] = new NoteSymbol (StringTable.Get (-515968193), string.Empty, string.Empty);
		markers[1] = new NoteSymbol (StringTable.Get (-515968203), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument (builder.BuildSecondList (), 1, 0, markers);
		player.SetName (StringTable.Get (-515978005));
		player.Rank = 1;
		player.SetTitle (StringTable.Get (-515978005));
		player.SetLevel (RequestFactory.BaseOffset + 143);
		return player;
	}

	public Player CreateThirdButton ()
	{
		SortedListBuilder builder = new SortedListBuilder ();
		SequenceMatcher matcher = new SequenceMatcher ();
		NoteSymbol[] markers = new NoteSymbol[2];
		markers[0] = new NoteSymbol (StringTable.Get (-515968193), string.Empty, string.Empty);
		markers[1] = new NoteSymbol (StringTable.Get (-515968203), string.Empty, string.Empty);
		Player player = matcher.ApplyRuleToDocument (builder.BuildThirdList (), 1, 0, markers);
		player.SetName (StringTable.Get (-515978023));
		player.Rank = 1;
		player.SetTitle (StringTable.Get (-515978023));
		player.SetLevel (RequestFactory.BaseOffset + 144);
		return player;
	}
}
