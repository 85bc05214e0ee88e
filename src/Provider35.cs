using System.Windows.Forms;

public sealed class Provider35
{
  /// <summary>
  /// Only indices 0 to 2 are handled. Any other value leaves _DatGri null, and SetName throws a
  /// NullReferenceException.
  /// </summary>
  public Player CreateRangeView(int _Index)
  {
    ListSource _Dat_eSer = new ListSource();
    Player _CVDGri = _Dat_eSer.Load(_Index);
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965737), string.Empty, string.Empty)
    };
    SequenceMatcher _matcher = new SequenceMatcher();
    Player _DatGri = (Player) null;
    // All three indices share grid -1 and column 0, so they differ only in the source table, the
    // index passed to the matcher, and the id.
    int SearchGridIndex = -1;
    int SearchDataColumnIndex = 0;
    if (_Index == 0)
    {
      _DatGri = _matcher.ApplyRuleToDocumentLimited(_CVDGri, SearchGridIndex, SearchDataColumnIndex, _ColumnNameDataArray, _Index);
      // Ids are ItemFactory.BaseId + 13 to + 15. Name and title use different strings.
      _DatGri.SetLevel(ItemFactory.BaseId + 13);
    }
    else if (_Index == 1)
    {
      _DatGri = _matcher.ApplyRuleToDocumentLimited(_CVDGri, SearchGridIndex, SearchDataColumnIndex, _ColumnNameDataArray, _Index);
      _DatGri.SetLevel(ItemFactory.BaseId + 14);
    }
    else if (_Index == 2)
    {
      _DatGri = _matcher.ApplyRuleToDocumentLimited(_CVDGri, SearchGridIndex, SearchDataColumnIndex, _ColumnNameDataArray, _Index);
      _DatGri.SetLevel(ItemFactory.BaseId + 15);
    }
    _DatGri.SetName(StringTable.pw(-515972858));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515972755));
    return _DatGri;
  }
}
