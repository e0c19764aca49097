/*
 * Hosts a diagram editor inside a DevExpress ribbon module and connects the designer-built ribbon
 * items to diagram, style and document commands. When the view model is attached, the designer
 * layout is built first. InitializeDiagram then creates the color popups, binds commands through
 * one CommandManager, fills the style galleries and embeds the view model's WPF diagram control.
 * All the typed view-model properties are casts of the same ViewModel object. The
 * attached-documents gallery is rebuilt whenever the view model reports a change to
 * SelectedDocuments.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms.Integration;
using DevExpress.Mvvm;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Commands;
using QuabeRa.Commands.Controls;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Diagram.Core.Builder;
using QuabeRa.Diagram.Core.Commands;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Diagram.Documents.Commands;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Helper;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using QuabeRa.Xtreme.Common.Commands;
using QuabeRa.Xtreme.Common.Interfaces;

namespace DiagramXtreme.UI.Modules
{
    public partial class DiagramXtremeModule : DocumentModuleBase, IRibbonControl, IDefaultModule, IModule
    {
        /// <summary>
        /// Created in InitializeCommands and holds every command-to-item binding for this module's
        /// lifetime.
        /// </summary>
        private CommandManager commandManager;
        private StyleService styleService;
        /// <summary>
        /// Resolved lazily on first use by GetAttachedDocumentGalleryItem and then reused for every
        /// later gallery item.
        /// </summary>
        private IDocumentModuleService moduleService;

        /// <summary>
        /// Takes the default module view model from the type repository and passes it to the other
        /// constructor.
        /// </summary>
        public DiagramXtremeModule()
            : this(TypeRepository.GetItem<IDefaultModuleViewModel>())
        {
        }

        /// <summary>
        /// The same object is later cast to several other view-model interfaces, so it must
        /// implement each of them or those casts throw InvalidCastException.
        /// </summary>
        public DiagramXtremeModule(IDefaultModuleViewModel diagramViewModel)
            : base((IModuleDetailViewModel)diagramViewModel)
        {
        }

        private IDiagramViewModel diagramViewModel
        {
            get { return (IDiagramViewModel)ViewModel; }
        }

        private IDocumentMergeModuleViewModel documentViewModel
        {
            get { return (IDocumentMergeModuleViewModel)ViewModel; }
        }

        private IMainViewModel mainViewModel
        {
            // The cast to ISupportParentViewModel is direct, but the "as" gives null when the
            // parent is not an IMainViewModel, so callers must check for null.
            get { return ((ISupportParentViewModel)ViewModel).ParentViewModel as IMainViewModel; }
        }

        /// <summary>
        /// Exposes the designer-built ribbon through IRibbonControl.
        /// </summary>
        public RibbonControl Ribbon
        {
            get { return ribbon; }
        }

        protected override void OnViewModelAttached()
        {
            // InitializeComponent must run before InitializeDiagram, because InitializeDiagram
            // reads and rebinds the designer fields, which are null until then.
            InitializeComponent();
            InitializeDiagram();
            base.OnViewModelAttached();
        }

        protected override void OnParentViewModelAttached()
        {
            // In viewer mode only the "save as project" entry is hidden; the other save-as entries
            // stay available.
            if (mainViewModel != null && mainViewModel.IsViewer)
            {
                iSaveAsProject.Visibility = BarItemVisibility.Never;
            }
        }

        private void InitializeDiagram()
        {
            var diagramControl = diagramViewModel.DiagramControl;
            styleService = new StyleService(diagramControl);
            // The popups must exist before InitializeCommands, because several bindings target
            // DropDownControl; iGridColor and iStrokeColor get no drop-down control from the
            // designer and would otherwise be bound as null.
            InitializeColorPopup();
            InitializeCommands();

            // One builder serves every gallery: InitializeStyles uses it for the style list, and
            // the same instance then fills the shadow, glow, soft-edge, stroke-weight and
            // stroke-cap drop-downs.
            var builder = new StyleGalleryBuilder();
            InitializeStyles(builder);
            builder.InitializeShadow(gddShadows);
            builder.InitializeGlow(gddGlow);
            builder.InitializeSoftEdge(gddEdges);
            builder.InitializeStrokeWeight(gddStrokeWeight);
            builder.InitializeStrokeCap(gddStrokeCap);

            UpdateDocumentGallery();
            // Both pages start hidden; the commands bound to them and ToggleShapeStylePage decide
            // when they appear.
            pageShapeStyle.Visible = false;
            pageDocuments.Visible = false;

            // In read-only mode, editing and saving are hidden, the whole Insert page is removed
            // and the shape gallery is turned off; the flag is also passed on when attached
            // documents are opened.
            if (((IModuleDetailViewModel)diagramViewModel).ReadOnly)
            {
                iEdit.Visibility = BarItemVisibility.Never;
                iSave.Visibility = BarItemVisibility.Never;
                pageInsert.Visible = false;
                diagramViewModel.IsGalleryEnabled = false;
            }

            // The website control is added to the collapsed navigation page only when the view
            // model type implements IWebsiteControl; otherwise that page stays empty.
            if (TypeExtensions.InheritsOrImplements(diagramViewModel.GetType(), typeof(IWebsiteControl)))
            {
                websitePage.Controls.Add(((IWebsiteControl)diagramViewModel).WebsiteControl);
            }

            // Subscribes after the gallery has been filled once, so later changes to
            // SelectedDocuments rebuild it through ViewModel_PropertyChanged.
            AddDiagramControl(diagramControl);
            ((INotifyPropertyChanged)diagramViewModel).PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The match is on the literal property name, so renaming the property in the view
            // model silently stops gallery updates.
            if (e.PropertyName == "SelectedDocuments")
            {
                UpdateDocumentGallery();
            }
        }

        private void UpdateDocumentGallery()
        {
            // Without a view model the gallery is left as it is, with no groups cleared or added.
            if (ViewModel == null)
            {
                return;
            }

            // Clearing the groups and adding one fresh group ensures that Groups[0] below is
            // always this new, empty group. Repeated calls therefore replace items rather than
            // append duplicates.
            rbgDocuments.Gallery.Groups.Clear();
            rbgDocuments.Gallery.Groups.Add(new GalleryItemGroup());
            foreach (IModuleViewModelObject document in ((IDocumentModuleViewModel)documentViewModel).SelectedDocuments)
            {
                // Null entries in SelectedDocuments are skipped, so they never produce a gallery
                // item.
                if (document != null)
                {
                    GalleryItem item = GetAttachedDocumentGalleryItem(document);
                    rbgDocuments.Gallery.Groups[0].Items.Add(item);
                }
            }
        }

        private void rgbAttachedGallery_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Tag holds the document object stored by GetAttachedDocumentGalleryItem. The document
            // opens by its data Id and inherits this diagram's read-only state.
            var document = (IModuleViewModelObject)e.Item.Tag;
            ((IDocumentModuleViewModel)documentViewModel).OpenDocument(
                ((QuabeRa.Core.Interfaces.IDataObject)document).Id,
                ((IModuleDetailViewModel)diagramViewModel).ReadOnly);
        }

        private GalleryItem GetAttachedDocumentGalleryItem(IModuleViewModelObject module)
        {
            // Looked up once and cached in the field, so later items reuse the same service
            // instance.
            if (moduleService == null)
            {
                moduleService = TypeRepository.GetItem<IDocumentModuleService>();
            }

            var item = new GalleryItem { Tag = module };
            // The icon depends on the document's runtime type, mapped to a content type and then
            // to an SVG image. The caption is the document's Name.
            ContentTypeEnum contentType = moduleService.GetContentType(module.GetType());
            item.ImageOptions.SvgImage = ContentResourceHelper.GetSvgImage(contentType);
            item.Caption = module.Name;
            return item;
        }

        private void InitializeColorPopup()
        {
            // Each item gets its own container so that each can be bound to a different command.
            // The containers created here replace the shared popupColor that the designer assigned
            // to the background and fill items.
            iBackgroundColor.DropDownControl = new ColorPopupControlContainer();
            iGridColor.DropDownControl = new ColorPopupControlContainer();
            iStrokeColor.DropDownControl = new ColorPopupControlContainer();
            iShapeFillColorSub.DropDownControl = new ColorPopupControlContainer();
        }

        private void InitializeStyles(StyleGalleryBuilder builder)
        {
            List<string> styleItems = builder.GetStyleItems();
            // Reversing the builder's list makes the gallery show the styles in the opposite of
            // the builder's order.
            styleItems.Reverse();
            foreach (string styleName in styleItems)
            {
                System.Windows.Style style = GetResourceStyle(styleName);
                GalleryItem item = builder.GetGalleryItem(style, styleName);
                // Groups[0] is the single "Main" group created by the designer for rgbiStyles.
                rgbiStyles.Gallery.Groups[0].Items.Add(item);
            }
        }

        private System.Windows.Style GetResourceStyle(string styleName)
        {
            // The resource key is the style name with "Style" appended, so an item named X is
            // looked up as XStyle.
            return GetService<IStyleService>().GetStyle(styleName + "Style");
        }

        public void AddDiagramControl(System.Windows.UIElement element)
        {
            // ElementHost lets the WPF diagram element sit inside the WinForms panel, docked to
            // fill it beside the right-docked navigation pane.
            var host = new ElementHost();
            host.Child = element;
            host.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlDiagram.Controls.Add(host);
        }

        private void InitializeCommands()
        {
            // diagram, documents and diagramViewModel all refer to the same view model, cast to
            // different interfaces; some commands take one cast and some take another.
            var diagram = (IDiagramViewModelBase)diagramViewModel;
            var documents = (IDocumentModuleViewModel)documentViewModel;

            // The view model is passed as IUpdateUI, which the manager receives for refreshing the
            // state of the bound items.
            commandManager = new CommandManager((IUpdateUI)diagramViewModel);

            commandManager.Bind(new SaveDiagramCommand(diagram), iSave);
            commandManager.Bind(new SaveDiagramAsPictureCommand(diagram), iSaveAsPicture);
            commandManager.Bind(new SaveDiagramAsClipboardCommand(diagram), iSaveAsClipboard);
            commandManager.Bind(new SaveDiagramAsSubCommand(diagram), iSaveAsSub);
            commandManager.Bind(new SaveDiagramAsProjectCommand(diagram), iSaveAsProject);
            commandManager.Bind(new PrintDiagramCommand(diagram), iPrint);
            commandManager.Bind(new RefreshDiagramCommand(diagram), iRefresh);
            commandManager.Bind(new EditDiagramCommand(diagram), iEdit);
            commandManager.Bind(new PasteDiagramCommand(diagram), iPaste);
            commandManager.Bind(new CopyDiagramCommand(diagram), iCopy);
            commandManager.Bind(new PanCommand(diagram), iPanTool);
            commandManager.Bind(new SelectToolCommand(diagram), iSelect);
            commandManager.Bind(new ZoomSubCommand(diagram), iZoomSub);
            commandManager.Bind(new ZoomInCommand(diagram), iZoomIn);
            commandManager.Bind(new ZoomOutCommand(diagram), iZoomOut);
            commandManager.Bind(new EnableImageToolCommand(diagram), iImageTool);
            commandManager.Bind(new EnableTextToolCommand(diagram), iTextTool);

            commandManager.Bind(new AlignSubItemCommand(diagramViewModel), iAlignSub);
            commandManager.Bind(new AlignLeftCommand(diagramViewModel), iAlignLeft);
            commandManager.Bind(new AlignCenterCommand(diagramViewModel), iAlignCenter);
            commandManager.Bind(new AlignRightCommand(diagramViewModel), iAlignRight);
            commandManager.Bind(new AlignTopCommand(diagramViewModel), iAlignTop);
            commandManager.Bind(new AlignMiddleCommand(diagramViewModel), iAlignMiddle);
            commandManager.Bind(new AlignBottomCommand(diagramViewModel), iAlignBottom);

            commandManager.Bind(new RotateSubCommand(diagramViewModel), iRotateSub);
            commandManager.Bind(new RotateCounterCommand(diagramViewModel), iRotateCounterClockwise);
            commandManager.Bind(new RotateClockwiseCommand(diagramViewModel), iRotateClockwise);

            commandManager.Bind(new NudgeSubCommand(diagramViewModel), iNudgeSub);
            commandManager.Bind(new NudgeDownCommand(diagramViewModel), iNudgeDown);
            commandManager.Bind(new NudgeLeftCommand(diagramViewModel), iNudgeLeft);
            commandManager.Bind(new NudgeRightCommand(diagramViewModel), iNudgeRight);
            commandManager.Bind(new NudgeUpCommand(diagramViewModel), iNudgeUp);

            commandManager.Bind(new BringToFrontSubCommand(diagramViewModel), iBringToFrontSub);
            commandManager.Bind(new BringForwardCommand(diagramViewModel), iBringForward);
            commandManager.Bind(new BringToFrontCommand(diagramViewModel), iBringToFront);
            commandManager.Bind(new SendToBackSubCommand(diagramViewModel), iSendToBackSub);
            commandManager.Bind(new SendBackwardsCommand(diagramViewModel), iSendBackward);
            commandManager.Bind(new SendToBackCommand(diagramViewModel), iSendToBack);

            commandManager.Bind(new GroupSubCommand(diagramViewModel), iGroupSub);
            commandManager.Bind(new GroupCommand(diagramViewModel), iGroup);
            commandManager.Bind(new UngroupCommand(diagramViewModel), iUngroup);

            commandManager.Bind(new PencilToolCommand(diagramViewModel), iPencil);
            commandManager.Bind(new PathToolCommand(diagramViewModel), iPath);
            commandManager.Bind(new ConnectorToolCommand(diagramViewModel), iConnection);
            // A second SelectToolCommand instance gives the Insert page's Select item the same
            // behavior as the Home page's Select item.
            commandManager.Bind(new SelectToolCommand(diagram), iSelectTool);

            commandManager.Bind(new DiagramScreenShotEnableCommand(diagram), iStartScreenShot);
            commandManager.Bind(new DiagramStopScreenShotCommand(diagram), iScreenShotStop);

            // Fill color is bound twice: once to the color popup and once to the drop-down button
            // itself.
            commandManager.Bind(new ShapeFillColorCommand(diagram), iShapeFillColorSub.DropDownControl);
            commandManager.Bind(new ShapeFillColorCommand(diagram), iShapeFillColorSub);
            commandManager.Bind(new ShowShapeShadowListCommand(diagram), iShadowSub);
            commandManager.Bind(new ShapeDropShadowCommand(diagram), gddShadows);
            commandManager.Bind(new ShowShapeGlowListCommand(diagram), iGlowSub);
            commandManager.Bind(new ShapeDropShadowCommand(diagram), gddGlow);
            commandManager.Bind(new ShowBorderListCommand(diagram), iBorder);
            commandManager.Bind(new ShapeStrokeWeightCommand(diagram), gddStrokeWeight);
            commandManager.Bind(new ShapeStrokeTypeCommand(diagram), gddStrokeCap);
            // Binding commands to ribbon pages and page groups lets those commands control the
            // visibility of the pages that InitializeDiagram hides.
            commandManager.Bind(new ShowShapeStylePageCommand(diagram), pageShapeStyle);
            commandManager.Bind(new ShapeStyleChangeCommand(diagram), rgbiStyles);
            commandManager.Bind(new ShapeBlurEffectCommand(diagram), gddEdges);
            commandManager.Bind(new ShowEdgeCommand(diagram), iEdgesSub);

            commandManager.Bind(new ChangeHorizontalRulersCommand(diagramViewModel), iHRulers);
            commandManager.Bind(new ChangeVerticalRulersCommand(diagramViewModel), iVRulers);
            commandManager.Bind(new ShowGridCommand(diagram), iGrid);
            commandManager.Bind(new SetGridCellHeightCommand(diagram), iCellHeight);
            commandManager.Bind(new SetGridCellWidthCommand(diagram), iCellWidth);
            commandManager.Bind(new PageBackgroundColorSubCommand(diagram), iBackgroundColor);
            // The background-color and grid-color items each pair a sub-command on the button with
            // a command on its own popup container.
            commandManager.Bind(new PageBackgroundColorCommand(diagram), iBackgroundColor.DropDownControl);
            commandManager.Bind(new GridLineColorSubCommand(diagram), iGridColor);
            commandManager.Bind(new GridLineColorCommand(diagram), iGridColor.DropDownControl);
            commandManager.Bind(new SnapToGridCommand(diagramViewModel), iSnapGrid);
            commandManager.Bind(new SnapToItemsCommand(diagramViewModel), iSnapItems);
            commandManager.Bind(new StrokeColorCommand(diagram), iStrokeColor.DropDownControl);
            commandManager.Bind(new ShowShapeToolboxCommand(diagramViewModel), iShapeGallery);
            commandManager.Bind(new CustomizeShapeToolboxCommand(diagramViewModel), iShapeGalleryCustomization);

            commandManager.Bind(new AddWordDocument(documents), iWordDocument);
            commandManager.Bind(new AddSpreadsheetDocument(documents), iSpreadsheetDocument);
            commandManager.Bind(new AddPdfDocument(documents), iPdfDocument);
            commandManager.Bind(new AddVideoDocument(documents), iVideoDocument);
            commandManager.Bind(new AddPictureDocument(documents), iPictureDocument);
            commandManager.Bind(new AddMindmapDocument(documents), iMindmapDocument);
            commandManager.Bind(new AddDiagramDocument(documents), iDiagramDocument);
            commandManager.Bind(new AddKanbanDocument(documents), iKanban);
            commandManager.Bind(new ShowShapeDocumentPageCommand(documents), pageDocuments);
            commandManager.Bind(new ShowAvailableDocumentGroupCommand(documents), pageGroupDocuments);

            commandManager.Bind(new ShowUrlFormCommand(diagram), iUrl);
            commandManager.Bind(new ShowNoteFormCommand(diagram), iNote);
            commandManager.Bind(new ShowMergeDocumentsCommand(documentViewModel), iDocumentMerge);
            // This cast requires the view model to also implement IResearch, or module setup fails
            // here.
            commandManager.Bind(new ShowResearchFormCommand((IResearch)ViewModel), iResearchTool);
        }

        public void ToggleShapeStylePage()
        {
            // The two pages are flipped independently, not set to a shared value. If one is shown
            // and the other hidden, a call swaps them; if both are hidden, as after
            // InitializeDiagram, a call shows both.
            pageShapeStyle.Visible = !pageShapeStyle.Visible;
            pageDocuments.Visible = !pageDocuments.Visible;
        }

        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void iShowDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
