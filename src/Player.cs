/// <summary>
/// Holds a player's name, level, title and note text together with a hand of groups kept in a
/// GroupList created empty by the constructor. Title and note stay null until set, and Rank is a
/// public field that nothing here assigns. The current-index methods forward to the hand's selected
/// index, and the card getters read groups from it by position.
/// </summary>
public sealed class Player
{
    // Fields
    private int level;
    private string name;
    private string title;
    private string note;
    public int Rank;
    public GroupList Hand;

    // Methods
    public Player(string name, int level)
    {
        this.Hand = new GroupList();
        this.name = name;
        this.level = level;
    }

    public void SetLevel(int value)
    {
        this.level = value;
    }

    public int GetLevel()
    {
        return this.level;
    }

    public string GetName()
    {
        return this.name;
    }

    public void SetName(string value)
    {
        this.name = value;
    }

    public string GetTitle()
    {
        return this.title;
    }

    public void SetTitle(string value)
    {
        this.title = value;
    }

    public string GetNote()
    {
        return this.note;
    }

    public void SetNote(string value)
    {
        this.note = value;
    }

    public int GetHandCount()
    {
        return this.Hand.GetGroupCount();
    }

    /// <summary>
    /// The groups in the hand are not removed.
    /// </summary>
    public void ResetCurrentIndex()
    {
        this.Hand.ResetSelectedIndex();
    }

    public ItemGroup GetCard(int index)
    {
        return this.Hand.GetGroup(index);
    }

    public void SetCurrentIndex(int index)
    {
        this.Hand.SetSelectedIndex(index);
    }

    public int GetCurrentIndex()
    {
        return this.Hand.GetSelectedIndex();
    }

    public ItemGroup GetCurrentCard()
    {
        // Reads the selected index and looks it up in one step, so it returns the group at
        // whatever index SetCurrentIndex or ResetCurrentIndex last left.
        return this.Hand.GetGroup(this.Hand.GetSelectedIndex());
    }
}
