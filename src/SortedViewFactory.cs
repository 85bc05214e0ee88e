using System;
using System.Windows.Forms;


/// <summary>
/// Builds three preset tables from the TokenMarker templates, each laid out over three columns and
/// keyed with search grid 3 and data column 2.
/// </summary>
public sealed class SortedViewFactory
{
  public Player CreateFirstView()
  {
    TokenMarker _Dat_eSer = new TokenMarker();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[3] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty)
    };
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildFirstSet(), 3, 2, _ColumnNameDataArray);
    // Walks every card and every row in it. A matching row is replaced where it stands, so the row
    // count and the indices never change during the loop.
    for (int index1 = 0; index1 < _DatGri.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < _DatGri.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        // Only the first character of field 0 is tested, lowercased, against two marker strings.
        // If that field's text is empty, Substring(0, 1) throws.
        if (_DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968034)) || _DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968016)))
        {
          NoteRow _RowData1 = _DatGri.Hand.GetGroup(index1).GetItem(index2);
          // The shifted copy gets its formatting from the original row before it replaces that row
          // at the same index. If the order were reversed, the original row would already be gone.
          NoteRow _RowData2 = _matcher.ShiftIndices(_RowData1, -1);
          _matcher.CopyFormatting(_RowData2, _RowData1);
          _DatGri.Hand.GetGroup(index1).SetItem(_RowData2, index2);
        }
      }
    }
    // Name and title take the same string. The level is this table's id, offset from
    // RequestFactory.BaseOffset: 112, 113 and 114 for the three views.
    _DatGri.SetName(StringTable.pw(-515972455));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515972455));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 112);
    return _DatGri;
  }

  public Player CreateSecondView()
  {
    TokenMarker _Dat_eSer = new TokenMarker();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[3] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty)
    };
    // Same steps as CreateFirstView, but on the it() template, with id offset 113.
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildSecondSet(), 3, 2, _ColumnNameDataArray);
    for (int index1 = 0; index1 < _DatGri.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < _DatGri.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        if (_DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968034)) || _DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968016)))
        {
          NoteRow _RowData1 = _DatGri.Hand.GetGroup(index1).GetItem(index2);
          NoteRow _RowData2 = _matcher.ShiftIndices(_RowData1, -1);
          _matcher.CopyFormatting(_RowData2, _RowData1);
          _DatGri.Hand.GetGroup(index1).SetItem(_RowData2, index2);
        }
      }
    }
    _DatGri.SetName(StringTable.pw(-515972465));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515972465));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 113);
    return _DatGri;
  }

  public Player CreateThirdView()
  {
    TokenMarker _Dat_eSer = new TokenMarker();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[3] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty)
    };
    // Same steps as CreateFirstView, but on the iu() template, with id offset 114.
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildThirdSet(), 3, 2, _ColumnNameDataArray);
    for (int index1 = 0; index1 < _DatGri.Hand.GetGroupCount(); ++index1)
    {
      for (int index2 = 0; index2 < _DatGri.Hand.GetGroup(index1).ItemCount(); ++index2)
      {
        if (_DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968034)) || _DatGri.Hand.GetGroup(index1).GetItem(index2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.pw(-515968016)))
        {
          NoteRow _RowData1 = _DatGri.Hand.GetGroup(index1).GetItem(index2);
          NoteRow _RowData2 = _matcher.ShiftIndices(_RowData1, -1);
          _matcher.CopyFormatting(_RowData2, _RowData1);
          _DatGri.Hand.GetGroup(index1).SetItem(_RowData2, index2);
        }
      }
    }
    _DatGri.SetName(StringTable.pw(-515972355));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515972355));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 114);
    return _DatGri;
  }
}
