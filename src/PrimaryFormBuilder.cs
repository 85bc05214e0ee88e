/// <summary>
/// Builds one preset Player per call: a named, rank-1 form with a title and a single locked
/// ItemGroup of note rows, every text coming from StringTable by numeric key. BuildPrimaryForm
/// creates the Player first. It then fills a fresh group with fifteen disabled one-field rows
/// followed by forty-eight hidden four-field rows. Only at the end does it attach the group to the
/// Player's Hand. The class has no fields, so calls share nothing except the values StringTable and
/// ThresholdHolder.Threshold return when they are read.
/// </summary>
public sealed class PrimaryFormBuilder
{
    /// <summary>
    /// Every object this method builds is created inside the call, so no row, group or form from an
    /// earlier result is reused. Each call makes 210 StringTable lookups: two for the Player's name
    /// and title, one for the group hint, fifteen for the single-field rows and 192 for the four
    /// fields of each of the forty-eight hidden rows. If any lookup or constructor throws, the
    /// method leaves before the group reaches form.Hand, and no Player is returned.
    /// </summary>
    public Player BuildPrimaryForm()
    {
        // The second constructor argument is ThresholdHolder.Threshold as read at call time, plus
        // 33. A Threshold of 100 passes 133. If Threshold changes between calls, forms built
        // before and after the change get different values here.
        Player form = new Player(StringTable.GetString(-515970419), ThresholdHolder.Threshold + 33);
        // Rank is assigned after construction, so it replaces whatever rank the Player constructor
        // set.
        form.Rank = 1;
        // The title goes through SetTitle rather than the constructor and uses its own key,
        // separate from the name key above.
        form.SetTitle(StringTable.GetString(-515970321));

        // The group stays a local object until the end of the method, so form.Hand holds no
        // reference to it while rows are still being added.
        ItemGroup group = new ItemGroup(string.Empty);
        // Only the hint is read from StringTable. The caption on the next line is assigned a
        // literal empty string.
        group.hint = StringTable.GetString(-515968114);
        // The caption is set to an empty string directly, whatever the constructor did with its
        // own empty argument.
        group.caption = string.Empty;
        // The fixed sortOrder of 2 and the lock below are set before any row is added, so every
        // AddItem call goes to a group already in this state. Whether AddItem reads either value
        // is decided inside ItemGroup.
        group.sortOrder = 2;
        group.isLocked = true;
        // First of fifteen single-field rows, all built the same way: a fresh NoteRow with enabled
        // set to false, visible left as NoteRow initializes it, and one NoteSymbol whose second
        // and third arguments are empty strings. The variable row is pointed at a new instance
        // each time, so each AddItem gets a distinct object and reassigning row later does not
        // touch rows already added.
        NoteRow row = new NoteRow();
        // On these fifteen rows only enabled is changed. None of them sets visible, and none of
        // the hidden rows further down sets enabled.
        row.enabled = false;
        // Key -515968239 is used only in this row. No hidden row uses it, so its text appears once
        // in the group.
        row.AddField(new NoteSymbol(StringTable.GetString(-515968239), string.Empty, string.Empty));
        // Rows are passed to AddItem in source order, so reordering these blocks changes the order
        // in which the group receives them.
        group.AddItem(row);

        // Key -515968016 comes back in five hidden rows, including as the first field of the
        // second hidden row. Changing the text behind this key therefore changes more than this
        // one row.
        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        // Key -515968034 also starts the first hidden row's second field, the fourth hidden row
        // and others, so the disabled rows and the hidden rows share texts through common keys.
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        // Key -515968042 recurs in eleven hidden rows. Together with -515968034 and -515968051 it
        // forms the run 034, 042, 051 that appears in that order in two separate hidden rows.
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        // Key -515968051 appears in fourteen hidden rows, more often than almost any other key of
        // the single-field rows.
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        // Key -515968371 appears in sixteen hidden rows as well as in this disabled row. It is the
        // key repeated most often in this method.
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        // Like every single-field key except the first and the last, -515968462 also appears in
        // hidden rows, here in twelve of them.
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
        // Key -515968508 reappears only near the end of three hidden rows, always as their fourth
        // field.
        row.AddField(new NoteSymbol(StringTable.GetString(-515968508), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.enabled = false;
        // Key -515968946 reappears only once among the hidden rows, as the last field of one row.
        row.AddField(new NoteSymbol(StringTable.GetString(-515968946), string.Empty, string.Empty));
        group.AddItem(row);

        // Last single-field row. Its key -515968955, like the first row's -515968239, appears in
        // no hidden row. The other thirteen single-row keys each reappear in at least one hidden
        // row.
        row = new NoteRow();
        row.enabled = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968955), string.Empty, string.Empty));
        group.AddItem(row);

