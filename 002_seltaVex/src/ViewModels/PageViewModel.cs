namespace seltaVex.ViewModels;

public class PageViewModel
{
    public bool NewPermission { get; set; }
    public bool UpdatePermission { get; set; }
    public bool DeletePermission { get; set; }
    public int TotalRecord { get; set; }
    public List<PageListViewModel> PageListViewModels { get; set; }
}
