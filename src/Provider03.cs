using System.Windows.Forms;

/// <summary>
/// Builds three total tables from PatternLibrary templates, with seven columns, search grid -1 and
/// data column 0, and no row shifting.
/// </summary>
public sealed class Provider03
{
  public Player CreateRecentTotals()
  {
    PatternLibrary _Dat_eSer = new PatternLibrary();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965737), string.Empty, string.Empty)
    };
    // Name and title share one string. The id is RequestFactory.BaseOffset + 13, and the other two
    // methods use + 14 and + 15.
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildFirstPattern(), -1, 0, _ColumnNameDataArray);
    _DatGri.SetName(StringTable.pw(-515972807));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515972807));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 13);
    return _DatGri;
  }

  public Player CreateMonthlyTotals()
  {
    PatternLibrary _Dat_eSer = new PatternLibrary();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965737), string.Empty, string.Empty)
    };
    // Same steps as CreateRecentTotals, but on the second pattern, with id offset 14.
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildSecondPattern(), -1, 0, _ColumnNameDataArray);
    _DatGri.SetName(StringTable.pw(-515972818));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515972818));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 14);
    return _DatGri;
  }

  public Player CreateYearlyTotals()
  {
    PatternLibrary _Dat_eSer = new PatternLibrary();
    SequenceMatcher _matcher = new SequenceMatcher();
    NoteSymbol[] _ColumnNameDataArray = new NoteSymbol[7] {
      new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965735), string.Empty, string.Empty),
      new NoteSymbol(StringTable.pw(-515965737), string.Empty, string.Empty)
    };
    // Same steps as CreateRecentTotals, but on the third pattern, with id offset 15.
    Player _DatGri = _matcher.ApplyRuleToDocument(_Dat_eSer.BuildThirdPattern(), -1, 0, _ColumnNameDataArray);
    _DatGri.SetName(StringTable.pw(-515972845));
    _DatGri.Rank = 1;
    _DatGri.SetTitle(StringTable.pw(-515972845));
    _DatGri.SetLevel(RequestFactory.BaseOffset + 15);
    return _DatGri;
  }
}
