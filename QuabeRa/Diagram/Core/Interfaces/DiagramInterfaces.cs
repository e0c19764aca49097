using System.Windows;
using QuabeRa.ModuleBase.Interfaces;
using Telerik.Windows.Controls;

namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// A view model showing one stored diagram in a diagram control.
    /// </summary>
    public interface IDiagramViewModelBase
    {
        RadDiagram Diagram { get; }
        IModuleViewModelObject ViewModelObject { get; }
        bool IsRecording { get; }
        void Save();
        void Refresh();
        void Edit();
        void SaveAsProject();
        /// <summary>
        /// The diagram as a PNG picture.
        /// </summary>
        byte[] GetImage();
        void StartScreenShots();
        void StopScreenShots();
    }

    /// <summary>
    /// The diagram view model hosted by a module: the control that holds the diagram, its rulers and its shape gallery.
    /// </summary>
    public interface IDiagramViewModel : IDiagramViewModelBase
    {
        FrameworkElement DiagramControl { get; }
        bool IsGalleryEnabled { get; set; }
        bool IsHorizontalRulerVisible { get; set; }
        bool IsVerticalRulerVisible { get; set; }
        void CustomizeGallery();
    }

    public interface IStyleService
    {
        Style GetStyle(string key);
    }

    public interface IResearch
    {
        void ShowResearch();
    }
}
