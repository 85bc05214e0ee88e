/// <summary>
/// Parent 2 of QueryCatalog: the N-th method in letter order (iw = 1 .. kz = 56) builds the sheet
/// whose level is Threshold + N. A method whose exercise source is absent from these sources
/// throws BoardException, which QueryCatalog catches and logs.
/// </summary>
public sealed class ThresholdHolder
{
    public static int Threshold = 3000;

    public ThresholdHolder()
    {
    }

    public Player iw()
    {
        throw new BoardException("ThresholdHolder.iw: exercise source absent");
    }

    public Player ix()
    {
        throw new BoardException("ThresholdHolder.ix: exercise source absent");
    }

    public Player iy()
    {
        throw new BoardException("ThresholdHolder.iy: exercise source absent");
    }

    public Player iz()
    {
        throw new BoardException("ThresholdHolder.iz: exercise source absent");
    }

    public Player ja()
    {
        return new PrimaryLayoutFactory().BuildPrimaryLayout();
    }

    public Player jb()
    {
        return new SecondaryLayoutFactory().BuildSecondaryLayout();
    }

    public Player jc()
    {
        return new GridFactoryOne().CreateGridOne();
    }

    public Player jd()
    {
        return new GridFactoryThree().CreateGridThree();
    }

    public Player je()
    {
        return new GridFactoryTwo().CreateGridTwo();
    }

    public Player jf()
    {
        return new GridFactoryFour().CreateGridFour();
    }

    public Player jg()
    {
        return new GridFactoryFive().CreateGridFive();
    }

    public Player jh()
    {
        return new GridSheetOne().BuildSheetOne();
    }

    public Player ji()
    {
        return new GridSheetTwo().BuildSheetTwo();
    }

    public Player jj()
    {
        return new GridSheetThree().BuildSheetThree();
    }

    public Player jk()
    {
        throw new BoardException("ThresholdHolder.jk: exercise source absent");
    }

    public Player jl()
    {
        throw new BoardException("ThresholdHolder.jl: exercise source absent");
    }

    public Player jm()
    {
        throw new BoardException("ThresholdHolder.jm: exercise source absent");
    }

    public Player jn()
    {
        throw new BoardException("ThresholdHolder.jn: exercise source absent");
    }

    public Player jo()
    {
        return new LevelOneBuilder().BuildLevelOne();
    }

    public Player jp()
    {
        return new LevelTwoBuilder().BuildLevelTwo();
    }

    public Player jq()
    {
        return new GridDefinitionFactoryOne().CreateDefinition();
    }

    public Player jr()
    {
        return new GridDefinitionFactoryTwo().CreateDefinition();
    }

    public Player js()
    {
        return new GridDefinitionFactoryThree().CreateDefinition();
    }

    public Player jt()
    {
        return new GridDefinitionFactoryFive().CreateDefinition();
    }

    public Player ju()
    {
        return new GridDefinitionFactoryFour().CreateDefinition();
    }

    public Player jv()
    {
        return new PrimaryConfigBuilder().BuildPrimaryConfig();
    }

    public Player jw()
    {
        return new SecondaryConfigBuilder().BuildSecondaryConfig();
    }

    public Player jx()
    {
        throw new BoardException("ThresholdHolder.jx: exercise source absent");
    }

    public Player jy()
    {
        throw new BoardException("ThresholdHolder.jy: exercise source absent");
    }

    public Player jz()
    {
        return new PrimaryLayoutBuilder().BuildPrimary();
    }

    public Player ka()
    {
        throw new BoardException("ThresholdHolder.ka: exercise source absent");
    }

    public Player kb()
    {
        return new SecondaryLayoutBuilder().BuildSecondary();
    }

    public Player kc()
    {
        return new PrimaryFormBuilder().BuildPrimaryForm();
    }

    public Player kd()
    {
        return new SecondaryFormBuilder().BuildSecondaryForm();
    }

    public Player ke()
    {
        return new SummaryTableBuilder().CreateSummaryTable();
    }

    public Player kf()
    {
        return new DetailTableBuilder().CreateDetailTable();
    }

    public Player kg()
    {
        return new PrimaryTemplateBuilder().CreateMainTemplate();
    }

    public Player kh()
    {
        return new TertiaryTemplateBuilder().CreateTertiaryTemplate();
    }

    public Player ki()
    {
        return new SecondaryTemplateBuilder().CreateSecondaryTemplate();
    }

    public Player kj()
    {
        return new GridSheetFive().BuildSheetFive();
    }

    public Player kk()
    {
        return new GridSheetFour().BuildSheetFour();
    }

    public Player kl()
    {
        throw new BoardException("ThresholdHolder.kl: exercise source absent");
    }

    public Player km()
    {
        throw new BoardException("ThresholdHolder.km: exercise source absent");
    }

    public Player kn()
    {
        return new FirstTableFactory().CreateFirstTable();
    }

    public Player ko()
    {
        return new SecondTableFactory().CreateSecondTable();
    }

    public Player kp()
    {
        return new ThirdTableFactory().CreateThirdTable();
    }

    public Player kq()
    {
        return new FifthTableFactory().CreateFifthTable();
    }

    public Player kr()
    {
        return new FourthTableFactory().CreateFourthTable();
    }

    public Player ks()
    {
        return new SixthTableFactory().CreateSixthTable();
    }

    public Player kt()
    {
        throw new BoardException("ThresholdHolder.kt: exercise source absent");
    }

    public Player ku()
    {
        throw new BoardException("ThresholdHolder.ku: exercise source absent");
    }

    public Player kv()
    {
        throw new BoardException("ThresholdHolder.kv: exercise source absent");
    }

    public Player kw()
    {
        return new RuleSetFactory().BuildRuleSet();
    }

    public Player kx()
    {
        throw new BoardException("ThresholdHolder.kx: exercise source absent");
    }

    public Player ky()
    {
        throw new BoardException("ThresholdHolder.ky: exercise source absent");
    }

    public Player kz()
    {
        return new SearchBlockFactory().BuildRootNode();
    }
}