        // First of forty-eight hidden rows, each with visible set to false, enabled left at its
        // default, and exactly four NoteSymbol fields. Within each hidden row the four keys
        // differ. Across rows, the same keys recur and mix keys of the single-field rows, such as
        // -515968034 and -515968042, with keys like -515968607 and -515968260 that label no
        // single-field row.
        row = new NoteRow();
        // Setting visible before AddItem means the group only ever receives this row already
        // hidden.
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968607), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        group.AddItem(row);

        // Two of this row's keys, -515968016 and -515968024, are the labels of the second and
        // fourth single-field rows. So one string edit can change a visible disabled row and
        // several hidden ones at once.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        group.AddItem(row);

        // All four keys in this row, -515968752, -515967200, -515965737 and -515967212, are absent
        // from the single-field rows, so this row shares no text with them.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968752), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967200), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515965737), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        group.AddItem(row);

        // Keys -515968034, -515968042 and -515968051 appear here in the same order as in a later
        // hidden row that starts with -515968016. Edits to any of the three affect both rows.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967202), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968762), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
        group.AddItem(row);

        // -515965735 appears in only two hidden rows, this one and one further down. -515968700
        // appears in three, always as the last field.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515965735), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968700), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968508), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515966983), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968946), string.Empty, string.Empty));
        group.AddItem(row);

        // This row and a later one both start with -515967150 and end with -515968051. -515971165
        // in the second field appears nowhere else in the method.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515967150), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515971165), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        group.AddItem(row);

        // Keys -515968016, -515968024 and -515968025 label single-field rows, while -515968260
        // labels none. This row mixes the two groups of keys, as most hidden rows do.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968752), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967200), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        group.AddItem(row);

        // -515968060 first appears here and recurs in five more hidden rows, but it never labels a
        // single-field row.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968060), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515967200), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515965737), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967202), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
        group.AddItem(row);

        // -515968690 in the last field is used only in this row.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968690), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968508), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515967150), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968762), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968752), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        group.AddItem(row);

        // -515967059 in the third field is used only in this row.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968762), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967059), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968060), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515967200), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968060), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        group.AddItem(row);

        // -515968679 in the third field is used only in this row.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968060), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968679), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515967202), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968700), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968508), string.Empty, string.Empty));
        group.AddItem(row);

        // This row and the first hidden row both begin with -515968607, which appears in no other
        // row. -515968743 in the second field is used only here.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968607), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968743), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968016), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968752), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967202), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968034), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968024), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968760), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968762), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968042), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        group.AddItem(row);

        // This row ends with -515965735, the second and last use of that key after the hidden row
        // that pairs it with -515968700.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968644), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515967212), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515965735), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968025), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        group.AddItem(row);

        // -515966983 appears here and in one earlier hidden row, both times right after
        // -515969003.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968051), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515969003), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515966983), string.Empty, string.Empty));
        group.AddItem(row);

        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968260), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968060), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968471), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968481), string.Empty, string.Empty));
        group.AddItem(row);

        // Last hidden row. After it the group holds sixty-three rows: fifteen disabled
        // single-field rows, then forty-eight hidden four-field rows, in that order.
        row = new NoteRow();
        row.visible = false;
        row.AddField(new NoteSymbol(StringTable.GetString(-515968371), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968462), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968480), string.Empty, string.Empty));
        row.AddField(new NoteSymbol(StringTable.GetString(-515968700), string.Empty, string.Empty));
        group.AddItem(row);

        // The group is handed to form.Hand only here, fully built, so nothing reaching it through
        // the Hand can see a partially filled group. This is the only group this method adds.
        form.Hand.AddGroup(group);
        // Returns the same Player created at the start, now carrying its name, its rank of 1, its
        // title and the one group added just above.
        return form;
    }
}
