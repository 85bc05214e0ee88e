using System.Windows.Forms;

public sealed class Provider58
{
  /// <summary>
  /// Only indices 0 to 2 are handled. Any other value leaves player null, and SetName throws a
  /// NullReferenceException.
  /// </summary>
  public Player CreateProfileView(int index)
  {
    MarkerType source = new MarkerType();
    Player sourcePlayer = source.Build(index);
    NoteSymbol[] footers = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968221), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965889), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965899), string.Empty, string.Empty)
    };
    SequenceMatcher matcher = new SequenceMatcher();
    Player player = null;
    // All three indices use shift 1 and 0 steps, with ids ItemFactory.BaseId + 103 to + 105. Name
    // and title use different strings.
    int expectedShift = 1;
    int steps = 0;
    if (index == 0)
    {
      player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
      player.SetLevel(ItemFactory.BaseId + 103);
    }
    else if (index == 1)
    {
      player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
      player.SetLevel(ItemFactory.BaseId + 104);
    }
    else if (index == 2)
    {
      player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
      player.SetLevel(ItemFactory.BaseId + 105);
    }
    player.SetName(StringTable.pw(-515965848));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515965865));
    return player;
  }
}
