/// <summary>
/// Builds the second predefined layout. It uses the same locked-group header and the same 15
/// single-entry rows as the primary layout, then copies all four-entry rows of the primary layout,
/// then those of the report layout, and ends with 12 rows of its own.
/// </summary>
public sealed class SecondaryFormBuilder
{
    /// <summary>
    /// Each call builds a complete primary form and a complete report just to take rows from them.
    /// The rest of those two objects is not kept.
    /// </summary>
    public Player BuildSecondaryForm()
    {
        // The offset is 34 here and 33 in the primary layout, both added to the same
        // ThresholdHolder.Threshold.
        Player form = new Player(StringTable.GetString(-515970345), ThresholdHolder.Threshold + 34);
        form.Rank = 1;
        form.SetTitle(StringTable.GetString(-515970789));

        ItemGroup group = new ItemGroup(string.Empty);
        group.hint = StringTable.GetString(-515968114);
        group.caption = string.Empty;
        group.sortOrder = 2;
        group.isLocked = true;
        NoteRow row;
        // fixedCount must equal the number of leading single-entry rows in card 0 of both source
        // layouts. If a source has more, its extra single-entry rows get copied. If it has fewer,
        // its first four-entry rows are skipped.
        int fixedCount = 15;
        // These 15 rows repeat the primary layout's single-entry rows with the same ids in the
        // same order, so this group begins exactly as that one does.
        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968239), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968508), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968946), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968955), string.Empty, string.Empty));
        group.AddItem(row);

        PrimaryFormBuilder primaryBuilder = new PrimaryFormBuilder();
        Player source = primaryBuilder.BuildPrimaryForm();
        // The bound is item count minus fixedCount. For the primary group's 63 rows that gives 48
        // iterations, reading indexes 15 to 62. A source with 15 or fewer items gives a bound of
        // zero or less, and nothing is copied. The loop appends to this group, not to the source,
        // so the source count does not grow while it runs.
        for (int index = 0; index < source.GetCard(0).ItemCount() - fixedCount; index++) {
            group.AddItem(source.GetCard(0).GetItem(fixedCount + index));
        }

        // Report rows are appended after the primary rows. Swapping the two loops would change the
        // final row order. The same 15-row prefix is assumed for the report's card 0.
        ReportBuilder reportBuilder = new ReportBuilder();
        source = reportBuilder.CreateReport();
        for (int index = 0; index < source.GetCard(0).ItemCount() - fixedCount; index++) {
            group.AddItem(source.GetCard(0).GetItem(fixedCount + index));
        }

        // This layout's own rows come after all copied rows. There are 12 of them, each hidden
        // with four fields, the same shape as the copied ones.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968607), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967202), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968743), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967202), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515973058), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515965735), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968762), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515966983), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515965735), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515970140), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968700), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515966983), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515970158), string.Empty, string.Empty));
        group.AddItem(row);

        // The group is added only once it holds the fixed rows, both copied runs and its own rows,
        // in that order.
        form.Hand.AddGroup(group);
        return form;
    }
}
