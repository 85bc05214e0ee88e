using System.Windows.Forms;

public sealed class Provider58
{
  /// <summary>
  /// Only indices 0 to 2 are handled. Any other value leaves _DatGri null, and SetName throws a
  /// NullReferenceException.
  /// </summary>
  public Player CreateProfileView(int _Index)
  {
    MarkerType _Dat_eSer = new MarkerType();
    Player _CVDGri = _Dat_eSer.Build(_Index);
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968221), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965889), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965899), string.Empty, string.Empty)
    };
    SequenceMatcher _matcher = new SequenceMatcher();
    Player _DatGri = (Player) null;
    // All three indices use grid 1 and column 0, with ids ItemFactory.BaseId + 103 to + 105. Name
    // and title use different strings.
    int SearchGridIndex = 1;
    int SearchDataColumnIndex = 0;
    if (_Index == 0)
    {
      _DatGri = _matcher.ApplyRuleToDocumentLimited(_CVDGri, SearchGridIndex, SearchDataColumnIndex, _ColumnNameDataArray, _Index);
      _DatGri.SetLevel(ItemFactory.BaseId + 103);
    }
    else if (_Index == 1)
    {
      _DatGri = _matcher.ApplyRuleToDocumentLimited(_CVDGri, SearchGridIndex, SearchDataColumnIndex, _ColumnNameDataArray, _Index);
      _DatGri.SetLevel(ItemFactory.BaseId + 104);
    }
    else if (_Index == 2)
    {
      _DatGri = _matcher.ApplyRuleToDocumentLimited(_CVDGri, SearchGridIndex, SearchDataColumnIndex, _ColumnNameDataArray, _Index);
      _DatGri.SetLevel(ItemFactory.BaseId + 105);
    }
    _DatGri.SetName(StringTable.pw(-515965848));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515965865));
    return _DatGri;
  }
}
