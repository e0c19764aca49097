using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DiagramXtreme.UI.Modules
{
    partial class DiagramXtremeModule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RibbonControl ribbon;
        private RibbonPage pageHome;
        private RibbonPageGroup clipboardGroup;
        private BarButtonItem iPaste;
        private BarButtonItem iCopy;
        private BarButtonItem iCut;
        private BarButtonItem iUndo;
        private BarButtonItem iPanTool;
        private BarButtonItem iZoomIn;
        private BarSubItem iZoomSub;
        private BarButtonItem iZoomOut;
        private BarEditItem iLabelFont;
        private RepositoryItemFontEdit repositoryItemFontEdit1;
        private BarEditItem iLabelFontSize;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarCheckItem iLabelBold;
        private BarCheckItem iLabelUnderline;
        private RibbonPageGroup toolGroup;
        private BarCheckItem iLabelItalic;
        private BarCheckItem iLabelAlignLeft;
        private BarEditItem iLabelColor;
        private BarButtonGroup bgFontStyle;
        private BarSubItem iLabelAlignment;
        private BarCheckItem iLabelAlignCenter;
        private BarCheckItem iLabelAlignRight;
        private BarCheckItem iLabelAlignTopLeft;
        private BarCheckItem iLabelAlignTopCenter;
        private BarCheckItem iLabelAlignTopRight;
        private BarCheckItem iLabelAlignBottomLeft;
        private BarCheckItem iLabelAlignBottomCenter;
        private BarCheckItem iLabelAlignBottomRight;
        private BarSubItem iAlignSub;
        private BarButtonItem iAlignLeft;
        private BarButtonItem iAlignCenter;
        private BarButtonItem iAlignRight;
        private BarButtonItem iAlignTop;
        private BarButtonItem iAlignMiddle;
        private BarButtonItem iAlignBottom;
        private BarButtonItem iSendBackward;
        private BarSubItem iSendToBackSub;
        private BarSubItem iBringToFrontSub;
        private BarSubItem iGroupSub;
        private RibbonPageGroup arrangeGroup;
        private BarButtonItem iSpaceAcross;
        private BarButtonItem iSpaceDown;
        private BarButtonItem iSameSize;
        private BarButtonItem iSameHeight;
        private BarButtonItem iSameWidth;
        private BarSubItem iRotateSub;
        private BarButtonItem iRotateClockwise;
        private BarButtonItem iRotateCounterClockwise;
        private BarButtonItem iBringForward;
        private BarButtonItem iBringToFront;
        private BarButtonItem iSendToBack;
        private BarButtonItem iGroup;
        private BarButtonItem iUngroup;
        private RepositoryItemColorEdit repositoryItemColorEdit1;
        private PanelControl pnlDiagram;
        private BarButtonItem iOrthoLink;
        private BarButtonItem iBezierLink;
        private BarButtonItem iLineLink;
        private BarButtonItem iPolyLink;
        private BarButtonItem iArcLink;
        private BarButtonItem iEllipseShape;
        private BarButtonItem iRectangleShape;
        private BarButtonItem iPolygonShape;
        private BarButtonItem iRectangleRoundShape;
        private BarButtonItem iLineShape;
        private BarButtonItem iPolyShape;
        private BarButtonItem iBezierShape;
        private BarButtonItem iOrthoShape;
        private BarButtonItem iArcShape;
        private RibbonPage pageInsert;
        private RibbonGalleryBarItem rgbiThemes;
        private RibbonGalleryBarItem rgbiStyles;
        private GalleryDropDown gddThemes;
        private GalleryDropDown gddStyles;
        private BarEditItem iHRulers;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarEditItem iVRulers;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RibbonPage pageView;
        private RibbonPageGroup groupShow;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private BarButtonItem iPage;
        private BarSubItem iMeasurementSub;
        private BarButtonItem iShadowSub;
        private BarButtonItem iGlowSub;
        private RibbonPage pageShapeStyle;
        private RibbonPageGroup ribbonPageGroup4;
        private RibbonPageGroup ribbonPageGroup5;
        private GalleryDropDown gddShadows;
        private GalleryDropDown gddGlow;
        private BarButtonItem iShapeFillColorSub;
        private BarButtonItem iEdgesSub;
        private RepositoryItemColorEdit repositoryItemColorEdit2;
        private GalleryDropDown gddEdges;
        private GalleryDropDown gddStrokeWeight;
        private GalleryDropDown gddStrokeCap;
        private BarButtonItem iBorder;
        private BarButtonItem iStrokeCap;
        private PopupControlContainer popupColor;
        private BarButtonItem iSelect;
        private BarButtonItem iImageTool;
        private BarButtonItem iTextTool;
        private BarButtonItem iRichTextTool;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem iPath;
        private BarButtonItem iPencil;
        private BarButtonItem iConnection;
        private BarButtonItem iSelectTool;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem iGridColor;
        private BarEditItem iCellWidth;
        private RepositoryItemSpinEdit spinCellWidth;
        private BarEditItem iCellHeight;
        private RepositoryItemSpinEdit spinCellHeight;
        private BarButtonItem iBackgroundColor;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem iShapeGalleryCustomization;
        private RepositoryItemCheckEdit switchHorizontalRuler;
        private RepositoryItemCheckEdit switchVerticalRuler;
        private BarEditItem iGrid;
        private RepositoryItemCheckEdit switchGrid;
        private BarEditItem iShapeGallery;
        private RepositoryItemCheckEdit switchGallery;
        private BarEditItem iSnapItems;
        private RepositoryItemCheckEdit switchSnapItems;
        private BarEditItem iSnapGrid;
        private RepositoryItemCheckEdit switchSnapGrid;
        private RepositoryItemSpinEdit spinSnapValue;
        private BarButtonItem iStrokeColor;
        private PopupMenu popupMenu1;
        private BarButtonItem iNudgeUp;
        private BarButtonItem iNudgeDown;
        private BarButtonItem iNudgeRight;
        private BarButtonItem iNudgeLeft;
        private BarSubItem iNudgeSub;
        private RibbonPageGroup positionGroup;
        private BarEditItem iFooter;
        private RepositoryItemHyperLinkEdit repositoryFooterLink;
        private BarButtonItem iHelp;
        private BarButtonItem iRedo;
        private RibbonPage pageFile;
        private BarButtonItem iSave;
        private BarButtonItem iSaveAsPicture;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem iPrint;
        private BarButtonItem iNote;
        private BarButtonItem iUrl;
        private BarButtonItem iWordDocument;
        private BarButtonItem iSpreadsheetDocument;
        private BarButtonItem iPdfDocument;
        private BarButtonItem iVideoDocument;
        private BarButtonItem iMindmapDocument;
        private BarButtonItem iDiagramDocument;
        private BarButtonItem iPictureDocument;
        private RibbonPage pageDocuments;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem iKanban;
        private BarButtonItem iShowDocument;
        private BarButtonItem iShowSpreadsheet;
        private BarButtonItem iShowPdf;
        private BarButtonItem iShowVideo;
        private BarButtonItem iShowMindmap;
        private BarButtonItem iShowDiagram;
        private BarButtonItem iShowPicture;
        private BarButtonItem iShowBrowser;
        private BarButtonItem iRefresh;
        private BarSubItem iDocCopySub;
        private BarButtonItem iDocCopyAll;
        private BarButtonItem iDocCopyDocument;
        private BarButtonItem iDocCopySpreadsheet;
        private BarButtonItem iDocCopyPdf;
        private BarButtonItem iDocCopyVideo;
        private BarButtonItem iDocCopyMindmap;
        private BarButtonItem iDocCopyDiagram;
        private BarButtonItem iDocCopyPicture;
        private BarButtonItem iDocCopyBrowser;
        private RibbonGalleryBarItem rbgDocuments;
        private RibbonPageGroup pageGroupDocuments;
        private BarSubItem iSaveAsSub;
        private BarButtonItem iSaveAsProject;
        private BarButtonItem iDocumentMerge;
        private BarButtonItem iSaveAsClipboard;
        private BarButtonItem iResearchTool;
        private RibbonPageGroup grpTools;
        private BarButtonItem iEdit;
        private BarButtonItem iStartScreenShot;
        private BarButtonItem iScreenShotStop;
        private RibbonPageGroup ribbonPageGroup9;
        private NavigationPane navigationPane1;
        private NavigationPage websitePage;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup6 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup7 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup8 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup9 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup10 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup11 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup12 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup13 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup14 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup15 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagramXtremeModule));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup16 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup17 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iPaste = new DevExpress.XtraBars.BarButtonItem();
            this.iCopy = new DevExpress.XtraBars.BarButtonItem();
            this.iCut = new DevExpress.XtraBars.BarButtonItem();
            this.iUndo = new DevExpress.XtraBars.BarButtonItem();
            this.iPanTool = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomSub = new DevExpress.XtraBars.BarSubItem();
            this.iZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.iLabelFont = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.iLabelFontSize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.iLabelBold = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelUnderline = new DevExpress.XtraBars.BarCheckItem();
            this.toolGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.iLabelItalic = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelAlignLeft = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelColor = new DevExpress.XtraBars.BarEditItem();
            this.bgFontStyle = new DevExpress.XtraBars.BarButtonGroup();
            this.iLabelAlignment = new DevExpress.XtraBars.BarSubItem();
            this.iLabelAlignCenter = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelAlignRight = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelAlignTopLeft = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelAlignTopCenter = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelAlignTopRight = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelAlignBottomLeft = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelAlignBottomCenter = new DevExpress.XtraBars.BarCheckItem();
            this.iLabelAlignBottomRight = new DevExpress.XtraBars.BarCheckItem();
            this.iAlignSub = new DevExpress.XtraBars.BarSubItem();
            this.iAlignLeft = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignCenter = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignRight = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignTop = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignMiddle = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignBottom = new DevExpress.XtraBars.BarButtonItem();
            this.iSendBackward = new DevExpress.XtraBars.BarButtonItem();
            this.iSendToBackSub = new DevExpress.XtraBars.BarSubItem();
            this.iSendToBack = new DevExpress.XtraBars.BarButtonItem();
            this.iBringToFrontSub = new DevExpress.XtraBars.BarSubItem();
            this.iBringForward = new DevExpress.XtraBars.BarButtonItem();
            this.iBringToFront = new DevExpress.XtraBars.BarButtonItem();
            this.iGroupSub = new DevExpress.XtraBars.BarSubItem();
            this.iGroup = new DevExpress.XtraBars.BarButtonItem();
            this.iUngroup = new DevExpress.XtraBars.BarButtonItem();
            this.iSpaceAcross = new DevExpress.XtraBars.BarButtonItem();
            this.iSpaceDown = new DevExpress.XtraBars.BarButtonItem();
            this.iSameSize = new DevExpress.XtraBars.BarButtonItem();
            this.iSameHeight = new DevExpress.XtraBars.BarButtonItem();
            this.iSameWidth = new DevExpress.XtraBars.BarButtonItem();
            this.iRotateClockwise = new DevExpress.XtraBars.BarButtonItem();
            this.iRotateSub = new DevExpress.XtraBars.BarSubItem();
            this.iRotateCounterClockwise = new DevExpress.XtraBars.BarButtonItem();
            this.iOrthoLink = new DevExpress.XtraBars.BarButtonItem();
            this.iBezierLink = new DevExpress.XtraBars.BarButtonItem();
            this.iLineLink = new DevExpress.XtraBars.BarButtonItem();
            this.iPolyLink = new DevExpress.XtraBars.BarButtonItem();
            this.iArcLink = new DevExpress.XtraBars.BarButtonItem();
            this.iEllipseShape = new DevExpress.XtraBars.BarButtonItem();
            this.iRectangleShape = new DevExpress.XtraBars.BarButtonItem();
            this.iPolygonShape = new DevExpress.XtraBars.BarButtonItem();
            this.iRectangleRoundShape = new DevExpress.XtraBars.BarButtonItem();
            this.iLineShape = new DevExpress.XtraBars.BarButtonItem();
            this.iPolyShape = new DevExpress.XtraBars.BarButtonItem();
            this.iBezierShape = new DevExpress.XtraBars.BarButtonItem();
            this.iOrthoShape = new DevExpress.XtraBars.BarButtonItem();
            this.iArcShape = new DevExpress.XtraBars.BarButtonItem();
            this.rgbiThemes = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.rgbiStyles = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.iHRulers = new DevExpress.XtraBars.BarEditItem();
            this.switchHorizontalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iVRulers = new DevExpress.XtraBars.BarEditItem();
            this.switchVerticalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iPage = new DevExpress.XtraBars.BarButtonItem();
            this.iMeasurementSub = new DevExpress.XtraBars.BarSubItem();
            this.iShadowSub = new DevExpress.XtraBars.BarButtonItem();
            this.gddShadows = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.iGlowSub = new DevExpress.XtraBars.BarButtonItem();
            this.gddGlow = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.iShapeFillColorSub = new DevExpress.XtraBars.BarButtonItem();
            this.popupColor = new DevExpress.XtraBars.PopupControlContainer();
            this.iEdgesSub = new DevExpress.XtraBars.BarButtonItem();
            this.gddEdges = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.iBorder = new DevExpress.XtraBars.BarButtonItem();
            this.gddStrokeWeight = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.iStrokeCap = new DevExpress.XtraBars.BarButtonItem();
            this.gddStrokeCap = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.iStrokeColor = new DevExpress.XtraBars.BarButtonItem();
            this.iSelect = new DevExpress.XtraBars.BarButtonItem();
            this.iImageTool = new DevExpress.XtraBars.BarButtonItem();
            this.iTextTool = new DevExpress.XtraBars.BarButtonItem();
            this.iRichTextTool = new DevExpress.XtraBars.BarButtonItem();
            this.iPath = new DevExpress.XtraBars.BarButtonItem();
            this.iPencil = new DevExpress.XtraBars.BarButtonItem();
            this.iConnection = new DevExpress.XtraBars.BarButtonItem();
            this.iSelectTool = new DevExpress.XtraBars.BarButtonItem();
            this.iGridColor = new DevExpress.XtraBars.BarButtonItem();
            this.iCellWidth = new DevExpress.XtraBars.BarEditItem();
            this.spinCellWidth = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.iCellHeight = new DevExpress.XtraBars.BarEditItem();
            this.spinCellHeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.iBackgroundColor = new DevExpress.XtraBars.BarButtonItem();
            this.iShapeGalleryCustomization = new DevExpress.XtraBars.BarButtonItem();
            this.iGrid = new DevExpress.XtraBars.BarEditItem();
            this.switchGrid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iShapeGallery = new DevExpress.XtraBars.BarEditItem();
            this.switchGallery = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iSnapItems = new DevExpress.XtraBars.BarEditItem();
            this.switchSnapItems = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iSnapGrid = new DevExpress.XtraBars.BarEditItem();
            this.switchSnapGrid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.spinSnapValue = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.iNudgeUp = new DevExpress.XtraBars.BarButtonItem();
            this.iNudgeDown = new DevExpress.XtraBars.BarButtonItem();
            this.iNudgeRight = new DevExpress.XtraBars.BarButtonItem();
            this.iNudgeLeft = new DevExpress.XtraBars.BarButtonItem();
            this.iNudgeSub = new DevExpress.XtraBars.BarSubItem();
            this.iFooter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryFooterLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.iHelp = new DevExpress.XtraBars.BarButtonItem();
            this.iRedo = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveAsPicture = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iNote = new DevExpress.XtraBars.BarButtonItem();
            this.iUrl = new DevExpress.XtraBars.BarButtonItem();
            this.iWordDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iSpreadsheetDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iPdfDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iVideoDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iMindmapDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iDiagramDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iPictureDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iKanban = new DevExpress.XtraBars.BarButtonItem();
            this.iShowDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iShowSpreadsheet = new DevExpress.XtraBars.BarButtonItem();
            this.iShowPdf = new DevExpress.XtraBars.BarButtonItem();
            this.iShowVideo = new DevExpress.XtraBars.BarButtonItem();
            this.iShowMindmap = new DevExpress.XtraBars.BarButtonItem();
            this.iShowDiagram = new DevExpress.XtraBars.BarButtonItem();
            this.iShowPicture = new DevExpress.XtraBars.BarButtonItem();
            this.iShowBrowser = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iDocCopySub = new DevExpress.XtraBars.BarSubItem();
            this.iDocCopyAll = new DevExpress.XtraBars.BarButtonItem();
            this.iDocCopyDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iDocCopySpreadsheet = new DevExpress.XtraBars.BarButtonItem();
            this.iDocCopyPdf = new DevExpress.XtraBars.BarButtonItem();
            this.iDocCopyVideo = new DevExpress.XtraBars.BarButtonItem();
            this.iDocCopyMindmap = new DevExpress.XtraBars.BarButtonItem();
            this.iDocCopyDiagram = new DevExpress.XtraBars.BarButtonItem();
            this.iDocCopyPicture = new DevExpress.XtraBars.BarButtonItem();
            this.iDocCopyBrowser = new DevExpress.XtraBars.BarButtonItem();
            this.rbgDocuments = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.iSaveAsSub = new DevExpress.XtraBars.BarSubItem();
            this.iSaveAsProject = new DevExpress.XtraBars.BarButtonItem();
            this.iDocumentMerge = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveAsClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.iResearchTool = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iStartScreenShot = new DevExpress.XtraBars.BarButtonItem();
            this.iScreenShotStop = new DevExpress.XtraBars.BarButtonItem();
            this.pageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupDocuments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.clipboardGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.positionGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.arrangeGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageInsert = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupShow = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageDocuments = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageShapeStyle = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlDiagram = new DevExpress.XtraEditors.PanelControl();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.websitePage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gddThemes = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.gddStyles = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchHorizontalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVerticalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddShadows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddGlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGallery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSnapValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFooterLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiagram)).BeginInit();
            this.pnlDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gddThemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.iPaste,
            this.iCopy,
            this.iCut,
            this.iUndo,
            this.iPanTool,
            this.iZoomIn,
            this.iZoomSub,
            this.iZoomOut,
            this.iLabelFont,
            this.iLabelFontSize,
            this.iLabelBold,
            this.iLabelUnderline,
            this.iLabelItalic,
            this.iLabelAlignLeft,
            this.iLabelColor,
            this.bgFontStyle,
            this.iLabelAlignment,
            this.iLabelAlignCenter,
            this.iLabelAlignRight,
            this.iLabelAlignTopLeft,
            this.iLabelAlignTopCenter,
            this.iLabelAlignTopRight,
            this.iLabelAlignBottomLeft,
            this.iLabelAlignBottomCenter,
            this.iLabelAlignBottomRight,
            this.iAlignSub,
            this.iSendBackward,
            this.iSendToBackSub,
            this.iBringToFrontSub,
            this.iGroupSub,
            this.iAlignLeft,
            this.iAlignCenter,
            this.iAlignRight,
            this.iAlignTop,
            this.iAlignMiddle,
            this.iAlignBottom,
            this.iSpaceAcross,
            this.iSpaceDown,
            this.iSameSize,
            this.iSameHeight,
            this.iSameWidth,
            this.iRotateClockwise,
            this.iRotateSub,
            this.iRotateCounterClockwise,
            this.iBringForward,
            this.iBringToFront,
            this.iSendToBack,
            this.iGroup,
            this.iUngroup,
            this.iOrthoLink,
            this.iBezierLink,
            this.iLineLink,
            this.iPolyLink,
            this.iArcLink,
            this.iEllipseShape,
            this.iRectangleShape,
            this.iPolygonShape,
            this.iRectangleRoundShape,
            this.iLineShape,
            this.iPolyShape,
            this.iBezierShape,
            this.iOrthoShape,
            this.iArcShape,
            this.rgbiThemes,
            this.rgbiStyles,
            this.iHRulers,
            this.iVRulers,
            this.iPage,
            this.iMeasurementSub,
            this.iShadowSub,
            this.iGlowSub,
            this.iShapeFillColorSub,
            this.iEdgesSub,
            this.iBorder,
            this.iStrokeCap,
            this.iSelect,
            this.iImageTool,
            this.iTextTool,
            this.iRichTextTool,
            this.iPath,
            this.iPencil,
            this.iConnection,
            this.iSelectTool,
            this.iGridColor,
            this.iCellWidth,
            this.iCellHeight,
            this.iBackgroundColor,
            this.iShapeGalleryCustomization,
            this.iGrid,
            this.iShapeGallery,
            this.iSnapItems,
            this.iSnapGrid,
            this.iStrokeColor,
            this.iNudgeUp,
            this.iNudgeDown,
            this.iNudgeRight,
            this.iNudgeLeft,
            this.iNudgeSub,
            this.iFooter,
            this.iHelp,
            this.iRedo,
            this.iSave,
            this.iSaveAsPicture,
            this.iPrint,
            this.iNote,
            this.iUrl,
            this.iWordDocument,
            this.iSpreadsheetDocument,
            this.iPdfDocument,
            this.iVideoDocument,
            this.iMindmapDocument,
            this.iDiagramDocument,
            this.iPictureDocument,
            this.iKanban,
            this.iShowDocument,
            this.iShowSpreadsheet,
            this.iShowPdf,
            this.iShowVideo,
            this.iShowMindmap,
            this.iShowDiagram,
            this.iShowPicture,
            this.iShowBrowser,
            this.iRefresh,
            this.iDocCopySub,
            this.iDocCopyAll,
            this.iDocCopyDocument,
            this.iDocCopySpreadsheet,
            this.iDocCopyPdf,
            this.iDocCopyVideo,
            this.iDocCopyMindmap,
            this.iDocCopyDiagram,
            this.iDocCopyPicture,
            this.iDocCopyBrowser,
            this.rbgDocuments,
            this.iSaveAsSub,
            this.iSaveAsProject,
            this.iDocumentMerge,
            this.iSaveAsClipboard,
            this.iResearchTool,
            this.iEdit,
            this.iStartScreenShot,
            this.iScreenShotStop});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 57;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageFile,
            this.pageHome,
            this.pageInsert,
            this.pageView,
            this.pageDocuments,
            this.pageShapeStyle});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemFontEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemColorEdit2,
            this.spinCellWidth,
            this.spinCellHeight,
            this.switchVerticalRuler,
            this.switchHorizontalRuler,
            this.switchGrid,
            this.switchGallery,
            this.switchSnapItems,
            this.switchSnapGrid,
            this.spinSnapValue,
            this.repositoryFooterLink});
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1337, 176);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.Visible = false;
            // 
            // iPaste
            // 
            this.iPaste.Caption = "Paste";
            this.iPaste.Id = 1;
            this.iPaste.ImageOptions.LargeImageIndex = 26;
            this.iPaste.Name = "iPaste";
            // 
            // iCopy
            // 
            this.iCopy.Caption = "Copy";
            this.iCopy.GroupIndex = -1;
            this.iCopy.Id = 2;
            this.iCopy.ImageOptions.ImageIndex = 57;
            this.iCopy.Name = "iCopy";
            // 
            // iCut
            // 
            this.iCut.Caption = "Cut";
            this.iCut.Id = 3;
            this.iCut.ImageOptions.ImageIndex = 54;
            this.iCut.Name = "iCut";
            // 
            // iUndo
            // 
            this.iUndo.Caption = "Undo";
            this.iUndo.Id = 4;
            this.iUndo.ImageOptions.ImageIndex = 5;
            this.iUndo.ImageOptions.LargeImageIndex = 52;
            this.iUndo.Name = "iUndo";
            // 
            // iPanTool
            // 
            this.iPanTool.Caption = "Pan";
            this.iPanTool.Id = 5;
            this.iPanTool.ImageOptions.LargeImageIndex = 0;
            this.iPanTool.Name = "iPanTool";
            // 
            // iZoomIn
            // 
            this.iZoomIn.Caption = "Zoom In";
            this.iZoomIn.Id = 6;
            this.iZoomIn.Name = "iZoomIn";
            // 
            // iZoomSub
            // 
            this.iZoomSub.Caption = "Zoom";
            this.iZoomSub.Id = 7;
            this.iZoomSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomOut)});
            this.iZoomSub.ImageOptions.LargeImageIndex = 54;
            this.iZoomSub.Name = "iZoomSub";
            // 
            // iZoomOut
            // 
            this.iZoomOut.Caption = "Zoom Out";
            this.iZoomOut.Id = 8;
            this.iZoomOut.Name = "iZoomOut";
            // 
            // iLabelFont
            // 
            this.iLabelFont.Edit = this.repositoryItemFontEdit1;
            this.iLabelFont.EditWidth = 160;
            this.iLabelFont.Id = 9;
            this.iLabelFont.Name = "iLabelFont";
            // 
            // repositoryItemFontEdit1
            // 
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // iLabelFontSize
            // 
            this.iLabelFontSize.Edit = this.repositoryItemComboBox1;
            this.iLabelFontSize.Id = 10;
            this.iLabelFontSize.Name = "iLabelFontSize";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // iLabelBold
            // 
            this.iLabelBold.Caption = "Bold";
            this.iLabelBold.Id = 11;
            this.iLabelBold.ImageOptions.ImageIndex = 62;
            this.iLabelBold.Name = "iLabelBold";
            this.iLabelBold.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // iLabelUnderline
            // 
            this.iLabelUnderline.Caption = "Underline";
            this.iLabelUnderline.Id = 12;
            this.iLabelUnderline.ImageOptions.ImageIndex = 6;
            this.iLabelUnderline.Name = "iLabelUnderline";
            this.iLabelUnderline.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // toolGroup
            // 
            this.toolGroup.AllowTextClipping = false;
            this.toolGroup.ItemLinks.Add(this.iSelect);
            this.toolGroup.ItemLinks.Add(this.iPanTool);
            this.toolGroup.ItemLinks.Add(this.iZoomSub);
            this.toolGroup.Name = "toolGroup";
            this.toolGroup.Text = "Diagram Tools";
            // 
            // iLabelItalic
            // 
            this.iLabelItalic.Caption = "Italic";
            this.iLabelItalic.Id = 14;
            this.iLabelItalic.ImageOptions.ImageIndex = 40;
            this.iLabelItalic.Name = "iLabelItalic";
            this.iLabelItalic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // iLabelAlignLeft
            // 
            this.iLabelAlignLeft.Caption = "Left";
            this.iLabelAlignLeft.Id = 15;
            this.iLabelAlignLeft.Name = "iLabelAlignLeft";
            // 
            // iLabelColor
            // 
            this.iLabelColor.Edit = this.repositoryItemColorEdit1;
            this.iLabelColor.Id = 16;
            this.iLabelColor.ImageOptions.ImageIndex = 48;
            this.iLabelColor.Name = "iLabelColor";
            this.iLabelColor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // bgFontStyle
            // 
            this.bgFontStyle.Caption = "barButtonGroup1";
            this.bgFontStyle.Id = 25;
            this.bgFontStyle.ItemLinks.Add(this.iLabelBold);
            this.bgFontStyle.ItemLinks.Add(this.iLabelUnderline);
            this.bgFontStyle.ItemLinks.Add(this.iLabelItalic);
            this.bgFontStyle.Name = "bgFontStyle";
            // 
            // iLabelAlignment
            // 
            this.iLabelAlignment.Id = 26;
            this.iLabelAlignment.ImageOptions.ImageIndex = 34;
            this.iLabelAlignment.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iLabelAlignLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLabelAlignCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLabelAlignRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLabelAlignTopLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLabelAlignTopCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLabelAlignTopRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLabelAlignBottomLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLabelAlignBottomCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLabelAlignBottomRight)});
            this.iLabelAlignment.Name = "iLabelAlignment";
            // 
            // iLabelAlignCenter
            // 
            this.iLabelAlignCenter.Caption = "Center";
            this.iLabelAlignCenter.Id = 28;
            this.iLabelAlignCenter.Name = "iLabelAlignCenter";
            // 
            // iLabelAlignRight
            // 
            this.iLabelAlignRight.Caption = "Right";
            this.iLabelAlignRight.Id = 29;
            this.iLabelAlignRight.Name = "iLabelAlignRight";
            // 
            // iLabelAlignTopLeft
            // 
            this.iLabelAlignTopLeft.Caption = "Top Left";
            this.iLabelAlignTopLeft.Id = 30;
            this.iLabelAlignTopLeft.Name = "iLabelAlignTopLeft";
            // 
            // iLabelAlignTopCenter
            // 
            this.iLabelAlignTopCenter.Caption = "Top Center";
            this.iLabelAlignTopCenter.Id = 31;
            this.iLabelAlignTopCenter.Name = "iLabelAlignTopCenter";
            // 
            // iLabelAlignTopRight
            // 
            this.iLabelAlignTopRight.Caption = "Top Right";
            this.iLabelAlignTopRight.Id = 32;
            this.iLabelAlignTopRight.Name = "iLabelAlignTopRight";
            // 
            // iLabelAlignBottomLeft
            // 
            this.iLabelAlignBottomLeft.Caption = "Bottom Left";
            this.iLabelAlignBottomLeft.Id = 33;
            this.iLabelAlignBottomLeft.Name = "iLabelAlignBottomLeft";
            // 
            // iLabelAlignBottomCenter
            // 
            this.iLabelAlignBottomCenter.Caption = "Bottom Center";
            this.iLabelAlignBottomCenter.Id = 34;
            this.iLabelAlignBottomCenter.Name = "iLabelAlignBottomCenter";
            // 
            // iLabelAlignBottomRight
            // 
            this.iLabelAlignBottomRight.Caption = "Bottom Right";
            this.iLabelAlignBottomRight.Id = 35;
            this.iLabelAlignBottomRight.Name = "iLabelAlignBottomRight";
            // 
            // iAlignSub
            // 
            this.iAlignSub.Caption = "Align";
            this.iAlignSub.Id = 36;
            this.iAlignSub.ImageOptions.ImageIndex = 65;
            this.iAlignSub.ImageOptions.LargeImageIndex = 55;
            this.iAlignSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignMiddle),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignBottom)});
            this.iAlignSub.Name = "iAlignSub";
            // 
            // iAlignLeft
            // 
            this.iAlignLeft.Caption = "Align Left";
            this.iAlignLeft.Id = 42;
            this.iAlignLeft.ImageOptions.ImageIndex = 69;
            this.iAlignLeft.Name = "iAlignLeft";
            // 
            // iAlignCenter
            // 
            this.iAlignCenter.Caption = "Align Center";
            this.iAlignCenter.Id = 43;
            this.iAlignCenter.ImageOptions.ImageIndex = 70;
            this.iAlignCenter.Name = "iAlignCenter";
            // 
            // iAlignRight
            // 
            this.iAlignRight.Caption = "Align Right";
            this.iAlignRight.Id = 44;
            this.iAlignRight.ImageOptions.ImageIndex = 67;
            this.iAlignRight.Name = "iAlignRight";
            // 
            // iAlignTop
            // 
            this.iAlignTop.Caption = "Align Top";
            this.iAlignTop.Id = 45;
            this.iAlignTop.ImageOptions.ImageIndex = 66;
            this.iAlignTop.Name = "iAlignTop";
            // 
            // iAlignMiddle
            // 
            this.iAlignMiddle.Caption = "Align Middle";
            this.iAlignMiddle.Id = 46;
            this.iAlignMiddle.ImageOptions.ImageIndex = 68;
            this.iAlignMiddle.Name = "iAlignMiddle";
            // 
            // iAlignBottom
            // 
            this.iAlignBottom.Caption = "Align Bottom";
            this.iAlignBottom.Id = 47;
            this.iAlignBottom.ImageOptions.ImageIndex = 71;
            this.iAlignBottom.Name = "iAlignBottom";
            // 
            // iSendBackward
            // 
            this.iSendBackward.Caption = "Send Backward";
            this.iSendBackward.Id = 38;
            this.iSendBackward.ImageOptions.ImageIndex = 16;
            this.iSendBackward.Name = "iSendBackward";
            // 
            // iSendToBackSub
            // 
            this.iSendToBackSub.Caption = "Send To Back";
            this.iSendToBackSub.Id = 39;
            this.iSendToBackSub.ImageOptions.ImageIndex = 15;
            this.iSendToBackSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSendBackward),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSendToBack)});
            this.iSendToBackSub.Name = "iSendToBackSub";
            this.iSendToBackSub.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // iSendToBack
            // 
            this.iSendToBack.Caption = "Send to Back";
            this.iSendToBack.Id = 58;
            this.iSendToBack.ImageOptions.ImageIndex = 15;
            this.iSendToBack.Name = "iSendToBack";
            // 
            // iBringToFrontSub
            // 
            this.iBringToFrontSub.Caption = "Bring To Front";
            this.iBringToFrontSub.Id = 40;
            this.iBringToFrontSub.ImageOptions.ImageIndex = 60;
            this.iBringToFrontSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iBringForward),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBringToFront)});
            this.iBringToFrontSub.Name = "iBringToFrontSub";
            this.iBringToFrontSub.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // iBringForward
            // 
            this.iBringForward.Caption = "Bring Forward";
            this.iBringForward.Id = 56;
            this.iBringForward.ImageOptions.ImageIndex = 61;
            this.iBringForward.Name = "iBringForward";
            // 
            // iBringToFront
            // 
            this.iBringToFront.Caption = "Bring to Front";
            this.iBringToFront.Id = 57;
            this.iBringToFront.ImageOptions.ImageIndex = 60;
            this.iBringToFront.Name = "iBringToFront";
            // 
            // iGroupSub
            // 
            this.iGroupSub.Caption = "Grouping";
            this.iGroupSub.Id = 41;
            this.iGroupSub.ImageOptions.ImageIndex = 43;
            this.iGroupSub.ImageOptions.LargeImageIndex = 15;
            this.iGroupSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUngroup)});
            this.iGroupSub.Name = "iGroupSub";
            // 
            // iGroup
            // 
            this.iGroup.Caption = "Group";
            this.iGroup.Id = 59;
            this.iGroup.ImageOptions.ImageIndex = 43;
            this.iGroup.Name = "iGroup";
            // 
            // iUngroup
            // 
            this.iUngroup.Caption = "Ungroup";
            this.iUngroup.Id = 60;
            this.iUngroup.ImageOptions.ImageIndex = 4;
            this.iUngroup.Name = "iUngroup";
            // 
            // iSpaceAcross
            // 
            this.iSpaceAcross.Caption = "Space Across";
            this.iSpaceAcross.Id = 48;
            this.iSpaceAcross.ImageOptions.ImageIndex = 14;
            this.iSpaceAcross.Name = "iSpaceAcross";
            // 
            // iSpaceDown
            // 
            this.iSpaceDown.Caption = "Space Down";
            this.iSpaceDown.Id = 49;
            this.iSpaceDown.ImageOptions.ImageIndex = 13;
            this.iSpaceDown.Name = "iSpaceDown";
            // 
            // iSameSize
            // 
            this.iSameSize.Caption = "Same Size";
            this.iSameSize.Id = 50;
            this.iSameSize.ImageOptions.ImageIndex = 20;
            this.iSameSize.Name = "iSameSize";
            // 
            // iSameHeight
            // 
            this.iSameHeight.Caption = "Same Height";
            this.iSameHeight.Id = 51;
            this.iSameHeight.ImageOptions.ImageIndex = 21;
            this.iSameHeight.Name = "iSameHeight";
            // 
            // iSameWidth
            // 
            this.iSameWidth.Caption = "Same Width";
            this.iSameWidth.Id = 52;
            this.iSameWidth.ImageOptions.ImageIndex = 19;
            this.iSameWidth.Name = "iSameWidth";
            // 
            // iRotateClockwise
            // 
            this.iRotateClockwise.Caption = "Clockwise";
            this.iRotateClockwise.Id = 53;
            this.iRotateClockwise.ImageOptions.ImageIndex = 59;
            this.iRotateClockwise.Name = "iRotateClockwise";
            // 
            // iRotateSub
            // 
            this.iRotateSub.Caption = "Rotate";
            this.iRotateSub.Id = 54;
            this.iRotateSub.ImageOptions.ImageIndex = 59;
            this.iRotateSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iRotateClockwise),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRotateCounterClockwise)});
            this.iRotateSub.Name = "iRotateSub";
            this.iRotateSub.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // iRotateCounterClockwise
            // 
            this.iRotateCounterClockwise.Caption = "Counter Clockwise";
            this.iRotateCounterClockwise.Id = 55;
            this.iRotateCounterClockwise.ImageOptions.ImageIndex = 56;
            this.iRotateCounterClockwise.Name = "iRotateCounterClockwise";
            // 
            // iOrthoLink
            // 
            this.iOrthoLink.Caption = "Ortho";
            this.iOrthoLink.Id = 61;
            this.iOrthoLink.Name = "iOrthoLink";
            // 
            // iBezierLink
            // 
            this.iBezierLink.Caption = "Bezier";
            this.iBezierLink.Id = 62;
            this.iBezierLink.Name = "iBezierLink";
            // 
            // iLineLink
            // 
            this.iLineLink.Caption = "Line";
            this.iLineLink.Id = 63;
            this.iLineLink.Name = "iLineLink";
            // 
            // iPolyLink
            // 
            this.iPolyLink.Caption = "Poly";
            this.iPolyLink.Id = 64;
            this.iPolyLink.Name = "iPolyLink";
            // 
            // iArcLink
            // 
            this.iArcLink.Caption = "Arc";
            this.iArcLink.Id = 65;
            this.iArcLink.Name = "iArcLink";
            // 
            // iEllipseShape
            // 
            this.iEllipseShape.Caption = "Ellipse";
            this.iEllipseShape.Id = 66;
            this.iEllipseShape.Name = "iEllipseShape";
            // 
            // iRectangleShape
            // 
            this.iRectangleShape.Caption = "Rectangle";
            this.iRectangleShape.Id = 67;
            this.iRectangleShape.Name = "iRectangleShape";
            // 
            // iPolygonShape
            // 
            this.iPolygonShape.Caption = "Polygon";
            this.iPolygonShape.Id = 68;
            this.iPolygonShape.Name = "iPolygonShape";
            // 
            // iRectangleRoundShape
            // 
            this.iRectangleRoundShape.Caption = "Round Rectangle";
            this.iRectangleRoundShape.Id = 69;
            this.iRectangleRoundShape.Name = "iRectangleRoundShape";
            // 
            // iLineShape
            // 
            this.iLineShape.Caption = "Line";
            this.iLineShape.Id = 70;
            this.iLineShape.Name = "iLineShape";
            // 
            // iPolyShape
            // 
            this.iPolyShape.Caption = "Poly";
            this.iPolyShape.Id = 71;
            this.iPolyShape.Name = "iPolyShape";
            // 
            // iBezierShape
            // 
            this.iBezierShape.Caption = "Bezier";
            this.iBezierShape.Id = 72;
            this.iBezierShape.Name = "iBezierShape";
            // 
            // iOrthoShape
            // 
            this.iOrthoShape.Caption = "Ortho";
            this.iOrthoShape.Id = 73;
            this.iOrthoShape.Name = "iOrthoShape";
            // 
            // iArcShape
            // 
            this.iArcShape.Caption = "Arc";
            this.iArcShape.Id = 74;
            this.iArcShape.Name = "iArcShape";
            // 
            // rgbiThemes
            // 
            this.rgbiThemes.Caption = "Themes";
            galleryItemGroup1.Caption = "Main";
            this.rgbiThemes.Gallery.ColumnCount = 7;
            this.rgbiThemes.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.rgbiThemes.Gallery.ImageSize = new System.Drawing.Size(48, 48);
            this.rgbiThemes.Gallery.RowCount = 4;
            this.rgbiThemes.Id = 75;
            this.rgbiThemes.Name = "rgbiThemes";
            // 
            // rgbiStyles
            // 
            this.rgbiStyles.Caption = "Styles";
            galleryItemGroup2.Caption = "Main";
            this.rgbiStyles.Gallery.ColumnCount = 7;
            this.rgbiStyles.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            this.rgbiStyles.Gallery.ImageSize = new System.Drawing.Size(48, 48);
            this.rgbiStyles.Id = 76;
            this.rgbiStyles.Name = "rgbiStyles";
            // 
            // iHRulers
            // 
            this.iHRulers.Caption = "Horizontal Ruler";
            this.iHRulers.Edit = this.switchHorizontalRuler;
            this.iHRulers.EditHeight = 26;
            this.iHRulers.EditWidth = 50;
            this.iHRulers.Id = 77;
            this.iHRulers.Name = "iHRulers";
            // 
            // switchHorizontalRuler
            // 
            this.switchHorizontalRuler.Caption = "";
            this.switchHorizontalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchHorizontalRuler.Name = "switchHorizontalRuler";
            // 
            // iVRulers
            // 
            this.iVRulers.Caption = "Vertical Ruler";
            this.iVRulers.Edit = this.switchVerticalRuler;
            this.iVRulers.EditHeight = 26;
            this.iVRulers.EditWidth = 50;
            this.iVRulers.Id = 78;
            this.iVRulers.Name = "iVRulers";
            // 
            // switchVerticalRuler
            // 
            this.switchVerticalRuler.Caption = "";
            this.switchVerticalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchVerticalRuler.Name = "switchVerticalRuler";
            // 
            // iPage
            // 
            this.iPage.Caption = "Page";
            this.iPage.Id = 82;
            this.iPage.Name = "iPage";
            // 
            // iMeasurementSub
            // 
            this.iMeasurementSub.Caption = "Inch";
            this.iMeasurementSub.Id = 83;
            this.iMeasurementSub.Name = "iMeasurementSub";
            // 
            // iShadowSub
            // 
            this.iShadowSub.ActAsDropDown = true;
            this.iShadowSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iShadowSub.Caption = "Shadow";
            this.iShadowSub.DropDownControl = this.gddShadows;
            this.iShadowSub.Id = 84;
            this.iShadowSub.Name = "iShadowSub";
            // 
            // gddShadows
            // 
            galleryItemGroup3.Caption = "None";
            galleryItemGroup4.Caption = "Bottom";
            galleryItemGroup5.Caption = "Center";
            galleryItemGroup6.Caption = "Top";
            this.gddShadows.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup3,
            galleryItemGroup4,
            galleryItemGroup5,
            galleryItemGroup6});
            this.gddShadows.Name = "gddShadows";
            this.gddShadows.Ribbon = this.ribbon;
            // 
            // iGlowSub
            // 
            this.iGlowSub.ActAsDropDown = true;
            this.iGlowSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iGlowSub.Caption = "Glow";
            this.iGlowSub.DropDownControl = this.gddGlow;
            this.iGlowSub.Id = 85;
            this.iGlowSub.Name = "iGlowSub";
            // 
            // gddGlow
            // 
            galleryItemGroup7.Caption = "None";
            galleryItemGroup8.Caption = "10 Percent";
            galleryItemGroup9.Caption = "15 Percent";
            galleryItemGroup10.Caption = "25 Percent";
            galleryItemGroup11.Caption = "53 Percent";
            this.gddGlow.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup7,
            galleryItemGroup8,
            galleryItemGroup9,
            galleryItemGroup10,
            galleryItemGroup11});
            this.gddGlow.Name = "gddGlow";
            this.gddGlow.Ribbon = this.ribbon;
            // 
            // iShapeFillColorSub
            // 
            this.iShapeFillColorSub.ActAsDropDown = true;
            this.iShapeFillColorSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iShapeFillColorSub.Caption = "Fill";
            this.iShapeFillColorSub.DropDownControl = this.popupColor;
            this.iShapeFillColorSub.Id = 88;
            this.iShapeFillColorSub.Name = "iShapeFillColorSub";
            // 
            // popupColor
            // 
            this.popupColor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupColor.Location = new System.Drawing.Point(511, 138);
            this.popupColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.popupColor.Name = "popupColor";
            this.popupColor.Ribbon = this.ribbon;
            this.popupColor.Size = new System.Drawing.Size(233, 123);
            this.popupColor.TabIndex = 0;
            this.popupColor.Visible = false;
            // 
            // iEdgesSub
            // 
            this.iEdgesSub.ActAsDropDown = true;
            this.iEdgesSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iEdgesSub.Caption = "Edges";
            this.iEdgesSub.DropDownControl = this.gddEdges;
            this.iEdgesSub.Id = 89;
            this.iEdgesSub.Name = "iEdgesSub";
            // 
            // gddEdges
            // 
            galleryItemGroup12.Caption = "None";
            galleryItemGroup13.Caption = "Soft Edges";
            this.gddEdges.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup12,
            galleryItemGroup13});
            this.gddEdges.Name = "gddEdges";
            this.gddEdges.Ribbon = this.ribbon;
            // 
            // iBorder
            // 
            this.iBorder.ActAsDropDown = true;
            this.iBorder.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iBorder.Caption = "Border";
            this.iBorder.DropDownControl = this.gddStrokeWeight;
            this.iBorder.Id = 110;
            this.iBorder.Name = "iBorder";
            // 
            // gddStrokeWeight
            // 
            this.gddStrokeWeight.Gallery.ColumnCount = 1;
            this.gddStrokeWeight.Gallery.FixedImageSize = false;
            galleryItemGroup14.Caption = "Thickness";
            this.gddStrokeWeight.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup14});
            this.gddStrokeWeight.Gallery.RowCount = 4;
            this.gddStrokeWeight.ItemLinks.Add(this.iStrokeCap);
            this.gddStrokeWeight.ItemLinks.Add(this.iStrokeColor);
            this.gddStrokeWeight.Name = "gddStrokeWeight";
            this.gddStrokeWeight.Ribbon = this.ribbon;
            // 
            // iStrokeCap
            // 
            this.iStrokeCap.ActAsDropDown = true;
            this.iStrokeCap.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iStrokeCap.Caption = "Stroke Type";
            this.iStrokeCap.DropDownControl = this.gddStrokeCap;
            this.iStrokeCap.Id = 111;
            this.iStrokeCap.Name = "iStrokeCap";
            this.iStrokeCap.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // gddStrokeCap
            // 
            this.gddStrokeCap.Gallery.ColumnCount = 1;
            this.gddStrokeCap.Gallery.FixedImageSize = false;
            galleryItemGroup15.Caption = "Type";
            this.gddStrokeCap.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup15});
            this.gddStrokeCap.Gallery.RowCount = 5;
            this.gddStrokeCap.Name = "gddStrokeCap";
            this.gddStrokeCap.Ribbon = this.ribbon;
            // 
            // iStrokeColor
            // 
            this.iStrokeColor.ActAsDropDown = true;
            this.iStrokeColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iStrokeColor.Caption = "Stroke Color";
            this.iStrokeColor.Id = 1;
            this.iStrokeColor.Name = "iStrokeColor";
            this.iStrokeColor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // iSelect
            // 
            this.iSelect.Caption = "Select";
            this.iSelect.Id = 112;
            this.iSelect.Name = "iSelect";
            // 
            // iImageTool
            // 
            this.iImageTool.Caption = "Image";
            this.iImageTool.Id = 113;
            this.iImageTool.Name = "iImageTool";
            // 
            // iTextTool
            // 
            this.iTextTool.Caption = "Text";
            this.iTextTool.Id = 114;
            this.iTextTool.Name = "iTextTool";
            // 
            // iRichTextTool
            // 
            this.iRichTextTool.Caption = "Rich Text";
            this.iRichTextTool.Id = 115;
            this.iRichTextTool.Name = "iRichTextTool";
            // 
            // iPath
            // 
            this.iPath.Caption = "Path";
            this.iPath.Id = 117;
            this.iPath.Name = "iPath";
            // 
            // iPencil
            // 
            this.iPencil.Caption = "Pencil";
            this.iPencil.Id = 118;
            this.iPencil.Name = "iPencil";
            // 
            // iConnection
            // 
            this.iConnection.Caption = "Connection";
            this.iConnection.Id = 119;
            this.iConnection.Name = "iConnection";
            // 
            // iSelectTool
            // 
            this.iSelectTool.Caption = "Select";
            this.iSelectTool.Id = 120;
            this.iSelectTool.Name = "iSelectTool";
            // 
            // iGridColor
            // 
            this.iGridColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iGridColor.Caption = "Line Color";
            this.iGridColor.Id = 122;
            this.iGridColor.Name = "iGridColor";
            // 
            // iCellWidth
            // 
            this.iCellWidth.Caption = "Cell Width";
            this.iCellWidth.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.iCellWidth.Edit = this.spinCellWidth;
            this.iCellWidth.EditWidth = 50;
            this.iCellWidth.Id = 123;
            this.iCellWidth.Name = "iCellWidth";
            // 
            // spinCellWidth
            // 
            this.spinCellWidth.AutoHeight = false;
            this.spinCellWidth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCellWidth.Name = "spinCellWidth";
            // 
            // iCellHeight
            // 
            this.iCellHeight.Caption = "Cell Height";
            this.iCellHeight.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.iCellHeight.Edit = this.spinCellHeight;
            this.iCellHeight.EditWidth = 50;
            this.iCellHeight.Id = 124;
            this.iCellHeight.Name = "iCellHeight";
            // 
            // spinCellHeight
            // 
            this.spinCellHeight.AutoHeight = false;
            this.spinCellHeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCellHeight.Name = "spinCellHeight";
            // 
            // iBackgroundColor
            // 
            this.iBackgroundColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iBackgroundColor.Caption = "Color";
            this.iBackgroundColor.DropDownControl = this.popupColor;
            this.iBackgroundColor.Id = 127;
            this.iBackgroundColor.Name = "iBackgroundColor";
            // 
            // iShapeGalleryCustomization
            // 
            this.iShapeGalleryCustomization.Caption = "Customize";
            this.iShapeGalleryCustomization.Id = 129;
            this.iShapeGalleryCustomization.Name = "iShapeGalleryCustomization";
            // 
            // iGrid
            // 
            this.iGrid.Caption = "Grid";
            this.iGrid.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iGrid.Edit = this.switchGrid;
            this.iGrid.EditHeight = 26;
            this.iGrid.EditWidth = 50;
            this.iGrid.Id = 130;
            this.iGrid.Name = "iGrid";
            // 
            // switchGrid
            // 
            this.switchGrid.Caption = "";
            this.switchGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchGrid.Name = "switchGrid";
            // 
            // iShapeGallery
            // 
            this.iShapeGallery.Caption = "Gallery";
            this.iShapeGallery.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iShapeGallery.Edit = this.switchGallery;
            this.iShapeGallery.EditHeight = 26;
            this.iShapeGallery.EditWidth = 50;
            this.iShapeGallery.Id = 131;
            this.iShapeGallery.Name = "iShapeGallery";
            // 
            // switchGallery
            // 
            this.switchGallery.Caption = "";
            this.switchGallery.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchGallery.Name = "switchGallery";
            // 
            // iSnapItems
            // 
            this.iSnapItems.Caption = "Snap Items";
            this.iSnapItems.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iSnapItems.Edit = this.switchSnapItems;
            this.iSnapItems.EditHeight = 26;
            this.iSnapItems.EditWidth = 50;
            this.iSnapItems.Id = 132;
            this.iSnapItems.Name = "iSnapItems";
            // 
            // switchSnapItems
            // 
            this.switchSnapItems.Caption = "";
            this.switchSnapItems.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchSnapItems.Name = "switchSnapItems";
            // 
            // iSnapGrid
            // 
            this.iSnapGrid.Caption = "Snap Grid";
            this.iSnapGrid.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iSnapGrid.Edit = this.switchSnapGrid;
            this.iSnapGrid.EditHeight = 26;
            this.iSnapGrid.EditWidth = 50;
            this.iSnapGrid.Id = 133;
            this.iSnapGrid.Name = "iSnapGrid";
            // 
            // switchSnapGrid
            // 
            this.switchSnapGrid.Caption = "";
            this.switchSnapGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchSnapGrid.Name = "switchSnapGrid";
            // 
            // spinSnapValue
            // 
            this.spinSnapValue.AutoHeight = false;
            this.spinSnapValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSnapValue.Name = "spinSnapValue";
            // 
            // iNudgeUp
            // 
            this.iNudgeUp.Caption = "Up";
            this.iNudgeUp.Id = 2;
            this.iNudgeUp.Name = "iNudgeUp";
            // 
            // iNudgeDown
            // 
            this.iNudgeDown.Caption = "Down";
            this.iNudgeDown.Id = 3;
            this.iNudgeDown.Name = "iNudgeDown";
            // 
            // iNudgeRight
            // 
            this.iNudgeRight.Caption = "Right";
            this.iNudgeRight.Id = 4;
            this.iNudgeRight.Name = "iNudgeRight";
            // 
            // iNudgeLeft
            // 
            this.iNudgeLeft.Caption = "Left";
            this.iNudgeLeft.Id = 5;
            this.iNudgeLeft.Name = "iNudgeLeft";
            // 
            // iNudgeSub
            // 
            this.iNudgeSub.Caption = "Nudge";
            this.iNudgeSub.Id = 6;
            this.iNudgeSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iNudgeUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNudgeDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNudgeRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNudgeLeft)});
            this.iNudgeSub.Name = "iNudgeSub";
            // 
            // iFooter
            // 
            this.iFooter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iFooter.Edit = this.repositoryFooterLink;
            this.iFooter.EditWidth = 600;
            this.iFooter.Id = 7;
            this.iFooter.Name = "iFooter";
            // 
            // repositoryFooterLink
            // 
            this.repositoryFooterLink.AutoHeight = false;
            this.repositoryFooterLink.Name = "repositoryFooterLink";
            // 
            // iHelp
            // 
            this.iHelp.Caption = "Help";
            this.iHelp.Id = 8;
            this.iHelp.Name = "iHelp";
            // 
            // iRedo
            // 
            this.iRedo.Caption = "Redo";
            this.iRedo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iRedo.Id = 9;
            this.iRedo.Name = "iRedo";
            // 
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 10;
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iSaveAsPicture
            // 
            this.iSaveAsPicture.Caption = "Picture";
            this.iSaveAsPicture.Id = 11;
            this.iSaveAsPicture.Name = "iSaveAsPicture";
            // 
            // iPrint
            // 
            this.iPrint.Caption = "Print";
            this.iPrint.Id = 13;
            this.iPrint.Name = "iPrint";
            // 
            // iNote
            // 
            this.iNote.Caption = "Note";
            this.iNote.Id = 17;
            this.iNote.Name = "iNote";
            // 
            // iUrl
            // 
            this.iUrl.Caption = "Url";
            this.iUrl.Id = 18;
            this.iUrl.Name = "iUrl";
            // 
            // iWordDocument
            // 
            this.iWordDocument.Caption = "Document";
            this.iWordDocument.Id = 19;
            this.iWordDocument.Name = "iWordDocument";
            // 
            // iSpreadsheetDocument
            // 
            this.iSpreadsheetDocument.Caption = "Spreadsheet";
            this.iSpreadsheetDocument.Id = 20;
            this.iSpreadsheetDocument.Name = "iSpreadsheetDocument";
            // 
            // iPdfDocument
            // 
            this.iPdfDocument.Caption = "Pdf";
            this.iPdfDocument.Id = 21;
            this.iPdfDocument.Name = "iPdfDocument";
            // 
            // iVideoDocument
            // 
            this.iVideoDocument.Caption = "Video";
            this.iVideoDocument.Id = 22;
            this.iVideoDocument.Name = "iVideoDocument";
            // 
            // iMindmapDocument
            // 
            this.iMindmapDocument.Caption = "Mindmap";
            this.iMindmapDocument.Id = 23;
            this.iMindmapDocument.Name = "iMindmapDocument";
            // 
            // iDiagramDocument
            // 
            this.iDiagramDocument.Caption = "Diagram";
            this.iDiagramDocument.Id = 24;
            this.iDiagramDocument.Name = "iDiagramDocument";
            // 
            // iPictureDocument
            // 
            this.iPictureDocument.Caption = "Picture";
            this.iPictureDocument.Id = 25;
            this.iPictureDocument.Name = "iPictureDocument";
            // 
            // iKanban
            // 
            this.iKanban.Caption = "Kanban";
            this.iKanban.Id = 26;
            this.iKanban.Name = "iKanban";
            // 
            // iShowDocument
            // 
            this.iShowDocument.Caption = "Document";
            this.iShowDocument.Id = 27;
            this.iShowDocument.Name = "iShowDocument";
            this.iShowDocument.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iShowDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iShowDocument_ItemClick);
            // 
            // iShowSpreadsheet
            // 
            this.iShowSpreadsheet.Caption = "Spreadsheet";
            this.iShowSpreadsheet.Id = 28;
            this.iShowSpreadsheet.Name = "iShowSpreadsheet";
            this.iShowSpreadsheet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iShowPdf
            // 
            this.iShowPdf.Caption = "Pdf";
            this.iShowPdf.Id = 29;
            this.iShowPdf.Name = "iShowPdf";
            this.iShowPdf.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iShowVideo
            // 
            this.iShowVideo.Caption = "Video";
            this.iShowVideo.Id = 30;
            this.iShowVideo.Name = "iShowVideo";
            this.iShowVideo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iShowMindmap
            // 
            this.iShowMindmap.Caption = "Mindmap";
            this.iShowMindmap.Id = 31;
            this.iShowMindmap.Name = "iShowMindmap";
            this.iShowMindmap.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iShowDiagram
            // 
            this.iShowDiagram.Caption = "Diagram";
            this.iShowDiagram.Id = 32;
            this.iShowDiagram.Name = "iShowDiagram";
            this.iShowDiagram.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iShowPicture
            // 
            this.iShowPicture.Caption = "Picture";
            this.iShowPicture.Id = 33;
            this.iShowPicture.Name = "iShowPicture";
            this.iShowPicture.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iShowBrowser
            // 
            this.iShowBrowser.Caption = "Browser";
            this.iShowBrowser.Id = 34;
            this.iShowBrowser.Name = "iShowBrowser";
            this.iShowBrowser.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iRefresh
            // 
            this.iRefresh.Caption = "Refresh";
            this.iRefresh.Id = 35;
            this.iRefresh.Name = "iRefresh";
            // 
            // iDocCopySub
            // 
            this.iDocCopySub.Caption = "Copy Tool";
            this.iDocCopySub.Id = 36;
            this.iDocCopySub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iDocCopyAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDocCopyDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDocCopySpreadsheet),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDocCopyPdf),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDocCopyVideo),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDocCopyMindmap),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDocCopyDiagram),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDocCopyPicture),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDocCopyBrowser)});
            this.iDocCopySub.Name = "iDocCopySub";
            // 
            // iDocCopyAll
            // 
            this.iDocCopyAll.Caption = "All";
            this.iDocCopyAll.Id = 37;
            this.iDocCopyAll.Name = "iDocCopyAll";
            // 
            // iDocCopyDocument
            // 
            this.iDocCopyDocument.Caption = "Document";
            this.iDocCopyDocument.Id = 38;
            this.iDocCopyDocument.Name = "iDocCopyDocument";
            // 
            // iDocCopySpreadsheet
            // 
            this.iDocCopySpreadsheet.Caption = "Spreadsheet";
            this.iDocCopySpreadsheet.Id = 39;
            this.iDocCopySpreadsheet.Name = "iDocCopySpreadsheet";
            // 
            // iDocCopyPdf
            // 
            this.iDocCopyPdf.Caption = "Pdf";
            this.iDocCopyPdf.Id = 40;
            this.iDocCopyPdf.Name = "iDocCopyPdf";
            // 
            // iDocCopyVideo
            // 
            this.iDocCopyVideo.Caption = "Video";
            this.iDocCopyVideo.Id = 41;
            this.iDocCopyVideo.Name = "iDocCopyVideo";
            // 
            // iDocCopyMindmap
            // 
            this.iDocCopyMindmap.Caption = "Mindmap";
            this.iDocCopyMindmap.Id = 42;
            this.iDocCopyMindmap.Name = "iDocCopyMindmap";
            // 
            // iDocCopyDiagram
            // 
            this.iDocCopyDiagram.Caption = "Diagram";
            this.iDocCopyDiagram.Id = 43;
            this.iDocCopyDiagram.Name = "iDocCopyDiagram";
            // 
            // iDocCopyPicture
            // 
            this.iDocCopyPicture.Caption = "Picture";
            this.iDocCopyPicture.Id = 44;
            this.iDocCopyPicture.Name = "iDocCopyPicture";
            // 
            // iDocCopyBrowser
            // 
            this.iDocCopyBrowser.Caption = "Browser";
            this.iDocCopyBrowser.Id = 45;
            this.iDocCopyBrowser.Name = "iDocCopyBrowser";
            // 
            // rbgDocuments
            // 
            this.rbgDocuments.Caption = "ribbonGalleryBarItem1";
            this.rbgDocuments.Gallery.ColumnCount = 4;
            this.rbgDocuments.Gallery.HoverImageSize = new System.Drawing.Size(64, 64);
            this.rbgDocuments.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.rbgDocuments.Gallery.ItemSize = new System.Drawing.Size(48, 48);
            this.rbgDocuments.Gallery.MinimumColumnCount = 4;
            this.rbgDocuments.Gallery.ShowItemText = true;
            this.rbgDocuments.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.rgbAttachedGallery_GalleryItemClick);
            this.rbgDocuments.Id = 46;
            this.rbgDocuments.Name = "rbgDocuments";
            // 
            // iSaveAsSub
            // 
            this.iSaveAsSub.Caption = "SaveAs";
            this.iSaveAsSub.Id = 49;
            this.iSaveAsSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveAsProject),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveAsPicture),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveAsClipboard)});
            this.iSaveAsSub.Name = "iSaveAsSub";
            // 
            // iSaveAsProject
            // 
            this.iSaveAsProject.Caption = "Project";
            this.iSaveAsProject.Id = 50;
            this.iSaveAsProject.Name = "iSaveAsProject";
            // 
            // iSaveAsClipboard
            // 
            this.iSaveAsClipboard.Caption = "Clipboard";
            this.iSaveAsClipboard.Id = 52;
            this.iSaveAsClipboard.Name = "iSaveAsClipboard";
            // 
            // iDocumentMerge
            // 
            this.iDocumentMerge.Caption = "Merge";
            this.iDocumentMerge.Id = 51;
            this.iDocumentMerge.Name = "iDocumentMerge";
            // 
            // iResearchTool
            // 
            this.iResearchTool.Caption = "Research";
            this.iResearchTool.Id = 53;
            this.iResearchTool.Name = "iResearchTool";
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 54;
            this.iEdit.Name = "iEdit";
            // 
            // iStartScreenShot
            // 
            this.iStartScreenShot.Caption = "Start";
            this.iStartScreenShot.Id = 55;
            this.iStartScreenShot.Name = "iStartScreenShot";
            // 
            // iScreenShotStop
            // 
            this.iScreenShotStop.Caption = "Stop";
            this.iScreenShotStop.Id = 56;
            this.iScreenShotStop.Name = "iScreenShotStop";
            // 
            // pageFile
            // 
            this.pageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.grpTools,
            this.pageGroupDocuments});
            this.pageFile.MergeOrder = 1;
            this.pageFile.Name = "pageFile";
            this.pageFile.Text = "File";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.iEdit);
            this.ribbonPageGroup3.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup3.ItemLinks.Add(this.iSaveAsSub);
            this.ribbonPageGroup3.ItemLinks.Add(this.iRefresh);
            this.ribbonPageGroup3.ItemLinks.Add(this.iPrint);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Common";
            // 
            // grpTools
            // 
            this.grpTools.ItemLinks.Add(this.iResearchTool);
            this.grpTools.ItemLinks.Add(this.iDocumentMerge);
            this.grpTools.Name = "grpTools";
            this.grpTools.Text = "Tools";
            // 
            // pageGroupDocuments
            // 
            this.pageGroupDocuments.AllowTextClipping = false;
            this.pageGroupDocuments.ItemLinks.Add(this.rbgDocuments);
            this.pageGroupDocuments.Name = "pageGroupDocuments";
            this.pageGroupDocuments.Text = "Attached";
            this.pageGroupDocuments.Visible = false;
            // 
            // pageHome
            // 
            this.pageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.clipboardGroup,
            this.toolGroup,
            this.positionGroup,
            this.arrangeGroup});
            this.pageHome.MergeOrder = 2;
            this.pageHome.Name = "pageHome";
            this.pageHome.Text = "Home";
            // 
            // clipboardGroup
            // 
            this.clipboardGroup.ItemLinks.Add(this.iPaste);
            this.clipboardGroup.ItemLinks.Add(this.iCopy);
            this.clipboardGroup.Name = "clipboardGroup";
            this.clipboardGroup.Text = "Clipboard";
            // 
            // positionGroup
            // 
            this.positionGroup.ItemLinks.Add(this.iNudgeSub);
            this.positionGroup.ItemLinks.Add(this.iRotateSub);
            this.positionGroup.Name = "positionGroup";
            this.positionGroup.Text = "Position";
            // 
            // arrangeGroup
            // 
            this.arrangeGroup.ItemLinks.Add(this.iAlignSub);
            this.arrangeGroup.ItemLinks.Add(this.iBringToFrontSub);
            this.arrangeGroup.ItemLinks.Add(this.iSendToBackSub);
            this.arrangeGroup.ItemLinks.Add(this.iGroupSub);
            this.arrangeGroup.Name = "arrangeGroup";
            this.arrangeGroup.Text = "Arrange";
            // 
            // pageInsert
            // 
            this.pageInsert.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9});
            this.pageInsert.MergeOrder = 3;
            this.pageInsert.Name = "pageInsert";
            this.pageInsert.Text = "Insert";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.iTextTool);
            this.ribbonPageGroup8.ItemLinks.Add(this.iImageTool);
            this.ribbonPageGroup8.ItemLinks.Add(this.iPath);
            this.ribbonPageGroup8.ItemLinks.Add(this.iPencil);
            this.ribbonPageGroup8.ItemLinks.Add(this.iConnection);
            this.ribbonPageGroup8.ItemLinks.Add(this.iSelectTool);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Tools";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.iStartScreenShot);
            this.ribbonPageGroup9.ItemLinks.Add(this.iScreenShotStop);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "ScreenShot";
            // 
            // pageView
            // 
            this.pageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.groupShow,
            this.ribbonPageGroup7});
            this.pageView.MergeOrder = 4;
            this.pageView.Name = "pageView";
            this.pageView.Text = "View";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.iBackgroundColor);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Page";
            // 
            // groupShow
            // 
            this.groupShow.ItemLinks.Add(this.iVRulers);
            this.groupShow.ItemLinks.Add(this.iHRulers);
            this.groupShow.ItemLinks.Add(this.iGrid, true);
            this.groupShow.ItemLinks.Add(this.iShapeGallery);
            this.groupShow.ItemLinks.Add(this.iShapeGalleryCustomization);
            this.groupShow.Name = "groupShow";
            this.groupShow.Text = "Show";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemColorEdit2
            // 
            this.repositoryItemColorEdit2.AutoHeight = false;
            this.repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.iGridColor);
            this.ribbonPageGroup7.ItemLinks.Add(this.iCellWidth, false, "", "", true);
            this.ribbonPageGroup7.ItemLinks.Add(this.iCellHeight, false, "", "", true);
            this.ribbonPageGroup7.ItemLinks.Add(this.iSnapGrid, true);
            this.ribbonPageGroup7.ItemLinks.Add(this.iSnapItems);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Grid";
            // 
            // pageDocuments
            // 
            this.pageDocuments.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup6});
            this.pageDocuments.MergeOrder = 5;
            this.pageDocuments.Name = "pageDocuments";
            this.pageDocuments.Text = "Documents";
            this.pageDocuments.Visible = false;
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.iNote);
            this.ribbonPageGroup1.ItemLinks.Add(this.iUrl);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Insert";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.iWordDocument);
            this.ribbonPageGroup6.ItemLinks.Add(this.iSpreadsheetDocument);
            this.ribbonPageGroup6.ItemLinks.Add(this.iPdfDocument);
            this.ribbonPageGroup6.ItemLinks.Add(this.iVideoDocument);
            this.ribbonPageGroup6.ItemLinks.Add(this.iMindmapDocument);
            this.ribbonPageGroup6.ItemLinks.Add(this.iDiagramDocument);
            this.ribbonPageGroup6.ItemLinks.Add(this.iPictureDocument);
            this.ribbonPageGroup6.ItemLinks.Add(this.iKanban);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Documents";
            // 
            // pageShapeStyle
            // 
            this.pageShapeStyle.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.pageShapeStyle.MergeOrder = 6;
            this.pageShapeStyle.Name = "pageShapeStyle";
            this.pageShapeStyle.Text = "Style";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.rgbiStyles);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Styles";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.iShapeFillColorSub);
            this.ribbonPageGroup5.ItemLinks.Add(this.iShadowSub);
            this.ribbonPageGroup5.ItemLinks.Add(this.iGlowSub);
            this.ribbonPageGroup5.ItemLinks.Add(this.iEdgesSub);
            this.ribbonPageGroup5.ItemLinks.Add(this.iBorder);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Settings";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Caption = "Horizontal Ruler";
            this.repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Caption = "Vertical Ruler";
            this.repositoryItemCheckEdit2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.Caption = "Horizontal Lines";
            this.repositoryItemCheckEdit3.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.Caption = "Vertical Lines";
            this.repositoryItemCheckEdit4.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // pnlDiagram
            // 
            this.pnlDiagram.Controls.Add(this.navigationPane1);
            this.pnlDiagram.Controls.Add(this.popupColor);
            this.pnlDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDiagram.Location = new System.Drawing.Point(0, 176);
            this.pnlDiagram.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDiagram.Name = "pnlDiagram";
            this.pnlDiagram.Size = new System.Drawing.Size(1337, 591);
            this.pnlDiagram.TabIndex = 2;
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.websitePage);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPane1.Location = new System.Drawing.Point(1275, 2);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.websitePage});
            this.navigationPane1.RegularSize = new System.Drawing.Size(541, 587);
            this.navigationPane1.SelectedPage = this.websitePage;
            this.navigationPane1.Size = new System.Drawing.Size(60, 587);
            this.navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.navigationPane1.TabIndex = 1;
            this.navigationPane1.Text = "navigationPane1";
            // 
            // websitePage
            // 
            this.websitePage.Caption = "Website";
            this.websitePage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("websitePage.ImageOptions.SvgImage")));
            this.websitePage.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.websitePage.Name = "websitePage";
            this.websitePage.Size = new System.Drawing.Size(459, 517);
            // 
            // gddThemes
            // 
            galleryItemGroup16.Caption = "Themes";
            this.gddThemes.Gallery.ColumnCount = 7;
            this.gddThemes.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup16});
            this.gddThemes.Gallery.RowCount = 5;
            this.gddThemes.Name = "gddThemes";
            this.gddThemes.Ribbon = this.ribbon;
            // 
            // gddStyles
            // 
            galleryItemGroup17.Caption = "Styles";
            this.gddStyles.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup17});
            this.gddStyles.Name = "gddStyles";
            this.gddStyles.Ribbon = this.ribbon;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // DiagramXtremeModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDiagram);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DiagramXtremeModule";
            this.Size = new System.Drawing.Size(1337, 767);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchHorizontalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVerticalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddShadows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddGlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGallery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSnapValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFooterLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiagram)).EndInit();
            this.pnlDiagram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gddThemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
