namespace seltaVex.ViewModels;

public class PageListViewModel
{
    public Guid Id { get; set; }
    public string Title { get; set; }
    public string Slug { get; set; }
    public string? MetaTitle { get; set; }
}
