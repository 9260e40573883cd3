using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Leadtools;
using Leadtools.WinForms;
using BriteTix.Controls;
using Leadtools.ImageProcessing;

namespace BriteTix.UI
{
    public partial class MainForm : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Leadtools.WinForms.RasterMagnifyGlass rasterMagnifyGlass2 = new Leadtools.WinForms.RasterMagnifyGlass();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.FileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveProjectDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenProjectDialog = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuExportFileType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportToJPGFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToTIFFFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPortraitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.photoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sizeStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseGreenScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.touchUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importBGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.touchUpBGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FinishSaveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FinishExportPortraitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FinishExportToJPGFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FinishExportToTIFFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FinishPrintPortraitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FinishInternetResourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dYIPortraitHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineFAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.technicalSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.internetResourcesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.photoTipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightingTipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PicturePanel = new System.Windows.Forms.Panel();
            this.pnlAbout = new System.Windows.Forms.Panel();
            this.pnlLogo = new System.Windows.Forms.Panel();
            this.lblActivationCode = new System.Windows.Forms.Label();
            this.lblGenerateCode = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblLicense = new System.Windows.Forms.LinkLabel();
            this.pnlLogoSeparator1 = new System.Windows.Forms.Panel();
            this.lblHintForStart = new System.Windows.Forms.Label();
            this.pnlLogoSeparator = new System.Windows.Forms.Panel();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.ImgLogo = new System.Windows.Forms.Panel();
            this.pnlEULA = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pnlBtnEULA = new System.Windows.Forms.Panel();
            this.btnCloseLicense = new System.Windows.Forms.Button();
            this.PictureViewer = new Leadtools.WinForms.RasterImageViewer();
            this.pbBorderBottom = new System.Windows.Forms.PictureBox();
            this.pbBorderTop = new System.Windows.Forms.PictureBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pbBorderRight = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pbEdge = new System.Windows.Forms.PictureBox();
            this.SaveSxportButtonsPanel = new System.Windows.Forms.Panel();
            this.cbShowDebugImage = new System.Windows.Forms.CheckBox();
            this.InternetResources = new BriteTix.Common.MenuItem();
            this.PrintButton = new BriteTix.Common.MenuItem();
            this.ExportProjectButton = new BriteTix.Common.MenuItem();
            this.SaveProjectButton = new BriteTix.Common.MenuItem();
            this.micFinish = new BriteTix.Controls.MultiImageControl();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.BGFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlToolBox = new System.Windows.Forms.Panel();
            this.ToolBoxPanel = new System.Windows.Forms.Panel();
            this.TBPnlTabs = new System.Windows.Forms.Panel();
            this.ToolBoxTouchUpPanel = new System.Windows.Forms.Panel();
            this.toolBoxLabelControl13 = new BriteTix.Common.ToolBoxLabelControl();
            this.ntbGreenLevel = new BriteTix.Controls.NiceTrackBar();
            this.btnTouchUpPhotoReset = new System.Windows.Forms.Button();
            this.toolBoxLabelControl4 = new BriteTix.Common.ToolBoxLabelControl();
            this.micTouchUpSelectZoomArea = new BriteTix.Controls.MultiImageControl();
            this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.micGreenDropper = new BriteTix.Controls.MultiImageControl();
            this.ntbGreenDropper = new BriteTix.Controls.NiceTrackBar();
            this.micRemoveGreen = new BriteTix.Controls.MultiImageControl();
            this.micAddGreen = new BriteTix.Controls.MultiImageControl();
            this.pBtnGBMode = new BriteTix.Controls.PictureButton();
            this.pBtnRegMode = new BriteTix.Controls.PictureButton();
            this.micAuto = new BriteTix.Controls.MultiImageControl();
            this.ntbAutoEraseLevel = new BriteTix.Controls.NiceTrackBar();
            this.micEGSZoomArea = new BriteTix.Controls.MultiImageControl();
            this.micHLBrush = new BriteTix.Controls.MultiImageControl();
            this.micVLBrush = new BriteTix.Controls.MultiImageControl();
            this.micCircleBrush = new BriteTix.Controls.MultiImageControl();
            this.micEGSRestoreZoom = new BriteTix.Controls.MultiImageControl();
            this.micEGPosition = new BriteTix.Controls.MultiImageControl();
            this.micTouchUpRestoreZoom = new BriteTix.Controls.MultiImageControl();
            this.micBlemRemover = new BriteTix.Controls.MultiImageControl();
            this.micRedEye = new BriteTix.Controls.MultiImageControl();
            this.micTouchUpPosition = new BriteTix.Controls.MultiImageControl();
            this.micBGSetDominateColor = new BriteTix.Controls.MultiImageControl();
            this.micBGZoomArea = new BriteTix.Controls.MultiImageControl();
            this.micBGRestoreZoom = new BriteTix.Controls.MultiImageControl();
            this.micBGRotatePlus90 = new BriteTix.Controls.MultiImageControl();
            this.micBGRotatePlus180 = new BriteTix.Controls.MultiImageControl();
            this.micBGRotateMinus90 = new BriteTix.Controls.MultiImageControl();
            this.micBGPosition = new BriteTix.Controls.MultiImageControl();
            this.edtSizeOrientZoom = new BriteTix.Controls.NiceUpDown();
            this.btnSizeOrientPosition = new BriteTix.Controls.MultiImageControl();
            this.micRotatePlus90 = new BriteTix.Controls.MultiImageControl();
            this.micRotatePlus180 = new BriteTix.Controls.MultiImageControl();
            this.micRotateMinus90 = new BriteTix.Controls.MultiImageControl();
            this.micPortrait = new BriteTix.Controls.MultiImageControl();
            this.micLandscape = new BriteTix.Controls.MultiImageControl();
            this.toolBoxLabelControl35 = new BriteTix.Common.ToolBoxLabelControl();
            this.ntbEdgeDarkening = new BriteTix.Controls.NiceTrackBar();
            this.toolBoxLabelControl34 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl33 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl10 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl9 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl8 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl7 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl6 = new BriteTix.Common.ToolBoxLabelControl();
            this.ntbContrast = new BriteTix.Controls.NiceTrackBar();
            this.ntbBrightness = new BriteTix.Controls.NiceTrackBar();
            this.ntbHue = new BriteTix.Controls.NiceTrackBar();
            this.panel6 = new System.Windows.Forms.Panel();
            this.toolBoxLabelControl21 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl20 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl19 = new BriteTix.Common.ToolBoxLabelControl();
            this.micColor2 = new BriteTix.Controls.MultiImageControl();
            this.micColor1 = new BriteTix.Controls.MultiImageControl();
            this.micColor0 = new BriteTix.Controls.MultiImageControl();
            this.toolBoxLabelControl32 = new BriteTix.Common.ToolBoxLabelControl();
            this.ntbEdgeDepth = new BriteTix.Controls.NiceTrackBar();
            this.ntbEdgeBlending = new BriteTix.Controls.NiceTrackBar();
            this.ToolBoxBackgoundTouchUpPanel = new System.Windows.Forms.Panel();
            this.btnTouchUpBackground = new System.Windows.Forms.Button();
            this.lblTitleSetBGDomitateColor = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl5 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl16 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl17 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl18 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl15 = new BriteTix.Common.ToolBoxLabelControl();
            this.ntbBGContrast = new BriteTix.Controls.NiceTrackBar();
            this.ntbBGBrightness = new BriteTix.Controls.NiceTrackBar();
            this.ntbBGHue = new BriteTix.Controls.NiceTrackBar();
            this.panel18 = new System.Windows.Forms.Panel();
            this.toolBoxLabelControl22 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl23 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl24 = new BriteTix.Common.ToolBoxLabelControl();
            this.micBGColor2 = new BriteTix.Controls.MultiImageControl();
            this.micBGColor1 = new BriteTix.Controls.MultiImageControl();
            this.micBGColor0 = new BriteTix.Controls.MultiImageControl();
            this.ToolBoxLinksPanel = new System.Windows.Forms.Panel();
            this.pbRSS = new System.Windows.Forms.PictureBox();
            this.lblWait = new System.Windows.Forms.Label();
            this.pnlLinks = new System.Windows.Forms.Panel();
            this.ToolBoxSizePanel = new System.Windows.Forms.Panel();
            this.toolBoxLabelControl38 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl37 = new BriteTix.Common.ToolBoxLabelControl();
            this.btnSizeOrientReset = new System.Windows.Forms.Button();
            this.toolBoxLabelControl36 = new BriteTix.Common.ToolBoxLabelControl();
            this.pnlRecommendedSize = new System.Windows.Forms.Panel();
            this.lRecommendedSize = new System.Windows.Forms.Label();
            this.toolBoxLabelControl12 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl11 = new BriteTix.Common.ToolBoxLabelControl();
            this.SizesPanel = new System.Windows.Forms.Panel();
            this.lblTitleSize0 = new BriteTix.Common.ToolBoxLabelControl();
            this.lblTitleSize4 = new BriteTix.Common.ToolBoxLabelControl();
            this.multiImageControl8 = new BriteTix.Controls.MultiImageControl();
            this.lblTitleSize3 = new BriteTix.Common.ToolBoxLabelControl();
            this.multiImageControl7 = new BriteTix.Controls.MultiImageControl();
            this.lblTitleSize2 = new BriteTix.Common.ToolBoxLabelControl();
            this.multiImageControl6 = new BriteTix.Controls.MultiImageControl();
            this.lblTitleSize1 = new BriteTix.Common.ToolBoxLabelControl();
            this.multiImageControl5 = new BriteTix.Controls.MultiImageControl();
            this.multiImageControl4 = new BriteTix.Controls.MultiImageControl();
            this.ToolBoxEraseGreenPanel = new System.Windows.Forms.Panel();
            this.toolBoxLabelControl40 = new BriteTix.Common.ToolBoxLabelControl();
            this.FigureSizeBar = new BriteTix.Controls.NiceTrackBar();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlSeparator = new System.Windows.Forms.Panel();
            this.toolBoxLabelControl39 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl3 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl2 = new BriteTix.Common.ToolBoxLabelControl();
            this.toolBoxLabelControl1 = new BriteTix.Common.ToolBoxLabelControl();
            this.btnEraseGSReset = new System.Windows.Forms.Button();
            this.TBHeaderPanel = new System.Windows.Forms.Panel();
            this.micToolBoxHeader = new BriteTix.Controls.MultiImageControl();
            this.micLinksHeader = new BriteTix.Controls.MultiImageControl();
            this.pnlPicture = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.pnlTopSeparator2 = new System.Windows.Forms.Panel();
            this.BackgroundButtonsPanel = new System.Windows.Forms.Panel();
            this.TouchUpBGButton = new BriteTix.Common.MenuItem();
            this.ImportBackgroundButton = new BriteTix.Common.MenuItem();
            this.micBackground = new BriteTix.Controls.MultiImageControl();
            this.pnlTopSeparator1 = new System.Windows.Forms.Panel();
            this.SubjectButtonsPanel = new System.Windows.Forms.Panel();
            this.TouchUpButton = new BriteTix.Common.MenuItem();
            this.EraseGreenScreenButton = new BriteTix.Common.MenuItem();
            this.SizeOrientButton = new BriteTix.Common.MenuItem();
            this.ImportButton = new System.Windows.Forms.Label();
            this.pnlTopSeparator = new System.Windows.Forms.Panel();
            this.pnlLeftSeparator = new System.Windows.Forms.Panel();
            this.pnlRightSeparator = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuExportFileType.SuspendLayout();
            this.PicturePanel.SuspendLayout();
            this.pnlAbout.SuspendLayout();
            this.pnlLogo.SuspendLayout();
            this.pnlEULA.SuspendLayout();
            this.pnlBtnEULA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderTop)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdge)).BeginInit();
            this.SaveSxportButtonsPanel.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlToolBox.SuspendLayout();
            this.ToolBoxPanel.SuspendLayout();
            this.TBPnlTabs.SuspendLayout();
            this.ToolBoxTouchUpPanel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.ToolBoxBackgoundTouchUpPanel.SuspendLayout();
            this.panel18.SuspendLayout();
            this.ToolBoxLinksPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSS)).BeginInit();
            this.ToolBoxSizePanel.SuspendLayout();
            this.pnlRecommendedSize.SuspendLayout();
            this.SizesPanel.SuspendLayout();
            this.ToolBoxEraseGreenPanel.SuspendLayout();
            this.TBHeaderPanel.SuspendLayout();
            this.pnlPicture.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.BackgroundButtonsPanel.SuspendLayout();
            this.SubjectButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = "Image Files|*.JPG;*.JPEG;*.PNG;*.GIF;*.TIFF|All files (*.*)|*.*";
            this.OpenFileDialog.Title = "Import Photo";
            // 
            // FileDialog
            // 
            this.FileDialog.Filter = "Image Files|*.jpg; *.jpeg; *.png; *.gif; *.tif";
            // 
            // SaveProjectDialog
            // 
            this.SaveProjectDialog.Filter = "Do-It-Yourself Portraits Project File|*.DIY";
            // 
            // OpenProjectDialog
            // 
            this.OpenProjectDialog.Filter = "Do-It-Yourself Portraits Project File|*.DIY";
            this.OpenProjectDialog.Title = "Load Project";
            // 
            // contextMenuExportFileType
            // 
            this.contextMenuExportFileType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToJPGFileToolStripMenuItem,
            this.exportToTIFFFileToolStripMenuItem});
            this.contextMenuExportFileType.Name = "contextMenuExportFileType";
            this.contextMenuExportFileType.Size = new System.Drawing.Size(169, 48);
            // 
            // exportToJPGFileToolStripMenuItem
            // 
            this.exportToJPGFileToolStripMenuItem.Name = "exportToJPGFileToolStripMenuItem";
            this.exportToJPGFileToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exportToJPGFileToolStripMenuItem.Tag = "0";
            this.exportToJPGFileToolStripMenuItem.Text = "Export to JPG file";
            this.exportToJPGFileToolStripMenuItem.Click += new System.EventHandler(this.exportToFileToolStripMenuItem_Click);
            // 
            // exportToTIFFFileToolStripMenuItem
            // 
            this.exportToTIFFFileToolStripMenuItem.Name = "exportToTIFFFileToolStripMenuItem";
            this.exportToTIFFFileToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exportToTIFFFileToolStripMenuItem.Tag = "1";
            this.exportToTIFFFileToolStripMenuItem.Text = "Export to TIF file";
            this.exportToTIFFFileToolStripMenuItem.Click += new System.EventHandler(this.exportToFileToolStripMenuItem_Click);
            // 
            // exportFileDialog
            // 
            this.exportFileDialog.Filter = "Do-It-Yourself Portraits Project File|*.DIY";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.openProjectToolStripMenuItem,
            this.printPortraitToolStripMenuItem,
            this.printSetupToolStripMenuItem,
            this.saveProjectToolStripMenuItem,
            this.saveProjectAsToolStripMenuItem,
            this.closeProjectToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.newProjectToolStripMenuItem.Text = "New Project";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.openProjectToolStripMenuItem.Text = "Open Project";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
            // 
            // printPortraitToolStripMenuItem
            // 
            this.printPortraitToolStripMenuItem.Name = "printPortraitToolStripMenuItem";
            this.printPortraitToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.printPortraitToolStripMenuItem.Text = "Print Portrait";
            this.printPortraitToolStripMenuItem.Click += new System.EventHandler(this.printPortraitToolStripMenuItem_Click);
            // 
            // printSetupToolStripMenuItem
            // 
            this.printSetupToolStripMenuItem.Enabled = false;
            this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
            this.printSetupToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.printSetupToolStripMenuItem.Text = "Print Setup";
            this.printSetupToolStripMenuItem.Visible = false;
            this.printSetupToolStripMenuItem.Click += new System.EventHandler(this.printSetupToolStripMenuItem_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveProjectToolStripMenuItem.Text = "Save Project";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.SaveProjectButton_Click);
            // 
            // saveProjectAsToolStripMenuItem
            // 
            this.saveProjectAsToolStripMenuItem.Name = "saveProjectAsToolStripMenuItem";
            this.saveProjectAsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveProjectAsToolStripMenuItem.Text = "Save Project As";
            this.saveProjectAsToolStripMenuItem.Click += new System.EventHandler(this.saveProjectAsToolStripMenuItem_Click);
            // 
            // closeProjectToolStripMenuItem
            // 
            this.closeProjectToolStripMenuItem.Name = "closeProjectToolStripMenuItem";
            this.closeProjectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.closeProjectToolStripMenuItem.Text = "Close Project";
            this.closeProjectToolStripMenuItem.Click += new System.EventHandler(this.closeProjectToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // photoToolStripMenuItem
            // 
            this.photoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.sizeStripMenuItem,
            this.eraseGreenScreenToolStripMenuItem,
            this.touchUpToolStripMenuItem});
            this.photoToolStripMenuItem.Name = "photoToolStripMenuItem";
            this.photoToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.photoToolStripMenuItem.Text = "Photo";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.importToolStripMenuItem.Text = "Import";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // sizeStripMenuItem
            // 
            this.sizeStripMenuItem.Name = "sizeStripMenuItem";
            this.sizeStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sizeStripMenuItem.Text = "Size && Orientation";
            this.sizeStripMenuItem.Click += new System.EventHandler(this.sizeStripMenuItem_Click);
            // 
            // eraseGreenScreenToolStripMenuItem
            // 
            this.eraseGreenScreenToolStripMenuItem.Name = "eraseGreenScreenToolStripMenuItem";
            this.eraseGreenScreenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.eraseGreenScreenToolStripMenuItem.Text = "Erase Green Screen";
            this.eraseGreenScreenToolStripMenuItem.Click += new System.EventHandler(this.eraseGreenScreenToolStripMenuItem_Click);
            // 
            // touchUpToolStripMenuItem
            // 
            this.touchUpToolStripMenuItem.Name = "touchUpToolStripMenuItem";
            this.touchUpToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.touchUpToolStripMenuItem.Text = "Touch Up";
            this.touchUpToolStripMenuItem.Click += new System.EventHandler(this.touchUpToolStripMenuItem_Click);
            // 
            // backgroundToolStripMenuItem
            // 
            this.backgroundToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importBGToolStripMenuItem,
            this.touchUpBGToolStripMenuItem});
            this.backgroundToolStripMenuItem.Name = "backgroundToolStripMenuItem";
            this.backgroundToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.backgroundToolStripMenuItem.Text = "Background";
            // 
            // importBGToolStripMenuItem
            // 
            this.importBGToolStripMenuItem.Name = "importBGToolStripMenuItem";
            this.importBGToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.importBGToolStripMenuItem.Text = "Import";
            this.importBGToolStripMenuItem.Click += new System.EventHandler(this.importBGToolStripMenuItem_Click);
            // 
            // touchUpBGToolStripMenuItem
            // 
            this.touchUpBGToolStripMenuItem.Name = "touchUpBGToolStripMenuItem";
            this.touchUpBGToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.touchUpBGToolStripMenuItem.Text = "Touch Up";
            this.touchUpBGToolStripMenuItem.Click += new System.EventHandler(this.touchUpBGToolStripMenuItem_Click);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FinishSaveProjectToolStripMenuItem,
            this.FinishExportPortraitToolStripMenuItem,
            this.FinishPrintPortraitToolStripMenuItem,
            this.FinishInternetResourcesToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.projectToolStripMenuItem.Text = "Finish";
            // 
            // FinishSaveProjectToolStripMenuItem
            // 
            this.FinishSaveProjectToolStripMenuItem.Name = "FinishSaveProjectToolStripMenuItem";
            this.FinishSaveProjectToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.FinishSaveProjectToolStripMenuItem.Text = "Save Project";
            this.FinishSaveProjectToolStripMenuItem.Click += new System.EventHandler(this.SaveProjectButton_Click);
            // 
            // FinishExportPortraitToolStripMenuItem
            // 
            this.FinishExportPortraitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FinishExportToJPGFileToolStripMenuItem,
            this.FinishExportToTIFFileToolStripMenuItem});
            this.FinishExportPortraitToolStripMenuItem.Name = "FinishExportPortraitToolStripMenuItem";
            this.FinishExportPortraitToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.FinishExportPortraitToolStripMenuItem.Text = "Export Portrait";
            // 
            // FinishExportToJPGFileToolStripMenuItem
            // 
            this.FinishExportToJPGFileToolStripMenuItem.Name = "FinishExportToJPGFileToolStripMenuItem";
            this.FinishExportToJPGFileToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.FinishExportToJPGFileToolStripMenuItem.Tag = "0";
            this.FinishExportToJPGFileToolStripMenuItem.Text = "Export to JPG file";
            this.FinishExportToJPGFileToolStripMenuItem.Click += new System.EventHandler(this.exportToFileToolStripMenuItem_Click);
            // 
            // FinishExportToTIFFileToolStripMenuItem
            // 
            this.FinishExportToTIFFileToolStripMenuItem.Name = "FinishExportToTIFFileToolStripMenuItem";
            this.FinishExportToTIFFileToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.FinishExportToTIFFileToolStripMenuItem.Tag = "1";
            this.FinishExportToTIFFileToolStripMenuItem.Text = "Export to TIF file";
            this.FinishExportToTIFFileToolStripMenuItem.Click += new System.EventHandler(this.exportToFileToolStripMenuItem_Click);
            // 
            // FinishPrintPortraitToolStripMenuItem
            // 
            this.FinishPrintPortraitToolStripMenuItem.Name = "FinishPrintPortraitToolStripMenuItem";
            this.FinishPrintPortraitToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.FinishPrintPortraitToolStripMenuItem.Text = "Print Portrait";
            this.FinishPrintPortraitToolStripMenuItem.Click += new System.EventHandler(this.printPortraitToolStripMenuItem_Click);
            // 
            // FinishInternetResourcesToolStripMenuItem
            // 
            this.FinishInternetResourcesToolStripMenuItem.Name = "FinishInternetResourcesToolStripMenuItem";
            this.FinishInternetResourcesToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.FinishInternetResourcesToolStripMenuItem.Text = "Internet Resources";
            this.FinishInternetResourcesToolStripMenuItem.Click += new System.EventHandler(this.internetResourcesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dYIPortraitHelpToolStripMenuItem,
            this.onlineFAQToolStripMenuItem,
            this.technicalSupportToolStripMenuItem,
            this.internetResourcesToolStripMenuItem1,
            this.photoTipsToolStripMenuItem,
            this.lightingTipsToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.upgradeToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // dYIPortraitHelpToolStripMenuItem
            // 
            this.dYIPortraitHelpToolStripMenuItem.Enabled = false;
            this.dYIPortraitHelpToolStripMenuItem.Name = "dYIPortraitHelpToolStripMenuItem";
            this.dYIPortraitHelpToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.dYIPortraitHelpToolStripMenuItem.Tag = "UrlToPortraitsHelp";
            this.dYIPortraitHelpToolStripMenuItem.Text = "D.I.Y. Portraits Help";
            this.dYIPortraitHelpToolStripMenuItem.Visible = false;
            this.dYIPortraitHelpToolStripMenuItem.Click += new System.EventHandler(this.dYIPortraitHelpToolStripMenuItem_Click);
            // 
            // onlineFAQToolStripMenuItem
            // 
            this.onlineFAQToolStripMenuItem.Name = "onlineFAQToolStripMenuItem";
            this.onlineFAQToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.onlineFAQToolStripMenuItem.Tag = "UrlToOnlineFAQ";
            this.onlineFAQToolStripMenuItem.Text = "Online FAQ";
            this.onlineFAQToolStripMenuItem.Click += new System.EventHandler(this.onlineFAQToolStripMenuItem_Click);
            // 
            // technicalSupportToolStripMenuItem
            // 
            this.technicalSupportToolStripMenuItem.Name = "technicalSupportToolStripMenuItem";
            this.technicalSupportToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.technicalSupportToolStripMenuItem.Tag = "UrlToTechnicalSupport";
            this.technicalSupportToolStripMenuItem.Text = "Technical Support";
            this.technicalSupportToolStripMenuItem.Click += new System.EventHandler(this.onlineFAQToolStripMenuItem_Click);
            // 
            // internetResourcesToolStripMenuItem1
            // 
            this.internetResourcesToolStripMenuItem1.Name = "internetResourcesToolStripMenuItem1";
            this.internetResourcesToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.internetResourcesToolStripMenuItem1.Text = "Internet Resources";
            this.internetResourcesToolStripMenuItem1.Click += new System.EventHandler(this.internetResourcesToolStripMenuItem_Click);
            // 
            // photoTipsToolStripMenuItem
            // 
            this.photoTipsToolStripMenuItem.Name = "photoTipsToolStripMenuItem";
            this.photoTipsToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.photoTipsToolStripMenuItem.Tag = "UrlToPhotoTips";
            this.photoTipsToolStripMenuItem.Text = "Photo Tips";
            this.photoTipsToolStripMenuItem.Click += new System.EventHandler(this.onlineFAQToolStripMenuItem_Click);
            // 
            // lightingTipsToolStripMenuItem
            // 
            this.lightingTipsToolStripMenuItem.Name = "lightingTipsToolStripMenuItem";
            this.lightingTipsToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.lightingTipsToolStripMenuItem.Tag = "UrlToLightingTips";
            this.lightingTipsToolStripMenuItem.Text = "Lighting Tips";
            this.lightingTipsToolStripMenuItem.Click += new System.EventHandler(this.onlineFAQToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.registerToolStripMenuItem.Text = "Activate Software";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // upgradeToolStripMenuItem
            // 
            this.upgradeToolStripMenuItem.Name = "upgradeToolStripMenuItem";
            this.upgradeToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.upgradeToolStripMenuItem.Tag = "UrlToUpgrade";
            this.upgradeToolStripMenuItem.Text = "Upgrade";
            this.upgradeToolStripMenuItem.Click += new System.EventHandler(this.onlineFAQToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.internetResourcesToolStripMenuItem_Click);
            // 
            // PicturePanel
            // 
            this.PicturePanel.Controls.Add(this.pnlAbout);
            this.PicturePanel.Controls.Add(this.pnlEULA);
            this.PicturePanel.Controls.Add(this.PictureViewer);
            this.PicturePanel.Controls.Add(this.pbBorderBottom);
            this.PicturePanel.Controls.Add(this.pbBorderTop);
            this.PicturePanel.Controls.Add(this.panel15);
            this.PicturePanel.Controls.Add(this.panel13);
            this.PicturePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PicturePanel.Location = new System.Drawing.Point(0, 0);
            this.PicturePanel.Margin = new System.Windows.Forms.Padding(0);
            this.PicturePanel.Name = "PicturePanel";
            this.PicturePanel.Size = new System.Drawing.Size(418, 509);
            this.PicturePanel.TabIndex = 1;
            // 
            // pnlAbout
            // 
            this.pnlAbout.BackColor = System.Drawing.Color.White;
            this.pnlAbout.Controls.Add(this.pnlLogo);
            this.pnlAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAbout.Location = new System.Drawing.Point(31, 28);
            this.pnlAbout.Name = "pnlAbout";
            this.pnlAbout.Size = new System.Drawing.Size(356, 452);
            this.pnlAbout.TabIndex = 11;
            // 
            // pnlLogo
            // 
            this.pnlLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLogo.Controls.Add(this.label1);
            this.pnlLogo.Controls.Add(this.lblActivationCode);
            this.pnlLogo.Controls.Add(this.lblGenerateCode);
            this.pnlLogo.Controls.Add(this.lblSerialNumber);
            this.pnlLogo.Controls.Add(this.lblLicense);
            this.pnlLogo.Controls.Add(this.pnlLogoSeparator1);
            this.pnlLogo.Controls.Add(this.lblHintForStart);
            this.pnlLogo.Controls.Add(this.pnlLogoSeparator);
            this.pnlLogo.Controls.Add(this.lblCopyright);
            this.pnlLogo.Controls.Add(this.ImgLogo);
            this.pnlLogo.Location = new System.Drawing.Point(10, 14);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(333, 222);
            this.pnlLogo.TabIndex = 1;
            this.pnlLogo.Visible = false;
            // 
            // lblActivationCode
            // 
            this.lblActivationCode.AutoEllipsis = true;
            this.lblActivationCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblActivationCode.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblActivationCode.Location = new System.Drawing.Point(0, 183);
            this.lblActivationCode.Name = "lblActivationCode";
            this.lblActivationCode.Size = new System.Drawing.Size(333, 16);
            this.lblActivationCode.TabIndex = 7;
            this.lblActivationCode.Text = "Activation Code: <empty> ";
            this.lblActivationCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGenerateCode
            // 
            this.lblGenerateCode.AutoEllipsis = true;
            this.lblGenerateCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGenerateCode.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblGenerateCode.Location = new System.Drawing.Point(0, 167);
            this.lblGenerateCode.Name = "lblGenerateCode";
            this.lblGenerateCode.Size = new System.Drawing.Size(333, 16);
            this.lblGenerateCode.TabIndex = 6;
            this.lblGenerateCode.Text = "Generate Code: <empty> ";
            this.lblGenerateCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoEllipsis = true;
            this.lblSerialNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSerialNumber.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblSerialNumber.Location = new System.Drawing.Point(0, 151);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(333, 16);
            this.lblSerialNumber.TabIndex = 5;
            this.lblSerialNumber.Text = "Product Serial Number: <empty> ";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLicense
            // 
            this.lblLicense.AutoEllipsis = true;
            this.lblLicense.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLicense.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblLicense.Location = new System.Drawing.Point(0, 135);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(333, 16);
            this.lblLicense.TabIndex = 8;
            this.lblLicense.TabStop = true;
            this.lblLicense.Text = "View End-User License Agreement";
            this.lblLicense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLicense.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLicense_LinkClicked);
            // 
            // pnlLogoSeparator1
            // 
            this.pnlLogoSeparator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLogoSeparator1.Location = new System.Drawing.Point(0, 120);
            this.pnlLogoSeparator1.Name = "pnlLogoSeparator1";
            this.pnlLogoSeparator1.Size = new System.Drawing.Size(333, 15);
            this.pnlLogoSeparator1.TabIndex = 10;
            // 
            // lblHintForStart
            // 
            this.lblHintForStart.AutoEllipsis = true;
            this.lblHintForStart.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHintForStart.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lblHintForStart.Location = new System.Drawing.Point(0, 104);
            this.lblHintForStart.Name = "lblHintForStart";
            this.lblHintForStart.Size = new System.Drawing.Size(333, 16);
            this.lblHintForStart.TabIndex = 9;
            this.lblHintForStart.Text = "Choose \"Import Photo\" to start.";
            this.lblHintForStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLogoSeparator
            // 
            this.pnlLogoSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLogoSeparator.Location = new System.Drawing.Point(0, 89);
            this.pnlLogoSeparator.Name = "pnlLogoSeparator";
            this.pnlLogoSeparator.Size = new System.Drawing.Size(333, 15);
            this.pnlLogoSeparator.TabIndex = 1;
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoEllipsis = true;
            this.lblCopyright.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCopyright.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblCopyright.Location = new System.Drawing.Point(0, 76);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(333, 13);
            this.lblCopyright.TabIndex = 0;
            this.lblCopyright.Text = "Copyright © 2006 ~ DIY Portraits ~ All Rights Reserved";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ImgLogo
            // 
            this.ImgLogo.BackColor = System.Drawing.Color.White;
            this.ImgLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgLogo.BackgroundImage")));
            this.ImgLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ImgLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImgLogo.Location = new System.Drawing.Point(0, 0);
            this.ImgLogo.Margin = new System.Windows.Forms.Padding(0);
            this.ImgLogo.Name = "ImgLogo";
            this.ImgLogo.Size = new System.Drawing.Size(333, 76);
            this.ImgLogo.TabIndex = 0;
            // 
            // pnlEULA
            // 
            this.pnlEULA.BackColor = System.Drawing.Color.White;
            this.pnlEULA.Controls.Add(this.richTextBox1);
            this.pnlEULA.Controls.Add(this.pnlBtnEULA);
            this.pnlEULA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEULA.Location = new System.Drawing.Point(31, 28);
            this.pnlEULA.Name = "pnlEULA";
            this.pnlEULA.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.pnlEULA.Size = new System.Drawing.Size(356, 452);
            this.pnlEULA.TabIndex = 12;
            this.pnlEULA.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(10, 10);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(336, 409);
            this.richTextBox1.TabIndex = 2;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // pnlBtnEULA
            // 
            this.pnlBtnEULA.Controls.Add(this.btnCloseLicense);
            this.pnlBtnEULA.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtnEULA.Location = new System.Drawing.Point(10, 419);
            this.pnlBtnEULA.Name = "pnlBtnEULA";
            this.pnlBtnEULA.Size = new System.Drawing.Size(336, 33);
            this.pnlBtnEULA.TabIndex = 1;
            // 
            // btnCloseLicense
            // 
            this.btnCloseLicense.Location = new System.Drawing.Point(134, 5);
            this.btnCloseLicense.Name = "btnCloseLicense";
            this.btnCloseLicense.Size = new System.Drawing.Size(75, 23);
            this.btnCloseLicense.TabIndex = 0;
            this.btnCloseLicense.Text = "Close";
            this.btnCloseLicense.UseVisualStyleBackColor = true;
            this.btnCloseLicense.Click += new EventHandler(this.internetResourcesToolStripMenuItem_Click);
            // 
            // PictureViewer
            // 
            this.PictureViewer.AnimateFloater = true;
            this.PictureViewer.AnimateRegion = true;
            this.PictureViewer.AutoDisposeImages = true;
            this.PictureViewer.AutoResetOffset = true;
            this.PictureViewer.AutoResetScaleFactor = true;
            this.PictureViewer.AutoResetScrollPosition = false;
            this.PictureViewer.AutoScroll = true;
            this.PictureViewer.BackColor = System.Drawing.Color.White;
            this.PictureViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PictureViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureViewer.CenterMode = Leadtools.WinForms.RasterViewerCenterMode.None;
            this.PictureViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureViewer.DoubleBuffer = true;
            this.PictureViewer.EnableKeyboard = false;
            this.PictureViewer.FloaterImage = null;
            this.PictureViewer.FloaterPosition = new System.Drawing.Point(0, 0);
            this.PictureViewer.FloaterVisible = true;
            this.PictureViewer.FrameColor = System.Drawing.Color.Black;
            this.PictureViewer.FrameIsPartOfView = true;
            this.PictureViewer.FrameShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PictureViewer.FrameShadowIsPartOfView = true;
            this.PictureViewer.FrameShadowSize = new System.Drawing.SizeF(0, 0);
            this.PictureViewer.FrameSize = new System.Drawing.SizeF(0, 0);
            this.PictureViewer.Image = null;
            this.PictureViewer.InteractiveMode = Leadtools.WinForms.RasterViewerInteractiveMode.None;
            this.PictureViewer.InteractiveRegionCombineMode = Leadtools.RasterRegionCombineMode.Set;
            this.PictureViewer.InteractiveRegionType = RasterViewerInteractiveRegionType.None;
            this.PictureViewer.Location = new System.Drawing.Point(31, 28);
            rasterMagnifyGlass2.Border3DStyle = System.Windows.Forms.Border3DStyle.Raised;
            rasterMagnifyGlass2.BorderColor = System.Drawing.Color.Black;
            rasterMagnifyGlass2.BorderWidth = 1;
            rasterMagnifyGlass2.Crosshair = Leadtools.WinForms.RasterMagnifyGlassCrosshair.Fine;
            rasterMagnifyGlass2.CrosshairColor = System.Drawing.Color.Black;
            rasterMagnifyGlass2.CrosshairWidth = 1;
            rasterMagnifyGlass2.RoundRectangleEllipseSize = new System.Drawing.Size(20, 20);
            rasterMagnifyGlass2.ScaleFactor = 2;
            rasterMagnifyGlass2.Shape = Leadtools.WinForms.RasterMagnifyGlassShape.Ellipse;
            rasterMagnifyGlass2.Size = new System.Drawing.Size(150, 150);
            this.PictureViewer.MagnifyGlass = rasterMagnifyGlass2;
            this.PictureViewer.Margin = new System.Windows.Forms.Padding(0);
            this.PictureViewer.Name = "PictureViewer";
            this.PictureViewer.Offset = new System.Drawing.SizeF(0, 0);
            this.PictureViewer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 200);
            this.PictureViewer.RightAlignImage = false;
            this.PictureViewer.ScaleFactor = 1;
            this.PictureViewer.Size = new System.Drawing.Size(356, 452);
            this.PictureViewer.SizeMode = Leadtools.WinForms.RasterViewerSizeMode.Stretch;
            this.PictureViewer.TabIndex = 0;
            this.PictureViewer.MouseLeave += new System.EventHandler(this.PictureViewer_MouseLeave);
            this.PictureViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureViewer_MouseUp);
            this.PictureViewer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureViewer_MouseDown);
            this.PictureViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureViewer_MouseMove);
            // 
            // pbBorderBottom
            // 
            this.pbBorderBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbBorderBottom.BackgroundImage")));
            this.pbBorderBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbBorderBottom.Location = new System.Drawing.Point(31, 480);
            this.pbBorderBottom.Name = "pbBorderBottom";
            this.pbBorderBottom.Size = new System.Drawing.Size(356, 29);
            this.pbBorderBottom.TabIndex = 8;
            this.pbBorderBottom.TabStop = false;
            // 
            // pbBorderTop
            // 
            this.pbBorderTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbBorderTop.BackgroundImage")));
            this.pbBorderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbBorderTop.Location = new System.Drawing.Point(31, 0);
            this.pbBorderTop.Name = "pbBorderTop";
            this.pbBorderTop.Size = new System.Drawing.Size(356, 28);
            this.pbBorderTop.TabIndex = 7;
            this.pbBorderTop.TabStop = false;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.pbBorderRight);
            this.panel15.Controls.Add(this.pictureBox9);
            this.panel15.Controls.Add(this.pictureBox10);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel15.Location = new System.Drawing.Point(387, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(31, 509);
            this.panel15.TabIndex = 10;
            // 
            // pbBorderRight
            // 
            this.pbBorderRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbBorderRight.BackgroundImage")));
            this.pbBorderRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBorderRight.Location = new System.Drawing.Point(0, 31);
            this.pbBorderRight.Margin = new System.Windows.Forms.Padding(0);
            this.pbBorderRight.Name = "pbBorderRight";
            this.pbBorderRight.Size = new System.Drawing.Size(31, 447);
            this.pbBorderRight.TabIndex = 1;
            this.pbBorderRight.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(0, 478);
            this.pictureBox9.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(31, 31);
            this.pictureBox9.TabIndex = 0;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(31, 31);
            this.pictureBox10.TabIndex = 2;
            this.pictureBox10.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.pictureBox6);
            this.panel13.Controls.Add(this.pictureBox5);
            this.panel13.Controls.Add(this.pbEdge);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(31, 509);
            this.panel13.TabIndex = 9;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox6.Location = new System.Drawing.Point(0, 31);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(31, 447);
            this.pictureBox6.TabIndex = 1;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(0, 478);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(31, 31);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // pbEdge
            // 
            this.pbEdge.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbEdge.Image = ((System.Drawing.Image)(resources.GetObject("pbEdge.Image")));
            this.pbEdge.Location = new System.Drawing.Point(0, 0);
            this.pbEdge.Margin = new System.Windows.Forms.Padding(0);
            this.pbEdge.Name = "pbEdge";
            this.pbEdge.Size = new System.Drawing.Size(31, 31);
            this.pbEdge.TabIndex = 2;
            this.pbEdge.TabStop = false;
            // 
            // SaveSxportButtonsPanel
            // 
            this.SaveSxportButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.SaveSxportButtonsPanel.Controls.Add(this.cbShowDebugImage);
            this.SaveSxportButtonsPanel.Controls.Add(this.InternetResources);
            this.SaveSxportButtonsPanel.Controls.Add(this.PrintButton);
            this.SaveSxportButtonsPanel.Controls.Add(this.ExportProjectButton);
            this.SaveSxportButtonsPanel.Controls.Add(this.SaveProjectButton);
            this.SaveSxportButtonsPanel.Controls.Add(this.micFinish);
            this.SaveSxportButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SaveSxportButtonsPanel.Location = new System.Drawing.Point(4, 281);
            this.SaveSxportButtonsPanel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.SaveSxportButtonsPanel.Name = "SaveSxportButtonsPanel";
            this.SaveSxportButtonsPanel.Size = new System.Drawing.Size(203, 171);
            this.SaveSxportButtonsPanel.TabIndex = 2;
            // 
            // cbShowDebugImage
            // 
            this.cbShowDebugImage.AutoSize = true;
            this.cbShowDebugImage.BackColor = System.Drawing.Color.Transparent;
            this.cbShowDebugImage.Location = new System.Drawing.Point(74, 12);
            this.cbShowDebugImage.Name = "cbShowDebugImage";
            this.cbShowDebugImage.Size = new System.Drawing.Size(120, 17);
            this.cbShowDebugImage.TabIndex = 21;
            this.cbShowDebugImage.Text = "Show Debug Image";
            this.cbShowDebugImage.UseVisualStyleBackColor = false;
            this.cbShowDebugImage.Visible = false;
            this.cbShowDebugImage.CheckedChanged += new System.EventHandler(this.cbShowDebugImage_CheckedChanged);
            // 
            // InternetResources
            // 
            this.InternetResources.BackColor = System.Drawing.Color.White;
            this.InternetResources.Cursor = System.Windows.Forms.Cursors.Default;
            this.InternetResources.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InternetResources.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.InternetResources.Location = new System.Drawing.Point(36, 133);
            this.InternetResources.Name = "InternetResources";
            this.InternetResources.Size = new System.Drawing.Size(160, 27);
            this.InternetResources.TabIndex = 20;
            this.InternetResources.Tag = "34";
            this.InternetResources.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.InternetResources.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.InternetResources.Click += new System.EventHandler(this.internetResourcesToolStripMenuItem_Click);
            this.InternetResources.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // PrintButton
            // 
            this.PrintButton.BackColor = System.Drawing.Color.White;
            this.PrintButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PrintButton.Location = new System.Drawing.Point(36, 101);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(160, 27);
            this.PrintButton.TabIndex = 17;
            this.PrintButton.Tag = "33";
            this.PrintButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PrintButton.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.PrintButton.Click += new System.EventHandler(this.printPortraitToolStripMenuItem_Click);
            this.PrintButton.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // ExportProjectButton
            // 
            this.ExportProjectButton.BackColor = System.Drawing.Color.White;
            this.ExportProjectButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ExportProjectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExportProjectButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ExportProjectButton.Location = new System.Drawing.Point(36, 69);
            this.ExportProjectButton.Name = "ExportProjectButton";
            this.ExportProjectButton.Size = new System.Drawing.Size(160, 27);
            this.ExportProjectButton.TabIndex = 16;
            this.ExportProjectButton.Tag = "32";
            this.ExportProjectButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ExportProjectButton.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.ExportProjectButton.Click += new System.EventHandler(this.ExportProjectButton_Click);
            this.ExportProjectButton.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // SaveProjectButton
            // 
            this.SaveProjectButton.BackColor = System.Drawing.Color.White;
            this.SaveProjectButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SaveProjectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveProjectButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SaveProjectButton.Location = new System.Drawing.Point(36, 37);
            this.SaveProjectButton.Name = "SaveProjectButton";
            this.SaveProjectButton.Size = new System.Drawing.Size(160, 27);
            this.SaveProjectButton.TabIndex = 15;
            this.SaveProjectButton.Tag = "31";
            this.SaveProjectButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SaveProjectButton.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.SaveProjectButton.Click += new System.EventHandler(this.SaveProjectButton_Click);
            this.SaveProjectButton.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // micFinish
            // 
            this.micFinish.ClickableImageIndex = -1;
            this.micFinish.Cursor = System.Windows.Forms.Cursors.Default;
            this.micFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micFinish.HintText = "";
            this.micFinish.ImageIndex = 0;
            this.micFinish.Img0 = ((System.Drawing.Image)(resources.GetObject("micFinish.Img0")));
            this.micFinish.Img1 = ((System.Drawing.Image)(resources.GetObject("micFinish.Img1")));
            this.micFinish.Img2 = null;
            this.micFinish.Img3 = null;
            this.micFinish.Location = new System.Drawing.Point(0, 0);
            this.micFinish.MouseOverImageIndex = -1;
            this.micFinish.Name = "micFinish";
            this.micFinish.NoMouseOverImageIndex = -1;
            this.micFinish.Size = new System.Drawing.Size(203, 171);
            this.micFinish.TabIndex = 18;
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.photoToolStripMenuItem,
            this.backgroundToolStripMenuItem,
            this.projectToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(782, 24);
            this.MainMenu.TabIndex = 1;
            this.MainMenu.Text = "MainMenu";
            // 
            // BGFileDialog
            // 
            this.BGFileDialog.Filter = "Image Files|*.jpg; *.jpeg; *.png; *.gif; *.tif";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlToolBox);
            this.pnlMain.Controls.Add(this.pnlPicture);
            this.pnlMain.Controls.Add(this.pnlMenu);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 24);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(782, 507);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlToolBox
            // 
            this.pnlToolBox.BackColor = System.Drawing.Color.Transparent;
            this.pnlToolBox.Controls.Add(this.ToolBoxPanel);
            this.pnlToolBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlToolBox.Location = new System.Drawing.Point(629, 0);
            this.pnlToolBox.Margin = new System.Windows.Forms.Padding(0);
            this.pnlToolBox.Name = "pnlToolBox";
            this.pnlToolBox.Size = new System.Drawing.Size(155, 507);
            this.pnlToolBox.TabIndex = 2;
            // 
            // ToolBoxPanel
            // 
            this.ToolBoxPanel.BackColor = System.Drawing.Color.Transparent;
            this.ToolBoxPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBoxPanel.BackgroundImage")));
            this.ToolBoxPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolBoxPanel.Controls.Add(this.TBPnlTabs);
            this.ToolBoxPanel.Controls.Add(this.TBHeaderPanel);
            this.ToolBoxPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolBoxPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolBoxPanel.Margin = new System.Windows.Forms.Padding(0, 12, 10, 14);
            this.ToolBoxPanel.Name = "ToolBoxPanel";
            this.ToolBoxPanel.Size = new System.Drawing.Size(155, 509);
            this.ToolBoxPanel.TabIndex = 2;
            // 
            // TBPnlTabs
            // 
            this.TBPnlTabs.BackColor = System.Drawing.Color.Transparent;
            this.TBPnlTabs.Controls.Add(this.ToolBoxTouchUpPanel);
            this.TBPnlTabs.Controls.Add(this.ToolBoxBackgoundTouchUpPanel);
            this.TBPnlTabs.Controls.Add(this.ToolBoxLinksPanel);
            this.TBPnlTabs.Controls.Add(this.ToolBoxSizePanel);
            this.TBPnlTabs.Controls.Add(this.ToolBoxEraseGreenPanel);
            this.TBPnlTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBPnlTabs.Location = new System.Drawing.Point(0, 33);
            this.TBPnlTabs.Name = "TBPnlTabs";
            this.TBPnlTabs.Size = new System.Drawing.Size(155, 476);
            this.TBPnlTabs.TabIndex = 45;
            // 
            // ToolBoxTouchUpPanel
            // 
            this.ToolBoxTouchUpPanel.BackColor = System.Drawing.Color.Transparent;
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl13);
            this.ToolBoxTouchUpPanel.Controls.Add(this.ntbGreenLevel);
            this.ToolBoxTouchUpPanel.Controls.Add(this.btnTouchUpPhotoReset);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl4);
            this.ToolBoxTouchUpPanel.Controls.Add(this.micTouchUpSelectZoomArea);
            this.ToolBoxTouchUpPanel.Controls.Add(this.micTouchUpRestoreZoom);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl35);
            this.ToolBoxTouchUpPanel.Controls.Add(this.ntbEdgeDarkening);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl34);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl33);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl10);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl9);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl8);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl7);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl6);
            this.ToolBoxTouchUpPanel.Controls.Add(this.ntbContrast);
            this.ToolBoxTouchUpPanel.Controls.Add(this.ntbBrightness);
            this.ToolBoxTouchUpPanel.Controls.Add(this.ntbHue);
            this.ToolBoxTouchUpPanel.Controls.Add(this.panel6);
            this.ToolBoxTouchUpPanel.Controls.Add(this.micBlemRemover);
            this.ToolBoxTouchUpPanel.Controls.Add(this.micRedEye);
            this.ToolBoxTouchUpPanel.Controls.Add(this.micTouchUpPosition);
            this.ToolBoxTouchUpPanel.Controls.Add(this.toolBoxLabelControl32);
            this.ToolBoxTouchUpPanel.Controls.Add(this.ntbEdgeDepth);
            this.ToolBoxTouchUpPanel.Controls.Add(this.ntbEdgeBlending);
            this.ToolBoxTouchUpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolBoxTouchUpPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolBoxTouchUpPanel.Name = "ToolBoxTouchUpPanel";
            this.ToolBoxTouchUpPanel.Size = new System.Drawing.Size(155, 476);
            this.ToolBoxTouchUpPanel.TabIndex = 7;
            // 
            // toolBoxLabelControl13
            // 
            this.toolBoxLabelControl13.AutoSize = true;
            this.toolBoxLabelControl13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl13.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl13.Caption = "Green Level";
            this.toolBoxLabelControl13.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl13.Location = new System.Drawing.Point(14, 341);
            this.toolBoxLabelControl13.Name = "toolBoxLabelControl13";
            this.toolBoxLabelControl13.Size = new System.Drawing.Size(75, 14);
            this.toolBoxLabelControl13.TabIndex = 81;
            // 
            // ntbGreenLevel
            // 
            this.ntbGreenLevel.DelayAfterMouseStop = 500;
            this.ntbGreenLevel.DelayAfterPressKey = 1000;
            this.ntbGreenLevel.HintText = "";
            this.ntbGreenLevel.Location = new System.Drawing.Point(15, 338);
            this.ntbGreenLevel.Margin = new System.Windows.Forms.Padding(0);
            this.ntbGreenLevel.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbGreenLevel.MaxValue = 100;
            this.ntbGreenLevel.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbGreenLevel.MinValue = 0;
            this.ntbGreenLevel.Name = "ntbGreenLevel";
            this.ntbGreenLevel.Size = new System.Drawing.Size(128, 34);
            this.ntbGreenLevel.Step = 5;
            this.ntbGreenLevel.TabIndex = 80;
            this.ntbGreenLevel.Value = 0;
            this.ntbGreenLevel.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbGreenLevel_OnValueChanged);
            // 
            // btnTouchUpPhotoReset
            // 
            this.btnTouchUpPhotoReset.Location = new System.Drawing.Point(40, 445);
            this.btnTouchUpPhotoReset.Name = "btnTouchUpPhotoReset";
            this.btnTouchUpPhotoReset.Size = new System.Drawing.Size(75, 23);
            this.btnTouchUpPhotoReset.TabIndex = 79;
            this.btnTouchUpPhotoReset.Text = "Reset";
            this.btnTouchUpPhotoReset.UseVisualStyleBackColor = true;
            this.btnTouchUpPhotoReset.Click += new System.EventHandler(this.ResetImage);
            // 
            // toolBoxLabelControl4
            // 
            this.toolBoxLabelControl4.AutoSize = true;
            this.toolBoxLabelControl4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl4.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl4.Caption = "For Detail Work";
            this.toolBoxLabelControl4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl4.Location = new System.Drawing.Point(5, 6);
            this.toolBoxLabelControl4.Name = "toolBoxLabelControl4";
            this.toolBoxLabelControl4.Size = new System.Drawing.Size(94, 14);
            this.toolBoxLabelControl4.TabIndex = 78;
            // 
            // micTouchUpSelectZoomArea
            // 
            this.micTouchUpSelectZoomArea.ClickableImageIndex = -1;
            this.micTouchUpSelectZoomArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micTouchUpSelectZoomArea.HintControl = this.ToolTipMain;
            this.micTouchUpSelectZoomArea.HintText = "Temporary Zoom";
            this.micTouchUpSelectZoomArea.ImageIndex = 0;
            this.micTouchUpSelectZoomArea.Img0 = ((System.Drawing.Image)(resources.GetObject("micTouchUpSelectZoomArea.Img0")));
            this.micTouchUpSelectZoomArea.Img1 = ((System.Drawing.Image)(resources.GetObject("micTouchUpSelectZoomArea.Img1")));
            this.micTouchUpSelectZoomArea.Img2 = null;
            this.micTouchUpSelectZoomArea.Img3 = null;
            this.micTouchUpSelectZoomArea.Location = new System.Drawing.Point(57, 25);
            this.micTouchUpSelectZoomArea.MouseOverImageIndex = 1;
            this.micTouchUpSelectZoomArea.Name = "micTouchUpSelectZoomArea";
            this.micTouchUpSelectZoomArea.NoMouseOverImageIndex = -1;
            this.micTouchUpSelectZoomArea.Size = new System.Drawing.Size(34, 31);
            this.micTouchUpSelectZoomArea.TabIndex = 77;
            this.ToolTipMain.SetToolTip(this.micTouchUpSelectZoomArea, "Temporary Zoom");
            this.micTouchUpSelectZoomArea.Click += new System.EventHandler(this.SelectAreaZoom);
            // 
            // micGreenDropper
            // 
            this.micGreenDropper.ClickableImageIndex = -1;
            this.micGreenDropper.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micGreenDropper.HintControl = this.ToolTipMain;
            this.micGreenDropper.HintText = "Manual Green Background Select";
            this.micGreenDropper.ImageIndex = 0;
            this.micGreenDropper.Img0 = ((System.Drawing.Image)(resources.GetObject("micGreenDropper.Img0")));
            this.micGreenDropper.Img1 = ((System.Drawing.Image)(resources.GetObject("micGreenDropper.Img1")));
            this.micGreenDropper.Img2 = null;
            this.micGreenDropper.Img3 = null;
            this.micGreenDropper.Location = new System.Drawing.Point(15, 64);
            this.micGreenDropper.MouseOverImageIndex = 1;
            this.micGreenDropper.Name = "micGreenDropper";
            this.micGreenDropper.NoMouseOverImageIndex = -1;
            this.micGreenDropper.Size = new System.Drawing.Size(33, 29);
            this.micGreenDropper.TabIndex = 30;
            this.ToolTipMain.SetToolTip(this.micGreenDropper, "Manual Green Background Select");
            this.micGreenDropper.Click += new System.EventHandler(this.micGreenDropper_Click);
            // 
            // ntbGreenDropper
            // 
            this.ntbGreenDropper.DelayAfterMouseStop = 500;
            this.ntbGreenDropper.DelayAfterPressKey = 1000;
            this.ntbGreenDropper.HintControl = this.ToolTipMain;
            this.ntbGreenDropper.HintText = "Manual Sensitivity";
            this.ntbGreenDropper.Location = new System.Drawing.Point(15, 73);
            this.ntbGreenDropper.Margin = new System.Windows.Forms.Padding(0);
            this.ntbGreenDropper.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbGreenDropper.MaxValue = 100;
            this.ntbGreenDropper.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbGreenDropper.MinValue = 1;
            this.ntbGreenDropper.Name = "ntbGreenDropper";
            this.ntbGreenDropper.Size = new System.Drawing.Size(128, 34);
            this.ntbGreenDropper.Step = 1;
            this.ntbGreenDropper.TabIndex = 29;
            this.ToolTipMain.SetToolTip(this.ntbGreenDropper, "Manual Sensitivity");
            this.ntbGreenDropper.Value = 30;
            this.ntbGreenDropper.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbGreenDropper_OnValueChanged);
            // 
            // micRemoveGreen
            // 
            this.micRemoveGreen.ClickableImageIndex = -1;
            this.micRemoveGreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micRemoveGreen.HintControl = this.ToolTipMain;
            this.micRemoveGreen.HintText = "Black (Foreground) Paint";
            this.micRemoveGreen.ImageIndex = 0;
            this.micRemoveGreen.Img0 = ((System.Drawing.Image)(resources.GetObject("micRemoveGreen.Img0")));
            this.micRemoveGreen.Img1 = ((System.Drawing.Image)(resources.GetObject("micRemoveGreen.Img1")));
            this.micRemoveGreen.Img2 = ((System.Drawing.Image)(resources.GetObject("micRemoveGreen.Img2")));
            this.micRemoveGreen.Img3 = null;
            this.micRemoveGreen.Location = new System.Drawing.Point(82, 290);
            this.micRemoveGreen.MouseOverImageIndex = 1;
            this.micRemoveGreen.Name = "micRemoveGreen";
            this.micRemoveGreen.NoMouseOverImageIndex = -1;
            this.micRemoveGreen.Size = new System.Drawing.Size(56, 50);
            this.micRemoveGreen.TabIndex = 41;
            this.micRemoveGreen.Tag = "1";
            this.ToolTipMain.SetToolTip(this.micRemoveGreen, "Black (Foreground) Paint");
            this.micRemoveGreen.Click += new System.EventHandler(this.micAddGreen_Click);
            // 
            // micAddGreen
            // 
            this.micAddGreen.ClickableImageIndex = -1;
            this.micAddGreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micAddGreen.HintControl = this.ToolTipMain;
            this.micAddGreen.HintText = "Green (Background) Paint";
            this.micAddGreen.ImageIndex = 0;
            this.micAddGreen.Img0 = ((System.Drawing.Image)(resources.GetObject("micAddGreen.Img0")));
            this.micAddGreen.Img1 = ((System.Drawing.Image)(resources.GetObject("micAddGreen.Img1")));
            this.micAddGreen.Img2 = ((System.Drawing.Image)(resources.GetObject("micAddGreen.Img2")));
            this.micAddGreen.Img3 = null;
            this.micAddGreen.Location = new System.Drawing.Point(22, 290);
            this.micAddGreen.MouseOverImageIndex = 1;
            this.micAddGreen.Name = "micAddGreen";
            this.micAddGreen.NoMouseOverImageIndex = -1;
            this.micAddGreen.Size = new System.Drawing.Size(56, 50);
            this.micAddGreen.TabIndex = 40;
            this.micAddGreen.Tag = "0";
            this.ToolTipMain.SetToolTip(this.micAddGreen, "Green (Background) Paint");
            this.micAddGreen.Click += new System.EventHandler(this.micAddGreen_Click);
            // 
            // pBtnGBMode
            // 
            this.pBtnGBMode.BackColor = System.Drawing.Color.Transparent;
            this.pBtnGBMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBtnGBMode.BackgroundImage")));
            this.pBtnGBMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBtnGBMode.Caption = "G/B";
            this.pBtnGBMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBtnGBMode.Down = false;
            this.pBtnGBMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.pBtnGBMode.HintControl = this.ToolTipMain;
            this.pBtnGBMode.HintText = "Green/Black Mode";
            this.pBtnGBMode.ImgCaption = null;
            this.pBtnGBMode.ImgNormal = ((System.Drawing.Image)(resources.GetObject("pBtnGBMode.ImgNormal")));
            this.pBtnGBMode.ImgOver = ((System.Drawing.Image)(resources.GetObject("pBtnGBMode.ImgOver")));
            this.pBtnGBMode.Location = new System.Drawing.Point(83, 193);
            this.pBtnGBMode.MaximumSize = new System.Drawing.Size(55, 65);
            this.pBtnGBMode.MinimumSize = new System.Drawing.Size(55, 65);
            this.pBtnGBMode.Name = "pBtnGBMode";
            this.pBtnGBMode.Size = new System.Drawing.Size(55, 65);
            this.pBtnGBMode.TabIndex = 39;
            this.pBtnGBMode.Tag = "1";
            this.ToolTipMain.SetToolTip(this.pBtnGBMode, "Green/Black Mode");
            this.pBtnGBMode.Click += new System.EventHandler(this.pBtnRegMode_Click);
            // 
            // pBtnRegMode
            // 
            this.pBtnRegMode.BackColor = System.Drawing.Color.Transparent;
            this.pBtnRegMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBtnRegMode.BackgroundImage")));
            this.pBtnRegMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBtnRegMode.Caption = "Normal";
            this.pBtnRegMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBtnRegMode.Down = false;
            this.pBtnRegMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.pBtnRegMode.HintControl = this.ToolTipMain;
            this.pBtnRegMode.HintText = "Normal View";
            this.pBtnRegMode.ImgCaption = null;
            this.pBtnRegMode.ImgNormal = ((System.Drawing.Image)(resources.GetObject("pBtnRegMode.ImgNormal")));
            this.pBtnRegMode.ImgOver = ((System.Drawing.Image)(resources.GetObject("pBtnRegMode.ImgOver")));
            this.pBtnRegMode.Location = new System.Drawing.Point(22, 193);
            this.pBtnRegMode.MaximumSize = new System.Drawing.Size(55, 65);
            this.pBtnRegMode.MinimumSize = new System.Drawing.Size(55, 65);
            this.pBtnRegMode.Name = "pBtnRegMode";
            this.pBtnRegMode.Size = new System.Drawing.Size(55, 65);
            this.pBtnRegMode.TabIndex = 38;
            this.pBtnRegMode.Tag = "0";
            this.ToolTipMain.SetToolTip(this.pBtnRegMode, "Normal View");
            this.pBtnRegMode.Click += new System.EventHandler(this.pBtnRegMode_Click);
            // 
            // micAuto
            // 
            this.micAuto.ClickableImageIndex = -1;
            this.micAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micAuto.HintControl = this.ToolTipMain;
            this.micAuto.HintText = "AutoZap Green Background";
            this.micAuto.ImageIndex = 0;
            this.micAuto.Img0 = ((System.Drawing.Image)(resources.GetObject("micAuto.Img0")));
            this.micAuto.Img1 = ((System.Drawing.Image)(resources.GetObject("micAuto.Img1")));
            this.micAuto.Img2 = null;
            this.micAuto.Img3 = null;
            this.micAuto.Location = new System.Drawing.Point(15, 20);
            this.micAuto.MouseOverImageIndex = 1;
            this.micAuto.Name = "micAuto";
            this.micAuto.NoMouseOverImageIndex = -1;
            this.micAuto.Size = new System.Drawing.Size(33, 29);
            this.micAuto.TabIndex = 26;
            this.ToolTipMain.SetToolTip(this.micAuto, "AutoZap Green Background");
            this.micAuto.Click += new System.EventHandler(this.AutoEraseButton_Click);
            // 
            // ntbAutoEraseLevel
            // 
            this.ntbAutoEraseLevel.DelayAfterMouseStop = 500;
            this.ntbAutoEraseLevel.DelayAfterPressKey = 1000;
            this.ntbAutoEraseLevel.HintControl = this.ToolTipMain;
            this.ntbAutoEraseLevel.HintText = "AutoZap Sensitivity";
            this.ntbAutoEraseLevel.Location = new System.Drawing.Point(15, 29);
            this.ntbAutoEraseLevel.Margin = new System.Windows.Forms.Padding(0);
            this.ntbAutoEraseLevel.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbAutoEraseLevel.MaxValue = 100;
            this.ntbAutoEraseLevel.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbAutoEraseLevel.MinValue = 1;
            this.ntbAutoEraseLevel.Name = "ntbAutoEraseLevel";
            this.ntbAutoEraseLevel.Size = new System.Drawing.Size(128, 34);
            this.ntbAutoEraseLevel.Step = 1;
            this.ntbAutoEraseLevel.TabIndex = 28;
            this.ToolTipMain.SetToolTip(this.ntbAutoEraseLevel, "AutoZap Sensitivity");
            this.ntbAutoEraseLevel.Value = 30;
            this.ntbAutoEraseLevel.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbAutoEraseLevel_OnValueChanged);
            // 
            // micEGSZoomArea
            // 
            this.micEGSZoomArea.ClickableImageIndex = -1;
            this.micEGSZoomArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micEGSZoomArea.HintControl = this.ToolTipMain;
            this.micEGSZoomArea.HintText = "Temporary Zoom";
            this.micEGSZoomArea.ImageIndex = 0;
            this.micEGSZoomArea.Img0 = ((System.Drawing.Image)(resources.GetObject("micEGSZoomArea.Img0")));
            this.micEGSZoomArea.Img1 = ((System.Drawing.Image)(resources.GetObject("micEGSZoomArea.Img1")));
            this.micEGSZoomArea.Img2 = null;
            this.micEGSZoomArea.Img3 = null;
            this.micEGSZoomArea.Location = new System.Drawing.Point(63, 135);
            this.micEGSZoomArea.MouseOverImageIndex = 1;
            this.micEGSZoomArea.Name = "micEGSZoomArea";
            this.micEGSZoomArea.NoMouseOverImageIndex = -1;
            this.micEGSZoomArea.Size = new System.Drawing.Size(34, 31);
            this.micEGSZoomArea.TabIndex = 36;
            this.ToolTipMain.SetToolTip(this.micEGSZoomArea, "Temporary Zoom");
            this.micEGSZoomArea.Click += new System.EventHandler(this.SelectAreaZoom);
            // 
            // micHLBrush
            // 
            this.micHLBrush.ClickableImageIndex = -1;
            this.micHLBrush.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micHLBrush.HintControl = this.ToolTipMain;
            this.micHLBrush.HintText = "Horizontal Line Brush";
            this.micHLBrush.ImageIndex = 0;
            this.micHLBrush.Img0 = ((System.Drawing.Image)(resources.GetObject("micHLBrush.Img0")));
            this.micHLBrush.Img1 = ((System.Drawing.Image)(resources.GetObject("micHLBrush.Img1")));
            this.micHLBrush.Img2 = null;
            this.micHLBrush.Img3 = null;
            this.micHLBrush.Location = new System.Drawing.Point(104, 346);
            this.micHLBrush.MouseOverImageIndex = 1;
            this.micHLBrush.Name = "micHLBrush";
            this.micHLBrush.NoMouseOverImageIndex = -1;
            this.micHLBrush.Size = new System.Drawing.Size(34, 31);
            this.micHLBrush.TabIndex = 36;
            this.micHLBrush.Tag = "2";
            this.ToolTipMain.SetToolTip(this.micHLBrush, "Horizontal Line Brush");
            this.micHLBrush.Click += new System.EventHandler(this.micCircleBrush_Click);
            // 
            // micVLBrush
            // 
            this.micVLBrush.ClickableImageIndex = -1;
            this.micVLBrush.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micVLBrush.HintControl = this.ToolTipMain;
            this.micVLBrush.HintText = "Vertical Line Brush";
            this.micVLBrush.ImageIndex = 0;
            this.micVLBrush.Img0 = ((System.Drawing.Image)(resources.GetObject("micVLBrush.Img0")));
            this.micVLBrush.Img1 = ((System.Drawing.Image)(resources.GetObject("micVLBrush.Img1")));
            this.micVLBrush.Img2 = null;
            this.micVLBrush.Img3 = null;
            this.micVLBrush.Location = new System.Drawing.Point(63, 346);
            this.micVLBrush.MouseOverImageIndex = 1;
            this.micVLBrush.Name = "micVLBrush";
            this.micVLBrush.NoMouseOverImageIndex = -1;
            this.micVLBrush.Size = new System.Drawing.Size(34, 31);
            this.micVLBrush.TabIndex = 36;
            this.micVLBrush.Tag = "1";
            this.ToolTipMain.SetToolTip(this.micVLBrush, "Vertical Line Brush");
            this.micVLBrush.Click += new System.EventHandler(this.micCircleBrush_Click);
            // 
            // micCircleBrush
            // 
            this.micCircleBrush.ClickableImageIndex = -1;
            this.micCircleBrush.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micCircleBrush.HintControl = this.ToolTipMain;
            this.micCircleBrush.HintText = "Round Brush";
            this.micCircleBrush.ImageIndex = 0;
            this.micCircleBrush.Img0 = ((System.Drawing.Image)(resources.GetObject("micCircleBrush.Img0")));
            this.micCircleBrush.Img1 = ((System.Drawing.Image)(resources.GetObject("micCircleBrush.Img1")));
            this.micCircleBrush.Img2 = null;
            this.micCircleBrush.Img3 = null;
            this.micCircleBrush.Location = new System.Drawing.Point(22, 346);
            this.micCircleBrush.MouseOverImageIndex = 1;
            this.micCircleBrush.Name = "micCircleBrush";
            this.micCircleBrush.NoMouseOverImageIndex = -1;
            this.micCircleBrush.Size = new System.Drawing.Size(34, 31);
            this.micCircleBrush.TabIndex = 36;
            this.micCircleBrush.Tag = "0";
            this.ToolTipMain.SetToolTip(this.micCircleBrush, "Round Brush");
            this.micCircleBrush.Click += new System.EventHandler(this.micCircleBrush_Click);
            // 
            // micEGSRestoreZoom
            // 
            this.micEGSRestoreZoom.ClickableImageIndex = -1;
            this.micEGSRestoreZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micEGSRestoreZoom.HintControl = this.ToolTipMain;
            this.micEGSRestoreZoom.HintText = "Restore to Full Size View";
            this.micEGSRestoreZoom.ImageIndex = 0;
            this.micEGSRestoreZoom.Img0 = ((System.Drawing.Image)(resources.GetObject("micEGSRestoreZoom.Img0")));
            this.micEGSRestoreZoom.Img1 = ((System.Drawing.Image)(resources.GetObject("micEGSRestoreZoom.Img1")));
            this.micEGSRestoreZoom.Img2 = null;
            this.micEGSRestoreZoom.Img3 = null;
            this.micEGSRestoreZoom.Location = new System.Drawing.Point(104, 135);
            this.micEGSRestoreZoom.MouseOverImageIndex = 1;
            this.micEGSRestoreZoom.Name = "micEGSRestoreZoom";
            this.micEGSRestoreZoom.NoMouseOverImageIndex = -1;
            this.micEGSRestoreZoom.Size = new System.Drawing.Size(34, 31);
            this.micEGSRestoreZoom.TabIndex = 36;
            this.ToolTipMain.SetToolTip(this.micEGSRestoreZoom, "Restore to Full Size View");
            this.micEGSRestoreZoom.Click += new System.EventHandler(this.PositionAndZoomRestore);
            // 
            // micEGPosition
            // 
            this.micEGPosition.ClickableImageIndex = -1;
            this.micEGPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micEGPosition.HintControl = this.ToolTipMain;
            this.micEGPosition.HintText = "Position";
            this.micEGPosition.ImageIndex = 0;
            this.micEGPosition.Img0 = ((System.Drawing.Image)(resources.GetObject("micEGPosition.Img0")));
            this.micEGPosition.Img1 = ((System.Drawing.Image)(resources.GetObject("micEGPosition.Img1")));
            this.micEGPosition.Img2 = null;
            this.micEGPosition.Img3 = null;
            this.micEGPosition.Location = new System.Drawing.Point(20, 132);
            this.micEGPosition.MouseOverImageIndex = 1;
            this.micEGPosition.Name = "micEGPosition";
            this.micEGPosition.NoMouseOverImageIndex = -1;
            this.micEGPosition.Size = new System.Drawing.Size(35, 32);
            this.micEGPosition.TabIndex = 36;
            this.ToolTipMain.SetToolTip(this.micEGPosition, "Position");
            this.micEGPosition.Click += new System.EventHandler(this.StartMovePicture);
            // 
            // micTouchUpRestoreZoom
            // 
            this.micTouchUpRestoreZoom.ClickableImageIndex = -1;
            this.micTouchUpRestoreZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micTouchUpRestoreZoom.HintControl = this.ToolTipMain;
            this.micTouchUpRestoreZoom.HintText = "Restore to Full Size View";
            this.micTouchUpRestoreZoom.ImageIndex = 0;
            this.micTouchUpRestoreZoom.Img0 = ((System.Drawing.Image)(resources.GetObject("micTouchUpRestoreZoom.Img0")));
            this.micTouchUpRestoreZoom.Img1 = ((System.Drawing.Image)(resources.GetObject("micTouchUpRestoreZoom.Img1")));
            this.micTouchUpRestoreZoom.Img2 = null;
            this.micTouchUpRestoreZoom.Img3 = null;
            this.micTouchUpRestoreZoom.Location = new System.Drawing.Point(97, 25);
            this.micTouchUpRestoreZoom.MouseOverImageIndex = 1;
            this.micTouchUpRestoreZoom.Name = "micTouchUpRestoreZoom";
            this.micTouchUpRestoreZoom.NoMouseOverImageIndex = -1;
            this.micTouchUpRestoreZoom.Size = new System.Drawing.Size(34, 31);
            this.micTouchUpRestoreZoom.TabIndex = 76;
            this.ToolTipMain.SetToolTip(this.micTouchUpRestoreZoom, "Restore to Full Size View");
            this.micTouchUpRestoreZoom.Click += new System.EventHandler(this.PositionAndZoomRestore);
            // 
            // micBlemRemover
            // 
            this.micBlemRemover.ClickableImageIndex = -1;
            this.micBlemRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBlemRemover.HintControl = this.ToolTipMain;
            this.micBlemRemover.HintText = "Select Non-Blemished Area First";
            this.micBlemRemover.ImageIndex = 0;
            this.micBlemRemover.Img0 = ((System.Drawing.Image)(resources.GetObject("micBlemRemover.Img0")));
            this.micBlemRemover.Img1 = ((System.Drawing.Image)(resources.GetObject("micBlemRemover.Img1")));
            this.micBlemRemover.Img2 = null;
            this.micBlemRemover.Img3 = null;
            this.micBlemRemover.Location = new System.Drawing.Point(17, 85);
            this.micBlemRemover.MouseOverImageIndex = 1;
            this.micBlemRemover.Name = "micBlemRemover";
            this.micBlemRemover.NoMouseOverImageIndex = -1;
            this.micBlemRemover.Size = new System.Drawing.Size(22, 13);
            this.micBlemRemover.TabIndex = 32;
            this.ToolTipMain.SetToolTip(this.micBlemRemover, "Select Non-Blemished Area First");
            this.micBlemRemover.Click += new System.EventHandler(this.micBlemRemover_Click);
            // 
            // micRedEye
            // 
            this.micRedEye.ClickableImageIndex = -1;
            this.micRedEye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micRedEye.HintControl = this.ToolTipMain;
            this.micRedEye.HintText = "Remove Red Eye";
            this.micRedEye.ImageIndex = 0;
            this.micRedEye.Img0 = ((System.Drawing.Image)(resources.GetObject("micRedEye.Img0")));
            this.micRedEye.Img1 = ((System.Drawing.Image)(resources.GetObject("micRedEye.Img1")));
            this.micRedEye.Img2 = null;
            this.micRedEye.Img3 = null;
            this.micRedEye.Location = new System.Drawing.Point(19, 63);
            this.micRedEye.MouseOverImageIndex = 1;
            this.micRedEye.Name = "micRedEye";
            this.micRedEye.NoMouseOverImageIndex = -1;
            this.micRedEye.Size = new System.Drawing.Size(18, 13);
            this.micRedEye.TabIndex = 30;
            this.ToolTipMain.SetToolTip(this.micRedEye, "Remove Red Eye");
            this.micRedEye.Click += new System.EventHandler(this.micRedEye_Click);
            // 
            // micTouchUpPosition
            // 
            this.micTouchUpPosition.ClickableImageIndex = -1;
            this.micTouchUpPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micTouchUpPosition.HintControl = this.ToolTipMain;
            this.micTouchUpPosition.HintText = "Position";
            this.micTouchUpPosition.ImageIndex = 0;
            this.micTouchUpPosition.Img0 = ((System.Drawing.Image)(resources.GetObject("micTouchUpPosition.Img0")));
            this.micTouchUpPosition.Img1 = ((System.Drawing.Image)(resources.GetObject("micTouchUpPosition.Img1")));
            this.micTouchUpPosition.Img2 = null;
            this.micTouchUpPosition.Img3 = null;
            this.micTouchUpPosition.Location = new System.Drawing.Point(16, 22);
            this.micTouchUpPosition.MouseOverImageIndex = 1;
            this.micTouchUpPosition.Name = "micTouchUpPosition";
            this.micTouchUpPosition.NoMouseOverImageIndex = -1;
            this.micTouchUpPosition.Size = new System.Drawing.Size(38, 35);
            this.micTouchUpPosition.TabIndex = 25;
            this.ToolTipMain.SetToolTip(this.micTouchUpPosition, "Position");
            this.micTouchUpPosition.Click += new System.EventHandler(this.StartMovePicture);
            // 
            // micBGSetDominateColor
            // 
            this.micBGSetDominateColor.ClickableImageIndex = -1;
            this.micBGSetDominateColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGSetDominateColor.HintControl = this.ToolTipMain;
            this.micBGSetDominateColor.HintText = "Select a dominate color";
            this.micBGSetDominateColor.ImageIndex = 0;
            this.micBGSetDominateColor.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGSetDominateColor.Img0")));
            this.micBGSetDominateColor.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGSetDominateColor.Img1")));
            this.micBGSetDominateColor.Img2 = null;
            this.micBGSetDominateColor.Img3 = null;
            this.micBGSetDominateColor.Location = new System.Drawing.Point(21, 335);
            this.micBGSetDominateColor.MouseOverImageIndex = 1;
            this.micBGSetDominateColor.Name = "micBGSetDominateColor";
            this.micBGSetDominateColor.NoMouseOverImageIndex = -1;
            this.micBGSetDominateColor.Size = new System.Drawing.Size(33, 29);
            this.micBGSetDominateColor.TabIndex = 69;
            this.ToolTipMain.SetToolTip(this.micBGSetDominateColor, "Select a dominate color");
            this.micBGSetDominateColor.Visible = false;
            this.micBGSetDominateColor.Click += new System.EventHandler(this.micSetBGDominateColor_Click);
            // 
            // micBGZoomArea
            // 
            this.micBGZoomArea.ClickableImageIndex = -1;
            this.micBGZoomArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGZoomArea.HintControl = this.ToolTipMain;
            this.micBGZoomArea.HintText = "Adjust Background Zoom";
            this.micBGZoomArea.ImageIndex = 0;
            this.micBGZoomArea.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGZoomArea.Img0")));
            this.micBGZoomArea.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGZoomArea.Img1")));
            this.micBGZoomArea.Img2 = null;
            this.micBGZoomArea.Img3 = null;
            this.micBGZoomArea.Location = new System.Drawing.Point(62, 90);
            this.micBGZoomArea.MouseOverImageIndex = 1;
            this.micBGZoomArea.Name = "micBGZoomArea";
            this.micBGZoomArea.NoMouseOverImageIndex = -1;
            this.micBGZoomArea.Size = new System.Drawing.Size(34, 31);
            this.micBGZoomArea.TabIndex = 67;
            this.ToolTipMain.SetToolTip(this.micBGZoomArea, "Adjust Background Zoom");
            this.micBGZoomArea.Click += new System.EventHandler(this.SelectAreaZoom);
            // 
            // micBGRestoreZoom
            // 
            this.micBGRestoreZoom.ClickableImageIndex = -1;
            this.micBGRestoreZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGRestoreZoom.HintControl = this.ToolTipMain;
            this.micBGRestoreZoom.HintText = "Restore to Full Size View";
            this.micBGRestoreZoom.ImageIndex = 0;
            this.micBGRestoreZoom.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGRestoreZoom.Img0")));
            this.micBGRestoreZoom.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGRestoreZoom.Img1")));
            this.micBGRestoreZoom.Img2 = null;
            this.micBGRestoreZoom.Img3 = null;
            this.micBGRestoreZoom.Location = new System.Drawing.Point(103, 90);
            this.micBGRestoreZoom.MouseOverImageIndex = 1;
            this.micBGRestoreZoom.Name = "micBGRestoreZoom";
            this.micBGRestoreZoom.NoMouseOverImageIndex = -1;
            this.micBGRestoreZoom.Size = new System.Drawing.Size(34, 31);
            this.micBGRestoreZoom.TabIndex = 66;
            this.ToolTipMain.SetToolTip(this.micBGRestoreZoom, "Restore to Full Size View");
            this.micBGRestoreZoom.Click += new System.EventHandler(this.micBGRestoreZoom_Click);
            // 
            // micBGRotatePlus90
            // 
            this.micBGRotatePlus90.ClickableImageIndex = -1;
            this.micBGRotatePlus90.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGRotatePlus90.HintControl = this.ToolTipMain;
            this.micBGRotatePlus90.HintText = "Background Rotate 90º Clockwise";
            this.micBGRotatePlus90.ImageIndex = 0;
            this.micBGRotatePlus90.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGRotatePlus90.Img0")));
            this.micBGRotatePlus90.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGRotatePlus90.Img1")));
            this.micBGRotatePlus90.Img2 = null;
            this.micBGRotatePlus90.Img3 = null;
            this.micBGRotatePlus90.Location = new System.Drawing.Point(102, 26);
            this.micBGRotatePlus90.MouseOverImageIndex = 1;
            this.micBGRotatePlus90.Name = "micBGRotatePlus90";
            this.micBGRotatePlus90.NoMouseOverImageIndex = -1;
            this.micBGRotatePlus90.Size = new System.Drawing.Size(36, 35);
            this.micBGRotatePlus90.TabIndex = 64;
            this.micBGRotatePlus90.Tag = "90";
            this.ToolTipMain.SetToolTip(this.micBGRotatePlus90, "Background Rotate 90º Clockwise");
            this.micBGRotatePlus90.Click += new System.EventHandler(this.micBGRotate_Click);
            // 
            // micBGRotatePlus180
            // 
            this.micBGRotatePlus180.ClickableImageIndex = -1;
            this.micBGRotatePlus180.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGRotatePlus180.HintControl = this.ToolTipMain;
            this.micBGRotatePlus180.HintText = "Background Rotate 180º";
            this.micBGRotatePlus180.ImageIndex = 0;
            this.micBGRotatePlus180.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGRotatePlus180.Img0")));
            this.micBGRotatePlus180.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGRotatePlus180.Img1")));
            this.micBGRotatePlus180.Img2 = null;
            this.micBGRotatePlus180.Img3 = null;
            this.micBGRotatePlus180.Location = new System.Drawing.Point(62, 26);
            this.micBGRotatePlus180.MouseOverImageIndex = 1;
            this.micBGRotatePlus180.Name = "micBGRotatePlus180";
            this.micBGRotatePlus180.NoMouseOverImageIndex = -1;
            this.micBGRotatePlus180.Size = new System.Drawing.Size(36, 35);
            this.micBGRotatePlus180.TabIndex = 63;
            this.micBGRotatePlus180.Tag = "180";
            this.ToolTipMain.SetToolTip(this.micBGRotatePlus180, "Background Rotate 180º");
            this.micBGRotatePlus180.Click += new System.EventHandler(this.micBGRotate_Click);
            // 
            // micBGRotateMinus90
            // 
            this.micBGRotateMinus90.ClickableImageIndex = -1;
            this.micBGRotateMinus90.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGRotateMinus90.HintControl = this.ToolTipMain;
            this.micBGRotateMinus90.HintText = "Background Rotate 90º Counter-Clockwise";
            this.micBGRotateMinus90.ImageIndex = 0;
            this.micBGRotateMinus90.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGRotateMinus90.Img0")));
            this.micBGRotateMinus90.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGRotateMinus90.Img1")));
            this.micBGRotateMinus90.Img2 = null;
            this.micBGRotateMinus90.Img3 = null;
            this.micBGRotateMinus90.Location = new System.Drawing.Point(19, 26);
            this.micBGRotateMinus90.MouseOverImageIndex = 1;
            this.micBGRotateMinus90.Name = "micBGRotateMinus90";
            this.micBGRotateMinus90.NoMouseOverImageIndex = -1;
            this.micBGRotateMinus90.Size = new System.Drawing.Size(36, 35);
            this.micBGRotateMinus90.TabIndex = 62;
            this.micBGRotateMinus90.Tag = "-90";
            this.ToolTipMain.SetToolTip(this.micBGRotateMinus90, "Background Rotate 90º Counter-Clockwise");
            this.micBGRotateMinus90.Click += new System.EventHandler(this.micBGRotate_Click);
            // 
            // micBGPosition
            // 
            this.micBGPosition.ClickableImageIndex = -1;
            this.micBGPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGPosition.HintControl = this.ToolTipMain;
            this.micBGPosition.HintText = "Adjust Background Position";
            this.micBGPosition.ImageIndex = 0;
            this.micBGPosition.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGPosition.Img0")));
            this.micBGPosition.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGPosition.Img1")));
            this.micBGPosition.Img2 = null;
            this.micBGPosition.Img3 = null;
            this.micBGPosition.Location = new System.Drawing.Point(18, 87);
            this.micBGPosition.MouseOverImageIndex = 1;
            this.micBGPosition.Name = "micBGPosition";
            this.micBGPosition.NoMouseOverImageIndex = -1;
            this.micBGPosition.Size = new System.Drawing.Size(38, 35);
            this.micBGPosition.TabIndex = 42;
            this.ToolTipMain.SetToolTip(this.micBGPosition, "Adjust Background Position");
            this.micBGPosition.Click += new System.EventHandler(this.StartMovePicture);
            // 
            // edtSizeOrientZoom
            // 
            this.edtSizeOrientZoom.BackColor = System.Drawing.Color.Transparent;
            this.edtSizeOrientZoom.DelayAfterPressKey = 1000;
            this.edtSizeOrientZoom.HintControl = this.ToolTipMain;
            this.edtSizeOrientZoom.HintText = "Zoom";
            this.edtSizeOrientZoom.Location = new System.Drawing.Point(10, 215);
            this.edtSizeOrientZoom.MaxValue = 100D;
            this.edtSizeOrientZoom.MinValue = 0.1d;
            this.edtSizeOrientZoom.Name = "edtSizeOrientZoom";
            this.edtSizeOrientZoom.OriginalValue = 1d;
            this.edtSizeOrientZoom.Size = new System.Drawing.Size(93, 20);
            this.edtSizeOrientZoom.Step = 0.09D;
            this.edtSizeOrientZoom.TabIndex = 80;
            this.ToolTipMain.SetToolTip(this.edtSizeOrientZoom, "Zoom");
            this.edtSizeOrientZoom.Value = 1d;
            this.edtSizeOrientZoom.OnValueChanged += new BriteTix.Controls.NiceUpDown.OnValueChangedEvent(this.edtSizeOrientZoom_OnValueChanged);
            // 
            // btnSizeOrientPosition
            // 
            this.btnSizeOrientPosition.BackColor = System.Drawing.Color.Transparent;
            this.btnSizeOrientPosition.ClickableImageIndex = -1;
            this.btnSizeOrientPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSizeOrientPosition.HintControl = this.ToolTipMain;
            this.btnSizeOrientPosition.HintText = "Position";
            this.btnSizeOrientPosition.ImageIndex = 0;
            this.btnSizeOrientPosition.Img0 = ((System.Drawing.Image)(resources.GetObject("btnSizeOrientPosition.Img0")));
            this.btnSizeOrientPosition.Img1 = ((System.Drawing.Image)(resources.GetObject("btnSizeOrientPosition.Img1")));
            this.btnSizeOrientPosition.Img2 = null;
            this.btnSizeOrientPosition.Img3 = null;
            this.btnSizeOrientPosition.Location = new System.Drawing.Point(8, 159);
            this.btnSizeOrientPosition.MouseOverImageIndex = 1;
            this.btnSizeOrientPosition.Name = "btnSizeOrientPosition";
            this.btnSizeOrientPosition.NoMouseOverImageIndex = -1;
            this.btnSizeOrientPosition.Size = new System.Drawing.Size(38, 35);
            this.btnSizeOrientPosition.TabIndex = 74;
            this.ToolTipMain.SetToolTip(this.btnSizeOrientPosition, "Position");
            this.btnSizeOrientPosition.Click += new System.EventHandler(this.StartMovePicture);
            // 
            // micRotatePlus90
            // 
            this.micRotatePlus90.BackColor = System.Drawing.Color.Transparent;
            this.micRotatePlus90.ClickableImageIndex = -1;
            this.micRotatePlus90.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micRotatePlus90.HintControl = this.ToolTipMain;
            this.micRotatePlus90.HintText = "90º Clockwise";
            this.micRotatePlus90.ImageIndex = 0;
            this.micRotatePlus90.Img0 = ((System.Drawing.Image)(resources.GetObject("micRotatePlus90.Img0")));
            this.micRotatePlus90.Img1 = ((System.Drawing.Image)(resources.GetObject("micRotatePlus90.Img1")));
            this.micRotatePlus90.Img2 = null;
            this.micRotatePlus90.Img3 = null;
            this.micRotatePlus90.Location = new System.Drawing.Point(102, 104);
            this.micRotatePlus90.MouseOverImageIndex = 1;
            this.micRotatePlus90.Name = "micRotatePlus90";
            this.micRotatePlus90.NoMouseOverImageIndex = -1;
            this.micRotatePlus90.Size = new System.Drawing.Size(36, 35);
            this.micRotatePlus90.TabIndex = 71;
            this.micRotatePlus90.Tag = "90";
            this.ToolTipMain.SetToolTip(this.micRotatePlus90, "90º Clockwise");
            this.micRotatePlus90.Click += new System.EventHandler(this.RotateButton_Click);
            // 
            // micRotatePlus180
            // 
            this.micRotatePlus180.BackColor = System.Drawing.Color.Transparent;
            this.micRotatePlus180.ClickableImageIndex = -1;
            this.micRotatePlus180.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micRotatePlus180.HintControl = this.ToolTipMain;
            this.micRotatePlus180.HintText = "180º";
            this.micRotatePlus180.ImageIndex = 0;
            this.micRotatePlus180.Img0 = ((System.Drawing.Image)(resources.GetObject("micRotatePlus180.Img0")));
            this.micRotatePlus180.Img1 = ((System.Drawing.Image)(resources.GetObject("micRotatePlus180.Img1")));
            this.micRotatePlus180.Img2 = null;
            this.micRotatePlus180.Img3 = null;
            this.micRotatePlus180.Location = new System.Drawing.Point(56, 104);
            this.micRotatePlus180.MouseOverImageIndex = 1;
            this.micRotatePlus180.Name = "micRotatePlus180";
            this.micRotatePlus180.NoMouseOverImageIndex = -1;
            this.micRotatePlus180.Size = new System.Drawing.Size(36, 35);
            this.micRotatePlus180.TabIndex = 70;
            this.micRotatePlus180.Tag = "180";
            this.ToolTipMain.SetToolTip(this.micRotatePlus180, "180º");
            this.micRotatePlus180.Click += new System.EventHandler(this.RotateButton_Click);
            // 
            // micRotateMinus90
            // 
            this.micRotateMinus90.BackColor = System.Drawing.Color.Transparent;
            this.micRotateMinus90.ClickableImageIndex = -1;
            this.micRotateMinus90.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micRotateMinus90.HintControl = this.ToolTipMain;
            this.micRotateMinus90.HintText = "90º Counter-clockwise";
            this.micRotateMinus90.ImageIndex = 0;
            this.micRotateMinus90.Img0 = ((System.Drawing.Image)(resources.GetObject("micRotateMinus90.Img0")));
            this.micRotateMinus90.Img1 = ((System.Drawing.Image)(resources.GetObject("micRotateMinus90.Img1")));
            this.micRotateMinus90.Img2 = null;
            this.micRotateMinus90.Img3 = null;
            this.micRotateMinus90.Location = new System.Drawing.Point(8, 104);
            this.micRotateMinus90.MouseOverImageIndex = 1;
            this.micRotateMinus90.Name = "micRotateMinus90";
            this.micRotateMinus90.NoMouseOverImageIndex = -1;
            this.micRotateMinus90.Size = new System.Drawing.Size(36, 35);
            this.micRotateMinus90.TabIndex = 69;
            this.micRotateMinus90.Tag = "-90";
            this.ToolTipMain.SetToolTip(this.micRotateMinus90, "90º Counter-clockwise");
            this.micRotateMinus90.Click += new System.EventHandler(this.RotateButton_Click);
            // 
            // micPortrait
            // 
            this.micPortrait.BackColor = System.Drawing.Color.Transparent;
            this.micPortrait.ClickableImageIndex = 1;
            this.micPortrait.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micPortrait.HintControl = this.ToolTipMain;
            this.micPortrait.HintText = "Portrait";
            this.micPortrait.ImageIndex = 0;
            this.micPortrait.Img0 = ((System.Drawing.Image)(resources.GetObject("micPortrait.Img0")));
            this.micPortrait.Img1 = ((System.Drawing.Image)(resources.GetObject("micPortrait.Img1")));
            this.micPortrait.Img2 = ((System.Drawing.Image)(resources.GetObject("micPortrait.Img2")));
            this.micPortrait.Img3 = null;
            this.micPortrait.Location = new System.Drawing.Point(17, 26);
            this.micPortrait.MouseOverImageIndex = 1;
            this.micPortrait.Name = "micPortrait";
            this.micPortrait.NoMouseOverImageIndex = 2;
            this.micPortrait.Size = new System.Drawing.Size(48, 58);
            this.micPortrait.TabIndex = 8;
            this.micPortrait.Tag = "0";
            this.ToolTipMain.SetToolTip(this.micPortrait, "Portrait");
            this.micPortrait.Click += new System.EventHandler(this.micPortrait_Click);
            // 
            // micLandscape
            // 
            this.micLandscape.BackColor = System.Drawing.Color.Transparent;
            this.micLandscape.ClickableImageIndex = 1;
            this.micLandscape.Cursor = System.Windows.Forms.Cursors.Default;
            this.micLandscape.HintControl = this.ToolTipMain;
            this.micLandscape.HintText = "Landscape";
            this.micLandscape.ImageIndex = 1;
            this.micLandscape.Img0 = ((System.Drawing.Image)(resources.GetObject("micLandscape.Img0")));
            this.micLandscape.Img1 = ((System.Drawing.Image)(resources.GetObject("micLandscape.Img1")));
            this.micLandscape.Img2 = ((System.Drawing.Image)(resources.GetObject("micLandscape.Img2")));
            this.micLandscape.Img3 = null;
            this.micLandscape.Location = new System.Drawing.Point(75, 36);
            this.micLandscape.MouseOverImageIndex = 1;
            this.micLandscape.Name = "micLandscape";
            this.micLandscape.NoMouseOverImageIndex = 2;
            this.micLandscape.Size = new System.Drawing.Size(57, 48);
            this.micLandscape.TabIndex = 9;
            this.micLandscape.Tag = "1";
            this.ToolTipMain.SetToolTip(this.micLandscape, "Landscape");
            this.micLandscape.Click += new System.EventHandler(this.micPortrait_Click);
            // 
            // toolBoxLabelControl35
            // 
            this.toolBoxLabelControl35.AutoSize = true;
            this.toolBoxLabelControl35.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl35.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl35.Caption = "Darkening";
            this.toolBoxLabelControl35.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl35.Location = new System.Drawing.Point(16, 302);
            this.toolBoxLabelControl35.Name = "toolBoxLabelControl35";
            this.toolBoxLabelControl35.Size = new System.Drawing.Size(64, 14);
            this.toolBoxLabelControl35.TabIndex = 75;
            // 
            // ntbEdgeDarkening
            // 
            this.ntbEdgeDarkening.DelayAfterMouseStop = 500;
            this.ntbEdgeDarkening.DelayAfterPressKey = 1000;
            this.ntbEdgeDarkening.HintText = "";
            this.ntbEdgeDarkening.Location = new System.Drawing.Point(16, 299);
            this.ntbEdgeDarkening.Margin = new System.Windows.Forms.Padding(0);
            this.ntbEdgeDarkening.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbEdgeDarkening.MaxValue = 100;
            this.ntbEdgeDarkening.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbEdgeDarkening.MinValue = 0;
            this.ntbEdgeDarkening.Name = "ntbEdgeDarkening";
            this.ntbEdgeDarkening.Size = new System.Drawing.Size(128, 34);
            this.ntbEdgeDarkening.Step = 5;
            this.ntbEdgeDarkening.TabIndex = 74;
            this.ntbEdgeDarkening.Value = 0;
            this.ntbEdgeDarkening.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbEdgeDarkening_OnValueChanged);
            // 
            // toolBoxLabelControl34
            // 
            this.toolBoxLabelControl34.AutoSize = true;
            this.toolBoxLabelControl34.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl34.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl34.Caption = "Edge";
            this.toolBoxLabelControl34.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl34.Location = new System.Drawing.Point(5, 213);
            this.toolBoxLabelControl34.Name = "toolBoxLabelControl34";
            this.toolBoxLabelControl34.Size = new System.Drawing.Size(38, 14);
            this.toolBoxLabelControl34.TabIndex = 73;
            // 
            // toolBoxLabelControl33
            // 
            this.toolBoxLabelControl33.AutoSize = true;
            this.toolBoxLabelControl33.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl33.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl33.Caption = "Depth";
            this.toolBoxLabelControl33.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl33.Location = new System.Drawing.Point(16, 235);
            this.toolBoxLabelControl33.Name = "toolBoxLabelControl33";
            this.toolBoxLabelControl33.Size = new System.Drawing.Size(44, 14);
            this.toolBoxLabelControl33.TabIndex = 70;
            // 
            // toolBoxLabelControl10
            // 
            this.toolBoxLabelControl10.AutoSize = true;
            this.toolBoxLabelControl10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl10.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl10.Caption = "Contrast";
            this.toolBoxLabelControl10.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl10.Location = new System.Drawing.Point(17, 180);
            this.toolBoxLabelControl10.Name = "toolBoxLabelControl10";
            this.toolBoxLabelControl10.Size = new System.Drawing.Size(56, 14);
            this.toolBoxLabelControl10.TabIndex = 47;
            // 
            // toolBoxLabelControl9
            // 
            this.toolBoxLabelControl9.AutoSize = true;
            this.toolBoxLabelControl9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl9.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl9.Caption = "Brightness";
            this.toolBoxLabelControl9.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl9.Location = new System.Drawing.Point(17, 141);
            this.toolBoxLabelControl9.Name = "toolBoxLabelControl9";
            this.toolBoxLabelControl9.Size = new System.Drawing.Size(66, 14);
            this.toolBoxLabelControl9.TabIndex = 46;
            // 
            // toolBoxLabelControl8
            // 
            this.toolBoxLabelControl8.AutoSize = true;
            this.toolBoxLabelControl8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl8.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl8.Caption = "Hue";
            this.toolBoxLabelControl8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl8.Location = new System.Drawing.Point(17, 108);
            this.toolBoxLabelControl8.Name = "toolBoxLabelControl8";
            this.toolBoxLabelControl8.Size = new System.Drawing.Size(32, 14);
            this.toolBoxLabelControl8.TabIndex = 45;
            // 
            // toolBoxLabelControl7
            // 
            this.toolBoxLabelControl7.AutoSize = true;
            this.toolBoxLabelControl7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl7.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl7.Caption = "Blemish-Remover";
            this.toolBoxLabelControl7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl7.Location = new System.Drawing.Point(39, 84);
            this.toolBoxLabelControl7.Name = "toolBoxLabelControl7";
            this.toolBoxLabelControl7.Size = new System.Drawing.Size(102, 14);
            this.toolBoxLabelControl7.TabIndex = 44;
            // 
            // toolBoxLabelControl6
            // 
            this.toolBoxLabelControl6.AutoSize = true;
            this.toolBoxLabelControl6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl6.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl6.Caption = "Red-Eye";
            this.toolBoxLabelControl6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl6.Location = new System.Drawing.Point(39, 62);
            this.toolBoxLabelControl6.Name = "toolBoxLabelControl6";
            this.toolBoxLabelControl6.Size = new System.Drawing.Size(55, 14);
            this.toolBoxLabelControl6.TabIndex = 43;
            // 
            // ntbContrast
            // 
            this.ntbContrast.DelayAfterMouseStop = 500;
            this.ntbContrast.DelayAfterPressKey = 1000;
            this.ntbContrast.HintText = "";
            this.ntbContrast.Location = new System.Drawing.Point(17, 179);
            this.ntbContrast.Margin = new System.Windows.Forms.Padding(0);
            this.ntbContrast.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbContrast.MaxValue = 1000;
            this.ntbContrast.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbContrast.MinValue = -1000;
            this.ntbContrast.Name = "ntbContrast";
            this.ntbContrast.Size = new System.Drawing.Size(128, 34);
            this.ntbContrast.Step = 10;
            this.ntbContrast.TabIndex = 37;
            this.ntbContrast.Value = 0;
            this.ntbContrast.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbContrast_OnValueChanged);
            // 
            // ntbBrightness
            // 
            this.ntbBrightness.DelayAfterMouseStop = 500;
            this.ntbBrightness.DelayAfterPressKey = 1000;
            this.ntbBrightness.HintText = "";
            this.ntbBrightness.Location = new System.Drawing.Point(17, 142);
            this.ntbBrightness.Margin = new System.Windows.Forms.Padding(0);
            this.ntbBrightness.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbBrightness.MaxValue = 1000;
            this.ntbBrightness.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbBrightness.MinValue = -1000;
            this.ntbBrightness.Name = "ntbBrightness";
            this.ntbBrightness.Size = new System.Drawing.Size(128, 34);
            this.ntbBrightness.Step = 50;
            this.ntbBrightness.TabIndex = 36;
            this.ntbBrightness.Value = 0;
            this.ntbBrightness.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbBrightness_OnValueChanged);
            // 
            // ntbHue
            // 
            this.ntbHue.DelayAfterMouseStop = 500;
            this.ntbHue.DelayAfterPressKey = 1000;
            this.ntbHue.HintText = "";
            this.ntbHue.Location = new System.Drawing.Point(17, 105);
            this.ntbHue.Margin = new System.Windows.Forms.Padding(0);
            this.ntbHue.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbHue.MaxValue = 180;
            this.ntbHue.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbHue.MinValue = -180;
            this.ntbHue.Name = "ntbHue";
            this.ntbHue.Size = new System.Drawing.Size(128, 34);
            this.ntbHue.Step = 10;
            this.ntbHue.TabIndex = 35;
            this.ntbHue.Value = 0;
            this.ntbHue.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbHue_OnValueChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.toolBoxLabelControl21);
            this.panel6.Controls.Add(this.toolBoxLabelControl20);
            this.panel6.Controls.Add(this.toolBoxLabelControl19);
            this.panel6.Controls.Add(this.micColor2);
            this.panel6.Controls.Add(this.micColor1);
            this.panel6.Controls.Add(this.micColor0);
            this.panel6.Location = new System.Drawing.Point(22, 384);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(116, 57);
            this.panel6.TabIndex = 34;
            // 
            // toolBoxLabelControl21
            // 
            this.toolBoxLabelControl21.AutoSize = true;
            this.toolBoxLabelControl21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl21.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl21.Caption = "Sepia";
            this.toolBoxLabelControl21.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl21.Location = new System.Drawing.Point(19, 38);
            this.toolBoxLabelControl21.Name = "toolBoxLabelControl21";
            this.toolBoxLabelControl21.Size = new System.Drawing.Size(39, 14);
            this.toolBoxLabelControl21.TabIndex = 45;
            // 
            // toolBoxLabelControl20
            // 
            this.toolBoxLabelControl20.AutoSize = true;
            this.toolBoxLabelControl20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl20.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl20.Caption = "Black && White";
            this.toolBoxLabelControl20.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl20.Location = new System.Drawing.Point(19, 20);
            this.toolBoxLabelControl20.Name = "toolBoxLabelControl20";
            this.toolBoxLabelControl20.Size = new System.Drawing.Size(86, 14);
            this.toolBoxLabelControl20.TabIndex = 45;
            // 
            // toolBoxLabelControl19
            // 
            this.toolBoxLabelControl19.AutoSize = true;
            this.toolBoxLabelControl19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl19.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl19.Caption = "Color";
            this.toolBoxLabelControl19.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl19.Location = new System.Drawing.Point(19, 3);
            this.toolBoxLabelControl19.Name = "toolBoxLabelControl19";
            this.toolBoxLabelControl19.Size = new System.Drawing.Size(37, 14);
            this.toolBoxLabelControl19.TabIndex = 45;
            // 
            // micColor2
            // 
            this.micColor2.BackColor = System.Drawing.Color.Transparent;
            this.micColor2.ClickableImageIndex = -1;
            this.micColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micColor2.HintText = "";
            this.micColor2.ImageIndex = 0;
            this.micColor2.Img0 = ((System.Drawing.Image)(resources.GetObject("micColor2.Img0")));
            this.micColor2.Img1 = ((System.Drawing.Image)(resources.GetObject("micColor2.Img1")));
            this.micColor2.Img2 = ((System.Drawing.Image)(resources.GetObject("micColor2.Img2")));
            this.micColor2.Img3 = null;
            this.micColor2.Location = new System.Drawing.Point(3, 38);
            this.micColor2.MouseOverImageIndex = 1;
            this.micColor2.Name = "micColor2";
            this.micColor2.NoMouseOverImageIndex = 2;
            this.micColor2.Size = new System.Drawing.Size(15, 16);
            this.micColor2.TabIndex = 17;
            this.micColor2.Tag = "2";
            this.micColor2.Click += new System.EventHandler(this.micColor_Click);
            // 
            // micColor1
            // 
            this.micColor1.BackColor = System.Drawing.Color.Transparent;
            this.micColor1.ClickableImageIndex = -1;
            this.micColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micColor1.HintText = "";
            this.micColor1.ImageIndex = 0;
            this.micColor1.Img0 = ((System.Drawing.Image)(resources.GetObject("micColor1.Img0")));
            this.micColor1.Img1 = ((System.Drawing.Image)(resources.GetObject("micColor1.Img1")));
            this.micColor1.Img2 = ((System.Drawing.Image)(resources.GetObject("micColor1.Img2")));
            this.micColor1.Img3 = null;
            this.micColor1.Location = new System.Drawing.Point(3, 20);
            this.micColor1.MouseOverImageIndex = 1;
            this.micColor1.Name = "micColor1";
            this.micColor1.NoMouseOverImageIndex = 2;
            this.micColor1.Size = new System.Drawing.Size(15, 16);
            this.micColor1.TabIndex = 15;
            this.micColor1.Tag = "1";
            this.micColor1.Click += new System.EventHandler(this.micColor_Click);
            // 
            // micColor0
            // 
            this.micColor0.BackColor = System.Drawing.Color.Transparent;
            this.micColor0.ClickableImageIndex = -1;
            this.micColor0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micColor0.HintText = "";
            this.micColor0.ImageIndex = 0;
            this.micColor0.Img0 = ((System.Drawing.Image)(resources.GetObject("micColor0.Img0")));
            this.micColor0.Img1 = ((System.Drawing.Image)(resources.GetObject("micColor0.Img1")));
            this.micColor0.Img2 = ((System.Drawing.Image)(resources.GetObject("micColor0.Img2")));
            this.micColor0.Img3 = null;
            this.micColor0.Location = new System.Drawing.Point(3, 2);
            this.micColor0.MouseOverImageIndex = 1;
            this.micColor0.Name = "micColor0";
            this.micColor0.NoMouseOverImageIndex = 2;
            this.micColor0.Size = new System.Drawing.Size(15, 16);
            this.micColor0.TabIndex = 13;
            this.micColor0.Tag = "0";
            this.micColor0.Click += new System.EventHandler(this.micColor_Click);
            // 
            // toolBoxLabelControl32
            // 
            this.toolBoxLabelControl32.AutoSize = true;
            this.toolBoxLabelControl32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl32.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl32.Caption = "Blending";
            this.toolBoxLabelControl32.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl32.Location = new System.Drawing.Point(16, 268);
            this.toolBoxLabelControl32.Name = "toolBoxLabelControl32";
            this.toolBoxLabelControl32.Size = new System.Drawing.Size(56, 14);
            this.toolBoxLabelControl32.TabIndex = 72;
            // 
            // ntbEdgeDepth
            // 
            this.ntbEdgeDepth.DelayAfterMouseStop = 500;
            this.ntbEdgeDepth.DelayAfterPressKey = 1000;
            this.ntbEdgeDepth.HintText = "";
            this.ntbEdgeDepth.Location = new System.Drawing.Point(16, 231);
            this.ntbEdgeDepth.Margin = new System.Windows.Forms.Padding(0);
            this.ntbEdgeDepth.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbEdgeDepth.MaxValue = 110;
            this.ntbEdgeDepth.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbEdgeDepth.MinValue = 2;
            this.ntbEdgeDepth.Name = "ntbEdgeDepth";
            this.ntbEdgeDepth.Size = new System.Drawing.Size(128, 34);
            this.ntbEdgeDepth.Step = 5;
            this.ntbEdgeDepth.TabIndex = 69;
            this.ntbEdgeDepth.Value = 10;
            this.ntbEdgeDepth.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbEdgeDepth_OnValueChanged);
            // 
            // ntbEdgeBlending
            // 
            this.ntbEdgeBlending.DelayAfterMouseStop = 500;
            this.ntbEdgeBlending.DelayAfterPressKey = 1000;
            this.ntbEdgeBlending.HintText = "";
            this.ntbEdgeBlending.Location = new System.Drawing.Point(16, 265);
            this.ntbEdgeBlending.Margin = new System.Windows.Forms.Padding(0);
            this.ntbEdgeBlending.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbEdgeBlending.MaxValue = 255;
            this.ntbEdgeBlending.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbEdgeBlending.MinValue = 0;
            this.ntbEdgeBlending.Name = "ntbEdgeBlending";
            this.ntbEdgeBlending.Size = new System.Drawing.Size(128, 34);
            this.ntbEdgeBlending.Step = 5;
            this.ntbEdgeBlending.TabIndex = 71;
            this.ntbEdgeBlending.Value = 0;
            this.ntbEdgeBlending.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbEdgeBlending_OnValueChanged);
            // 
            // ToolBoxBackgoundTouchUpPanel
            // 
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.btnTouchUpBackground);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.lblTitleSetBGDomitateColor);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.micBGSetDominateColor);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.toolBoxLabelControl5);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.micBGZoomArea);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.micBGRestoreZoom);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.micBGRotatePlus90);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.micBGRotatePlus180);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.micBGRotateMinus90);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.toolBoxLabelControl16);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.toolBoxLabelControl17);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.toolBoxLabelControl18);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.toolBoxLabelControl15);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.ntbBGContrast);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.ntbBGBrightness);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.ntbBGHue);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.panel18);
            this.ToolBoxBackgoundTouchUpPanel.Controls.Add(this.micBGPosition);
            this.ToolBoxBackgoundTouchUpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolBoxBackgoundTouchUpPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolBoxBackgoundTouchUpPanel.Name = "ToolBoxBackgoundTouchUpPanel";
            this.ToolBoxBackgoundTouchUpPanel.Size = new System.Drawing.Size(155, 476);
            this.ToolBoxBackgoundTouchUpPanel.TabIndex = 8;
            // 
            // btnTouchUpBackground
            // 
            this.btnTouchUpBackground.Location = new System.Drawing.Point(40, 445);
            this.btnTouchUpBackground.Name = "btnTouchUpBackground";
            this.btnTouchUpBackground.Size = new System.Drawing.Size(75, 23);
            this.btnTouchUpBackground.TabIndex = 71;
            this.btnTouchUpBackground.Text = "Reset";
            this.btnTouchUpBackground.UseVisualStyleBackColor = true;
            this.btnTouchUpBackground.Click += new System.EventHandler(this.ResetImage);
            // 
            // lblTitleSetBGDomitateColor
            // 
            this.lblTitleSetBGDomitateColor.AutoSize = true;
            this.lblTitleSetBGDomitateColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblTitleSetBGDomitateColor.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleSetBGDomitateColor.Caption = "Dominate Color";
            this.lblTitleSetBGDomitateColor.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblTitleSetBGDomitateColor.Location = new System.Drawing.Point(11, 318);
            this.lblTitleSetBGDomitateColor.Name = "lblTitleSetBGDomitateColor";
            this.lblTitleSetBGDomitateColor.Size = new System.Drawing.Size(93, 14);
            this.lblTitleSetBGDomitateColor.TabIndex = 70;
            this.lblTitleSetBGDomitateColor.Visible = false;
            // 
            // toolBoxLabelControl5
            // 
            this.toolBoxLabelControl5.AutoSize = true;
            this.toolBoxLabelControl5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl5.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl5.Caption = "Position and Size";
            this.toolBoxLabelControl5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl5.Location = new System.Drawing.Point(10, 70);
            this.toolBoxLabelControl5.Name = "toolBoxLabelControl5";
            this.toolBoxLabelControl5.Size = new System.Drawing.Size(101, 14);
            this.toolBoxLabelControl5.TabIndex = 68;
            // 
            // toolBoxLabelControl16
            // 
            this.toolBoxLabelControl16.AutoSize = true;
            this.toolBoxLabelControl16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl16.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl16.Caption = "Contrast";
            this.toolBoxLabelControl16.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl16.Location = new System.Drawing.Point(10, 217);
            this.toolBoxLabelControl16.Name = "toolBoxLabelControl16";
            this.toolBoxLabelControl16.Size = new System.Drawing.Size(56, 14);
            this.toolBoxLabelControl16.TabIndex = 61;
            // 
            // toolBoxLabelControl17
            // 
            this.toolBoxLabelControl17.AutoSize = true;
            this.toolBoxLabelControl17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl17.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl17.Caption = "Brightness";
            this.toolBoxLabelControl17.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl17.Location = new System.Drawing.Point(10, 174);
            this.toolBoxLabelControl17.Name = "toolBoxLabelControl17";
            this.toolBoxLabelControl17.Size = new System.Drawing.Size(66, 14);
            this.toolBoxLabelControl17.TabIndex = 60;
            // 
            // toolBoxLabelControl18
            // 
            this.toolBoxLabelControl18.AutoSize = true;
            this.toolBoxLabelControl18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl18.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl18.Caption = "Hue";
            this.toolBoxLabelControl18.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl18.Location = new System.Drawing.Point(10, 134);
            this.toolBoxLabelControl18.Name = "toolBoxLabelControl18";
            this.toolBoxLabelControl18.Size = new System.Drawing.Size(32, 14);
            this.toolBoxLabelControl18.TabIndex = 59;
            // 
            // toolBoxLabelControl15
            // 
            this.toolBoxLabelControl15.AutoSize = true;
            this.toolBoxLabelControl15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl15.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl15.Caption = "Rotate";
            this.toolBoxLabelControl15.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl15.Location = new System.Drawing.Point(10, 6);
            this.toolBoxLabelControl15.Name = "toolBoxLabelControl15";
            this.toolBoxLabelControl15.Size = new System.Drawing.Size(47, 14);
            this.toolBoxLabelControl15.TabIndex = 58;
            // 
            // ntbBGContrast
            // 
            this.ntbBGContrast.DelayAfterMouseStop = 500;
            this.ntbBGContrast.DelayAfterPressKey = 1000;
            this.ntbBGContrast.HintText = "";
            this.ntbBGContrast.Location = new System.Drawing.Point(12, 213);
            this.ntbBGContrast.Margin = new System.Windows.Forms.Padding(0);
            this.ntbBGContrast.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbBGContrast.MaxValue = 1000;
            this.ntbBGContrast.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbBGContrast.MinValue = -1000;
            this.ntbBGContrast.Name = "ntbBGContrast";
            this.ntbBGContrast.Size = new System.Drawing.Size(128, 34);
            this.ntbBGContrast.Step = 10;
            this.ntbBGContrast.TabIndex = 54;
            this.ntbBGContrast.Value = 0;
            this.ntbBGContrast.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbBGContrast_OnValueChanged);
            // 
            // ntbBGBrightness
            // 
            this.ntbBGBrightness.DelayAfterMouseStop = 500;
            this.ntbBGBrightness.DelayAfterPressKey = 1000;
            this.ntbBGBrightness.HintText = "";
            this.ntbBGBrightness.Location = new System.Drawing.Point(11, 172);
            this.ntbBGBrightness.Margin = new System.Windows.Forms.Padding(0);
            this.ntbBGBrightness.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbBGBrightness.MaxValue = 1000;
            this.ntbBGBrightness.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbBGBrightness.MinValue = -1000;
            this.ntbBGBrightness.Name = "ntbBGBrightness";
            this.ntbBGBrightness.Size = new System.Drawing.Size(128, 34);
            this.ntbBGBrightness.Step = 50;
            this.ntbBGBrightness.TabIndex = 53;
            this.ntbBGBrightness.Value = 0;
            this.ntbBGBrightness.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbBGBrightness_OnValueChanged);
            // 
            // ntbBGHue
            // 
            this.ntbBGHue.DelayAfterMouseStop = 500;
            this.ntbBGHue.DelayAfterPressKey = 1000;
            this.ntbBGHue.HintText = "";
            this.ntbBGHue.Location = new System.Drawing.Point(11, 132);
            this.ntbBGHue.Margin = new System.Windows.Forms.Padding(0);
            this.ntbBGHue.MaximumSize = new System.Drawing.Size(128, 34);
            this.ntbBGHue.MaxValue = 180;
            this.ntbBGHue.MinimumSize = new System.Drawing.Size(128, 34);
            this.ntbBGHue.MinValue = -180;
            this.ntbBGHue.Name = "ntbBGHue";
            this.ntbBGHue.Size = new System.Drawing.Size(128, 34);
            this.ntbBGHue.Step = 10;
            this.ntbBGHue.TabIndex = 52;
            this.ntbBGHue.Value = 0;
            this.ntbBGHue.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.ntbBGHue_OnValueChanged);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Transparent;
            this.panel18.Controls.Add(this.toolBoxLabelControl22);
            this.panel18.Controls.Add(this.toolBoxLabelControl23);
            this.panel18.Controls.Add(this.toolBoxLabelControl24);
            this.panel18.Controls.Add(this.micBGColor2);
            this.panel18.Controls.Add(this.micBGColor1);
            this.panel18.Controls.Add(this.micBGColor0);
            this.panel18.Location = new System.Drawing.Point(20, 257);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(111, 55);
            this.panel18.TabIndex = 51;
            // 
            // toolBoxLabelControl22
            // 
            this.toolBoxLabelControl22.AutoSize = true;
            this.toolBoxLabelControl22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl22.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl22.Caption = "Sepia";
            this.toolBoxLabelControl22.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl22.Location = new System.Drawing.Point(19, 39);
            this.toolBoxLabelControl22.Name = "toolBoxLabelControl22";
            this.toolBoxLabelControl22.Size = new System.Drawing.Size(39, 14);
            this.toolBoxLabelControl22.TabIndex = 48;
            // 
            // toolBoxLabelControl23
            // 
            this.toolBoxLabelControl23.AutoSize = true;
            this.toolBoxLabelControl23.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl23.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl23.Caption = "Black && White";
            this.toolBoxLabelControl23.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl23.Location = new System.Drawing.Point(19, 21);
            this.toolBoxLabelControl23.Name = "toolBoxLabelControl23";
            this.toolBoxLabelControl23.Size = new System.Drawing.Size(86, 14);
            this.toolBoxLabelControl23.TabIndex = 47;
            // 
            // toolBoxLabelControl24
            // 
            this.toolBoxLabelControl24.AutoSize = true;
            this.toolBoxLabelControl24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl24.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl24.Caption = "Color";
            this.toolBoxLabelControl24.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl24.Location = new System.Drawing.Point(19, 4);
            this.toolBoxLabelControl24.Name = "toolBoxLabelControl24";
            this.toolBoxLabelControl24.Size = new System.Drawing.Size(37, 14);
            this.toolBoxLabelControl24.TabIndex = 46;
            // 
            // micBGColor2
            // 
            this.micBGColor2.BackColor = System.Drawing.Color.Transparent;
            this.micBGColor2.ClickableImageIndex = -1;
            this.micBGColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGColor2.HintText = "";
            this.micBGColor2.ImageIndex = 0;
            this.micBGColor2.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGColor2.Img0")));
            this.micBGColor2.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGColor2.Img1")));
            this.micBGColor2.Img2 = ((System.Drawing.Image)(resources.GetObject("micBGColor2.Img2")));
            this.micBGColor2.Img3 = null;
            this.micBGColor2.Location = new System.Drawing.Point(2, 38);
            this.micBGColor2.MouseOverImageIndex = 1;
            this.micBGColor2.Name = "micBGColor2";
            this.micBGColor2.NoMouseOverImageIndex = 2;
            this.micBGColor2.Size = new System.Drawing.Size(15, 16);
            this.micBGColor2.TabIndex = 17;
            this.micBGColor2.Tag = "2";
            this.micBGColor2.Click += new System.EventHandler(this.micBGColor_Click);
            // 
            // micBGColor1
            // 
            this.micBGColor1.BackColor = System.Drawing.Color.Transparent;
            this.micBGColor1.ClickableImageIndex = -1;
            this.micBGColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGColor1.HintText = "";
            this.micBGColor1.ImageIndex = 0;
            this.micBGColor1.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGColor1.Img0")));
            this.micBGColor1.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGColor1.Img1")));
            this.micBGColor1.Img2 = ((System.Drawing.Image)(resources.GetObject("micBGColor1.Img2")));
            this.micBGColor1.Img3 = null;
            this.micBGColor1.Location = new System.Drawing.Point(2, 20);
            this.micBGColor1.MouseOverImageIndex = 1;
            this.micBGColor1.Name = "micBGColor1";
            this.micBGColor1.NoMouseOverImageIndex = 2;
            this.micBGColor1.Size = new System.Drawing.Size(15, 16);
            this.micBGColor1.TabIndex = 15;
            this.micBGColor1.Tag = "1";
            this.micBGColor1.Click += new System.EventHandler(this.micBGColor_Click);
            // 
            // micBGColor0
            // 
            this.micBGColor0.BackColor = System.Drawing.Color.Transparent;
            this.micBGColor0.ClickableImageIndex = -1;
            this.micBGColor0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micBGColor0.HintText = "";
            this.micBGColor0.ImageIndex = 0;
            this.micBGColor0.Img0 = ((System.Drawing.Image)(resources.GetObject("micBGColor0.Img0")));
            this.micBGColor0.Img1 = ((System.Drawing.Image)(resources.GetObject("micBGColor0.Img1")));
            this.micBGColor0.Img2 = ((System.Drawing.Image)(resources.GetObject("micBGColor0.Img2")));
            this.micBGColor0.Img3 = null;
            this.micBGColor0.Location = new System.Drawing.Point(2, 3);
            this.micBGColor0.MouseOverImageIndex = 1;
            this.micBGColor0.Name = "micBGColor0";
            this.micBGColor0.NoMouseOverImageIndex = 2;
            this.micBGColor0.Size = new System.Drawing.Size(15, 16);
            this.micBGColor0.TabIndex = 13;
            this.micBGColor0.Tag = "0";
            this.micBGColor0.Click += new System.EventHandler(this.micBGColor_Click);
            // 
            // ToolBoxLinksPanel
            // 
            this.ToolBoxLinksPanel.BackColor = System.Drawing.Color.Transparent;
            this.ToolBoxLinksPanel.Controls.Add(this.pbRSS);
            this.ToolBoxLinksPanel.Controls.Add(this.lblWait);
            this.ToolBoxLinksPanel.Controls.Add(this.pnlLinks);
            this.ToolBoxLinksPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolBoxLinksPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolBoxLinksPanel.Name = "ToolBoxLinksPanel";
            this.ToolBoxLinksPanel.Size = new System.Drawing.Size(155, 476);
            this.ToolBoxLinksPanel.TabIndex = 7;
            this.ToolBoxLinksPanel.Visible = false;
            // 
            // pbRSS
            // 
            this.pbRSS.Image = ((System.Drawing.Image)(resources.GetObject("pbRSS.Image")));
            this.pbRSS.Location = new System.Drawing.Point(42, 456);
            this.pbRSS.Name = "pbRSS";
            this.pbRSS.Size = new System.Drawing.Size(80, 15);
            this.pbRSS.TabIndex = 43;
            this.pbRSS.TabStop = false;
            // 
            // lblWait
            // 
            this.lblWait.AutoSize = true;
            this.lblWait.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblWait.Location = new System.Drawing.Point(43, 440);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(70, 13);
            this.lblWait.TabIndex = 3;
            this.lblWait.Text = "Please Wait…";
            this.lblWait.Visible = false;
            // 
            // pnlLinks
            // 
            this.pnlLinks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLinks.BackgroundImage")));
            this.pnlLinks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlLinks.Enabled = false;
            this.pnlLinks.Location = new System.Drawing.Point(11, 9);
            this.pnlLinks.Name = "pnlLinks";
            this.pnlLinks.Size = new System.Drawing.Size(134, 428);
            this.pnlLinks.TabIndex = 2;
            // 
            // ToolBoxSizePanel
            // 
            this.ToolBoxSizePanel.BackColor = System.Drawing.SystemColors.Control;
            this.ToolBoxSizePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBoxSizePanel.BackgroundImage")));
            this.ToolBoxSizePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolBoxSizePanel.Controls.Add(this.edtSizeOrientZoom);
            this.ToolBoxSizePanel.Controls.Add(this.toolBoxLabelControl38);
            this.ToolBoxSizePanel.Controls.Add(this.toolBoxLabelControl37);
            this.ToolBoxSizePanel.Controls.Add(this.btnSizeOrientPosition);
            this.ToolBoxSizePanel.Controls.Add(this.btnSizeOrientReset);
            this.ToolBoxSizePanel.Controls.Add(this.toolBoxLabelControl36);
            this.ToolBoxSizePanel.Controls.Add(this.micRotatePlus90);
            this.ToolBoxSizePanel.Controls.Add(this.micRotatePlus180);
            this.ToolBoxSizePanel.Controls.Add(this.micRotateMinus90);
            this.ToolBoxSizePanel.Controls.Add(this.pnlRecommendedSize);
            this.ToolBoxSizePanel.Controls.Add(this.toolBoxLabelControl12);
            this.ToolBoxSizePanel.Controls.Add(this.toolBoxLabelControl11);
            this.ToolBoxSizePanel.Controls.Add(this.micPortrait);
            this.ToolBoxSizePanel.Controls.Add(this.micLandscape);
            this.ToolBoxSizePanel.Controls.Add(this.SizesPanel);
            this.ToolBoxSizePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolBoxSizePanel.Location = new System.Drawing.Point(0, 0);
            this.ToolBoxSizePanel.Name = "ToolBoxSizePanel";
            this.ToolBoxSizePanel.Size = new System.Drawing.Size(155, 476);
            this.ToolBoxSizePanel.TabIndex = 4;
            // 
            // toolBoxLabelControl38
            // 
            this.toolBoxLabelControl38.AutoSize = true;
            this.toolBoxLabelControl38.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl38.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl38.Caption = "Zoom";
            this.toolBoxLabelControl38.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl38.Location = new System.Drawing.Point(5, 196);
            this.toolBoxLabelControl38.Name = "toolBoxLabelControl38";
            this.toolBoxLabelControl38.Size = new System.Drawing.Size(41, 14);
            this.toolBoxLabelControl38.TabIndex = 79;
            // 
            // toolBoxLabelControl37
            // 
            this.toolBoxLabelControl37.AutoSize = true;
            this.toolBoxLabelControl37.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl37.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl37.Caption = "Position";
            this.toolBoxLabelControl37.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl37.Location = new System.Drawing.Point(5, 144);
            this.toolBoxLabelControl37.Name = "toolBoxLabelControl37";
            this.toolBoxLabelControl37.Size = new System.Drawing.Size(52, 14);
            this.toolBoxLabelControl37.TabIndex = 75;
            // 
            // btnSizeOrientReset
            // 
            this.btnSizeOrientReset.Location = new System.Drawing.Point(40, 445);
            this.btnSizeOrientReset.Name = "btnSizeOrientReset";
            this.btnSizeOrientReset.Size = new System.Drawing.Size(75, 23);
            this.btnSizeOrientReset.TabIndex = 73;
            this.btnSizeOrientReset.Text = "Reset";
            this.btnSizeOrientReset.UseVisualStyleBackColor = true;
            this.btnSizeOrientReset.Click += new System.EventHandler(this.ResetImage);
            // 
            // toolBoxLabelControl36
            // 
            this.toolBoxLabelControl36.AutoSize = true;
            this.toolBoxLabelControl36.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl36.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl36.Caption = "Rotate";
            this.toolBoxLabelControl36.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl36.Location = new System.Drawing.Point(5, 86);
            this.toolBoxLabelControl36.Name = "toolBoxLabelControl36";
            this.toolBoxLabelControl36.Size = new System.Drawing.Size(47, 14);
            this.toolBoxLabelControl36.TabIndex = 72;
            // 
            // pnlRecommendedSize
            // 
            this.pnlRecommendedSize.BackColor = System.Drawing.Color.Transparent;
            this.pnlRecommendedSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRecommendedSize.BackgroundImage")));
            this.pnlRecommendedSize.Controls.Add(this.lRecommendedSize);
            this.pnlRecommendedSize.Location = new System.Drawing.Point(16, 364);
            this.pnlRecommendedSize.Name = "pnlRecommendedSize";
            this.pnlRecommendedSize.Size = new System.Drawing.Size(110, 62);
            this.pnlRecommendedSize.TabIndex = 13;
            // 
            // lRecommendedSize
            // 
            this.lRecommendedSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lRecommendedSize.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lRecommendedSize.Location = new System.Drawing.Point(0, 0);
            this.lRecommendedSize.Name = "lRecommendedSize";
            this.lRecommendedSize.Size = new System.Drawing.Size(110, 62);
            this.lRecommendedSize.TabIndex = 0;
            this.lRecommendedSize.Text = "Size";
            this.lRecommendedSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolBoxLabelControl12
            // 
            this.toolBoxLabelControl12.AutoSize = true;
            this.toolBoxLabelControl12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl12.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl12.Caption = "Finished Size";
            this.toolBoxLabelControl12.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl12.Location = new System.Drawing.Point(5, 242);
            this.toolBoxLabelControl12.Name = "toolBoxLabelControl12";
            this.toolBoxLabelControl12.Size = new System.Drawing.Size(78, 14);
            this.toolBoxLabelControl12.TabIndex = 12;
            // 
            // toolBoxLabelControl11
            // 
            this.toolBoxLabelControl11.AutoSize = true;
            this.toolBoxLabelControl11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl11.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl11.Caption = "Orientation";
            this.toolBoxLabelControl11.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl11.Location = new System.Drawing.Point(5, 6);
            this.toolBoxLabelControl11.Name = "toolBoxLabelControl11";
            this.toolBoxLabelControl11.Size = new System.Drawing.Size(71, 14);
            this.toolBoxLabelControl11.TabIndex = 12;
            // 
            // SizesPanel
            // 
            this.SizesPanel.BackColor = System.Drawing.Color.Transparent;
            this.SizesPanel.Controls.Add(this.lblTitleSize0);
            this.SizesPanel.Controls.Add(this.lblTitleSize4);
            this.SizesPanel.Controls.Add(this.multiImageControl8);
            this.SizesPanel.Controls.Add(this.lblTitleSize3);
            this.SizesPanel.Controls.Add(this.multiImageControl7);
            this.SizesPanel.Controls.Add(this.lblTitleSize2);
            this.SizesPanel.Controls.Add(this.multiImageControl6);
            this.SizesPanel.Controls.Add(this.lblTitleSize1);
            this.SizesPanel.Controls.Add(this.multiImageControl5);
            this.SizesPanel.Controls.Add(this.multiImageControl4);
            this.SizesPanel.Location = new System.Drawing.Point(16, 261);
            this.SizesPanel.Name = "SizesPanel";
            this.SizesPanel.Size = new System.Drawing.Size(112, 98);
            this.SizesPanel.TabIndex = 5;
            // 
            // lblTitleSize0
            // 
            this.lblTitleSize0.AutoSize = true;
            this.lblTitleSize0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblTitleSize0.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleSize0.Caption = "8\" x 10\"";
            this.lblTitleSize0.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblTitleSize0.Location = new System.Drawing.Point(21, 3);
            this.lblTitleSize0.Name = "lblTitleSize0";
            this.lblTitleSize0.Size = new System.Drawing.Size(55, 14);
            this.lblTitleSize0.TabIndex = 53;
            // 
            // lblTitleSize4
            // 
            this.lblTitleSize4.AutoSize = true;
            this.lblTitleSize4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblTitleSize4.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleSize4.Caption = "2.5\'\' x 3\'\'";
            this.lblTitleSize4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblTitleSize4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitleSize4.Location = new System.Drawing.Point(21, 75);
            this.lblTitleSize4.Name = "lblTitleSize4";
            this.lblTitleSize4.Size = new System.Drawing.Size(61, 14);
            this.lblTitleSize4.TabIndex = 52;
            // 
            // multiImageControl8
            // 
            this.multiImageControl8.BackColor = System.Drawing.Color.Transparent;
            this.multiImageControl8.ClickableImageIndex = -1;
            this.multiImageControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.multiImageControl8.HintText = "";
            this.multiImageControl8.ImageIndex = 0;
            this.multiImageControl8.Img0 = ((System.Drawing.Image)(resources.GetObject("multiImageControl8.Img0")));
            this.multiImageControl8.Img1 = ((System.Drawing.Image)(resources.GetObject("multiImageControl8.Img1")));
            this.multiImageControl8.Img2 = ((System.Drawing.Image)(resources.GetObject("multiImageControl8.Img2")));
            this.multiImageControl8.Img3 = null;
            this.multiImageControl8.Location = new System.Drawing.Point(3, 75);
            this.multiImageControl8.MouseOverImageIndex = 1;
            this.multiImageControl8.Name = "multiImageControl8";
            this.multiImageControl8.NoMouseOverImageIndex = 2;
            this.multiImageControl8.Size = new System.Drawing.Size(15, 16);
            this.multiImageControl8.TabIndex = 25;
            this.multiImageControl8.Tag = "4";
            this.multiImageControl8.Click += new System.EventHandler(this.micSize_Click);
            // 
            // lblTitleSize3
            // 
            this.lblTitleSize3.AutoSize = true;
            this.lblTitleSize3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblTitleSize3.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleSize3.Caption = "3.5\'\' x 5\'\'";
            this.lblTitleSize3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblTitleSize3.Location = new System.Drawing.Point(21, 57);
            this.lblTitleSize3.Name = "lblTitleSize3";
            this.lblTitleSize3.Size = new System.Drawing.Size(61, 14);
            this.lblTitleSize3.TabIndex = 51;
            // 
            // multiImageControl7
            // 
            this.multiImageControl7.BackColor = System.Drawing.Color.Transparent;
            this.multiImageControl7.ClickableImageIndex = -1;
            this.multiImageControl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.multiImageControl7.HintText = "";
            this.multiImageControl7.ImageIndex = 0;
            this.multiImageControl7.Img0 = ((System.Drawing.Image)(resources.GetObject("multiImageControl7.Img0")));
            this.multiImageControl7.Img1 = ((System.Drawing.Image)(resources.GetObject("multiImageControl7.Img1")));
            this.multiImageControl7.Img2 = ((System.Drawing.Image)(resources.GetObject("multiImageControl7.Img2")));
            this.multiImageControl7.Img3 = null;
            this.multiImageControl7.Location = new System.Drawing.Point(3, 57);
            this.multiImageControl7.MouseOverImageIndex = 1;
            this.multiImageControl7.Name = "multiImageControl7";
            this.multiImageControl7.NoMouseOverImageIndex = 2;
            this.multiImageControl7.Size = new System.Drawing.Size(15, 16);
            this.multiImageControl7.TabIndex = 23;
            this.multiImageControl7.Tag = "3";
            this.multiImageControl7.Click += new System.EventHandler(this.micSize_Click);
            // 
            // lblTitleSize2
            // 
            this.lblTitleSize2.AutoSize = true;
            this.lblTitleSize2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblTitleSize2.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleSize2.Caption = "4\'\' x 6\'\'";
            this.lblTitleSize2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblTitleSize2.Location = new System.Drawing.Point(21, 39);
            this.lblTitleSize2.Name = "lblTitleSize2";
            this.lblTitleSize2.Size = new System.Drawing.Size(50, 14);
            this.lblTitleSize2.TabIndex = 50;
            // 
            // multiImageControl6
            // 
            this.multiImageControl6.BackColor = System.Drawing.Color.Transparent;
            this.multiImageControl6.ClickableImageIndex = -1;
            this.multiImageControl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.multiImageControl6.HintText = "";
            this.multiImageControl6.ImageIndex = 0;
            this.multiImageControl6.Img0 = ((System.Drawing.Image)(resources.GetObject("multiImageControl6.Img0")));
            this.multiImageControl6.Img1 = ((System.Drawing.Image)(resources.GetObject("multiImageControl6.Img1")));
            this.multiImageControl6.Img2 = ((System.Drawing.Image)(resources.GetObject("multiImageControl6.Img2")));
            this.multiImageControl6.Img3 = null;
            this.multiImageControl6.Location = new System.Drawing.Point(3, 39);
            this.multiImageControl6.MouseOverImageIndex = 1;
            this.multiImageControl6.Name = "multiImageControl6";
            this.multiImageControl6.NoMouseOverImageIndex = 2;
            this.multiImageControl6.Size = new System.Drawing.Size(15, 16);
            this.multiImageControl6.TabIndex = 21;
            this.multiImageControl6.Tag = "2";
            this.multiImageControl6.Click += new System.EventHandler(this.micSize_Click);
            // 
            // lblTitleSize1
            // 
            this.lblTitleSize1.AutoSize = true;
            this.lblTitleSize1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblTitleSize1.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleSize1.Caption = "5\'\' x 7\'\'";
            this.lblTitleSize1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblTitleSize1.Location = new System.Drawing.Point(21, 21);
            this.lblTitleSize1.Name = "lblTitleSize1";
            this.lblTitleSize1.Size = new System.Drawing.Size(50, 14);
            this.lblTitleSize1.TabIndex = 49;
            // 
            // multiImageControl5
            // 
            this.multiImageControl5.BackColor = System.Drawing.Color.Transparent;
            this.multiImageControl5.ClickableImageIndex = -1;
            this.multiImageControl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.multiImageControl5.HintText = "";
            this.multiImageControl5.ImageIndex = 0;
            this.multiImageControl5.Img0 = ((System.Drawing.Image)(resources.GetObject("multiImageControl5.Img0")));
            this.multiImageControl5.Img1 = ((System.Drawing.Image)(resources.GetObject("multiImageControl5.Img1")));
            this.multiImageControl5.Img2 = ((System.Drawing.Image)(resources.GetObject("multiImageControl5.Img2")));
            this.multiImageControl5.Img3 = null;
            this.multiImageControl5.Location = new System.Drawing.Point(3, 21);
            this.multiImageControl5.MouseOverImageIndex = 1;
            this.multiImageControl5.Name = "multiImageControl5";
            this.multiImageControl5.NoMouseOverImageIndex = 2;
            this.multiImageControl5.Size = new System.Drawing.Size(15, 16);
            this.multiImageControl5.TabIndex = 19;
            this.multiImageControl5.Tag = "1";
            this.multiImageControl5.Click += new System.EventHandler(this.micSize_Click);
            // 
            // multiImageControl4
            // 
            this.multiImageControl4.BackColor = System.Drawing.Color.Transparent;
            this.multiImageControl4.ClickableImageIndex = -1;
            this.multiImageControl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.multiImageControl4.HintText = "";
            this.multiImageControl4.ImageIndex = 0;
            this.multiImageControl4.Img0 = ((System.Drawing.Image)(resources.GetObject("multiImageControl4.Img0")));
            this.multiImageControl4.Img1 = ((System.Drawing.Image)(resources.GetObject("multiImageControl4.Img1")));
            this.multiImageControl4.Img2 = ((System.Drawing.Image)(resources.GetObject("multiImageControl4.Img2")));
            this.multiImageControl4.Img3 = null;
            this.multiImageControl4.Location = new System.Drawing.Point(3, 3);
            this.multiImageControl4.MouseOverImageIndex = 1;
            this.multiImageControl4.Name = "multiImageControl4";
            this.multiImageControl4.NoMouseOverImageIndex = 2;
            this.multiImageControl4.Size = new System.Drawing.Size(15, 16);
            this.multiImageControl4.TabIndex = 17;
            this.multiImageControl4.Tag = "0";
            this.multiImageControl4.Click += new System.EventHandler(this.micSize_Click);
            // 
            // ToolBoxEraseGreenPanel
            // 
            this.ToolBoxEraseGreenPanel.BackColor = System.Drawing.Color.Transparent;
            this.ToolBoxEraseGreenPanel.Controls.Add(this.toolBoxLabelControl40);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.FigureSizeBar);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.panel5);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.panel2);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.pnlSeparator);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micGreenDropper);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.ntbGreenDropper);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micRemoveGreen);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micAddGreen);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.pBtnGBMode);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.pBtnRegMode);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.toolBoxLabelControl39);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.toolBoxLabelControl3);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.toolBoxLabelControl2);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.toolBoxLabelControl1);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micAuto);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.btnEraseGSReset);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.ntbAutoEraseLevel);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micEGSZoomArea);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micHLBrush);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micVLBrush);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micCircleBrush);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micEGSRestoreZoom);
            this.ToolBoxEraseGreenPanel.Controls.Add(this.micEGPosition);
            this.ToolBoxEraseGreenPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolBoxEraseGreenPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolBoxEraseGreenPanel.Name = "ToolBoxEraseGreenPanel";
            this.ToolBoxEraseGreenPanel.Size = new System.Drawing.Size(155, 476);
            this.ToolBoxEraseGreenPanel.TabIndex = 6;
            // 
            // toolBoxLabelControl40
            // 
            this.toolBoxLabelControl40.AutoSize = true;
            this.toolBoxLabelControl40.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl40.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl40.Caption = "Brush Size";
            this.toolBoxLabelControl40.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl40.Location = new System.Drawing.Point(5, 387);
            this.toolBoxLabelControl40.Name = "toolBoxLabelControl40";
            this.toolBoxLabelControl40.Size = new System.Drawing.Size(65, 14);
            this.toolBoxLabelControl40.TabIndex = 37;
            // 
            // FigureSizeBar
            // 
            this.FigureSizeBar.DelayAfterMouseStop = 500;
            this.FigureSizeBar.DelayAfterPressKey = 1000;
            this.FigureSizeBar.HintText = "";
            this.FigureSizeBar.Location = new System.Drawing.Point(15, 385);
            this.FigureSizeBar.Margin = new System.Windows.Forms.Padding(0);
            this.FigureSizeBar.MaximumSize = new System.Drawing.Size(128, 34);
            this.FigureSizeBar.MaxValue = 200;
            this.FigureSizeBar.MinimumSize = new System.Drawing.Size(128, 34);
            this.FigureSizeBar.MinValue = 10;
            this.FigureSizeBar.Name = "FigureSizeBar";
            this.FigureSizeBar.Size = new System.Drawing.Size(128, 34);
            this.FigureSizeBar.Step = 1;
            this.FigureSizeBar.TabIndex = 42;
            this.FigureSizeBar.Value = 100;
            this.FigureSizeBar.OnValueChanged += new NiceTrackBar.OnValueChangedEvent(this.FigureSizeBar_OnValueChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DimGray;
            this.panel5.Location = new System.Drawing.Point(22, 264);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(115, 1);
            this.panel5.TabIndex = 44;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Location = new System.Drawing.Point(21, 172);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(115, 1);
            this.panel2.TabIndex = 44;
            // 
            // pnlSeparator
            // 
            this.pnlSeparator.BackColor = System.Drawing.Color.DimGray;
            this.pnlSeparator.Location = new System.Drawing.Point(21, 111);
            this.pnlSeparator.Name = "pnlSeparator";
            this.pnlSeparator.Size = new System.Drawing.Size(115, 1);
            this.pnlSeparator.TabIndex = 44;
            // 
            // toolBoxLabelControl39
            // 
            this.toolBoxLabelControl39.AutoSize = true;
            this.toolBoxLabelControl39.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl39.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl39.Caption = "Modify Green Background";
            this.toolBoxLabelControl39.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl39.Location = new System.Drawing.Point(5, 270);
            this.toolBoxLabelControl39.Name = "toolBoxLabelControl39";
            this.toolBoxLabelControl39.Size = new System.Drawing.Size(150, 14);
            this.toolBoxLabelControl39.TabIndex = 37;
            // 
            // toolBoxLabelControl3
            // 
            this.toolBoxLabelControl3.AutoSize = true;
            this.toolBoxLabelControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl3.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl3.Caption = "Viewing Mode";
            this.toolBoxLabelControl3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl3.Location = new System.Drawing.Point(5, 175);
            this.toolBoxLabelControl3.Name = "toolBoxLabelControl3";
            this.toolBoxLabelControl3.Size = new System.Drawing.Size(87, 14);
            this.toolBoxLabelControl3.TabIndex = 37;
            // 
            // toolBoxLabelControl2
            // 
            this.toolBoxLabelControl2.AutoSize = true;
            this.toolBoxLabelControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl2.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl2.Caption = "For Detail Work";
            this.toolBoxLabelControl2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl2.Location = new System.Drawing.Point(5, 116);
            this.toolBoxLabelControl2.Name = "toolBoxLabelControl2";
            this.toolBoxLabelControl2.Size = new System.Drawing.Size(94, 14);
            this.toolBoxLabelControl2.TabIndex = 37;
            // 
            // toolBoxLabelControl1
            // 
            this.toolBoxLabelControl1.AutoSize = true;
            this.toolBoxLabelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolBoxLabelControl1.BackColor = System.Drawing.Color.Transparent;
            this.toolBoxLabelControl1.Caption = "Zap Background";
            this.toolBoxLabelControl1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.toolBoxLabelControl1.Location = new System.Drawing.Point(5, 2);
            this.toolBoxLabelControl1.Name = "toolBoxLabelControl1";
            this.toolBoxLabelControl1.Size = new System.Drawing.Size(98, 14);
            this.toolBoxLabelControl1.TabIndex = 37;
            // 
            // btnEraseGSReset
            // 
            this.btnEraseGSReset.Location = new System.Drawing.Point(40, 445);
            this.btnEraseGSReset.Name = "btnEraseGSReset";
            this.btnEraseGSReset.Size = new System.Drawing.Size(75, 23);
            this.btnEraseGSReset.TabIndex = 15;
            this.btnEraseGSReset.Text = "Reset";
            this.btnEraseGSReset.UseVisualStyleBackColor = true;
            this.btnEraseGSReset.Click += new System.EventHandler(this.ResetImage);
            // 
            // TBHeaderPanel
            // 
            this.TBHeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.TBHeaderPanel.Controls.Add(this.micToolBoxHeader);
            this.TBHeaderPanel.Controls.Add(this.micLinksHeader);
            this.TBHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TBHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.TBHeaderPanel.Name = "TBHeaderPanel";
            this.TBHeaderPanel.Size = new System.Drawing.Size(155, 33);
            this.TBHeaderPanel.TabIndex = 33;
            // 
            // micToolBoxHeader
            // 
            this.micToolBoxHeader.ClickableImageIndex = -1;
            this.micToolBoxHeader.Cursor = System.Windows.Forms.Cursors.Default;
            this.micToolBoxHeader.HintText = "";
            this.micToolBoxHeader.ImageIndex = 0;
            this.micToolBoxHeader.Img0 = ((System.Drawing.Image)(resources.GetObject("micToolBoxHeader.Img0")));
            this.micToolBoxHeader.Img1 = ((System.Drawing.Image)(resources.GetObject("micToolBoxHeader.Img1")));
            this.micToolBoxHeader.Img2 = null;
            this.micToolBoxHeader.Img3 = null;
            this.micToolBoxHeader.Location = new System.Drawing.Point(-27, 1);
            this.micToolBoxHeader.MouseOverImageIndex = -1;
            this.micToolBoxHeader.Name = "micToolBoxHeader";
            this.micToolBoxHeader.NoMouseOverImageIndex = -1;
            this.micToolBoxHeader.Size = new System.Drawing.Size(162, 28);
            this.micToolBoxHeader.TabIndex = 0;
            this.micToolBoxHeader.Visible = false;
            // 
            // micLinksHeader
            // 
            this.micLinksHeader.ClickableImageIndex = -1;
            this.micLinksHeader.Cursor = System.Windows.Forms.Cursors.Default;
            this.micLinksHeader.HintText = "";
            this.micLinksHeader.ImageIndex = 0;
            this.micLinksHeader.Img0 = ((System.Drawing.Image)(resources.GetObject("micLinksHeader.Img0")));
            this.micLinksHeader.Img1 = null;
            this.micLinksHeader.Img2 = null;
            this.micLinksHeader.Img3 = null;
            this.micLinksHeader.Location = new System.Drawing.Point(-27, 1);
            this.micLinksHeader.MouseOverImageIndex = -1;
            this.micLinksHeader.Name = "micLinksHeader";
            this.micLinksHeader.NoMouseOverImageIndex = -1;
            this.micLinksHeader.Size = new System.Drawing.Size(162, 28);
            this.micLinksHeader.TabIndex = 1;
            this.micLinksHeader.Visible = false;
            // 
            // pnlPicture
            // 
            this.pnlPicture.Controls.Add(this.panel17);
            this.pnlPicture.Controls.Add(this.PicturePanel);
            this.pnlPicture.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPicture.Location = new System.Drawing.Point(211, 0);
            this.pnlPicture.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPicture.Name = "pnlPicture";
            this.pnlPicture.Size = new System.Drawing.Size(418, 507);
            this.pnlPicture.TabIndex = 4;
            // 
            // panel17
            // 
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 509);
            this.panel17.Margin = new System.Windows.Forms.Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(418, 0);
            this.panel17.TabIndex = 2;
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.SaveSxportButtonsPanel);
            this.pnlMenu.Controls.Add(this.pnlTopSeparator2);
            this.pnlMenu.Controls.Add(this.BackgroundButtonsPanel);
            this.pnlMenu.Controls.Add(this.pnlTopSeparator1);
            this.pnlMenu.Controls.Add(this.SubjectButtonsPanel);
            this.pnlMenu.Controls.Add(this.pnlTopSeparator);
            this.pnlMenu.Controls.Add(this.pnlLeftSeparator);
            this.pnlMenu.Controls.Add(this.pnlRightSeparator);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(211, 507);
            this.pnlMenu.TabIndex = 0;
            // 
            // pnlTopSeparator2
            // 
            this.pnlTopSeparator2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopSeparator2.Location = new System.Drawing.Point(4, 277);
            this.pnlTopSeparator2.Name = "pnlTopSeparator2";
            this.pnlTopSeparator2.Size = new System.Drawing.Size(203, 4);
            this.pnlTopSeparator2.TabIndex = 25;
            // 
            // BackgroundButtonsPanel
            // 
            this.BackgroundButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundButtonsPanel.Controls.Add(this.TouchUpBGButton);
            this.BackgroundButtonsPanel.Controls.Add(this.ImportBackgroundButton);
            this.BackgroundButtonsPanel.Controls.Add(this.micBackground);
            this.BackgroundButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BackgroundButtonsPanel.Location = new System.Drawing.Point(4, 175);
            this.BackgroundButtonsPanel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.BackgroundButtonsPanel.Name = "BackgroundButtonsPanel";
            this.BackgroundButtonsPanel.Size = new System.Drawing.Size(203, 102);
            this.BackgroundButtonsPanel.TabIndex = 1;
            // 
            // TouchUpBGButton
            // 
            this.TouchUpBGButton.BackColor = System.Drawing.Color.White;
            this.TouchUpBGButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TouchUpBGButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TouchUpBGButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TouchUpBGButton.Location = new System.Drawing.Point(36, 65);
            this.TouchUpBGButton.Name = "TouchUpBGButton";
            this.TouchUpBGButton.Size = new System.Drawing.Size(160, 27);
            this.TouchUpBGButton.TabIndex = 15;
            this.TouchUpBGButton.Tag = "22";
            this.TouchUpBGButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TouchUpBGButton.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.TouchUpBGButton.Click += new System.EventHandler(this.touchUpBGToolStripMenuItem_Click);
            this.TouchUpBGButton.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // ImportBackgroundButton
            // 
            this.ImportBackgroundButton.BackColor = System.Drawing.Color.White;
            this.ImportBackgroundButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImportBackgroundButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImportBackgroundButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ImportBackgroundButton.Location = new System.Drawing.Point(36, 33);
            this.ImportBackgroundButton.Name = "ImportBackgroundButton";
            this.ImportBackgroundButton.Size = new System.Drawing.Size(160, 27);
            this.ImportBackgroundButton.TabIndex = 14;
            this.ImportBackgroundButton.Tag = "21";
            this.ImportBackgroundButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ImportBackgroundButton.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.ImportBackgroundButton.Click += new System.EventHandler(this.importBGToolStripMenuItem_Click);
            this.ImportBackgroundButton.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // micBackground
            // 
            this.micBackground.ClickableImageIndex = -1;
            this.micBackground.Cursor = System.Windows.Forms.Cursors.Default;
            this.micBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micBackground.HintText = "";
            this.micBackground.ImageIndex = 0;
            this.micBackground.Img0 = ((System.Drawing.Image)(resources.GetObject("micBackground.Img0")));
            this.micBackground.Img1 = ((System.Drawing.Image)(resources.GetObject("micBackground.Img1")));
            this.micBackground.Img2 = null;
            this.micBackground.Img3 = null;
            this.micBackground.Location = new System.Drawing.Point(0, 0);
            this.micBackground.MouseOverImageIndex = -1;
            this.micBackground.Name = "micBackground";
            this.micBackground.NoMouseOverImageIndex = -1;
            this.micBackground.Size = new System.Drawing.Size(203, 102);
            this.micBackground.TabIndex = 16;
            // 
            // pnlTopSeparator1
            // 
            this.pnlTopSeparator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopSeparator1.Location = new System.Drawing.Point(4, 171);
            this.pnlTopSeparator1.Name = "pnlTopSeparator1";
            this.pnlTopSeparator1.Size = new System.Drawing.Size(203, 4);
            this.pnlTopSeparator1.TabIndex = 26;
            // 
            // SubjectButtonsPanel
            // 
            this.SubjectButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.SubjectButtonsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SubjectButtonsPanel.BackgroundImage")));
            this.SubjectButtonsPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SubjectButtonsPanel.Controls.Add(this.TouchUpButton);
            this.SubjectButtonsPanel.Controls.Add(this.EraseGreenScreenButton);
            this.SubjectButtonsPanel.Controls.Add(this.SizeOrientButton);
            this.SubjectButtonsPanel.Controls.Add(this.ImportButton);
            this.SubjectButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubjectButtonsPanel.Location = new System.Drawing.Point(4, 4);
            this.SubjectButtonsPanel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.SubjectButtonsPanel.Name = "SubjectButtonsPanel";
            this.SubjectButtonsPanel.Size = new System.Drawing.Size(203, 167);
            this.SubjectButtonsPanel.TabIndex = 0;
            // 
            // TouchUpButton
            // 
            this.TouchUpButton.BackColor = System.Drawing.Color.White;
            this.TouchUpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TouchUpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TouchUpButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TouchUpButton.Location = new System.Drawing.Point(36, 131);
            this.TouchUpButton.Name = "TouchUpButton";
            this.TouchUpButton.Size = new System.Drawing.Size(160, 27);
            this.TouchUpButton.TabIndex = 15;
            this.TouchUpButton.Tag = "14";
            this.TouchUpButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TouchUpButton.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.TouchUpButton.Click += new System.EventHandler(this.touchUpToolStripMenuItem_Click);
            this.TouchUpButton.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // EraseGreenScreenButton
            // 
            this.EraseGreenScreenButton.BackColor = System.Drawing.Color.White;
            this.EraseGreenScreenButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EraseGreenScreenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EraseGreenScreenButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.EraseGreenScreenButton.Location = new System.Drawing.Point(36, 98);
            this.EraseGreenScreenButton.Name = "EraseGreenScreenButton";
            this.EraseGreenScreenButton.Size = new System.Drawing.Size(160, 27);
            this.EraseGreenScreenButton.TabIndex = 14;
            this.EraseGreenScreenButton.Tag = "13";
            this.EraseGreenScreenButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EraseGreenScreenButton.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.EraseGreenScreenButton.Click += new System.EventHandler(this.eraseGreenScreenToolStripMenuItem_Click);
            this.EraseGreenScreenButton.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // SizeOrientButton
            // 
            this.SizeOrientButton.BackColor = System.Drawing.Color.White;
            this.SizeOrientButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SizeOrientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SizeOrientButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SizeOrientButton.Location = new System.Drawing.Point(36, 65);
            this.SizeOrientButton.Name = "SizeOrientButton";
            this.SizeOrientButton.Size = new System.Drawing.Size(160, 27);
            this.SizeOrientButton.TabIndex = 13;
            this.SizeOrientButton.Tag = "12";
            this.SizeOrientButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SizeOrientButton.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.SizeOrientButton.Click += new System.EventHandler(this.sizeStripMenuItem_Click);
            this.SizeOrientButton.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // ImportButton
            // 
            this.ImportButton.BackColor = System.Drawing.Color.White;
            this.ImportButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImportButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ImportButton.Location = new System.Drawing.Point(36, 33);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(160, 27);
            this.ImportButton.TabIndex = 12;
            this.ImportButton.Tag = "11";
            this.ImportButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ImportButton.MouseLeave += new System.EventHandler(this.MenuButton_MouseLeave);
            this.ImportButton.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            this.ImportButton.MouseEnter += new System.EventHandler(this.MenuButton_MouseEnter);
            // 
            // pnlTopSeparator
            // 
            this.pnlTopSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopSeparator.Location = new System.Drawing.Point(4, 0);
            this.pnlTopSeparator.Name = "pnlTopSeparator";
            this.pnlTopSeparator.Size = new System.Drawing.Size(203, 4);
            this.pnlTopSeparator.TabIndex = 24;
            // 
            // pnlLeftSeparator
            // 
            this.pnlLeftSeparator.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftSeparator.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftSeparator.Name = "pnlLeftSeparator";
            this.pnlLeftSeparator.Size = new System.Drawing.Size(4, 507);
            this.pnlLeftSeparator.TabIndex = 22;
            // 
            // pnlRightSeparator
            // 
            this.pnlRightSeparator.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightSeparator.Location = new System.Drawing.Point(207, 0);
            this.pnlRightSeparator.Name = "pnlRightSeparator";
            this.pnlRightSeparator.Size = new System.Drawing.Size(4, 507);
            this.pnlRightSeparator.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(0, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(333, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "Version 1.1.5";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 531);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BriteTix";
            this.ResizeBegin += new System.EventHandler(this.MainForm_ResizeBegin);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.contextMenuExportFileType.ResumeLayout(false);
            this.PicturePanel.ResumeLayout(false);
            this.pnlAbout.ResumeLayout(false);
            this.pnlLogo.ResumeLayout(false);
            this.pnlEULA.ResumeLayout(false);
            this.pnlBtnEULA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderTop)).EndInit();
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBorderRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdge)).EndInit();
            this.SaveSxportButtonsPanel.ResumeLayout(false);
            this.SaveSxportButtonsPanel.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlToolBox.ResumeLayout(false);
            this.ToolBoxPanel.ResumeLayout(false);
            this.TBPnlTabs.ResumeLayout(false);
            this.ToolBoxTouchUpPanel.ResumeLayout(false);
            this.ToolBoxTouchUpPanel.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ToolBoxBackgoundTouchUpPanel.ResumeLayout(false);
            this.ToolBoxBackgoundTouchUpPanel.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.ToolBoxLinksPanel.ResumeLayout(false);
            this.ToolBoxLinksPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSS)).EndInit();
            this.ToolBoxSizePanel.ResumeLayout(false);
            this.ToolBoxSizePanel.PerformLayout();
            this.pnlRecommendedSize.ResumeLayout(false);
            this.SizesPanel.ResumeLayout(false);
            this.SizesPanel.PerformLayout();
            this.ToolBoxEraseGreenPanel.ResumeLayout(false);
            this.ToolBoxEraseGreenPanel.PerformLayout();
            this.TBHeaderPanel.ResumeLayout(false);
            this.pnlPicture.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.BackgroundButtonsPanel.ResumeLayout(false);
            this.SubjectButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.OpenFileDialog FileDialog;
        private System.Windows.Forms.SaveFileDialog SaveProjectDialog;
        private System.Windows.Forms.OpenFileDialog OpenProjectDialog;
        private System.Windows.Forms.ContextMenuStrip contextMenuExportFileType;
        private System.Windows.Forms.ToolStripMenuItem exportToJPGFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToTIFFFileToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog exportFileDialog;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPortraitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProjectAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sizeStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eraseGreenScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem touchUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importBGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem touchUpBGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FinishSaveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FinishExportPortraitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FinishExportToJPGFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FinishExportToTIFFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FinishPrintPortraitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FinishInternetResourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dYIPortraitHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineFAQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem technicalSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem internetResourcesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem photoTipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lightingTipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel PicturePanel;
        private System.Windows.Forms.Panel pnlAbout;
        private System.Windows.Forms.Panel pnlLogo;
        private System.Windows.Forms.Label lblActivationCode;
        private System.Windows.Forms.Label lblGenerateCode;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.LinkLabel lblLicense;
        private System.Windows.Forms.Panel pnlLogoSeparator1;
        private System.Windows.Forms.Label lblHintForStart;
        private System.Windows.Forms.Panel pnlLogoSeparator;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Panel ImgLogo;
        private System.Windows.Forms.Panel pnlEULA;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Panel pnlBtnEULA;
        private System.Windows.Forms.Button btnCloseLicense;
        private Leadtools.WinForms.RasterImageViewer PictureViewer;
        private System.Windows.Forms.PictureBox pbBorderBottom;
        private System.Windows.Forms.PictureBox pbBorderTop;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.PictureBox pbBorderRight;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pbEdge;
        private System.Windows.Forms.Panel SaveSxportButtonsPanel;
        private System.Windows.Forms.CheckBox cbShowDebugImage;
        private BriteTix.Common.MenuItem InternetResources;
        private BriteTix.Common.MenuItem PrintButton;
        private BriteTix.Common.MenuItem ExportProjectButton;
        private BriteTix.Common.MenuItem SaveProjectButton;
        private BriteTix.Controls.MultiImageControl micFinish;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.OpenFileDialog BGFileDialog;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlToolBox;
        private System.Windows.Forms.Panel ToolBoxPanel;
        private System.Windows.Forms.Panel TBPnlTabs;
        private System.Windows.Forms.Panel ToolBoxTouchUpPanel;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl13;
        private BriteTix.Controls.NiceTrackBar ntbGreenLevel;
        private System.Windows.Forms.Button btnTouchUpPhotoReset;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl4;
        private BriteTix.Controls.MultiImageControl micTouchUpSelectZoomArea;
        private System.Windows.Forms.ToolTip ToolTipMain;
        private BriteTix.Controls.MultiImageControl micGreenDropper;
        private BriteTix.Controls.NiceTrackBar ntbGreenDropper;
        private BriteTix.Controls.MultiImageControl micRemoveGreen;
        private BriteTix.Controls.MultiImageControl micAddGreen;
        private BriteTix.Controls.PictureButton pBtnGBMode;
        private BriteTix.Controls.PictureButton pBtnRegMode;
        private BriteTix.Controls.MultiImageControl micAuto;
        private BriteTix.Controls.NiceTrackBar ntbAutoEraseLevel;
        private BriteTix.Controls.MultiImageControl micEGSZoomArea;
        private BriteTix.Controls.MultiImageControl micHLBrush;
        private BriteTix.Controls.MultiImageControl micVLBrush;
        private BriteTix.Controls.MultiImageControl micCircleBrush;
        private BriteTix.Controls.MultiImageControl micEGSRestoreZoom;
        private BriteTix.Controls.MultiImageControl micEGPosition;
        private BriteTix.Controls.MultiImageControl micTouchUpRestoreZoom;
        private BriteTix.Controls.MultiImageControl micBlemRemover;
        private BriteTix.Controls.MultiImageControl micRedEye;
        private BriteTix.Controls.MultiImageControl micTouchUpPosition;
        private BriteTix.Controls.MultiImageControl micBGSetDominateColor;
        private BriteTix.Controls.MultiImageControl micBGZoomArea;
        private BriteTix.Controls.MultiImageControl micBGRestoreZoom;
        private BriteTix.Controls.MultiImageControl micBGRotatePlus90;
        private BriteTix.Controls.MultiImageControl micBGRotatePlus180;
        private BriteTix.Controls.MultiImageControl micBGRotateMinus90;
        private BriteTix.Controls.MultiImageControl micBGPosition;
        private BriteTix.Controls.NiceUpDown edtSizeOrientZoom;
        private BriteTix.Controls.MultiImageControl btnSizeOrientPosition;
        private BriteTix.Controls.MultiImageControl micRotatePlus90;
        private BriteTix.Controls.MultiImageControl micRotatePlus180;
        private BriteTix.Controls.MultiImageControl micRotateMinus90;
        private BriteTix.Controls.MultiImageControl micPortrait;
        private BriteTix.Controls.MultiImageControl micLandscape;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl35;
        private BriteTix.Controls.NiceTrackBar ntbEdgeDarkening;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl34;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl33;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl10;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl9;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl8;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl7;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl6;
        private BriteTix.Controls.NiceTrackBar ntbContrast;
        private BriteTix.Controls.NiceTrackBar ntbBrightness;
        private BriteTix.Controls.NiceTrackBar ntbHue;
        private System.Windows.Forms.Panel panel6;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl21;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl20;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl19;
        private BriteTix.Controls.MultiImageControl micColor2;
        private BriteTix.Controls.MultiImageControl micColor1;
        private BriteTix.Controls.MultiImageControl micColor0;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl32;
        private BriteTix.Controls.NiceTrackBar ntbEdgeDepth;
        private BriteTix.Controls.NiceTrackBar ntbEdgeBlending;
        private System.Windows.Forms.Panel ToolBoxBackgoundTouchUpPanel;
        private System.Windows.Forms.Button btnTouchUpBackground;
        private BriteTix.Common.ToolBoxLabelControl lblTitleSetBGDomitateColor;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl5;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl16;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl17;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl18;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl15;
        private BriteTix.Controls.NiceTrackBar ntbBGContrast;
        private BriteTix.Controls.NiceTrackBar ntbBGBrightness;
        private BriteTix.Controls.NiceTrackBar ntbBGHue;
        private System.Windows.Forms.Panel panel18;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl22;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl23;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl24;
        private BriteTix.Controls.MultiImageControl micBGColor2;
        private BriteTix.Controls.MultiImageControl micBGColor1;
        private BriteTix.Controls.MultiImageControl micBGColor0;
        private System.Windows.Forms.Panel ToolBoxLinksPanel;
        private System.Windows.Forms.PictureBox pbRSS;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.Panel pnlLinks;
        private System.Windows.Forms.Panel ToolBoxSizePanel;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl38;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl37;
        private System.Windows.Forms.Button btnSizeOrientReset;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl36;
        private System.Windows.Forms.Panel pnlRecommendedSize;
        private System.Windows.Forms.Label lRecommendedSize;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl12;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl11;
        private System.Windows.Forms.Panel SizesPanel;
        private BriteTix.Common.ToolBoxLabelControl lblTitleSize0;
        private BriteTix.Common.ToolBoxLabelControl lblTitleSize4;
        private BriteTix.Controls.MultiImageControl multiImageControl8;
        private BriteTix.Common.ToolBoxLabelControl lblTitleSize3;
        private BriteTix.Controls.MultiImageControl multiImageControl7;
        private BriteTix.Common.ToolBoxLabelControl lblTitleSize2;
        private BriteTix.Controls.MultiImageControl multiImageControl6;
        private BriteTix.Common.ToolBoxLabelControl lblTitleSize1;
        private BriteTix.Controls.MultiImageControl multiImageControl5;
        private BriteTix.Controls.MultiImageControl multiImageControl4;
        private System.Windows.Forms.Panel ToolBoxEraseGreenPanel;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl40;
        private BriteTix.Controls.NiceTrackBar FigureSizeBar;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlSeparator;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl39;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl3;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl2;
        private BriteTix.Common.ToolBoxLabelControl toolBoxLabelControl1;
        private System.Windows.Forms.Button btnEraseGSReset;
        private System.Windows.Forms.Panel TBHeaderPanel;
        private BriteTix.Controls.MultiImageControl micToolBoxHeader;
        private BriteTix.Controls.MultiImageControl micLinksHeader;
        private System.Windows.Forms.Panel pnlPicture;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Panel pnlTopSeparator2;
        private System.Windows.Forms.Panel BackgroundButtonsPanel;
        private BriteTix.Common.MenuItem TouchUpBGButton;
        private BriteTix.Common.MenuItem ImportBackgroundButton;
        private BriteTix.Controls.MultiImageControl micBackground;
        private System.Windows.Forms.Panel pnlTopSeparator1;
        private System.Windows.Forms.Panel SubjectButtonsPanel;
        private BriteTix.Common.MenuItem TouchUpButton;
        private BriteTix.Common.MenuItem EraseGreenScreenButton;
        private BriteTix.Common.MenuItem SizeOrientButton;
        private System.Windows.Forms.Label ImportButton;
        private System.Windows.Forms.Panel pnlTopSeparator;
        private System.Windows.Forms.Panel pnlLeftSeparator;
        private System.Windows.Forms.Panel pnlRightSeparator;
        private System.Windows.Forms.Label label1;
    }
}
