/*
 * Builds a Player whose one locked group opens with the same 15 disabled header rows as the
 * primary layout, then appends rows from three other builders. In each source player's first card,
 * the first 15 items are skipped and the rest are appended: first from the tertiary template, then
 * the secondary template, then the secondary form.
 */
using System.Windows.Forms;


public sealed class SecondaryLayoutBuilder
{
    private static readonly int[] HeaderIds =
    {
        -515968239, -515968016, -515968034, -515968024, -515968042,
        -515968025, -515968051, -515968371, -515968462, -515968471,
        -515968480, -515968481, -515968508, -515968946, -515968955
    };

    public SecondaryLayoutBuilder()
    {

    }

    public Player BuildSecondary()
    {
        Player player = new Player(StringTable.Get(-515970396), ThresholdHolder.Threshold + 32);
        player.Rank = 1;

        player.SetTitle(StringTable.Get(-515970396));
        ItemGroup group = new ItemGroup(string.Empty);
        group.hint = StringTable.Get(-515968114);
        group.caption = string.Empty;
        group.sortOrder = 2;
        group.isLocked = true;

        NoteRow row;
        // Number of leading items skipped per source card; a card of 63 items copies indices 15 to
        // 62, and one of 15 or fewer adds nothing because the loop bound is not positive.
        int headerCount = 15;

        foreach (int id in HeaderIds)
        {
            row = new NoteRow();
            row.enabled = false;
            row.AddField(new NoteSymbol(StringTable.Get(id), string.Empty, string.Empty));
            group.AddItem(row);
        }

        TertiaryTemplateBuilder tertiary = new TertiaryTemplateBuilder();
        Player source = tertiary.CreateTertiaryTemplate();

        for (int counter = 0; counter < source.GetCard(0).ItemCount() - headerCount; counter++)
        {
            group.AddItem(source.GetCard(0).GetItem(headerCount + counter));
        }

        SecondaryTemplateBuilder template = new SecondaryTemplateBuilder();
        source = template.CreateSecondaryTemplate();

        for (int counter = 0; counter < source.GetCard(0).ItemCount() - headerCount; counter++)
        {
            group.AddItem(source.GetCard(0).GetItem(headerCount + counter));
        }

        SecondaryFormBuilder form = new SecondaryFormBuilder();
        source = form.BuildSecondaryForm();

        for (int counter = 0; counter < source.GetCard(0).ItemCount() - headerCount; counter++)
        {
            group.AddItem(source.GetCard(0).GetItem(headerCount + counter));
        }

        player.Hand.AddGroup(group);

        return player;
    }
}
