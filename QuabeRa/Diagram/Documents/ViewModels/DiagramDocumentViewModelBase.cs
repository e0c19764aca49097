/*
 * Base view model for a stored diagram. The constructor builds a dock panel holding the toolbox,
 * two rulers and the diagram control. Load rebuilds the shapes and connections from the stored
 * content through the graph source. Each shape's DataContext is its node, which carries the
 * shape's id, document ids, note and link between loads. Save copies the live shape state back
 * into those nodes, serializes the graph and commits the session. Selection changes refresh the UI
 * and SelectedDocuments, and while recording, every UpdateUI also captures a picture; subclasses
 * supply the stored type, editing and project export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Core.Services;
using QuabeRa.Data;
using QuabeRa.Diagram.Core;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Forms;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;
using QuabeRa.ModuleBase.Interfaces;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams.Extensions;
using WinForms = System.Windows.Forms;

namespace QuabeRa.Diagram.Documents.ViewModels
{
    /// <summary>
    /// Shows a stored diagram (the parameter) in a diagram control with rulers and a shape gallery, saves it
    /// through DocumentGraphSource, and keeps the documents attached to its shapes.
    /// </summary>
    public abstract class DiagramDocumentViewModelBase : IDiagramViewModel, IUpdateUI, INotifyPropertyChanged, ISupportParentViewModel,
        ISupportParameter, IModuleDetailViewModel, IDocumentModuleViewModel, IResearch, IStyleService
    {
        #region Fields

        /// <summary>
        /// Runs the WinForms dialogs that ShowDialog and CloseDialog pass to it.
        /// </summary>
        private readonly DialogService dialogService = new DialogService();
        /// <summary>
        /// Kept across loads: Load fills it from the stored content, and Save clears and refills
        /// it, so its lists mirror the last load or save.
        /// </summary>
        private readonly DocumentGraphSource graphSource = new DocumentGraphSource();
        private readonly RadDiagramToolbox toolbox = new RadDiagramToolbox();
        private readonly RadDiagramRuler horizontalRuler = new RadDiagramRuler { Placement = Dock.Top };
        private readonly RadDiagramRuler verticalRuler = new RadDiagramRuler { Placement = Dock.Left };
        /// <summary>
        /// Every shape the toolbox can offer; galleryTypes chooses which of their types are shown.
        /// </summary>
        private readonly GalleryItemsCollection shapes = new GalleryItemsCollection();
        private List<string> galleryTypes;
        /// <summary>
        /// Null when not recording and a list while recording; IsRecording tests exactly this.
        /// </summary>
        private List<byte[]> screenShots;
        private object parentViewModel;

        #endregion

        #region Constructors

        protected DiagramDocumentViewModelBase()
        {
            // Diagram is already set here because property initializers run before the constructor
            // body.
            horizontalRuler.Diagram = verticalRuler.Diagram = Diagram;
            DockPanel.SetDock(toolbox, Dock.Left);
            DockPanel.SetDock(horizontalRuler, Dock.Top);
            DockPanel.SetDock(verticalRuler, Dock.Left);
            var panel = new DockPanel();
            // Order matters in a DockPanel: the toolbox and the rulers claim their edges first,
            // and the diagram, added last, fills the remaining space.
            foreach (var element in new FrameworkElement[] { toolbox, horizontalRuler, verticalRuler, Diagram })
            {
                panel.Children.Add(element);
            }
            DiagramControl = panel;
            // Starts with every gallery type shown; galleryTypes must be set before
            // CustomizeGallery reads it.
            ShowGalleries(shapes.Select(i => i.Type).Distinct());
            Diagram.SelectedItems.CollectionChanged += (s, e) =>
            {
                UpdateUI();
                OnPropertyChanged(nameof(SelectedDocuments));
            };
        }

        protected DiagramDocumentViewModelBase(IModuleViewModelObject viewModelObject)
            : this()
        {
            ViewModelObject = viewModelObject;
            // Load reads DiagramData, which casts this object, so it must be a diagram document.
            Load();
        }

        #endregion

        #region Properties

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler UIUpdated;

        public RadDiagram Diagram { get; } = new RadDiagram();

        public FrameworkElement DiagramControl { get; }

        public IModuleViewModelObject ViewModelObject { get; private set; }

        /// <summary>
        /// The cast throws if the object is not a diagram; Save, Load and every document call go
        /// through it.
        /// </summary>
        public DiagramDocumentObject DiagramData => (DiagramDocumentObject)ViewModelObject;

        public DocumentService DocumentService { get; } = new DocumentService();

        public bool ReadOnly { get; set; }

        public bool IsRecording => screenShots != null;

        public bool IsShapeSelected => Diagram.SelectedItems.Count > 0;

        /// <summary>
        /// Gathers the document ids from every selected shape's node, duplicates included, and
        /// resolves them in the diagram's session. A selected shape that has no node is given one
        /// here.
        /// </summary>
        public IList<IModuleViewModelObject> SelectedDocuments => DocumentService.GetDocuments(
            DiagramData.Session, Diagram.SelectedItems.SelectMany(s => Node(s).Documents));

        public bool IsGalleryEnabled
        {
            get { return toolbox.Visibility == Visibility.Visible; }
            set
            {
                // Only this toggle calls UpdateUI, so listeners and recording see toolbox changes
                // but not ruler changes.
                toolbox.Visibility = Show(value);
                UpdateUI();
            }
        }

        public bool IsHorizontalRulerVisible
        {
            get { return horizontalRuler.Visibility == Visibility.Visible; }
            set { horizontalRuler.Visibility = Show(value); }
        }

        public bool IsVerticalRulerVisible
        {
            get { return verticalRuler.Visibility == Visibility.Visible; }
            set { verticalRuler.Visibility = Show(value); }
        }

        public object ParentViewModel
        {
            get { return parentViewModel; }
            set
            {
                parentViewModel = value;
                OnParentViewModelChanged(value);
            }
        }

        /// <summary>
        /// The diagram to show; null opens a new one of GetObjectType in the default session.
        /// </summary>
        public object Parameter
        {
            get { return ViewModelObject; }
            set
            {
                // Setting the parameter always reloads, dropping any unsaved shapes.
                ViewModelObject = (IModuleViewModelObject)(value ?? Activator.CreateInstance(
                    GetObjectType(), DefaultConnectionManager.Instance.GetSession()));
                Load();
            }
        }

        #endregion

        #region Public Methods

        public abstract void Edit();

        public abstract void SaveAsProject();

        /// <summary>
        /// Writes the shapes (with their look, outline and documents), the connections, the page settings and a
        /// thumbnail into the diagram and commits its session.
        /// </summary>
        public void Save()
        {
            // Clearing first drops shapes deleted since the last save. The nodes themselves are
            // reused, so each one keeps its id and documents.
            graphSource.Items.Clear();
            graphSource.Items.AddRange(Diagram.Items.Select(s =>
            {
                var node = Node(s);
                node.X = s.Position.X;
                node.Y = s.Position.Y;
                node.Width = s.Width;
                node.Height = s.Height;
                // Text is stored only when the content is a string; a picture shape stores null
                // here and keeps its image in Picture below.
                node.Text = s.Content as string;
                node.Rotation = s.RotationAngle;
                node.ZIndex = s.ZIndex;
                node.Group = s.Group;
                // A style is saved by its resource key, the first key whose value is the shape's
                // style object. A style not found among the resources is saved as null, and the
                // shape loads with its default style.
                node.Style = DiagramControl.Resources.Keys.Cast<object>().FirstOrDefault(k => DiagramControl.Resources[k] == s.Style) as string;
                // Only colours set on the shape itself are saved; colours that come from a style
                // return with the style on load.
                node.Fill = GetBrush(s, Control.BackgroundProperty);
                node.Stroke = GetBrush(s, Control.BorderBrushProperty);
                // Only the Left side of the thickness is kept, and Load applies it to all four
                // sides, so 2,2,2,2 saves as 2.
                node.StrokeThickness = s.ReadLocalValue(Control.BorderThicknessProperty) is Thickness thickness ? thickness.Left : (double?)null;
                node.Dash = s.StrokeDashArray?.ToString(CultureInfo.InvariantCulture);
                // XamlWriter writes the effect as XAML text, which XamlReader.Parse reads back in
                // Load.
                node.Effect = s.Effect == null ? null : XamlWriter.Save(s.Effect);
                // Image content is saved as PNG bytes in Base64, and Load decodes it with
                // BitmapFrame.
                node.Picture = (s.Content as Image)?.Source is BitmapSource picture ? Convert.ToBase64String(DiagramRenderer.ToPng(picture)) : null;
                node.Geometry = s.Geometry == null ? null
                    : PathGeometry.CreateFromGeometry(s.Geometry).ToString(CultureInfo.InvariantCulture);
                return node;
            }));
            graphSource.Connections.Clear();
            // Connections refer to their end shapes by node id, and a loose end is null. Points
            // are written in invariant culture, for example "10,20", so Point.Parse reads them the
            // same way on any machine.
            graphSource.Connections.AddRange(Diagram.Connections.Select(c => new DocumentConnection
            {
                Source = c.Source == null ? null : Node(c.Source).Id,
                Target = c.Target == null ? null : Node(c.Target).Id,
                Start = c.StartPoint.ToString(CultureInfo.InvariantCulture),
                End = c.EndPoint.ToString(CultureInfo.InvariantCulture)
            }));
            graphSource.Background = GetBrush(Diagram, Control.BackgroundProperty);
            graphSource.GridVisible = Diagram.IsGridVisible;
            graphSource.CellWidth = Diagram.CellWidth;
            graphSource.CellHeight = Diagram.CellHeight;
            graphSource.GridColor = Diagram.GridLineStroke?.ToString(CultureInfo.InvariantCulture);
            graphSource.SnapToGrid = Diagram.IsSnapToGridEnabled;
            graphSource.SnapToItems = Diagram.IsSnapToItemsEnabled;
            // Content and thumbnail are set before the object's Save, and the session commit comes
            // last, so the record is written with both.
            DiagramData.Content = graphSource.Save();
            DiagramData.Thumbnail = GetImage();
            DiagramData.Save();
            DiagramData.Session.CommitTransaction();
        }

        /// <summary>
        /// Shows the stored content again, dropping unsaved changes.
        /// </summary>
        public void Refresh() => Load();

        /// <summary>
        /// Renders at 800 by 600; used both for the thumbnail and for every recorded picture.
        /// </summary>
        public byte[] GetImage() => DiagramRenderer.ToPng(Diagram, 800, 600);

        public void UpdateUI()
        {
            if (IsRecording)
            {
                // Each UI update while recording adds one picture, so the count equals the number
                // of updates since StartScreenShots.
                screenShots.Add(GetImage());
            }
            UIUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Calling this again while recording discards the pictures gathered so far.
        /// </summary>
        public void StartScreenShots() => screenShots = new List<byte[]>();

        /// <summary>
        /// Saves the pictures recorded since the start as numbered PNG files in a folder the user picks.
        /// </summary>
        public void StopScreenShots()
        {
            using (var dialog = new WinForms.FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == WinForms.DialogResult.OK)
                {
                    // Files are numbered from 1 in update order; with the name Plan and three
                    // pictures they are "Plan 1.png" to "Plan 3.png". WriteAllBytes overwrites
                    // existing files with those names.
                    for (int i = 0; i < screenShots.Count; i++)
                    {
                        File.WriteAllBytes(Path.Combine(dialog.SelectedPath, $"{ViewModelObject.Name} {i + 1}.png"), screenShots[i]);
                    }
                }
            }
            // Recording stops whether or not a folder was chosen, so cancelling loses the
            // pictures.
            screenShots = null;
        }

        /// <summary>
        /// Lets the user pick the shape galleries the toolbox shows.
        /// </summary>
        public void CustomizeGallery()
        {
            var list = new WinForms.CheckedListBox { Dock = WinForms.DockStyle.Fill, CheckOnClick = true };
            // Each type appears once and is ticked when it is currently shown.
            foreach (var type in shapes.Select(i => i.Type).Distinct())
            {
                list.Items.Add(type, galleryTypes.Contains(type));
            }
            var ok = new WinForms.Button { Text = "OK", DialogResult = WinForms.DialogResult.OK, Dock = WinForms.DockStyle.Bottom };
            var form = new XtraForm { Text = "Customize Gallery", AcceptButton = ok };
            form.Controls.Add(list);
            form.Controls.Add(ok);
            // CloseDialog follows on both OK and cancel.
            if (ShowDialog(form) == WinForms.DialogResult.OK)
            {
                // Galleries appear in list order, which is the order in which the types first
                // occur among the shapes.
                ShowGalleries(list.CheckedItems.Cast<string>());
            }
            CloseDialog();
        }

        /// <summary>
        /// A document of a file kind holds the file the user picks (none picked adds nothing); a diagram
        /// document is a new diagram.
        /// </summary>
        public void AddDocument(ContentTypeEnum contentType)
        {
            string fileName = null;
            // The picker opens only for file kinds, and cancelling it returns before any shape is
            // changed.
            if (contentType != ContentTypeEnum.Diagram)
            {
                using (var dialog = new WinForms.OpenFileDialog { Filter = DocumentService.GetFileFilter(contentType) })
                {
                    if (dialog.ShowDialog() != WinForms.DialogResult.OK)
                    {
                        return;
                    }
                    fileName = dialog.FileName;
                }
            }
            // AddDocument is called once per selected shape, and each shape records the result it
            // was given.
            foreach (var shape in Diagram.SelectedItems)
            {
                Node(shape).Documents.Add(DocumentService.AddDocument(DiagramData.Session, contentType, fileName));
            }
            // Raised here because the selection did not change, so the selection handler would not
            // fire.
            OnPropertyChanged(nameof(SelectedDocuments));
        }

        /// <summary>
        /// Looks the document up in the diagram's session and passes ParentViewModel on to the
        /// opened view.
        /// </summary>
        public void OpenDocument(Guid id, bool readOnly) => DocumentService.OpenDocument(DiagramData.Session, id, readOnly, ParentViewModel);

        /// <summary>
        /// Researches the first selected shape's text, or else the diagram's name.
        /// </summary>
        public void ShowResearch() => new ResearchForm(
            Diagram.SelectedItems.Select(s => s.Content as string).FirstOrDefault(t => !string.IsNullOrEmpty(t))
            ?? ViewModelObject.Name).Show();

        /// <summary>
        /// Builds a new StyleService on the diagram control for every lookup; Load calls this once
        /// per styled shape.
        /// </summary>
        public Style GetStyle(string key) => new StyleService(DiagramControl).GetStyle(key);

        #endregion

        #region Protected Methods

        protected abstract Type GetObjectType();

        protected WinForms.DialogResult ShowDialog(WinForms.Form form) => dialogService.ShowDialog(form);

        protected void CloseDialog() => dialogService.CloseDialog();

        /// <summary>
        /// The base only raises the change notification; an override that skips the base call loses
        /// it.
        /// </summary>
        protected virtual void OnParentViewModelChanged(object parentViewModel) => OnPropertyChanged(nameof(ParentViewModel));

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #endregion

        #region Private Methods

        /// <summary>
        /// Collapsed rather than Hidden, so a hidden toolbox or ruler gives up its space to the
        /// diagram.
        /// </summary>
        private static Visibility Show(bool visible) => visible ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// The shape's node in the graph source; a shape drawn since loading gets a new one.
        /// </summary>
        private static DocumentShape Node(RadDiagramShape shape) =>
            (DocumentShape)(shape.DataContext ?? (shape.DataContext = new DocumentShape { Id = Guid.NewGuid().ToString() }));

        /// <summary>
        /// The shown shape whose node has the Id; none for a null Id.
        /// </summary>
        private RadDiagramShape Shape(string id) => Diagram.Items.FirstOrDefault(s => id != null && Node(s).Id == id);

        /// <summary>
        /// Reads the stored content into the graph source and rebuilds the control from it. Page
        /// settings come first, then one shape per node, then the connections, which need the
        /// shapes in place to find their ends by id.
        /// </summary>
        private void Load()
        {
            graphSource.Load(DiagramData.Content);
            Diagram.SelectedItems.Clear();
            Diagram.Connections.Clear();
            Diagram.Items.Clear();
            SetBrush(Diagram, Control.BackgroundProperty, graphSource.Background);
            // A setting missing from the content keeps the control's current value.
            Diagram.IsGridVisible = graphSource.GridVisible ?? Diagram.IsGridVisible;
            Diagram.CellWidth = graphSource.CellWidth ?? Diagram.CellWidth;
            Diagram.CellHeight = graphSource.CellHeight ?? Diagram.CellHeight;
            Diagram.GridLineStroke = graphSource.GridColor == null ? Diagram.GridLineStroke : ParseBrush(graphSource.GridColor);
            Diagram.IsSnapToGridEnabled = graphSource.SnapToGrid ?? Diagram.IsSnapToGridEnabled;
            Diagram.IsSnapToItemsEnabled = graphSource.SnapToItems ?? Diagram.IsSnapToItemsEnabled;
            foreach (var node in graphSource.Items)
            {
                var shape = new RadDiagramShape
                {
                    Position = new Point(node.X, node.Y),
                    Width = node.Width,
                    Height = node.Height,
                    Content = node.Picture == null ? node.Text : (object)new Image
                    {
                        // Decodes the Base64 PNG that Save wrote.
                        Source = BitmapFrame.Create(new MemoryStream(Convert.FromBase64String(node.Picture)))
                    },
                    DataContext = node,
                    RotationAngle = node.Rotation,
                    ZIndex = node.ZIndex,
                    Group = node.Group,
                    StrokeDashArray = node.Dash == null ? null : DoubleCollection.Parse(node.Dash),
                    Effect = node.Effect == null ? null : (Effect)XamlReader.Parse(node.Effect),
                    Geometry = node.Geometry == null ? null : Geometry.Parse(node.Geometry)
                };
                // A style is looked up only when Save recorded a key; null keeps the default
                // style.
                if (node.Style != null)
                {
                    shape.Style = GetStyle(node.Style);
                }
                SetBrush(shape, Control.BackgroundProperty, node.Fill);
                SetBrush(shape, Control.BorderBrushProperty, node.Stroke);
                // The value is applied to all four sides, matching Save, which keeps only the left
                // one.
                if (node.StrokeThickness.HasValue)
                {
                    shape.BorderThickness = new Thickness(node.StrokeThickness.Value);
                }
                Diagram.Items.Add(shape);
            }
            // An end whose id is null or matches no shape stays unattached and keeps only its
            // stored point.
            foreach (var connection in graphSource.Connections)
            {
                Diagram.Connections.Add(new RadDiagramConnection
                {
                    Source = Shape(connection.Source),
                    Target = Shape(connection.Target),
                    StartPoint = Point.Parse(connection.Start),
                    EndPoint = Point.Parse(connection.End)
                });
            }
        }

        /// <summary>
        /// The colour (as "#AARRGGBB") set on the element itself; null when it has none of its own.
        /// </summary>
        private static string GetBrush(DependencyObject element, DependencyProperty property) =>
            element.ReadLocalValue(property) is Brush brush ? brush.ToString(CultureInfo.InvariantCulture) : null;

        /// <summary>
        /// Sets the colour (as "#AARRGGBB") on the element itself; null leaves the style's or default colour.
        /// </summary>
        private static void SetBrush(DependencyObject element, DependencyProperty property, string color)
        {
            if (color == null)
            {
                element.ClearValue(property);
            }
            else
            {
                element.SetValue(property, ParseBrush(color));
            }
        }

        /// <summary>
        /// The brush of a colour as "#AARRGGBB".
        /// </summary>
        private static Brush ParseBrush(string color) => (Brush)new BrushConverter().ConvertFromInvariantString(color);

        /// <summary>
        /// Replaces the toolbox contents with one gallery per type, in the order given, each filled
        /// with that type's shapes. It also records the list for CustomizeGallery.
        /// </summary>
        private void ShowGalleries(IEnumerable<string> types)
        {
            galleryTypes = types.ToList();
            toolbox.ItemsSource = galleryTypes.Select(t =>
            {
                var gallery = new Gallery { Header = t };
                gallery.Items.AddRange(shapes.GetItemsByType(t));
                return gallery;
            }).ToList();
        }

        #endregion
    }
}
