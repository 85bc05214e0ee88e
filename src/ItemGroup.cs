using System.Collections.Generic;

/// <summary>
/// One card: a named list of rows.
/// </summary>
public sealed class ItemGroup
{
    private string name;
    private bool enabled;
    private bool highlighted;
    private List<NoteRow> items = new List<NoteRow>();
    public string hint = string.Empty;
    public string caption = string.Empty;
    public int sortOrder;
    /// <summary>
    /// Hint and answer actions work only on a locked card.
    /// </summary>
    public bool isLocked = false;
    public string ShortcutKey = string.Empty;
    public string TargetRow = string.Empty;

    public ItemGroup(string name)
    {
        this.name = name;
    }

    public string GetName()
    {
        return this.name;
    }

    public void AddItem(NoteRow item)
    {
        this.items.Add(item);
    }

    public int ItemCount()
    {
        return this.items.Count;
    }

    public NoteRow GetItem(int index)
    {
        return this.items[index];
    }

    /// <summary>
    /// Replaces row index in place; the count stays the same.
    /// </summary>
    public void SetItem(NoteRow item, int index)
    {
        this.items[index] = item;
    }

    /// <summary>
    /// An enabled card plays a sequence round.
    /// </summary>
    public bool IsEnabled()
    {
        return this.enabled;
    }

    public void SetEnabled(bool value)
    {
        this.enabled = value;
    }

    /// <summary>
    /// A highlighted card plays a timed round.
    /// </summary>
    public bool IsHighlighted()
    {
        return this.highlighted;
    }

    public void SetHighlighted(bool value)
    {
        this.highlighted = value;
    }
}
