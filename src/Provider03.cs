/*
 * Produces three practice tables from PatternLibrary's three patterns. Each method builds its
 * pattern and passes it to SequenceMatcher.ApplyRuleToDocument with the same seven footer symbols,
 * shift -1 and 0 steps. It then sets name, title, rank and id on the Player that call returns. The
 * methods share no state, since each creates its own PatternLibrary and SequenceMatcher, so they
 * can be called in any order.
 */
using System.Windows.Forms;

/// <summary>
/// Builds three exercises from PatternLibrary templates, moved with seven footers, shift -1 and 0
/// steps, and no row shifting.
/// </summary>
public sealed class Provider03
{
  public Player CreateRecentTotals()
  {
    PatternLibrary source = new PatternLibrary();
    SequenceMatcher matcher = new SequenceMatcher();
    // Only the first constructor argument varies and the other two are empty. The array is rebuilt
    // on every call. These seven StringTable entries are the same ones Provider35 passes for its
    // index-based variant.
    NoteSymbol[] footers = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965737), string.Empty, string.Empty)
    };
    // Name, title, rank and id are set after this call because they go on the Player the matcher
    // returns, not on the source pattern.
    Player player = matcher.ApplyRuleToDocument(source.BuildFirstPattern(), -1, 0, footers);
    player.SetName(StringTable.pw(-515972807));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515972807));
    // Ids run BaseOffset + 13, + 14 and + 15 across the three methods. These are the same offsets
    // Provider35 adds to ItemFactory.BaseId with the same shift, steps and footers.
    player.SetLevel(RequestFactory.BaseOffset + 13);
    return player;
  }

  public Player CreateMonthlyTotals()
  {
    PatternLibrary source = new PatternLibrary();
    SequenceMatcher matcher = new SequenceMatcher();
    NoteSymbol[] footers = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965737), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildSecondPattern(), -1, 0, footers);
    // In each method, name and title take one shared StringTable entry.
    player.SetName(StringTable.pw(-515972818));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515972818));
    player.SetLevel(RequestFactory.BaseOffset + 14);
    return player;
  }

  public Player CreateYearlyTotals()
  {
    PatternLibrary source = new PatternLibrary();
    SequenceMatcher matcher = new SequenceMatcher();
    NoteSymbol[] footers = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965737), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildThirdPattern(), -1, 0, footers);
    player.SetName(StringTable.pw(-515972845));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515972845));
    player.SetLevel(RequestFactory.BaseOffset + 15);
    return player;
  }
}
