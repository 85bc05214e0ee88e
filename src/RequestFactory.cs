/// <summary>
/// Kind 1 of SectionProvider: request NN builds the sheet whose level is BaseOffset + NN (01 to 45)
/// or BaseOffset + NN + 57 (46 to 90). A request whose exercise source is absent from these sources
/// throws BoardException, which SectionProvider catches and logs.
/// </summary>
public sealed class RequestFactory
{
    /// <summary>
    /// BaseOffset is public and static, so one assignment shifts the levels for every instance at
    /// once. With 2000, request 07 is level 2007, request 45 is level 2045 and request 46 is level
    /// 2103 (2000 + 46 + 57), so the levels 2046 to 2102 fall between the two ranges.
    /// </summary>
    public static int BaseOffset = 2000;

    /// <summary>
    /// The constructor stores nothing, and each method creates a fresh source object per call, so
    /// nothing built here is cached between requests.
    /// </summary>
    public RequestFactory()
    {
    }

    /// <summary>
    /// Requests 01 to 03 always throw BoardException and never return a Player. The message carries
    /// the method name, so the logged entry shows which request failed.
    /// </summary>
    public Player CreateRequest01()
    {
        throw new BoardException("RequestFactory.CreateRequest01: exercise source absent");
    }

    public Player CreateRequest02()
    {
        throw new BoardException("RequestFactory.CreateRequest02: exercise source absent");
    }

    public Player CreateRequest03()
    {
        throw new BoardException("RequestFactory.CreateRequest03: exercise source absent");
    }

    /// <summary>
    /// Requests come in runs of three from one source class, with the request order following that
    /// source's first, second and third methods. Keep this pairing when a source is replaced.
    /// </summary>
    public Player CreateRequest04()
    {
        return new Provider09().CreateFirstGroupView();
    }

    public Player CreateRequest05()
    {
        return new Provider09().CreateSecondGroupView();
    }

    public Player CreateRequest06()
    {
        return new Provider09().CreateThirdGroupView();
    }

    /// <summary>
    /// Requests 07 to 09 always throw BoardException.
    /// </summary>
    public Player CreateRequest07()
    {
        throw new BoardException("RequestFactory.CreateRequest07: exercise source absent");
    }

    public Player CreateRequest08()
    {
        throw new BoardException("RequestFactory.CreateRequest08: exercise source absent");
    }

    public Player CreateRequest09()
    {
        throw new BoardException("RequestFactory.CreateRequest09: exercise source absent");
    }

    public Player CreateRequest10()
    {
        return new PatternLibrary().BuildFirstPattern();
    }

    public Player CreateRequest11()
    {
        return new PatternLibrary().BuildSecondPattern();
    }

    public Player CreateRequest12()
    {
        return new PatternLibrary().BuildThirdPattern();
    }

    public Player CreateRequest13()
    {
        return new Provider03().CreateRecentTotals();
    }

    public Player CreateRequest14()
    {
        return new Provider03().CreateMonthlyTotals();
    }

    public Player CreateRequest15()
    {
        return new Provider03().CreateYearlyTotals();
    }

    public Player CreateRequest16()
    {
        return new TemplateNodeFactory().BuildHeaderNode();
    }

    public Player CreateRequest17()
    {
        return new TemplateNodeFactory().BuildFooterNode();
    }

    public Player CreateRequest18()
    {
        return new TemplateNodeFactory().BuildSidebarNode();
    }

    /// <summary>
    /// Requests 19 to 21 always throw BoardException.
    /// </summary>
    public Player CreateRequest19()
    {
        throw new BoardException("RequestFactory.CreateRequest19: exercise source absent");
    }

    public Player CreateRequest20()
    {
        throw new BoardException("RequestFactory.CreateRequest20: exercise source absent");
    }

    public Player CreateRequest21()
    {
        throw new BoardException("RequestFactory.CreateRequest21: exercise source absent");
    }

    public Player CreateRequest22()
    {
        return new LayoutBuilder().BuildFirstLayout();
    }

    public Player CreateRequest23()
    {
        return new LayoutBuilder().BuildSecondLayout();
    }

    public Player CreateRequest24()
    {
        return new LayoutBuilder().BuildThirdLayout();
    }

