using System.Windows.Forms;

public sealed class Provider46
{
  /// <summary>
  /// Only indices 0 to 2 are handled. Any other value leaves _DatGri null, and SetName then throws
  /// a NullReferenceException.
  /// </summary>
  public Player CreateDetailResult(int _Index)
  {
    MarkerType _Dat_eSer = new MarkerType();
    Player _CVDGri = _Dat_eSer.Build(_Index);
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[3] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty)
    };
    SequenceMatcher _matcher = new SequenceMatcher();
    Player _DatGri = (Player) null;
    int SearchGridIndex = 3;
    int SearchDataColumnIndex = 2;
    if (_Index == 0)
    {
      _DatGri = _matcher.ApplyRuleToDocumentLimited(_CVDGri, SearchGridIndex, SearchDataColumnIndex, _ColumnNameDataArray, _Index);
      // Ids are ItemFactory.BaseId + 112 to + 114, one per index.
      _DatGri.SetLevel(ItemFactory.BaseId + 112);
    }
    else if (_Index == 1)
    {
      // Index 1 alone searches with grid -9 and column -5. Indices 0 and 2 keep 3 and 2.
      SearchGridIndex = -9;
      SearchDataColumnIndex = -5;
      _DatGri = _matcher.ApplyRuleToDocumentLimited(_CVDGri, SearchGridIndex, SearchDataColumnIndex, _ColumnNameDataArray, _Index);
      _DatGri.SetLevel(ItemFactory.BaseId + 113);
    }
    else if (_Index == 2)
    {
      _DatGri = _matcher.ApplyRuleToDocumentLimited(_CVDGri, SearchGridIndex, SearchDataColumnIndex, _ColumnNameDataArray, _Index);
      _DatGri.SetLevel(ItemFactory.BaseId + 114);
    }
    _DatGri.SetName(StringTable.pw(-515972383));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515972407));
    return _DatGri;
  }
}
