/*
 * Produces three practice tables from StatusNodeBuilder's templates. Each method runs
 * ApplyRuleToDocument with four footer symbols, shift -2 and -1 steps. It then walks every group
 * of the resulting hand and replaces each row whose first field starts with one of two StringTable
 * entries by a copy made with ShiftIndices. Metadata is set last: one shared string for name and
 * title, then rank 1 and an id.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Builds three exercises from StatusNodeBuilder, moved with four footers, shift -2 and -1 steps.
/// Marked rows are then shifted forward by one.
/// </summary>
public sealed class Provider09
{
  public Player CreateFirstGroupView()
  {
    StatusNodeBuilder source = new StatusNodeBuilder();
    SequenceMatcher matcher = new SequenceMatcher();
    // These are the first four of the seven footer symbols Provider03 uses.
    NoteSymbol[] footers = new NoteSymbol[4] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildStatusOne(), -2, -1, footers);
    // Both loop bounds are read from the hand on every pass. SetItem replaces a row at the same
    // position, so the group and item counts do not change during the walk.
    for (int index1 = 0; index1 < player.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < player.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        // The test takes the first character of field 0's symbol with octave and compares it
        // case-sensitively with two StringTable entries. SortedViewFactory lowercases first; this
        // code does not. A row whose symbol string is empty would make Substring(0, 1) throw
        // ArgumentOutOfRangeException.
        if (player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968231)) || player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968239)))
        {
          NoteRow row = player.Hand.GetGroup(index1).GetItem(index2);
          // The row is fetched once, so the same object is passed here and to CopyFormatting.
          NoteRow shifted = matcher.ShiftIndices(row, 1);
          // This runs before SetItem, while the original row is still held in row, so both rows
          // are available to CopyFormatting.
          matcher.CopyFormatting(shifted, row);
          // The copy is written back at index2, so rows that do not match keep their place and
          // stay the same objects.
          player.Hand.GetGroup(index1).SetItem(shifted, index2);
        }
      }
    }
    player.SetName(StringTable.pw(-515965882));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515965882));
    // Ids are BaseOffset + 4, + 5 and + 6 for the first, second and third views.
    player.SetLevel(RequestFactory.BaseOffset + 4);
    return player;
  }

  public Player CreateSecondGroupView()
  {
    StatusNodeBuilder source = new StatusNodeBuilder();
    SequenceMatcher matcher = new SequenceMatcher();
    NoteSymbol[] footers = new NoteSymbol[4] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildStatusTwo(), -2, -1, footers);
    for (int index1 = 0; index1 < player.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < player.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        if (player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968231)) || player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968239)))
        {
          NoteRow row = player.Hand.GetGroup(index1).GetItem(index2);
          NoteRow shifted = matcher.ShiftIndices(row, 1);
          matcher.CopyFormatting(shifted, row);
          player.Hand.GetGroup(index1).SetItem(shifted, index2);
        }
      }
    }
    player.SetName(StringTable.pw(-515965781));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515965781));
    player.SetLevel(RequestFactory.BaseOffset + 5);
    return player;
  }

  public Player CreateThirdGroupView()
  {
    StatusNodeBuilder source = new StatusNodeBuilder();
    SequenceMatcher matcher = new SequenceMatcher();
    NoteSymbol[] footers = new NoteSymbol[4] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty)
    };
    Player player = matcher.ApplyRuleToDocument(source.BuildStatusThree(), -2, -1, footers);
    for (int index1 = 0; index1 < player.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < player.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        if (player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968231)) || player.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968239)))
        {
          NoteRow row = player.Hand.GetGroup(index1).GetItem(index2);
          NoteRow shifted = matcher.ShiftIndices(row, 1);
          matcher.CopyFormatting(shifted, row);
          player.Hand.GetGroup(index1).SetItem(shifted, index2);
        }
      }
    }
    player.SetName(StringTable.pw(-515965800));
    player.Rank = 1;
    player.SetTitle(StringTable.pw(-515965800));
    player.SetLevel(RequestFactory.BaseOffset + 6);
    return player;
  }
}