    public Player CreateRequest25()
    {
        return new PatternBuilder().BuildFirstPattern();
    }

    public Player CreateRequest26()
    {
        return new PatternBuilder().BuildSecondPattern();
    }

    public Player CreateRequest27()
    {
        return new PatternBuilder().BuildThirdPattern();
    }

    public Player CreateRequest28()
    {
        return new TreeBuilder().LoadPrimary();
    }

    public Player CreateRequest29()
    {
        return new TreeBuilder().LoadSecondary();
    }

    public Player CreateRequest30()
    {
        return new TreeBuilder().LoadTertiary();
    }

    public Player CreateRequest31()
    {
        return new LayoutBuilder2().CreateOpeningLayout();
    }

    public Player CreateRequest32()
    {
        return new LayoutBuilder2().CreateMiddleLayout();
    }

    public Player CreateRequest33()
    {
        return new LayoutBuilder2().CreateEndingLayout();
    }

    public Player CreateRequest34()
    {
        return new SummaryReports().CreatePrimaryReport();
    }

    public Player CreateRequest35()
    {
        return new SummaryReports().CreateSecondaryReport();
    }

    public Player CreateRequest36()
    {
        return new SummaryReports().CreateTertiaryReport();
    }

    /// <summary>
    /// Requests 37 to 42 always throw BoardException, which makes six failing requests in a row.
    /// </summary>
    public Player CreateRequest37()
    {
        throw new BoardException("RequestFactory.CreateRequest37: exercise source absent");
    }

    public Player CreateRequest38()
    {
        throw new BoardException("RequestFactory.CreateRequest38: exercise source absent");
    }

    public Player CreateRequest39()
    {
        throw new BoardException("RequestFactory.CreateRequest39: exercise source absent");
    }

    public Player CreateRequest40()
    {
        throw new BoardException("RequestFactory.CreateRequest40: exercise source absent");
    }

    public Player CreateRequest41()
    {
        throw new BoardException("RequestFactory.CreateRequest41: exercise source absent");
    }

    public Player CreateRequest42()
    {
        throw new BoardException("RequestFactory.CreateRequest42: exercise source absent");
    }

    public Player CreateRequest43()
    {
        return new ListViewBuilder().CreateFirstList();
    }

    public Player CreateRequest44()
    {
        return new ListViewBuilder().CreateSecondList();
    }

    public Player CreateRequest45()
    {
        return new ListViewBuilder().CreateThirdList();
    }

    /// <summary>
    /// This is the first request in the second range, so with BaseOffset 2000 it builds level 2103,
    /// not 2046.
    /// </summary>
    public Player CreateRequest46()
    {
        return new Provider18().CreateDraftView();
    }

    public Player CreateRequest47()
    {
        return new Provider18().CreatePublishedView();
    }

    public Player CreateRequest48()
    {
        return new Provider18().CreateArchivedView();
    }

    public Player CreateRequest49()
    {
        return new MenuFactory().BuildFirstPanel();
    }

    public Player CreateRequest50()
    {
        return new MenuFactory().BuildSecondPanel();
    }

    public Player CreateRequest51()
    {
        return new MenuFactory().BuildThirdPanel();
    }

    /// <summary>
    /// Requests 52 to 54 always throw BoardException.
    /// </summary>
    public Player CreateRequest52()
    {
        throw new BoardException("RequestFactory.CreateRequest52: exercise source absent");
    }

    public Player CreateRequest53()
    {
        throw new BoardException("RequestFactory.CreateRequest53: exercise source absent");
    }

    public Player CreateRequest54()
    {
        throw new BoardException("RequestFactory.CreateRequest54: exercise source absent");
    }

    public Player CreateRequest55()
    {
        return new SortedViewFactory().CreateFirstView();
    }

    public Player CreateRequest56()
    {
        return new SortedViewFactory().CreateSecondView();
    }

    public Player CreateRequest57()
    {
        return new SortedViewFactory().CreateThirdView();
    }

    public Player CreateRequest58()
    {
        return new DetailNodeFactory().BuildSummaryNode();
    }

    public Player CreateRequest59()
    {
        return new DetailNodeFactory().BuildDetailNode();
    }

