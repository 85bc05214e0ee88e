/*
 * Builds one Player for index 0, 1 or 2 from MarkerType.Build(index). It passes that Player to
 * ApplyRuleToDocumentLimited with expectedShift 2, steps 1, the two markers and the index, then
 * sets level, name, rank and title.
 */
using System.Timers;
using System.Windows.Forms;

public sealed class IndexedItemFactory
{
	public IndexedItemFactory ()
	{
	}

	public Player CreateIndexedItem (int index)
	{
		MarkerType markerType = new MarkerType ();
		Player source = markerType.Build (index);
		NoteSymbol[] markers = new NoteSymbol[2];
		markers[0] = new NoteSymbol (StringTable.Get (-515968193), string.Empty, string.Empty);
		markers[1] = new NoteSymbol (StringTable.Get (-515968203), string.Empty, string.Empty);
		SequenceMatcher matcher = new SequenceMatcher ();
		Player result = null;
		int expectedShift = 2;
		int steps = 1;
		// The index must be 0, 1 or 2. Any other value leaves result null when SetName is reached.
		if (index == 0)
		{
			result = matcher.ApplyRuleToDocumentLimited (source, expectedShift, steps, markers, index);
			// Level is ItemFactory.BaseId plus 142 + index.
			result.SetLevel (ItemFactory.BaseId + 142);
		}
		else if (index == 1)
		{
			result = matcher.ApplyRuleToDocumentLimited (source, expectedShift, steps, markers, index);
			result.SetLevel (ItemFactory.BaseId + 143);
		}
		else if (index == 2)
		{
			result = matcher.ApplyRuleToDocumentLimited (source, expectedShift, steps, markers, index);
			result.SetLevel (ItemFactory.BaseId + 144);
		}
		result.SetName (StringTable.Get (-515978035));
		result.Rank = 1;
		// Unlike ButtonFactory, the name and title here come from two different keys.
		result.SetTitle (StringTable.Get (-515984587));
		return result;
	}
}
