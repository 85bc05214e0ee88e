using System.Windows.Forms;

/// <summary>
/// Uses the same three TokenMarker templates as SortedViewFactory, but with a different
/// seven-column set, search grid 1 and data column 0, and no row shifting.
/// </summary>
public sealed class Provider18
{
  public Player CreateDraftView()
  {
    TokenMarker _Dat_eSer = new TokenMarker();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968221), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965889), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965899), string.Empty, string.Empty)
    };
    // The id offset is 103, and the two sibling methods use 104 and 105. These sit apart from
    // SortedViewFactory's 112 to 114 on the same templates.
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildFirstSet(), 1, 0, _ColumnNameDataArray);
    _DatGri.SetName(StringTable.pw(-515965917));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515965917));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 103);
    return _DatGri;
  }

  public Player CreatePublishedView()
  {
    TokenMarker _Dat_eSer = new TokenMarker();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968221), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965889), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965899), string.Empty, string.Empty)
    };
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildSecondSet(), 1, 0, _ColumnNameDataArray);
    _DatGri.SetName(StringTable.pw(-515965936));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515965936));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 104);
    return _DatGri;
  }

  public Player CreateArchivedView()
  {
    TokenMarker _Dat_eSer = new TokenMarker();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968221), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965889), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965899), string.Empty, string.Empty)
    };
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildThirdSet(), 1, 0, _ColumnNameDataArray);
    _DatGri.SetName(StringTable.pw(-515965947));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515965947));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 105);
    return _DatGri;
  }
}
