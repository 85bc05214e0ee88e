/*
 * Produces three practice tables from TokenMarker's three sets. Each set is passed to
 * SequenceMatcher.ApplyRuleToDocument with seven footer symbols, shift 1 and 0 steps, and the
 * result is given a name, title, rank 1 and id. No row is altered after the matcher runs. Each
 * method builds its own TokenMarker and SequenceMatcher, so call order does not matter.
 */
using System.Windows.Forms;

/// <summary>
/// Uses the same three TokenMarker templates as SortedViewFactory, but with a different
/// set of seven footers, shift 1 and 0 steps, and no row shifting.
/// </summary>
public sealed class Provider18
{
  /// <summary>
  /// This is the first of three views. Its siblings differ only in the TokenMarker set, the
  /// StringTable entry and the id.
  /// </summary>
  public Player CreateDraftView()
  {
    TokenMarker source = new TokenMarker();
    SequenceMatcher matcher = new SequenceMatcher();
    // These seven entries share none with the footers of Provider03 and SortedViewFactory. They
    // are the same set Provider58 passes to its index-based variant.
    NoteSymbol[] footers = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968221), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965889), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965899), string.Empty, string.Empty)
    };
    // The returned Player receives the metadata below. The source set is not touched again in this
    // method.
    Player player = matcher.ApplyRuleToDocument(source.BuildFirstSet(), 1, 0, footers);
    player.SetName(StringTable.pw(-515965917));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515965917));
    // Ids BaseOffset + 103 to + 105 match the ItemFactory.BaseId offsets in Provider58, which uses
    // the same shift, steps and footers. Here name and title share one entry, while Provider58
    // sets them from two.
    player.SetLevel(RequestFactory.BaseOffset + 103);
    return player;
  }

  public Player CreatePublishedView()
  {
    TokenMarker source = new TokenMarker();
    SequenceMatcher matcher = new SequenceMatcher();
    NoteSymbol[] footers = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968221), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965889), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965899), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildSecondSet(), 1, 0, footers);
    player.SetName(StringTable.pw(-515965936));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515965936));
    player.SetLevel(RequestFactory.BaseOffset + 104);
    return player;
  }

  public Player CreateArchivedView()
  {
    TokenMarker source = new TokenMarker();
    SequenceMatcher matcher = new SequenceMatcher();
    NoteSymbol[] footers = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968221), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965889), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965899), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildThirdSet(), 1, 0, footers);
    player.SetName(StringTable.pw(-515965947));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515965947));
    player.SetLevel(RequestFactory.BaseOffset + 105);
    return player;
  }
}
