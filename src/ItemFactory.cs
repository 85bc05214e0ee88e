/// <summary>
/// Kind 0 of SectionProvider: slot NN builds the section whose level is BaseId plus the builder's
/// own offset, for the source index that SectionProvider hands on. A slot whose exercise source
/// is absent from these sources throws BoardException, which SectionProvider catches and logs.
/// </summary>
public sealed class ItemFactory
{
    /// <summary>
    /// Every slot takes the source index and passes it on unchanged, and the throwing slots ignore
    /// it. Twelve of the thirty slots throw: 01, 02, 04, 08, 10, 14, 15, 18, 19, 24, 27 and 29.
    /// </summary>
    public static int BaseId = 1000;

    public ItemFactory()
    {
    }

    public Player CreateSlot01(int sourceIndex)
    {
        // The message names the method, so a logged BoardException shows which slot had no source.
        throw new BoardException("ItemFactory.CreateSlot01: exercise source absent");
    }

    public Player CreateSlot02(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot02: exercise source absent");
    }

    public Player CreateSlot03(int sourceIndex)
    {
        // A new builder is created on every call and is not kept, so no builder state carries from
        // one slot call to the next.
        return new ModeMenuBuilder().CreateModeMenu(sourceIndex);
    }

    public Player CreateSlot04(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot04: exercise source absent");
    }

    public Player CreateSlot05(int sourceIndex)
    {
        return new Provider35().CreateRangeView(sourceIndex);
    }

    public Player CreateSlot06(int sourceIndex)
    {
        return new SectionNodeFactory().BuildSectionNode(sourceIndex);
    }

    public Player CreateSlot07(int sourceIndex)
    {
        return new ScreenFactory().BuildLevelScreen(sourceIndex);
    }

    public Player CreateSlot08(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot08: exercise source absent");
    }

    public Player CreateSlot09(int sourceIndex)
    {
        return new ColumnLayoutFactory().CreateColumns(sourceIndex);
    }

    public Player CreateSlot10(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot10: exercise source absent");
    }

    public Player CreateSlot11(int sourceIndex)
    {
        return new AltVariantBuilder().BuildAltVariantNode(sourceIndex);
    }

    public Player CreateSlot12(int sourceIndex)
    {
        return new VariantBuilder().BuildVariantNode(sourceIndex);
    }

    public Player CreateSlot13(int sourceIndex)
    {
        return new ModeReports().CreateModeReport(sourceIndex);
    }

    public Player CreateSlot14(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot14: exercise source absent");
    }

    public Player CreateSlot15(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot15: exercise source absent");
    }

    public Player CreateSlot16(int sourceIndex)
    {
        return new Provider46().CreateDetailResult(sourceIndex);
    }

    public Player CreateSlot17(int sourceIndex)
    {
        return new PanelNodeFactory().BuildPanelNode(sourceIndex);
    }

    public Player CreateSlot18(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot18: exercise source absent");
    }

    public Player CreateSlot19(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot19: exercise source absent");
    }

    public Player CreateSlot20(int sourceIndex)
    {
        return new TableViewFactory().CreateTable(sourceIndex);
    }

    public Player CreateSlot21(int sourceIndex)
    {
        // Each builder uses its own method name for the same role: take the index, return a
        // Player.
        return new DocumentFactory2().Create(sourceIndex);
    }

    public Player CreateSlot22(int sourceIndex)
    {
        return new ResultFactory().CreateForIndex(sourceIndex);
    }

    public Player CreateSlot23(int sourceIndex)
    {
        return new VariantReports().CreateVariantReport(sourceIndex);
    }

    public Player CreateSlot24(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot24: exercise source absent");
    }

    public Player CreateSlot25(int sourceIndex)
    {
        return new CommandSetBuilder().CreateCommandSet(sourceIndex);
    }

    public Player CreateSlot26(int sourceIndex)
    {
        return new OptionFactory().BuildSettingsScreen(sourceIndex);
    }

    public Player CreateSlot27(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot27: exercise source absent");
    }

    public Player CreateSlot28(int sourceIndex)
    {
        return new Provider58().CreateProfileView(sourceIndex);
    }

    public Player CreateSlot29(int sourceIndex)
    {
        throw new BoardException("ItemFactory.CreateSlot29: exercise source absent");
    }

    public Player CreateSlot30(int sourceIndex)
    {
        return new IndexedItemFactory().CreateIndexedItem(sourceIndex);
    }
}