    public Player CreateRequest60()
    {
        return new DetailNodeFactory().BuildNotesNode();
    }

    public Player CreateRequest61()
    {
        return new DocumentFactory().CreatePrimaryDocument();
    }

    public Player CreateRequest62()
    {
        return new DocumentFactory().CreateSecondaryDocument();
    }

    public Player CreateRequest63()
    {
        return new DocumentFactory().CreateTertiaryDocument();
    }

    /// <summary>
    /// Requests 64 to 66 always throw BoardException.
    /// </summary>
    public Player CreateRequest64()
    {
        throw new BoardException("RequestFactory.CreateRequest64: exercise source absent");
    }

    public Player CreateRequest65()
    {
        throw new BoardException("RequestFactory.CreateRequest65: exercise source absent");
    }

    public Player CreateRequest66()
    {
        throw new BoardException("RequestFactory.CreateRequest66: exercise source absent");
    }

    public Player CreateRequest67()
    {
        return new ReportBuilder2().BuildFilteredReport();
    }

    public Player CreateRequest68()
    {
        return new ReportBuilder2().BuildSummaryReport();
    }

    public Player CreateRequest69()
    {
        return new ReportBuilder2().BuildDetailReport();
    }

    /// <summary>
    /// Requests 70 to 72 always throw BoardException.
    /// </summary>
    public Player CreateRequest70()
    {
        throw new BoardException("RequestFactory.CreateRequest70: exercise source absent");
    }

    public Player CreateRequest71()
    {
        throw new BoardException("RequestFactory.CreateRequest71: exercise source absent");
    }

    public Player CreateRequest72()
    {
        throw new BoardException("RequestFactory.CreateRequest72: exercise source absent");
    }

    public Player CreateRequest73()
    {
        return new FilteredTableFactory().BuildFilteredOne();
    }

    public Player CreateRequest74()
    {
        return new FilteredTableFactory().BuildFilteredTwo();
    }

    public Player CreateRequest75()
    {
        return new FilteredTableFactory().BuildFilteredThree();
    }

    public Player CreateRequest76()
    {
        return new AnalysisReports().CreateFirstSummary();
    }

    public Player CreateRequest77()
    {
        return new AnalysisReports().CreateSecondSummary();
    }

    public Player CreateRequest78()
    {
        return new AnalysisReports().CreateThirdSummary();
    }

    /// <summary>
    /// Requests 79 to 84 always throw BoardException, which makes six failing requests in a row.
    /// </summary>
    public Player CreateRequest79()
    {
        throw new BoardException("RequestFactory.CreateRequest79: exercise source absent");
    }

    public Player CreateRequest80()
    {
        throw new BoardException("RequestFactory.CreateRequest80: exercise source absent");
    }

    public Player CreateRequest81()
    {
        throw new BoardException("RequestFactory.CreateRequest81: exercise source absent");
    }

    public Player CreateRequest82()
    {
        throw new BoardException("RequestFactory.CreateRequest82: exercise source absent");
    }

    public Player CreateRequest83()
    {
        throw new BoardException("RequestFactory.CreateRequest83: exercise source absent");
    }

    public Player CreateRequest84()
    {
        throw new BoardException("RequestFactory.CreateRequest84: exercise source absent");
    }

    public Player CreateRequest85()
    {
        return new ButtonFactory().CreateFirstButton();
    }

    public Player CreateRequest86()
    {
        return new ButtonFactory().CreateSecondButton();
    }

    public Player CreateRequest87()
    {
        return new ButtonFactory().CreateThirdButton();
    }

    /// <summary>
    /// Requests 88 to 90 always throw BoardException. With BaseOffset 2000, request 90 would be
    /// level 2147, the top of the second range.
    /// </summary>
    public Player CreateRequest88()
    {
        throw new BoardException("RequestFactory.CreateRequest88: exercise source absent");
    }

    public Player CreateRequest89()
    {
        throw new BoardException("RequestFactory.CreateRequest89: exercise source absent");
    }

    public Player CreateRequest90()
    {
        throw new BoardException("RequestFactory.CreateRequest90: exercise source absent");
    }
}
