using System.Windows.Forms;


/// <summary>
/// Builds the secondary screen: the same 15 chord-name rows, then the progression rows of three
/// prepared screens, in the order tertiary, template, form.
/// </summary>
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
        Player mvr = new Player(StringTable.Get(-515970396), ThresholdHolder.Threshold + 32);
        mvr.Rank = 1;

        mvr.SetTitle(StringTable.Get(-515970396));
        ItemGroup lo1 = new ItemGroup(string.Empty);
        lo1.hint = StringTable.Get(-515968114);
        lo1.caption = string.Empty;
        lo1.sortOrder = 2;
        lo1.isLocked = true;

        NoteRow lr;
        // Must equal HeaderIds.Length and the header count of every source screen.
        int headerCount = 15;

        foreach (int id in HeaderIds)
        {
            lr = new NoteRow();
            lr.enabled = false;
            lr.AddField(new NoteSymbol(StringTable.Get(id), string.Empty, string.Empty));
            lo1.AddItem(lr);
        }

        TertiaryTemplateBuilder tertiary = new TertiaryTemplateBuilder();
        Player source = tertiary.CreateTertiaryTemplate();

        // Copies items 15 to the end of card 0. A source with 63 items gives 48 rows, and one with
        // 15 or fewer items adds nothing.
        for (int ctr = 0; ctr < source.GetCard(0).ItemCount() - headerCount; ctr++)
        {
            lo1.AddItem(source.GetCard(0).GetItem(headerCount + ctr));
        }

        SecondaryTemplateBuilder template = new SecondaryTemplateBuilder();
        source = template.CreateSecondaryTemplate();

        for (int ctr = 0; ctr < source.GetCard(0).ItemCount() - headerCount; ctr++)
        {
            lo1.AddItem(source.GetCard(0).GetItem(headerCount + ctr));
        }

        SecondaryFormBuilder form = new SecondaryFormBuilder();
        source = form.BuildSecondaryForm();

        for (int ctr = 0; ctr < source.GetCard(0).ItemCount() - headerCount; ctr++)
        {
            lo1.AddItem(source.GetCard(0).GetItem(headerCount + ctr));
        }

        mvr.Hand.AddGroup(lo1);

        return mvr;
    }
}
