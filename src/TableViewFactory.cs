public sealed class TableViewFactory
{
    public TableViewFactory() { }

    /// <summary>
    /// Only char_job 0, 1 and 2 build a page; any other value leaves Page null and the SetName call
    /// below throws NullReferenceException.
    /// </summary>
    public Player CreateTable(int char_job)
    {
        DocumentFactory2 chr = new DocumentFactory2();
        Player Core = chr.Create(char_job);
        // Six entries here, one more than the five used by LayoutBuilder and ColumnLayoutFactory.
        NoteSymbol[] Coordinates = new NoteSymbol[6];
        Coordinates[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        Coordinates[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        Coordinates[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        Coordinates[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        Coordinates[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        Coordinates[5] = new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty);
        SequenceMatcher Popu = new SequenceMatcher();
        Player Page = null;
        // main_group_seq -1 and day_type 0 are passed unchanged to every branch.
        int main_group_seq = -1;
        int day_type = 0;
        if (char_job == 0)
        {
            Page = Popu.ApplyRuleToDocumentLimited(Core, main_group_seq, day_type, Coordinates, char_job);
            // Level is ItemFactory.BaseId plus 127, 128 or 129 for char_job 0, 1 or 2.
            Page.SetLevel(ItemFactory.BaseId + 127);
        }
        else if (char_job == 1)
        {
            Page = Popu.ApplyRuleToDocumentLimited(Core, main_group_seq, day_type, Coordinates, char_job);
            Page.SetLevel(ItemFactory.BaseId + 128);
        }
        else if (char_job == 2)
        {
            Page = Popu.ApplyRuleToDocumentLimited(Core, main_group_seq, day_type, Coordinates, char_job);
            Page.SetLevel(ItemFactory.BaseId + 129);
        }

        // Name, rank and title are the same for every job and overwrite whatever the rule
        // application set.
        Page.SetName(StringTable.Get(-515976247));
        Page.Rank = 1;
        Page.SetTitle(StringTable.Get(-515976656));

        return Page;
    }
}
