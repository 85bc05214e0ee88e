/// <summary>
/// Builds the practice levels. Every builder returns a new Player with Rank 1 and exactly one
/// ItemGroup passed to m.Hand.AddGroup. Nothing is cached, so each call creates new Player, ItemGroup
/// and NoteRow objects; two calls to the same builder never return the same instance.
/// </summary>
public sealed class StageFactory
{
    /// <summary>
    /// Ids are computed from BaseId when a builder runs, never stored ahead. With 11000 the
    /// built-in stages get 11001 to 11011, CreateStage gets 11012 and CreateCompactStage gets
    /// 11013. The offsets 1 to 13 are all different, so for one BaseId no two builders share an id,
    /// and a new builder needs an unused offset such as 14. Assigning BaseId changes the ids of
    /// levels built afterwards. Players already built keep the int they were given.
    /// </summary>
    public static int BaseId = 11000;

    /// <summary>
    /// Stage one has twelve rows of two chords each. Across stages one to eleven, the first chord
    /// of each row stays nearly fixed and the second moves one step further along per stage. Row
    /// one pairs -515968607 with -515968016 here, with -515968743 in stage two and with -515968034
    /// in stage three. Editing one stage's row out of that pattern leaves it out of step with its
    /// neighbours.
    /// </summary>
    public Player CreateStageOne()
    {
        // The same key supplies name and title, so both come from one string. The id is BaseId +
        // 1, which is 11001 with the default.
        Player m = new Player(StringTable.pw(-515968808), BaseId + 1);
        // Every level from this class, built-in or custom, starts at Rank 1.
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515968808));

        // The group name, hint, caption and sortOrder 2 are identical in all eleven built-in
        // stages; only the rows differ. The hint key is also used by both custom builders, while
        // name and caption are empty there.
        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        // Each row is a fresh NoteRow. v is rebound to a new instance for the next row, never
        // cleared and refilled. The last two NoteSymbol arguments are empty strings in every row
        // of every builder.
        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968607), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        // In this stage the second chord of one row is the first chord of the next (-515968016
        // ends row one and starts row two). Changing such a key therefore touches two rows. From
        // stage two on the gap is wider and rows no longer chain.
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968566), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968743), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967200), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968762), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
        u.AddItem(v);

        // This is called once per level, after all twelve rows are added. The builder keeps no
        // reference to u; only the returned Player leads to it.
        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Same layout as stage one, with id BaseId + 2 (11002). The second chord of each row sits one
    /// step further along than in stage one: row two pairs -515968016 with -515968034 instead of
    /// -515968566.
    /// </summary>
    public Player CreateStageTwo()
    {
        Player m = new Player(StringTable.pw(-515967230), BaseId + 2);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515967230));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        // Row three here opens with -515968566. Stage one uses -515968743 in that place and stages
        // three to eleven use -515968752. The first key of some rows switches between two keys
        // from stage to stage, so compare with the neighbouring stages before editing.
        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968607), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968743), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968566), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968762), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968060), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Same layout, with id BaseId + 3 (11003). Each second chord is one step further than in stage
    /// two. The last row brings in -515969003, which no earlier stage uses.
    /// </summary>
    public Player CreateStageThree()
    {
        Player m = new Player(StringTable.pw(-515967118), BaseId + 3);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515967118));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968607), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967200), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515969003), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Same layout, with id BaseId + 4 (11004), second chords one step further than in stage three.
    /// Row one opens with -515967150 instead of -515968607. Stages four, six, seven, nine and
    /// eleven open with -515967150; the others open with -515968607.
    /// </summary>
    public Player CreateStageFour()
    {
        Player m = new Player(StringTable.pw(-515967134), BaseId + 4);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515967134));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515967150), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968762), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        // Row six opens with -515967200 here, as in stages six and eleven. The remaining stages
        // use -515968760 in that place.
        v.AddField(new NoteSymbol(StringTable.pw(-515967200), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968060), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Same layout, with id BaseId + 5 (11005). Each second chord is one step further than in stage
    /// four.
    /// </summary>
    public Player CreateStageFive()
    {
        Player m = new Player(StringTable.pw(-515967159), BaseId + 5);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515967159));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968607), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968681), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Same layout, with id BaseId + 6 (11006), second chords one step further than in stage five.
    /// Like stage four it opens with -515967150. Row eleven opens with -515967202 instead of
    /// -515968260, as in stage eleven.
    /// </summary>
    public Player CreateStageSix()
    {
        Player m = new Player(StringTable.pw(-515967041), BaseId + 6);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515967041));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515967150), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968762), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967059), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515967200), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968060), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Same layout, with id BaseId + 7 (11007). Each second chord is one step further than in stage
    /// six.
    /// </summary>
    public Player CreateStageSeven()
    {
        Player m = new Player(StringTable.pw(-515967077), BaseId + 7);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515967077));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515967150), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968060), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968681), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Same layout, with id BaseId + 8 (11008), second chords one step further than in stage seven.
    /// Row eight opens with -515968762, as in stage one; the stages between use -515968644.
    /// </summary>
    public Player CreateStageEight()
    {
        Player m = new Player(StringTable.pw(-515967095), BaseId + 8);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515967095));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968607), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968681), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968762), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Same layout, with id BaseId + 9 (11009). Each second chord is one step further than in stage
    /// eight.
    /// </summary>
    public Player CreateStageNine()
    {
        Player m = new Player(StringTable.pw(-515966985), BaseId + 9);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515966985));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515967150), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968060), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968508), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Same layout, with id BaseId + 10 (11010). Each second chord is one step further than in
    /// stage nine.
    /// </summary>
    public Player CreateStageTen()
    {
        Player m = new Player(StringTable.pw(-515967001), BaseId + 10);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515967001));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968607), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515967212), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968681), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515966983), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968700), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968508), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968946), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Last built-in stage, with id BaseId + 11 (11011). Each second chord is one step further than
    /// in stage ten, and the last row brings in -515968193. Offset 11 is the last built-in one;
    /// offsets 12 and 13 belong to the custom builders.
    /// </summary>
    public Player CreateStageEleven()
    {
        Player m = new Player(StringTable.pw(-515967017), BaseId + 11);
        m.Rank = 1;
        m.SetTitle(StringTable.pw(-515967017));

        ItemGroup u = new ItemGroup(StringTable.pw(-515968097));
        u.hint = StringTable.pw(-515968824);
        u.caption = StringTable.pw(-515967177);
        u.sortOrder = 2;

        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515967150), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968060), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968752), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515967200), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968644), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968508), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515967202), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968946), string.Empty, string.Empty));
        u.AddItem(v);

        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        v.AddField(new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty));
        u.AddItem(v);

        m.Hand.AddGroup(u);

        return m;
    }


    /// <summary>
    /// Builds a custom level from a given name and title. Both are passed on as given with no check
    /// here, so empty or null values reach Player and SetTitle unchanged. The id depends only on
    /// BaseId, never on name: every level from this builder gets BaseId + 12 (11012 with the
    /// default), even when names differ.
    /// </summary>
    public Player CreateStage(string name, string title)
    {
        Player m = new Player(name, BaseId + 12);
        m.Rank = 1;
        m.SetTitle(title);

        // Unlike the built-in stages, the group name and caption are empty and only the hint key
        // is shared. isLocked is set to true only by the two custom builders.
        ItemGroup u = new ItemGroup(string.Empty);
        u.hint = StringTable.pw(-515968824);
        u.caption = string.Empty;
        u.sortOrder = 2;
        u.isLocked = true;

        // Here each row holds a single chord, not a pair; there are seventeen rows. Rows three to
        // twelve are exactly CreateCompactStage's ten keys in the same order, so a change to one
        // of them usually belongs in both builders.
        NoteRow v = new NoteRow();
        // The first two keys, -515968231 and -515968239, appear in no built-in stage. The same
        // goes for the last two, -515968955 and -515969021.
        v.AddField(new NoteSymbol(StringTable.pw(-515968231), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968239), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968508), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968946), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968955), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515969021), string.Empty, string.Empty));
        u.AddItem(v);

        // As in the built-in stages, Hand receives one filled group per level, and only the
        // returned Player leads to it afterwards.
        m.Hand.AddGroup(u);

        return m;
    }

    /// <summary>
    /// Shorter custom level with id BaseId + 13 (11013 with the default), the same for every name.
    /// Name and title are passed on as given, as in CreateStage.
    /// </summary>
    public Player CreateCompactStage(string name, string title)
    {
        Player m = new Player(name, BaseId + 13);
        m.Rank = 1;
        m.SetTitle(title);

        // Group settings match CreateStage exactly: empty name and caption, the shared hint key,
        // sortOrder 2 and isLocked true.
        ItemGroup u = new ItemGroup(string.Empty);
        u.hint = StringTable.pw(-515968824);
        u.caption = string.Empty;
        u.sortOrder = 2;
        u.isLocked = true;

        // Ten single-chord rows, a subset of CreateStage's list: they drop its first two rows and
        // its last five and keep the middle ten in order. Every key here also appears in the
        // built-in stages.
        NoteRow v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
        u.AddItem(v);
        v = new NoteRow();
        v.AddField(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
        u.AddItem(v);


        m.Hand.AddGroup(u);

        return m;
    }
}
