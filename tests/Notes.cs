using System.Collections.Generic;

/// <summary>
/// Pages of notes that the tests write themselves; the built-in exercises' notes are hidden.
/// </summary>
internal static class Notes
{
    public static NoteRow Row(params string[] notes)
    {
        NoteRow row = new NoteRow();
        foreach (string note in notes)
        {
            row.AddField(new NoteSymbol(note, string.Empty, string.Empty));
        }
        return row;
    }

    /// <summary>
    /// One locked card of the given rows, on a page handed to the first mode's cache at index 0.
    /// </summary>
    public static Player HandIn(params NoteRow[] rows)
    {
        Player page = new Player("test page", 1);
        ItemGroup card = new ItemGroup("test card");
        card.isLocked = true;
        foreach (NoteRow row in rows)
        {
            card.AddItem(row);
        }
        page.Hand.AddGroup(card);
        PlayerController.SetMode(Choice.Sections);
        SectionProvider.SetKind(0);
        SectionProvider.SetSelection(0);
        SectionProvider.currentSection = page;
        SectionProvider.currentIndex = 0;
        return page;
    }
}
