/// <summary>
/// Parent 2 of QueryCatalog: CreateSheetNN builds the sheet whose level is Threshold + NN (01 to
/// 56). A method whose exercise source is absent from these sources throws BoardException, which
/// QueryCatalog catches and logs.
/// </summary>
public sealed class ThresholdHolder
{
    /// <summary>
    /// Static and writable, so a new value assigned here or anywhere else applies to all instances
    /// at once.
    /// </summary>
    public static int Threshold = 3000;

    /// <summary>
    /// Holds no state of its own; Threshold is static, so instances are interchangeable.
    /// </summary>
    public ThresholdHolder()
    {
    }

    /// <summary>
    /// Sheets 01 to 04, 15 to 18, 28, 29, 31, 42, 43, 50 to 52, 54 and 55 always throw
    /// BoardException; the other 38 return a built sheet.
    /// </summary>
    public Player CreateSheet01()
    {
        throw new BoardException("ThresholdHolder.CreateSheet01: exercise source absent");
    }

    public Player CreateSheet02()
    {
        throw new BoardException("ThresholdHolder.CreateSheet02: exercise source absent");
    }

    public Player CreateSheet03()
    {
        throw new BoardException("ThresholdHolder.CreateSheet03: exercise source absent");
    }

    public Player CreateSheet04()
    {
        throw new BoardException("ThresholdHolder.CreateSheet04: exercise source absent");
    }

    /// <summary>
    /// Each method builds a new factory on every call; nothing is cached, so repeated calls repeat
    /// the build.
    /// </summary>
    public Player CreateSheet05()
    {
        return new PrimaryLayoutFactory().BuildPrimaryLayout();
    }

    public Player CreateSheet06()
    {
        return new SecondaryLayoutFactory().BuildSecondaryLayout();
    }

    public Player CreateSheet07()
    {
        return new GridFactoryOne().CreateGridOne();
    }

    /// <summary>
    /// The number, not the factory name, fixes the order: 08 uses GridFactoryThree and 09
    /// GridFactoryTwo. Keep this mapping when renumbering.
    /// </summary>
    public Player CreateSheet08()
    {
        return new GridFactoryThree().CreateGridThree();
    }

    public Player CreateSheet09()
    {
        return new GridFactoryTwo().CreateGridTwo();
    }

    public Player CreateSheet10()
    {
        return new GridFactoryFour().CreateGridFour();
    }

    public Player CreateSheet11()
    {
        return new GridFactoryFive().CreateGridFive();
    }

    public Player CreateSheet12()
    {
        return new GridSheetOne().BuildSheetOne();
    }

    public Player CreateSheet13()
    {
        return new GridSheetTwo().BuildSheetTwo();
    }

    public Player CreateSheet14()
    {
        return new GridSheetThree().BuildSheetThree();
    }

    public Player CreateSheet15()
    {
        throw new BoardException("ThresholdHolder.CreateSheet15: exercise source absent");
    }

    public Player CreateSheet16()
    {
        throw new BoardException("ThresholdHolder.CreateSheet16: exercise source absent");
    }

    public Player CreateSheet17()
    {
        throw new BoardException("ThresholdHolder.CreateSheet17: exercise source absent");
    }

    public Player CreateSheet18()
    {
        throw new BoardException("ThresholdHolder.CreateSheet18: exercise source absent");
    }

    public Player CreateSheet19()
    {
        return new LevelOneBuilder().BuildLevelOne();
    }

    public Player CreateSheet20()
    {
        return new LevelTwoBuilder().BuildLevelTwo();
    }

    public Player CreateSheet21()
    {
        return new GridDefinitionFactoryOne().CreateDefinition();
    }

    public Player CreateSheet22()
    {
        return new GridDefinitionFactoryTwo().CreateDefinition();
    }

    public Player CreateSheet23()
    {
        return new GridDefinitionFactoryThree().CreateDefinition();
    }

    /// <summary>
    /// 24 uses GridDefinitionFactoryFive and 25 uses Four, the reverse of their names.
    /// </summary>
    public Player CreateSheet24()
    {
        return new GridDefinitionFactoryFive().CreateDefinition();
    }

    public Player CreateSheet25()
    {
        return new GridDefinitionFactoryFour().CreateDefinition();
    }

