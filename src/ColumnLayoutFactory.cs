public sealed class ColumnLayoutFactory
{
    public ColumnLayoutFactory() { }

    /// <summary>
    /// Only char_job 0, 1 and 2 set Page; any other value makes SetName below throw
    /// NullReferenceException.
    /// </summary>
    public Player CreateColumns(int char_job)
    {
        ColumnContext chr = new ColumnContext();
        Player Core = chr.CreatePlayer(char_job);
        NoteSymbol[] Coordinates = new NoteSymbol[5];
        Coordinates[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        Coordinates[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        Coordinates[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        Coordinates[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        Coordinates[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        SequenceMatcher Popu = new SequenceMatcher();
        Player Page = null;
        int main_group_seq = -1;
        int day_type = 0;
        if (char_job == 0)
        {
            Page = Popu.ApplyRuleToDocumentLimited(Core, main_group_seq, day_type, Coordinates, char_job);
            // Levels are ItemFactory.BaseId plus 22, 23 or 24 for char_job 0, 1 or 2.
            Page.SetLevel(ItemFactory.BaseId + 22);
        }
        else if (char_job == 1)
        {
            Page = Popu.ApplyRuleToDocumentLimited(Core, main_group_seq, day_type, Coordinates, char_job);
            Page.SetLevel(ItemFactory.BaseId + 23);
        }
        else if (char_job == 2)
        {
            Page = Popu.ApplyRuleToDocumentLimited(Core, main_group_seq, day_type, Coordinates, char_job);
            Page.SetLevel(ItemFactory.BaseId + 24);
        }

        Page.SetName(StringTable.Get(-515969383));
        Page.Rank = 1;
        Page.SetTitle(StringTable.Get(-515969408));

        return Page;
    }

}
