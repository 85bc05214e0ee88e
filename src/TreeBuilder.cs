using System;

  /// <summary>
  /// Three loaders run the same pipeline and differ only in the TreeBuilder2 tree they start from,
  /// the name and title they set, and the level offset they add (28, 29 or 30).
  /// </summary>
  public sealed class TreeBuilder
{
	public TreeBuilder()
	{
	}

	
	public Player LoadPrimary()
	{
		TreeBuilder2 treeBuilder = new TreeBuilder2();
		SequenceMatcher matcher = new SequenceMatcher();
		
		// The same three symbols, each with two empty strings, are passed to ApplyRuleToDocument
		// along with the arguments 1 and 1 in every loader.
		NoteSymbol[] ibArray = new NoteSymbol[] { new NoteSymbol("numero", string.Empty, string.Empty), new NoteSymbol("articulo", string.Empty, string.Empty), new NoteSymbol("es", string.Empty, string.Empty) };
		Player source = treeBuilder.BuildIgnoreCaseTree();
		
		// The document that is scanned, edited and returned is the rule's result, not the source
		// tree.
		Player document = matcher.ApplyRuleToDocument(source, 1, 1, ibArray);
		for (int i = 0; i < document.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < document.Hand.GetGroup(i).ItemCount(); j++)
			{
				// Only the first character of field 0's symbol is tested, and it is lowercased
				// first, so a symbol starting with "P" or "p" selects the row.
				if (document.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals("p"))
				{
					NoteRow group = document.Hand.GetGroup(i).GetItem(j);
					// group keeps the original row, so CopyFormatting gets both the shifted row
					// and the row it came from.
					NoteRow shifted = matcher.ShiftIndices(group, -1);
					matcher.CopyFormatting(shifted, group);
					// The replacement goes back at the same index j, and the loop then moves on to
					// the next row without revisiting it.
					document.Hand.GetGroup(i).SetItem(shifted, j);
				}
			}
		}
		document.SetName("Informe");
		// Rank is 1 in all three loaders, so only name, title and level tell their results apart.
		document.Rank = 1;
		document.SetTitle("Informe");
		document.SetLevel(RequestFactory.BaseOffset + 28);
		return document;
	}

	public Player LoadSecondary()
	{
		TreeBuilder2 treeBuilder = new TreeBuilder2();
		SequenceMatcher matcher = new SequenceMatcher();
		
		NoteSymbol[] ibArray = new NoteSymbol[] { new NoteSymbol("numero", string.Empty, string.Empty), new NoteSymbol("articulo", string.Empty, string.Empty), new NoteSymbol("es", string.Empty, string.Empty) };
		// Starts from BuildTree, where LoadPrimary uses BuildIgnoreCaseTree and LoadTertiary uses
		// BuildSecondaryTree.
		Player source = treeBuilder.BuildTree();
		
		Player document = matcher.ApplyRuleToDocument(source, 1, 1, ibArray);
		for (int i = 0; i < document.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < document.Hand.GetGroup(i).ItemCount(); j++)
			{
				if (document.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals("p"))
				{
					NoteRow group = document.Hand.GetGroup(i).GetItem(j);
					NoteRow shifted = matcher.ShiftIndices(group, -1);
					matcher.CopyFormatting(shifted, group);
					document.Hand.GetGroup(i).SetItem(shifted, j);
				}
			}
		}
		document.SetName("Inventario1");
		document.Rank = 1;
		document.SetTitle("Inventario1");
		document.SetLevel(RequestFactory.BaseOffset + 29);
		return document;
	}

	public Player LoadTertiary()
	{
		TreeBuilder2 treeBuilder = new TreeBuilder2();
		SequenceMatcher matcher = new SequenceMatcher();
		
		NoteSymbol[] ibArray = new NoteSymbol[] { new NoteSymbol("numero", string.Empty, string.Empty), new NoteSymbol("articulo", string.Empty, string.Empty), new NoteSymbol("es", string.Empty, string.Empty) };
		Player source = treeBuilder.BuildSecondaryTree();
		
		Player document = matcher.ApplyRuleToDocument(source, 1, 1, ibArray);
		for (int i = 0; i < document.Hand.GetGroupCount(); i++)
		{
			for (int j = 0; j < document.Hand.GetGroup(i).ItemCount(); j++)
			{
				if (document.Hand.GetGroup(i).GetItem(j).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals("p"))
				{
					NoteRow group = document.Hand.GetGroup(i).GetItem(j);
					NoteRow shifted = matcher.ShiftIndices(group, -1);
					matcher.CopyFormatting(shifted, group);
					document.Hand.GetGroup(i).SetItem(shifted, j);
				}
			}
		}
		document.SetName("Inventario");
		document.Rank = 1;
		document.SetTitle("Inventario");
		document.SetLevel(RequestFactory.BaseOffset + 30);
		return document;
	}
}
