/*
 * Declares the file, clipboard, tool, zoom and recording commands of the diagram view as
 * DiagramCommand or ToolCommand subclasses. Each passes its action and, where needed, an enabling
 * condition to the base. Actions that write files or print show a WPF dialog first and act only
 * when it returns true. The picture and clipboard commands both take their image from the bytes
 * GetImage returns.
 */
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
        public SaveDiagramCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (diagramViewModel, diagram, parameter) => diagramViewModel.Save()) { }
    }

    public class SaveDiagramAsPictureCommand : DiagramCommand
    {
        public SaveDiagramAsPictureCommand(IDiagramViewModelBase viewModel) : base(viewModel, (diagramViewModel, diagram, parameter) =>
        {
            // The suggested file name is the diagram's name; the filter supplies the .png
            // extension.
            var dialog = new SaveFileDialog { Filter = "PNG Picture (*.png)|*.png", FileName = diagramViewModel.ViewModelObject.Name };
            // ShowDialog returns bool?, so comparing with true treats both false and null as
            // cancel.
            if (dialog.ShowDialog() == true)
            {
                // Writes GetImage's bytes unchanged, replacing any existing file of that name.
                File.WriteAllBytes(dialog.FileName, diagramViewModel.GetImage());
            }
        }) { }
    }

    public class SaveDiagramAsClipboardCommand : DiagramCommand
    {
        /// <summary>
        /// The bytes are decoded through BitmapFrame, so the clipboard receives a bitmap rather
        /// than raw file data.
        /// </summary>
        public SaveDiagramAsClipboardCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => Clipboard.SetImage(
                BitmapFrame.Create(new MemoryStream(diagramViewModel.GetImage())))) { }
    }

    public class SaveDiagramAsSubCommand : DiagramCommand
    {
        public SaveDiagramAsSubCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class SaveDiagramAsProjectCommand : DiagramCommand
    {
        public SaveDiagramAsProjectCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (diagramViewModel, diagram, parameter) => diagramViewModel.SaveAsProject()) { }
    }

    public class PrintDiagramCommand : DiagramCommand
    {
        public PrintDiagramCommand(IDiagramViewModelBase viewModel) : base(viewModel, (diagramViewModel, diagram, parameter) =>
        {
            var dialog = new PrintDialog();
            if (dialog.ShowDialog() == true)
            {
                // Prints the diagram control itself, using the diagram's name as the print job
                // description.
                dialog.PrintVisual(diagram, diagramViewModel.ViewModelObject.Name);
            }
        }) { }
    }

    public class RefreshDiagramCommand : DiagramCommand
    {
        public RefreshDiagramCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (diagramViewModel, diagram, parameter) => diagramViewModel.Refresh()) { }
    }

    public class EditDiagramCommand : DiagramCommand
    {
        public EditDiagramCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (diagramViewModel, diagram, parameter) => diagramViewModel.Edit()) { }
    }

    public class PasteDiagramCommand : DiagramCommand
    {
        public PasteDiagramCommand(IDiagramViewModelBase viewModel) : base(viewModel, (diagramViewModel, diagram, parameter) => diagram.Paste()) { }
    }

    public class CopyDiagramCommand : DiagramCommand
    {
        /// <summary>
        /// Copy is enabled only while Selected(diagramViewModel) holds.
        /// </summary>
        public CopyDiagramCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagram.Copy(),
            diagramViewModel => Selected(diagramViewModel)) { }
    }

    public class PanCommand : ToolCommand
    {
        /// <summary>
        /// Each tool command passes only a Telerik MouseTool value to ToolCommand.
        /// </summary>
        public PanCommand(IDiagramViewModelBase viewModel) : base(viewModel, MouseTool.PanTool) { }
    }

    public class SelectToolCommand : ToolCommand
    {
        public SelectToolCommand(IDiagramViewModelBase viewModel) : base(viewModel, MouseTool.PointerTool) { }
    }

    public class EnableTextToolCommand : ToolCommand
    {
        public EnableTextToolCommand(IDiagramViewModelBase viewModel) : base(viewModel, MouseTool.TextTool) { }
    }

    public class PencilToolCommand : ToolCommand
    {
        public PencilToolCommand(IDiagramViewModelBase viewModel) : base(viewModel, MouseTool.PencilTool) { }
    }

    public class PathToolCommand : ToolCommand
    {
        public PathToolCommand(IDiagramViewModelBase viewModel) : base(viewModel, MouseTool.PathTool) { }
    }

    public class ConnectorToolCommand : ToolCommand
    {
        public ConnectorToolCommand(IDiagramViewModelBase viewModel) : base(viewModel, MouseTool.ConnectorTool) { }
    }

    /// <summary>
    /// Adds a picture file as a new shape.
    /// </summary>
    public class EnableImageToolCommand : DiagramCommand
    {
        public EnableImageToolCommand(IDiagramViewModelBase viewModel) : base(viewModel, (diagramViewModel, diagram, parameter) =>
        {
            var dialog = new OpenFileDialog { Filter = "Pictures|*.png;*.jpg;*.jpeg;*.bmp;*.gif" };
            if (dialog.ShowDialog() == true)
            {
                var picture = new BitmapImage(new Uri(dialog.FileName));
                // The new shape takes the picture's Width and Height, which WPF gives in
                // device-independent units. Its size on the diagram therefore also depends on the
                // file's DPI.
                diagram.Items.Add(new RadDiagramShape { Content = new Image { Source = picture }, Width = picture.Width, Height = picture.Height });
            }
        }) { }
    }

    public class ZoomSubCommand : DiagramCommand
    {
        public ZoomSubCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class ZoomInCommand : DiagramCommand
    {
        /// <summary>
        /// Each step multiplies or divides by 1.25, so 1.0 goes to 1.25 and then 1.5625, and
        /// zooming out retraces the same values.
        /// </summary>
        public ZoomInCommand(IDiagramViewModelBase viewModel) : base(viewModel, (diagramViewModel, diagram, parameter) => diagram.Zoom *= 1.25) { }
    }

    public class ZoomOutCommand : DiagramCommand
    {
        public ZoomOutCommand(IDiagramViewModelBase viewModel) : base(viewModel, (diagramViewModel, diagram, parameter) => diagram.Zoom /= 1.25) { }
    }

    /// <summary>
    /// Starts recording a picture of the diagram at every change.
    /// </summary>
    public class DiagramScreenShotEnableCommand : DiagramCommand
    {
        /// <summary>
        /// The start and stop conditions are opposites on IsRecording, so only one of the two
        /// commands is enabled at a time.
        /// </summary>
        public DiagramScreenShotEnableCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagramViewModel.StartScreenShots(),
            diagramViewModel => !diagramViewModel.IsRecording) { }
    }

    /// <summary>
    /// Stops recording and saves the recorded pictures.
    /// </summary>
    public class DiagramStopScreenShotCommand : DiagramCommand
    {
        public DiagramStopScreenShotCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagramViewModel.StopScreenShots(),
            diagramViewModel => diagramViewModel.IsRecording) { }
    }
}
