using System;
using System.Windows.Forms;

/// <summary>
/// Builds three status tables from StatusNodeBuilder, with four columns, search grid -2 and data
/// column -1. Marked rows are then shifted forward by one.
/// </summary>
public sealed class Provider09
{
  public Player CreateFirstGroupView()
  {
    StatusNodeBuilder _Dat_eSer = new StatusNodeBuilder();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[4] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty)
    };
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildStatusOne(), -2, -1, _ColumnNameDataArray);
    for (int index1 = 0; index1 < _DatGri.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < _DatGri.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        // Unlike SortedViewFactory, this test is case sensitive because there is no ToLower. An
        // empty field 0 makes Substring throw.
        if (_DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968231)) || _DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968239)))
        {
          NoteRow _RowData1 = _DatGri.Hand.GetGroup(index1).GetItem(index2);
          // The shift here is +1, where SortedViewFactory uses -1. Formatting is copied before the
          // row is replaced in place, which keeps the loop indices valid.
          NoteRow _RowData2 = _matcher.ShiftIndices(_RowData1, 1);
          _matcher.CopyFormatting(_RowData2, _RowData1);
          _DatGri.Hand.GetGroup(index1).SetItem(_RowData2, index2);
        }
      }
    }
    // Name and title share one string. The id is RequestFactory.BaseOffset + 4, and the siblings
    // use + 5 and + 6.
    _DatGri.SetName(StringTable.pw(-515965882));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515965882));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 4);
    return _DatGri;
  }

  public Player CreateSecondGroupView()
  {
    StatusNodeBuilder _Dat_eSer = new StatusNodeBuilder();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[4] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty)
    };
    // Same steps as CreateFirstGroupView, but on BuildStatusTwo, with id offset 5.
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildStatusTwo(), -2, -1, _ColumnNameDataArray);
    for (int index1 = 0; index1 < _DatGri.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < _DatGri.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        if (_DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968231)) || _DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968239)))
        {
          NoteRow _RowData1 = _DatGri.Hand.GetGroup(index1).GetItem(index2);
          NoteRow _RowData2 = _matcher.ShiftIndices(_RowData1, 1);
          _matcher.CopyFormatting(_RowData2, _RowData1);
          _DatGri.Hand.GetGroup(index1).SetItem(_RowData2, index2);
        }
      }
    }
    _DatGri.SetName(StringTable.pw(-515965781));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515965781));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 5);
    return _DatGri;
  }

  public Player CreateThirdGroupView()
  {
    StatusNodeBuilder _Dat_eSer = new StatusNodeBuilder();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[4] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty)
    };
    // Same steps as CreateFirstGroupView, but on BuildStatusThree, with id offset 6.
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildStatusThree(), -2, -1, _ColumnNameDataArray);
    for (int index1 = 0; index1 < _DatGri.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < _DatGri.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        if (_DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968231)) || _DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968239)))
        {
          NoteRow _RowData1 = _DatGri.Hand.GetGroup(index1).GetItem(index2);
          NoteRow _RowData2 = _matcher.ShiftIndices(_RowData1, 1);
          _matcher.CopyFormatting(_RowData2, _RowData1);
          _DatGri.Hand.GetGroup(index1).SetItem(_RowData2, index2);
        }
      }
    }
    _DatGri.SetName(StringTable.pw(-515965800));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515965800));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 6);
    return _DatGri;
  }
}
