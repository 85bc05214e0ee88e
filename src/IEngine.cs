/// <summary>
/// Serves the exercise page for an index; SectionProvider and QueryCatalog each build their own.
/// </summary>
public interface IEngine
{
    Player SelectSection(int index);
}
