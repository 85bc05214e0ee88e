/*
 * Builds a locked summary table with a single group. Fifteen disabled header rows are written out
 * one by one. The group is then filled from card 0 of two templates, the tertiary one first and
 * the secondary one second, skipping each card's first fifteen items. The group settings and
 * header keys match DetailTableBuilder, but this table's id is ThresholdHolder.Threshold + 35, and
 * its name and title come from two different keys.
 */
using System;
using System.Text;

using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

public sealed class SummaryTableBuilder
{
    public SummaryTableBuilder() { }

    public Player CreateSummaryTable()
    {
        Player table = new Player(StringTable.GetString(-515970694), ThresholdHolder.Threshold + 35);
        table.Rank = 1;
        table.SetTitle(StringTable.GetString(-515970728));

        ItemGroup group = new ItemGroup(string.Empty);
        group.hint = StringTable.GetString(-515968114);
        group.caption = string.Empty;
        group.sortOrder = 2;
        group.isLocked = true;
        NoteRow item;

        // Read only by the two copy loops below, as the count of leading template items to skip.
        // The header rows are written without it, so changing it adds or removes no headers.
        Int32 headerCount = 15;

        // The fifteen keys and their order match DetailTableBuilder's header list; each row is
        // disabled and holds one symbol.
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968239), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968508), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968946), string.Empty, string.Empty));
        group.AddItem(item);
        item = new NoteRow();
        item.enabled = false;
        item.AddField(new NoteSymbol(StringTable.GetString(-515968955), string.Empty, string.Empty));
        group.AddItem(item);

        TertiaryTemplateBuilder tertiaryBuilder = new TertiaryTemplateBuilder();
        // The tertiary template's rows are added before the secondary template's, which fixes
        // their order in the group.
        Player template = tertiaryBuilder.CreateTertiaryTemplate();

        // Copies items headerCount through ItemCount() - 1: if card 0 holds 63 items, j runs 0 to
        // 47 and adds indices 15 to 62. At 15 items or fewer the bound is zero or below, and
        // nothing is copied.
        for (int j = 0; j < template.GetCard(0).ItemCount() - headerCount; j++)
        {
            group.AddItem(template.GetCard(0).GetItem(headerCount + j));
        }

        SecondaryTemplateBuilder secondaryBuilder = new SecondaryTemplateBuilder();
        // The same variable now holds the secondary template, and the loop below repeats the skip
        // and copy for it.
        template = secondaryBuilder.CreateSecondaryTemplate();
        for (int j = 0; j < template.GetCard(0).ItemCount() - headerCount; j++)
        {
            group.AddItem(template.GetCard(0).GetItem(headerCount + j));
        }

        // Attached only once the rows of both templates are in the group.
        table.Hand.AddGroup(group);
        return table;
    }
}
