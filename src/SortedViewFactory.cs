/*
 * Produces three practice tables from TokenMarker's three sets. Each set is transformed by
 * ApplyRuleToDocument with three footer symbols, shift 3 and 2 steps. After that, each row in
 * every group of the hand whose first field begins with one of two StringTable entries, ignoring
 * case, is replaced by a copy from ShiftIndices with -1. Name, title, rank and id are set last on
 * the returned Player.
 */
using System;
using System.Windows.Forms;


/// <summary>
/// Builds three exercises from the TokenMarker templates, each moved with three footers, shift 3
/// and 2 steps.
/// </summary>
public sealed class SortedViewFactory
{
  public Player CreateFirstView()
  {
    TokenMarker source = new TokenMarker();
    SequenceMatcher matcher = new SequenceMatcher();
    // These are the first three footer entries of Provider03. Provider46 passes the same set with
    // the same shift 3 and 2 steps for its indices 0 and 2.
    NoteSymbol[] footers = new NoteSymbol[3] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildFirstSet(), 3, 2, footers);
    // Bounds are re-read on each pass. Replacement keeps the counts fixed, so no row is skipped or
    // visited twice.
    for (int index1 = 0; index1 < player.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < player.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        // ToLower lowercases the first character with the current culture before comparing. An
        // upper-case first character therefore matches the same entry as its lower-case form. An
        // empty symbol string would throw ArgumentOutOfRangeException at Substring(0, 1).
        if (player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968034)) || player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968016)))
        {
          NoteRow row = player.Hand.GetGroup(index1).GetItem(index2);
          // The -1 moves marked rows the opposite way from Provider09, which passes 1.
          NoteRow shifted = matcher.ShiftIndices(row, -1);
          // CopyFormatting gets both the shifted row and the original row before the original is
          // replaced in the group.
          matcher.CopyFormatting(shifted, row);
          // The copy replaces the row at the same index, so unmarked rows keep their position and
          // object.
          player.Hand.GetGroup(index1).SetItem(shifted, index2);
        }
      }
    }
    // Name and title take the same string. The level is this exercise's id, offset from
    // RequestFactory.BaseOffset: 112, 113 and 114 for the three views.
    player.SetName(StringTable.pw(-515972455));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515972455));
    player.SetLevel(RequestFactory.BaseOffset + 112);
    return player;
  }

  public Player CreateSecondView()
  {
    TokenMarker source = new TokenMarker();
    SequenceMatcher matcher = new SequenceMatcher();
    NoteSymbol[] footers = new NoteSymbol[3] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildSecondSet(), 3, 2, footers);
    for (int index1 = 0; index1 < player.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < player.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        if (player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968034)) || player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968016)))
        {
          NoteRow row = player.Hand.GetGroup(index1).GetItem(index2);
          NoteRow shifted = matcher.ShiftIndices(row, -1);
          matcher.CopyFormatting(shifted, row);
          player.Hand.GetGroup(index1).SetItem(shifted, index2);
        }
      }
    }
    player.SetName(StringTable.pw(-515972465));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515972465));
    player.SetLevel(RequestFactory.BaseOffset + 113);
    return player;
  }

  public Player CreateThirdView()
  {
    TokenMarker source = new TokenMarker();
    SequenceMatcher matcher = new SequenceMatcher();
    NoteSymbol[] footers = new NoteSymbol[3] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildThirdSet(), 3, 2, footers);
    for (int index1 = 0; index1 < player.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < player.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        if (player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968034)) || player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968016)))
        {
          NoteRow row = player.Hand.GetGroup(index1).GetItem(index2);
          NoteRow shifted = matcher.ShiftIndices(row, -1);
          matcher.CopyFormatting(shifted, row);
          player.Hand.GetGroup(index1).SetItem(shifted, index2);
        }
      }
    }
    player.SetName(StringTable.pw(-515972355));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515972355));
    // Provider46 adds the same offsets to ItemFactory.BaseId, though its index 1 moves with shift
    // -9 and -5 steps instead of 3 and 2.
    player.SetLevel(RequestFactory.BaseOffset + 114);
    return player;
  }
}