    public Player CreateSheet26()
    {
        return new PrimaryConfigBuilder().BuildPrimaryConfig();
    }

    public Player CreateSheet27()
    {
        return new SecondaryConfigBuilder().BuildSecondaryConfig();
    }

    public Player CreateSheet28()
    {
        throw new BoardException("ThresholdHolder.CreateSheet28: exercise source absent");
    }

    public Player CreateSheet29()
    {
        throw new BoardException("ThresholdHolder.CreateSheet29: exercise source absent");
    }

    /// <summary>
    /// 30 and 32 use the layout builders, while 05 and 06 use the layout factories; the two pairs
    /// are separate types.
    /// </summary>
    public Player CreateSheet30()
    {
        return new PrimaryLayoutBuilder().BuildPrimary();
    }

    public Player CreateSheet31()
    {
        throw new BoardException("ThresholdHolder.CreateSheet31: exercise source absent");
    }

    public Player CreateSheet32()
    {
        return new SecondaryLayoutBuilder().BuildSecondary();
    }

    public Player CreateSheet33()
    {
        return new PrimaryFormBuilder().BuildPrimaryForm();
    }

    public Player CreateSheet34()
    {
        return new SecondaryFormBuilder().BuildSecondaryForm();
    }

    public Player CreateSheet35()
    {
        return new SummaryTableBuilder().CreateSummaryTable();
    }

    public Player CreateSheet36()
    {
        return new DetailTableBuilder().CreateDetailTable();
    }

    public Player CreateSheet37()
    {
        return new PrimaryTemplateBuilder().CreateMainTemplate();
    }

    /// <summary>
    /// 38 uses the tertiary template and 39 the secondary one.
    /// </summary>
    public Player CreateSheet38()
    {
        return new TertiaryTemplateBuilder().CreateTertiaryTemplate();
    }

    public Player CreateSheet39()
    {
        return new SecondaryTemplateBuilder().CreateSecondaryTemplate();
    }

    /// <summary>
    /// 40 uses GridSheetFive and 41 uses GridSheetFour.
    /// </summary>
    public Player CreateSheet40()
    {
        return new GridSheetFive().BuildSheetFive();
    }

    public Player CreateSheet41()
    {
        return new GridSheetFour().BuildSheetFour();
    }

    public Player CreateSheet42()
    {
        throw new BoardException("ThresholdHolder.CreateSheet42: exercise source absent");
    }

    public Player CreateSheet43()
    {
        throw new BoardException("ThresholdHolder.CreateSheet43: exercise source absent");
    }

    public Player CreateSheet44()
    {
        return new FirstTableFactory().CreateFirstTable();
    }

    public Player CreateSheet45()
    {
        return new SecondTableFactory().CreateSecondTable();
    }

    public Player CreateSheet46()
    {
        return new ThirdTableFactory().CreateThirdTable();
    }

    /// <summary>
    /// 47 uses FifthTableFactory and 48 uses FourthTableFactory.
    /// </summary>
    public Player CreateSheet47()
    {
        return new FifthTableFactory().CreateFifthTable();
    }

    public Player CreateSheet48()
    {
        return new FourthTableFactory().CreateFourthTable();
    }

    public Player CreateSheet49()
    {
        return new SixthTableFactory().CreateSixthTable();
    }

    public Player CreateSheet50()
    {
        throw new BoardException("ThresholdHolder.CreateSheet50: exercise source absent");
    }

    public Player CreateSheet51()
    {
        throw new BoardException("ThresholdHolder.CreateSheet51: exercise source absent");
    }

    public Player CreateSheet52()
    {
        throw new BoardException("ThresholdHolder.CreateSheet52: exercise source absent");
    }

    public Player CreateSheet53()
    {
        return new RuleSetFactory().BuildRuleSet();
    }

    public Player CreateSheet54()
    {
        throw new BoardException("ThresholdHolder.CreateSheet54: exercise source absent");
    }

    public Player CreateSheet55()
    {
        throw new BoardException("ThresholdHolder.CreateSheet55: exercise source absent");
    }

    public Player CreateSheet56()
    {
        return new SearchBlockFactory().BuildRootNode();
    }
}
