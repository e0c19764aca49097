// Stand-in for DevExpress MVVM (DevExpress.Mvvm): only the members this project calls.
namespace DevExpress.Mvvm
{
    public interface ISupportParentViewModel
    {
        object ParentViewModel { get; set; }
    }

    public interface ISupportParameter
    {
        object Parameter { get; set; }
    }
}
