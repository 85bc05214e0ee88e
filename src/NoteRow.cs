/// <summary>
/// Keeps an ordered list of NoteSymbol fields and a separate list of footers in fixed-size arrays,
/// along with display flags and numeric layout values. The Add methods append at the current count
/// and the Get methods index the array directly, so callers read entries from 0 up to FieldCount or
/// FooterCount minus one. Duplicate and Clone build a new row that receives a CloneNote result for
/// each stored note.
/// </summary>
public sealed class NoteRow
{
    private int fieldCount;
    public bool bordered;
    public bool collapsible;
    public int width;
    private int footerCount;
    public bool locked;
    public int rank;
    public int span;
    public int offset;
    public int weight;
    public int priority;
    /// <summary>
    /// Capacity is 20, and AddField does no bounds check, so adding a 21st field throws
    /// IndexOutOfRangeException.
    /// </summary>
    private NoteSymbol[] fields = new NoteSymbol[20];
    public string title = string.Empty;
    public bool visible = true;
    public bool enabled = true;
    /// <summary>
    /// Capacity is 8, so a ninth AddFooter throws the same way.
    /// </summary>
    private NoteSymbol[] footers = new NoteSymbol[8];
    public NoteRow() { }
    public void AddField(NoteSymbol note)
    {
        // Writes at the current count and then increments, which keeps entries packed from index
        // 0.
        fields[fieldCount++] = note;
    }
    public void ClearFields()
    {
        fieldCount = 0;
        for (int i = 0; i < 10; ++i) fields[i] = null;
        footerCount = 0;
        for (int j = 0; j < footers.Length; ++j) footers[j] = null;
    }
    public NoteSymbol GetField(int index)
    {
        // Reads the array directly, so an index at or past FieldCount but below 20 does not throw.
        return fields[index];
    }
    public int FieldCount()
    {
        return fieldCount;
    }
    public void AddFooter(NoteSymbol note)
    {
        footers[footerCount++] = note;
    }
    public NoteSymbol GetFooter(int index)
    {
        return footers[index];
    }
    public int FooterCount()
    {
        return footerCount;
    }
    /// <summary>
    /// Deep copies fields and footers through CloneNote, and copies every flag and value.
    /// </summary>
    public static NoteRow Duplicate(NoteRow source)
    {
        NoteRow copy = new NoteRow();
        copy.title = source.title;
        copy.enabled = source.enabled;
        copy.visible = source.visible;
        copy.collapsible = source.collapsible;
        copy.bordered = source.bordered;
        copy.width = source.width;
        copy.locked = source.locked;
        copy.rank = source.rank;
        copy.span = source.span;
        copy.offset = source.offset;
        copy.weight = source.weight;
        copy.priority = source.priority;
        for (int i = 0; i < source.fieldCount; ++i)
        {
            // Calls CloneNote instead of sharing the source's NoteSymbol reference.
            NoteSymbol note = NoteSymbol.CloneNote(source.GetField(i));
            copy.AddField(note);
        }
        for (int i = 0; i < source.FooterCount(); ++i)
        {
            NoteSymbol note = NoteSymbol.CloneNote(source.GetFooter(i));
            copy.AddFooter(note);
        }
        return copy;
    }
    public NoteRow Clone()
    {
        return Duplicate(this);
    }
}
