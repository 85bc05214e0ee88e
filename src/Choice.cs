/// <summary>
/// The two exercise modes: the sections of SectionProvider and the catalog of QueryCatalog.
/// </summary>
public enum Choice
{
    Sections,
    Catalog
}
