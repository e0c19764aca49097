using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using QuabeRa.Diagram.Core.Interfaces;
using Telerik.Windows.Controls;

namespace QuabeRa.Diagram.Core.Commands
{
    public class SaveDiagramCommand : DiagramCommand
    {
        public SaveDiagramCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.Save()) { }
    }

    public class SaveDiagramAsPictureCommand : DiagramCommand
    {
        public SaveDiagramAsPictureCommand(IDiagramViewModelBase v) : base(v, (m, d, p) =>
        {
            var dialog = new SaveFileDialog { Filter = "PNG Picture (*.png)|*.png", FileName = m.ViewModelObject.Name };
            if (dialog.ShowDialog() == true)
            {
                File.WriteAllBytes(dialog.FileName, m.GetImage());
            }
        }) { }
    }

    public class SaveDiagramAsClipboardCommand : DiagramCommand
    {
        public SaveDiagramAsClipboardCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => Clipboard.SetImage(BitmapFrame.Create(new MemoryStream(m.GetImage())))) { }
    }

    public class SaveDiagramAsSubCommand : DiagramCommand
    {
        public SaveDiagramAsSubCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class SaveDiagramAsProjectCommand : DiagramCommand
    {
        public SaveDiagramAsProjectCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.SaveAsProject()) { }
    }

    public class PrintDiagramCommand : DiagramCommand
    {
        public PrintDiagramCommand(IDiagramViewModelBase v) : base(v, (m, d, p) =>
        {
            var dialog = new PrintDialog();
            if (dialog.ShowDialog() == true)
            {
                dialog.PrintVisual(d, m.ViewModelObject.Name);
            }
        }) { }
    }

    public class RefreshDiagramCommand : DiagramCommand
    {
        public RefreshDiagramCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.Refresh()) { }
    }

    public class EditDiagramCommand : DiagramCommand
    {
        public EditDiagramCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.Edit()) { }
    }

    public class PasteDiagramCommand : DiagramCommand
    {
        public PasteDiagramCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.Paste()) { }
    }

    public class CopyDiagramCommand : DiagramCommand
    {
        public CopyDiagramCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.Copy(), m => Selected(m)) { }
    }

    public class PanCommand : ToolCommand
    {
        public PanCommand(IDiagramViewModelBase v) : base(v, MouseTool.PanTool) { }
    }

    public class SelectToolCommand : ToolCommand
    {
        public SelectToolCommand(IDiagramViewModelBase v) : base(v, MouseTool.PointerTool) { }
    }

    public class EnableTextToolCommand : ToolCommand
    {
        public EnableTextToolCommand(IDiagramViewModelBase v) : base(v, MouseTool.TextTool) { }
    }

    public class PencilToolCommand : ToolCommand
    {
        public PencilToolCommand(IDiagramViewModelBase v) : base(v, MouseTool.PencilTool) { }
    }

    public class PathToolCommand : ToolCommand
    {
        public PathToolCommand(IDiagramViewModelBase v) : base(v, MouseTool.PathTool) { }
    }

    public class ConnectorToolCommand : ToolCommand
    {
        public ConnectorToolCommand(IDiagramViewModelBase v) : base(v, MouseTool.ConnectorTool) { }
    }

    /// <summary>
    /// Adds a picture file as a new shape.
    /// </summary>
    public class EnableImageToolCommand : DiagramCommand
    {
        public EnableImageToolCommand(IDiagramViewModelBase v) : base(v, (m, d, p) =>
        {
            var dialog = new OpenFileDialog { Filter = "Pictures|*.png;*.jpg;*.jpeg;*.bmp;*.gif" };
            if (dialog.ShowDialog() == true)
            {
                var picture = new BitmapImage(new Uri(dialog.FileName));
                d.Items.Add(new RadDiagramShape { Content = new Image { Source = picture }, Width = picture.Width, Height = picture.Height });
            }
        }) { }
    }

    public class ZoomSubCommand : DiagramCommand
    {
        public ZoomSubCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class ZoomInCommand : DiagramCommand
    {
        public ZoomInCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.Zoom *= 1.25) { }
    }

    public class ZoomOutCommand : DiagramCommand
    {
        public ZoomOutCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.Zoom /= 1.25) { }
    }

    /// <summary>
    /// Starts recording a picture of the diagram at every change.
    /// </summary>
    public class DiagramScreenShotEnableCommand : DiagramCommand
    {
        public DiagramScreenShotEnableCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.StartScreenShots(), m => !m.IsRecording) { }
    }

    /// <summary>
    /// Stops recording and saves the recorded pictures.
    /// </summary>
    public class DiagramStopScreenShotCommand : DiagramCommand
    {
        public DiagramStopScreenShotCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.StopScreenShots(), m => m.IsRecording) { }
    }
}
