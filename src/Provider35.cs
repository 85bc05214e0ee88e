using System.Windows.Forms;

public sealed class Provider35
{
  /// <summary>
  /// Only indices 0 to 2 are handled. Any other value leaves player null, and SetName throws a
  /// NullReferenceException.
  /// </summary>
  public Player CreateRangeView(int index)
  {
    ListSource source = new ListSource();
    Player sourcePlayer = source.Load(index);
    NoteSymbol[] footers = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965737), string.Empty, string.Empty)
    };
    SequenceMatcher matcher = new SequenceMatcher();
    Player player = null;
    // All three indices share shift -1 and 0 steps, so they differ only in the source exercise,
    // the index passed to the matcher, and the id.
    int expectedShift = -1;
    int steps = 0;
    if (index == 0)
    {
      player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
      // Ids are ItemFactory.BaseId + 13 to + 15. Name and title use different strings.
      player.SetLevel(ItemFactory.BaseId + 13);
    }
    else if (index == 1)
    {
      player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
      player.SetLevel(ItemFactory.BaseId + 14);
    }
    else if (index == 2)
    {
      player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
      player.SetLevel(ItemFactory.BaseId + 15);
    }
    player.SetName(StringTable.pw(-515972858));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515972755));
    return player;
  }
}
