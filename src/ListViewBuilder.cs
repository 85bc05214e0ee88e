/*
 * Produces three list presets from PatternLibrary's first, second and third patterns. Each Create
 * method builds its own PatternLibrary, SequenceMatcher and five-symbol array, then runs its
 * pattern through ApplyRuleToDocument. It then sets name and title from one StringTable key, rank
 * 1, and a level of RequestFactory.BaseOffset plus 43, 44 or 45. The methods share no state and
 * can be called in any order.
 */
using System.Text;

using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

public sealed class ListViewBuilder
{
    public ListViewBuilder() { }

    public Player CreateFirstList()
    {
        PatternLibrary patterns = new PatternLibrary();
        SequenceMatcher matcher = new SequenceMatcher();
        // The five keys match those used by the mode-based builders, and each symbol has empty
        // second and third arguments.
        NoteSymbol[] symbols = new NoteSymbol[5] { new NoteSymbol(StringTable.GetString(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968221), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968690), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968679), string.Empty, string.Empty) };
        // Shift and steps are both -1 here, and the plain ApplyRuleToDocument takes no mode
        // argument. The limited variant is used only by the mode-based builders.
        Player result = matcher.ApplyRuleToDocument(patterns.BuildFirstPattern(), -1, -1, symbols);
        // Name and title use the same key here, whereas the mode-based builders read them from two
        // different keys.
        result.SetName(StringTable.GetString(-515978139));
        result.Rank = 1;
        result.SetTitle(StringTable.GetString(-515978139));
        // The offsets 43 to 45 are the same as in ModeMenuBuilder, but the base here is
        // RequestFactory.BaseOffset, not ItemFactory.BaseId.
        result.SetLevel(RequestFactory.BaseOffset + 43);
        return result;
    }

    public Player CreateSecondList()
    {
        PatternLibrary patterns = new PatternLibrary();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] symbols = new NoteSymbol[5] { new NoteSymbol(StringTable.GetString(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968221), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968690), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968679), string.Empty, string.Empty) };
        // Same steps as CreateFirstList; only the pattern, the string key and the level offset
        // change.
        Player result = matcher.ApplyRuleToDocument(patterns.BuildSecondPattern(), -1, -1, symbols);
        result.SetName(StringTable.GetString(-515978165));
        result.Rank = 1;
        result.SetTitle(StringTable.GetString(-515978165));
        result.SetLevel(RequestFactory.BaseOffset + 44);
        return result;
    }

    public Player CreateThirdList()
    {
        PatternLibrary patterns = new PatternLibrary();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] symbols = new NoteSymbol[5] { new NoteSymbol(StringTable.GetString(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968221), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968690), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968679), string.Empty, string.Empty) };
        // This is the third pattern, again with shift and steps of -1.
        Player result = matcher.ApplyRuleToDocument(patterns.BuildThirdPattern(), -1, -1, symbols);
        result.SetName(StringTable.GetString(-515978055));
        result.Rank = 1;
        result.SetTitle(StringTable.GetString(-515978055));
        result.SetLevel(RequestFactory.BaseOffset + 45);
        return result;
    }
}
