using System.Windows.Forms;

public sealed class Provider46
{
  /// <summary>
  /// Only indices 0 to 2 are handled. Any other value leaves player null, and SetName then throws
  /// a NullReferenceException.
  /// </summary>
  public Player CreateDetailResult(int index)
  {
    MarkerType source = new MarkerType();
    Player sourcePlayer = source.Build(index);
    NoteSymbol[] footers = new NoteSymbol[3] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty)
    };
    SequenceMatcher matcher = new SequenceMatcher();
    Player player = null;
    int expectedShift = 3;
    int steps = 2;
    if (index == 0)
    {
      player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
      // Ids are ItemFactory.BaseId + 112 to + 114, one per index.
      player.SetLevel(ItemFactory.BaseId + 112);
    }
    else if (index == 1)
    {
      // Index 1 alone moves with shift -9 and -5 steps. Indices 0 and 2 keep 3 and 2.
      expectedShift = -9;
      steps = -5;
      player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
      player.SetLevel(ItemFactory.BaseId + 113);
    }
    else if (index == 2)
    {
      player = matcher.ApplyRuleToDocumentLimited(sourcePlayer, expectedShift, steps, footers, index);
      player.SetLevel(ItemFactory.BaseId + 114);
    }
    player.SetName(StringTable.pw(-515972383));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515972407));
    return player;
  }
}
