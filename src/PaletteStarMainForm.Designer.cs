namespace PaletteStar
{
    /// <summary>
    /// The main form for the PaletteStar application. Designed to provide a fast palette creation
    /// and print making tool.
    /// </summary>
    public partial class PaletteStarMainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wires up the components of the designer
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaletteStarMainForm));
            MainColorPicker.AdobeColors.HSL hsl1 = new MainColorPicker.AdobeColors.HSL();
            MainColorPicker.AdobeColors.HSL hsl2 = new MainColorPicker.AdobeColors.HSL();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colourLibraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newColourLibraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openColourLibraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveColourLibraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectNoneToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.invertSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paletteStarWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.flpThumbnails = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlColorLibrary = new System.Windows.Forms.TableLayoutPanel();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.imagesTabPage = new System.Windows.Forms.TabPage();
            this.pnlImageTabButtonsPanel = new System.Windows.Forms.Panel();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.btnOpenImages = new System.Windows.Forms.Button();
            this.pbxColorPreviewOnImageTab = new System.Windows.Forms.PictureBox();
            this.btnImageZoomIn = new System.Windows.Forms.Button();
            this.btnImageZoomOut = new System.Windows.Forms.Button();
            this.btnImageReduceColors = new System.Windows.Forms.Button();
            this.imagePaletteTabPage = new System.Windows.Forms.TabPage();
            this.tlpImagePalettePanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblImagePaletteStatus = new System.Windows.Forms.Label();
            this.colorPickerTabPage = new System.Windows.Forms.TabPage();
            this.grpTones = new System.Windows.Forms.GroupBox();
            this.pnlTone10 = new System.Windows.Forms.Panel();
            this.pnlTone9 = new System.Windows.Forms.Panel();
            this.pnlTone8 = new System.Windows.Forms.Panel();
            this.pnlTone7 = new System.Windows.Forms.Panel();
            this.pnlTone6 = new System.Windows.Forms.Panel();
            this.pnlTone5 = new System.Windows.Forms.Panel();
            this.pnlTone4 = new System.Windows.Forms.Panel();
            this.pnlTone3 = new System.Windows.Forms.Panel();
            this.pnlTone2 = new System.Windows.Forms.Panel();
            this.pnlTone1 = new System.Windows.Forms.Panel();
            this.grpTints = new System.Windows.Forms.GroupBox();
            this.pnlTint10 = new System.Windows.Forms.Panel();
            this.pnlTint9 = new System.Windows.Forms.Panel();
            this.pnlTint8 = new System.Windows.Forms.Panel();
            this.pnlTint7 = new System.Windows.Forms.Panel();
            this.pnlTint6 = new System.Windows.Forms.Panel();
            this.pnlTint5 = new System.Windows.Forms.Panel();
            this.pnlTint4 = new System.Windows.Forms.Panel();
            this.pnlTint3 = new System.Windows.Forms.Panel();
            this.pnlTint2 = new System.Windows.Forms.Panel();
            this.pnlTint1 = new System.Windows.Forms.Panel();
            this.lblHex = new System.Windows.Forms.Label();
            this.lblYellowPercent = new System.Windows.Forms.Label();
            this.lblMagentaPercent = new System.Windows.Forms.Label();
            this.lblCyanPercent = new System.Windows.Forms.Label();
            this.lblBrightnessPercent = new System.Windows.Forms.Label();
            this.lblSaturationPercent = new System.Windows.Forms.Label();
            this.lblHueDegrees = new System.Windows.Forms.Label();
            this.txtHex = new System.Windows.Forms.TextBox();
            this.lblMagenta = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.lblYellow = new System.Windows.Forms.Label();
            this.lblCyan = new System.Windows.Forms.Label();
            this.txtSaturation = new System.Windows.Forms.TextBox();
            this.txtBrightness = new System.Windows.Forms.TextBox();
            this.txtRed = new System.Windows.Forms.TextBox();
            this.txtGreen = new System.Windows.Forms.TextBox();
            this.txtBlue = new System.Windows.Forms.TextBox();
            this.txtCyan = new System.Windows.Forms.TextBox();
            this.txtMagenta = new System.Windows.Forms.TextBox();
            this.txtYellow = new System.Windows.Forms.TextBox();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.txtHue = new System.Windows.Forms.TextBox();
            this.rbtnBlue = new System.Windows.Forms.RadioButton();
            this.rbtnGreen = new System.Windows.Forms.RadioButton();
            this.rbtnRed = new System.Windows.Forms.RadioButton();
            this.rbtnSaturation = new System.Windows.Forms.RadioButton();
            this.rbtnBrightness = new System.Windows.Forms.RadioButton();
            this.rbtnHue = new System.Windows.Forms.RadioButton();
            this.btnAddColor = new System.Windows.Forms.Button();
            this.pnlColorPickerPreview = new System.Windows.Forms.Panel();
            this.colorWheelTabPage = new System.Windows.Forms.TabPage();
            this.lblWheelBrightnessPercent = new System.Windows.Forms.Label();
            this.lblWheelSaturationPercent = new System.Windows.Forms.Label();
            this.lblWheelHueDegrees = new System.Windows.Forms.Label();
            this.grpAnalogousColors = new System.Windows.Forms.GroupBox();
            this.lblIncrementDegrees = new System.Windows.Forms.Label();
            this.lblAnalogousSeparation = new System.Windows.Forms.Label();
            this.nudIncrement = new System.Windows.Forms.NumericUpDown();
            this.pnlAnalogous9 = new System.Windows.Forms.Panel();
            this.pnlAnalogous8 = new System.Windows.Forms.Panel();
            this.pnlAnalogous7 = new System.Windows.Forms.Panel();
            this.pnlAnalogous6 = new System.Windows.Forms.Panel();
            this.pnlAnalogous5 = new System.Windows.Forms.Panel();
            this.pnlAnalogous4 = new System.Windows.Forms.Panel();
            this.pnlAnalogous3 = new System.Windows.Forms.Panel();
            this.pnlAnalogous2 = new System.Windows.Forms.Panel();
            this.pnlAnalogous1 = new System.Windows.Forms.Panel();
            this.lblBlue = new System.Windows.Forms.Label();
            this.lblRed = new System.Windows.Forms.Label();
            this.lblGreen = new System.Windows.Forms.Label();
            this.nudBlue = new System.Windows.Forms.NumericUpDown();
            this.nudGreen = new System.Windows.Forms.NumericUpDown();
            this.nudRed = new System.Windows.Forms.NumericUpDown();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.lblSaturation = new System.Windows.Forms.Label();
            this.lblHue = new System.Windows.Forms.Label();
            this.nudBrightness = new System.Windows.Forms.NumericUpDown();
            this.nudSaturation = new System.Windows.Forms.NumericUpDown();
            this.nudHue = new System.Windows.Forms.NumericUpDown();
            this.grpSplitComplements = new System.Windows.Forms.GroupBox();
            this.lblOffsetDegrees = new System.Windows.Forms.Label();
            this.lblComplementSeparation = new System.Windows.Forms.Label();
            this.nudOffset = new System.Windows.Forms.NumericUpDown();
            this.pnlSplitComplement3 = new System.Windows.Forms.Panel();
            this.pnlSplitComplement2 = new System.Windows.Forms.Panel();
            this.pnlSplitComplement1 = new System.Windows.Forms.Panel();
            this.grpComplement = new System.Windows.Forms.GroupBox();
            this.pnlComplement2 = new System.Windows.Forms.Panel();
            this.pnlComplement1 = new System.Windows.Forms.Panel();
            this.grpTriad = new System.Windows.Forms.GroupBox();
            this.pnlTriad3 = new System.Windows.Forms.Panel();
            this.pnlTriad2 = new System.Windows.Forms.Panel();
            this.pnlTriad1 = new System.Windows.Forms.Panel();
            this.btnAddColorWheelColorToLibrary = new System.Windows.Forms.Button();
            this.pnlSelectedColor = new System.Windows.Forms.Panel();
            this.pnlBrightness = new System.Windows.Forms.Panel();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.palettesTabPage = new System.Windows.Forms.TabPage();
            this.btnOpenPalette = new System.Windows.Forms.Button();
            this.btnSavePalette = new System.Windows.Forms.Button();
            this.lblBorderStyle = new System.Windows.Forms.Label();
            this.btnSortPaletteColorsByTone = new System.Windows.Forms.Button();
            this.btnDeletePalette = new System.Windows.Forms.Button();
            this.lblColourNaming = new System.Windows.Forms.Label();
            this.lblPaletteTabStatus = new System.Windows.Forms.Label();
            this.tbcPalettes = new System.Windows.Forms.TabControl();
            this.btnNewPalette = new System.Windows.Forms.Button();
            this.pbxBorderStylePreview = new System.Windows.Forms.PictureBox();
            this.printoutsTabPage = new System.Windows.Forms.TabPage();
            this.btnPrintoutFont = new System.Windows.Forms.Button();
            this.btnOpenPage = new System.Windows.Forms.Button();
            this.btnSavePage = new System.Windows.Forms.Button();
            this.btnDeletePage = new System.Windows.Forms.Button();
            this.btnAddPaletteToPage = new System.Windows.Forms.Button();
            this.btnPrintPage = new System.Windows.Forms.Button();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.tbcPrintouts = new System.Windows.Forms.TabControl();
            this.sstMainFormStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelPosition = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelColor = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlColorLibraryMainPanel = new System.Windows.Forms.Panel();
            this.createPaletteBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.openImagesBackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.grpColorLibraryMainGroupBox = new System.Windows.Forms.GroupBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.zmpMainImageViewer = new ZoomPicBox();
            this.ctrl2DColorBox1 = new MainColorPicker.ctrl2DColorBox();
            this.ctrlVerticalColorSlider1 = new MainColorPicker.ctrlVerticalColorSlider();
            this.menuStrip1.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.imagesTabPage.SuspendLayout();
            this.pnlImageTabButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxColorPreviewOnImageTab)).BeginInit();
            this.imagePaletteTabPage.SuspendLayout();
            this.colorPickerTabPage.SuspendLayout();
            this.grpTones.SuspendLayout();
            this.grpTints.SuspendLayout();
            this.colorWheelTabPage.SuspendLayout();
            this.grpAnalogousColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHue)).BeginInit();
            this.grpSplitComplements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).BeginInit();
            this.grpComplement.SuspendLayout();
            this.grpTriad.SuspendLayout();
            this.palettesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBorderStylePreview)).BeginInit();
            this.printoutsTabPage.SuspendLayout();
            this.sstMainFormStatusStrip.SuspendLayout();
            this.pnlColorLibraryMainPanel.SuspendLayout();
            this.grpColorLibraryMainGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.colourLibraryToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(745, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            //
            // fileToolStripMenuItem
            //
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.newToolStripMenuItem, this.newProjectToolStripMenuItem, this.openToolStripMenuItem, this.saveToolStripMenuItem, this.saveAllToolStripMenuItem, this.saveProjectAsToolStripMenuItem, this.exitToolStripMenuItem });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            //
            // newToolStripMenuItem
            //
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            //
            // newProjectToolStripMenuItem
            //
            this.newProjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newProjectToolStripMenuItem.Image")));
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.newProjectToolStripMenuItem.Text = "New Project";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
            //
            // openToolStripMenuItem
            //
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            //
            // saveToolStripMenuItem
            //
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            //
            // saveAllToolStripMenuItem
            //
            this.saveAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAllToolStripMenuItem.Image")));
            this.saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
            this.saveAllToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveAllToolStripMenuItem.Text = "Save Project";
            this.saveAllToolStripMenuItem.Click += new System.EventHandler(this.saveAllToolStripMenuItem_Click);
            //
            // saveProjectAsToolStripMenuItem
            //
            this.saveProjectAsToolStripMenuItem.Name = "saveProjectAsToolStripMenuItem";
            this.saveProjectAsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveProjectAsToolStripMenuItem.Text = "Save Project As";
            this.saveProjectAsToolStripMenuItem.Click += new System.EventHandler(this.saveProjectAsToolStripMenuItem_Click);
            //
            // exitToolStripMenuItem
            //
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            //
            // colourLibraryToolStripMenuItem
            //
            this.colourLibraryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.newColourLibraryToolStripMenuItem, this.openColourLibraryToolStripMenuItem, this.saveColourLibraryToolStripMenuItem, this.selectionToolStripMenuItem });
            this.colourLibraryToolStripMenuItem.Name = "colourLibraryToolStripMenuItem";
            this.colourLibraryToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.colourLibraryToolStripMenuItem.Text = "Colour Library";
            //
            // newColourLibraryToolStripMenuItem
            //
            this.newColourLibraryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newColourLibraryToolStripMenuItem.Image")));
            this.newColourLibraryToolStripMenuItem.Name = "newColourLibraryToolStripMenuItem";
            this.newColourLibraryToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.newColourLibraryToolStripMenuItem.Text = "New";
            this.newColourLibraryToolStripMenuItem.Click += new System.EventHandler(this.newColourLibraryToolStripMenuItem_Click);
            //
            // openColourLibraryToolStripMenuItem
            //
            this.openColourLibraryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openColourLibraryToolStripMenuItem.Image")));
            this.openColourLibraryToolStripMenuItem.Name = "openColourLibraryToolStripMenuItem";
            this.openColourLibraryToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.openColourLibraryToolStripMenuItem.Text = "Open";
            this.openColourLibraryToolStripMenuItem.Click += new System.EventHandler(this.openColourLibraryToolStripMenuItem_Click);
            //
            // saveColourLibraryToolStripMenuItem
            //
            this.saveColourLibraryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveColourLibraryToolStripMenuItem.Image")));
            this.saveColourLibraryToolStripMenuItem.Name = "saveColourLibraryToolStripMenuItem";
            this.saveColourLibraryToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.saveColourLibraryToolStripMenuItem.Text = "Save";
            this.saveColourLibraryToolStripMenuItem.Click += new System.EventHandler(this.saveColourLibraryToolStripMenuItem_Click);
            //
            // selectionToolStripMenuItem
            //
            this.selectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.selectAllToolStripMenuItem1, this.selectNoneToolStripMenuItem1, this.invertSelectionToolStripMenuItem, this.clearSelectedToolStripMenuItem1, this.clearAllToolStripMenuItem });
            this.selectionToolStripMenuItem.Name = "selectionToolStripMenuItem";
            this.selectionToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.selectionToolStripMenuItem.Text = "Selection";
            //
            // selectAllToolStripMenuItem1
            //
            this.selectAllToolStripMenuItem1.Name = "selectAllToolStripMenuItem1";
            this.selectAllToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.selectAllToolStripMenuItem1.Text = "Select All";
            this.selectAllToolStripMenuItem1.Click += new System.EventHandler(this.selectAllToolStripMenuItem1_Click);
            //
            // selectNoneToolStripMenuItem1
            //
            this.selectNoneToolStripMenuItem1.Name = "selectNoneToolStripMenuItem1";
            this.selectNoneToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.selectNoneToolStripMenuItem1.Text = "Select None";
            this.selectNoneToolStripMenuItem1.Click += new System.EventHandler(this.selectNoneToolStripMenuItem1_Click);
            //
            // invertSelectionToolStripMenuItem
            //
            this.invertSelectionToolStripMenuItem.Name = "invertSelectionToolStripMenuItem";
            this.invertSelectionToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.invertSelectionToolStripMenuItem.Text = "Invert Selection";
            this.invertSelectionToolStripMenuItem.Click += new System.EventHandler(this.invertSelectionToolStripMenuItem_Click);
            //
            // clearSelectedToolStripMenuItem1
            //
            this.clearSelectedToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("clearSelectedToolStripMenuItem1.Image")));
            this.clearSelectedToolStripMenuItem1.Name = "clearSelectedToolStripMenuItem1";
            this.clearSelectedToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.clearSelectedToolStripMenuItem1.Text = "Clear Selected";
            this.clearSelectedToolStripMenuItem1.Click += new System.EventHandler(this.clearSelectedToolStripMenuItem1_Click);
            //
            // clearAllToolStripMenuItem
            //
            this.clearAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clearAllToolStripMenuItem.Image")));
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.clearAllToolStripMenuItem.Text = "Clear All";
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
            //
            // helpToolStripMenuItem
            //
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.registerToolStripMenuItem, this.aboutToolStripMenuItem, this.paletteStarWebsiteToolStripMenuItem });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            //
            // registerToolStripMenuItem
            //
            this.registerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("registerToolStripMenuItem.Image")));
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.registerToolStripMenuItem.Text = "Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            //
            // aboutToolStripMenuItem
            //
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //
            // paletteStarWebsiteToolStripMenuItem
            //
            this.paletteStarWebsiteToolStripMenuItem.Name = "paletteStarWebsiteToolStripMenuItem";
            this.paletteStarWebsiteToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.paletteStarWebsiteToolStripMenuItem.Text = "PaletteStar Website";
            this.paletteStarWebsiteToolStripMenuItem.Click += new System.EventHandler(this.paletteStarWebsiteToolStripMenuItem_Click);
            //
            // flpThumbnails
            //
            this.flpThumbnails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flpThumbnails.AutoScroll = true;
            this.flpThumbnails.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flpThumbnails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.flpThumbnails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpThumbnails.Location = new System.Drawing.Point(3, 3);
            this.flpThumbnails.Name = "flpThumbnails";
            this.flpThumbnails.Size = new System.Drawing.Size(508, 108);
            this.flpThumbnails.TabIndex = 1;
            this.flpThumbnails.WrapContents = false;
            //
            // pnlColorLibrary
            //
            this.pnlColorLibrary.AutoSize = true;
            this.pnlColorLibrary.ColumnCount = 7;
            this.pnlColorLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlColorLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlColorLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlColorLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlColorLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlColorLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlColorLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlColorLibrary.Location = new System.Drawing.Point(3, 3);
            this.pnlColorLibrary.Name = "pnlColorLibrary";
            this.pnlColorLibrary.Size = new System.Drawing.Size(200, 100);
            this.pnlColorLibrary.TabIndex = 0;
            //
            // mainTabControl
            //
            this.mainTabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mainTabControl.Controls.Add(this.imagesTabPage);
            this.mainTabControl.Controls.Add(this.imagePaletteTabPage);
            this.mainTabControl.Controls.Add(this.colorPickerTabPage);
            this.mainTabControl.Controls.Add(this.colorWheelTabPage);
            this.mainTabControl.Controls.Add(this.palettesTabPage);
            this.mainTabControl.Controls.Add(this.printoutsTabPage);
            this.mainTabControl.Location = new System.Drawing.Point(0, 24);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(522, 475);
            this.mainTabControl.TabIndex = 2;
            //
            // imagesTabPage
            //
            this.imagesTabPage.Controls.Add(this.pnlImageTabButtonsPanel);
            this.imagesTabPage.Controls.Add(this.zmpMainImageViewer);
            this.imagesTabPage.Controls.Add(this.flpThumbnails);
            this.imagesTabPage.Location = new System.Drawing.Point(4, 22);
            this.imagesTabPage.Name = "imagesTabPage";
            this.imagesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.imagesTabPage.Size = new System.Drawing.Size(514, 449);
            this.imagesTabPage.TabIndex = 0;
            this.imagesTabPage.Text = "Images";
            this.imagesTabPage.Enter += new System.EventHandler(this.imagesTabPage_Enter);
            //
            // pnlImageTabButtonsPanel
            //
            this.pnlImageTabButtonsPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlImageTabButtonsPanel.AutoScroll = true;
            this.pnlImageTabButtonsPanel.Controls.Add(this.btnSaveImage);
            this.pnlImageTabButtonsPanel.Controls.Add(this.btnOpenImages);
            this.pnlImageTabButtonsPanel.Controls.Add(this.pbxColorPreviewOnImageTab);
            this.pnlImageTabButtonsPanel.Controls.Add(this.btnImageZoomIn);
            this.pnlImageTabButtonsPanel.Controls.Add(this.btnImageZoomOut);
            this.pnlImageTabButtonsPanel.Controls.Add(this.btnImageReduceColors);
            this.pnlImageTabButtonsPanel.Location = new System.Drawing.Point(4, 403);
            this.pnlImageTabButtonsPanel.Name = "pnlImageTabButtonsPanel";
            this.pnlImageTabButtonsPanel.Size = new System.Drawing.Size(504, 43);
            this.pnlImageTabButtonsPanel.TabIndex = 9;
            //
            // btnSaveImage
            //
            this.btnSaveImage.Enabled = false;
            this.btnSaveImage.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveImage.Image")));
            this.btnSaveImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveImage.Location = new System.Drawing.Point(77, 17);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(62, 23);
            this.btnSaveImage.TabIndex = 8;
            this.btnSaveImage.Text = "Save";
            this.btnSaveImage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            //
            // btnOpenImages
            //
            this.btnOpenImages.BackColor = System.Drawing.SystemColors.Control;
            this.btnOpenImages.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpenImages.BackgroundImage")));
            this.btnOpenImages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOpenImages.Location = new System.Drawing.Point(4, 17);
            this.btnOpenImages.Name = "btnOpenImages";
            this.btnOpenImages.Size = new System.Drawing.Size(67, 23);
            this.btnOpenImages.TabIndex = 6;
            this.btnOpenImages.Text = "Open  ";
            this.btnOpenImages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpenImages.UseVisualStyleBackColor = true;
            this.btnOpenImages.Click += new System.EventHandler(this.btnOpenImages_Click);
            //
            // pbxColorPreviewOnImageTab
            //
            this.pbxColorPreviewOnImageTab.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pbxColorPreviewOnImageTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxColorPreviewOnImageTab.Location = new System.Drawing.Point(396, 7);
            this.pbxColorPreviewOnImageTab.Name = "pbxColorPreviewOnImageTab";
            this.pbxColorPreviewOnImageTab.Size = new System.Drawing.Size(105, 33);
            this.pbxColorPreviewOnImageTab.TabIndex = 7;
            this.pbxColorPreviewOnImageTab.TabStop = false;
            //
            // btnImageZoomIn
            //
            this.btnImageZoomIn.BackColor = System.Drawing.SystemColors.Control;
            this.btnImageZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImageZoomIn.Enabled = false;
            this.btnImageZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnImageZoomIn.Image")));
            this.btnImageZoomIn.Location = new System.Drawing.Point(145, 17);
            this.btnImageZoomIn.Name = "btnImageZoomIn";
            this.btnImageZoomIn.Size = new System.Drawing.Size(37, 23);
            this.btnImageZoomIn.TabIndex = 2;
            this.btnImageZoomIn.UseVisualStyleBackColor = true;
            this.btnImageZoomIn.Click += new System.EventHandler(this.btnImageZoomIn_Click);
            //
            // btnImageZoomOut
            //
            this.btnImageZoomOut.BackColor = System.Drawing.SystemColors.Control;
            this.btnImageZoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImageZoomOut.Enabled = false;
            this.btnImageZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnImageZoomOut.Image")));
            this.btnImageZoomOut.Location = new System.Drawing.Point(188, 17);
            this.btnImageZoomOut.Name = "btnImageZoomOut";
            this.btnImageZoomOut.Size = new System.Drawing.Size(37, 23);
            this.btnImageZoomOut.TabIndex = 3;
            this.btnImageZoomOut.UseVisualStyleBackColor = true;
            this.btnImageZoomOut.Click += new System.EventHandler(this.btnImageZoomOut_Click);
            //
            // btnImageReduceColors
            //
            this.btnImageReduceColors.BackColor = System.Drawing.SystemColors.Control;
            this.btnImageReduceColors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnImageReduceColors.Enabled = false;
            this.btnImageReduceColors.Image = ((System.Drawing.Image)(resources.GetObject("btnImageReduceColors.Image")));
            this.btnImageReduceColors.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImageReduceColors.Location = new System.Drawing.Point(231, 17);
            this.btnImageReduceColors.Name = "btnImageReduceColors";
            this.btnImageReduceColors.Size = new System.Drawing.Size(109, 23);
            this.btnImageReduceColors.TabIndex = 5;
            this.btnImageReduceColors.Text = "Reduce Colours  ";
            this.btnImageReduceColors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImageReduceColors.UseVisualStyleBackColor = true;
            this.btnImageReduceColors.Click += new System.EventHandler(this.btnImageReduceColors_Click);
            //
            // imagePaletteTabPage
            //
            this.imagePaletteTabPage.Controls.Add(this.tlpImagePalettePanel);
            this.imagePaletteTabPage.Controls.Add(this.lblImagePaletteStatus);
            this.imagePaletteTabPage.Location = new System.Drawing.Point(4, 22);
            this.imagePaletteTabPage.Name = "imagePaletteTabPage";
            this.imagePaletteTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.imagePaletteTabPage.Size = new System.Drawing.Size(514, 449);
            this.imagePaletteTabPage.TabIndex = 5;
            this.imagePaletteTabPage.Text = "Image Palette";
            this.imagePaletteTabPage.Enter += new System.EventHandler(this.imagePaletteTabPage_Enter);
            //
            // tlpImagePalettePanel
            //
            this.tlpImagePalettePanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpImagePalettePanel.AutoScroll = true;
            this.tlpImagePalettePanel.BackColor = System.Drawing.Color.Transparent;
            this.tlpImagePalettePanel.ColumnCount = 16;
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImagePalettePanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tlpImagePalettePanel.Location = new System.Drawing.Point(11, 19);
            this.tlpImagePalettePanel.Name = "tlpImagePalettePanel";
            this.tlpImagePalettePanel.RowCount = 16;
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImagePalettePanel.Size = new System.Drawing.Size(497, 424);
            this.tlpImagePalettePanel.TabIndex = 1;
            //
            // lblImagePaletteStatus
            //
            this.lblImagePaletteStatus.AutoSize = true;
            this.lblImagePaletteStatus.Location = new System.Drawing.Point(8, 3);
            this.lblImagePaletteStatus.Name = "lblImagePaletteStatus";
            this.lblImagePaletteStatus.Size = new System.Drawing.Size(109, 13);
            this.lblImagePaletteStatus.TabIndex = 0;
            this.lblImagePaletteStatus.Text = "lblImagePaletteStatus";
            //
            // colorPickerTabPage
            //
            this.colorPickerTabPage.Controls.Add(this.grpTones);
            this.colorPickerTabPage.Controls.Add(this.grpTints);
            this.colorPickerTabPage.Controls.Add(this.lblHex);
            this.colorPickerTabPage.Controls.Add(this.lblYellowPercent);
            this.colorPickerTabPage.Controls.Add(this.lblMagentaPercent);
            this.colorPickerTabPage.Controls.Add(this.lblCyanPercent);
            this.colorPickerTabPage.Controls.Add(this.lblBrightnessPercent);
            this.colorPickerTabPage.Controls.Add(this.lblSaturationPercent);
            this.colorPickerTabPage.Controls.Add(this.lblHueDegrees);
            this.colorPickerTabPage.Controls.Add(this.txtHex);
            this.colorPickerTabPage.Controls.Add(this.lblMagenta);
            this.colorPickerTabPage.Controls.Add(this.lblKey);
            this.colorPickerTabPage.Controls.Add(this.lblYellow);
            this.colorPickerTabPage.Controls.Add(this.lblCyan);
            this.colorPickerTabPage.Controls.Add(this.txtSaturation);
            this.colorPickerTabPage.Controls.Add(this.txtBrightness);
            this.colorPickerTabPage.Controls.Add(this.txtRed);
            this.colorPickerTabPage.Controls.Add(this.txtGreen);
            this.colorPickerTabPage.Controls.Add(this.txtBlue);
            this.colorPickerTabPage.Controls.Add(this.txtCyan);
            this.colorPickerTabPage.Controls.Add(this.txtMagenta);
            this.colorPickerTabPage.Controls.Add(this.txtYellow);
            this.colorPickerTabPage.Controls.Add(this.txtKey);
            this.colorPickerTabPage.Controls.Add(this.txtHue);
            this.colorPickerTabPage.Controls.Add(this.rbtnBlue);
            this.colorPickerTabPage.Controls.Add(this.rbtnGreen);
            this.colorPickerTabPage.Controls.Add(this.rbtnRed);
            this.colorPickerTabPage.Controls.Add(this.rbtnSaturation);
            this.colorPickerTabPage.Controls.Add(this.rbtnBrightness);
            this.colorPickerTabPage.Controls.Add(this.rbtnHue);
            this.colorPickerTabPage.Controls.Add(this.btnAddColor);
            this.colorPickerTabPage.Controls.Add(this.pnlColorPickerPreview);
            this.colorPickerTabPage.Controls.Add(this.ctrl2DColorBox1);
            this.colorPickerTabPage.Controls.Add(this.ctrlVerticalColorSlider1);
            this.colorPickerTabPage.Location = new System.Drawing.Point(4, 22);
            this.colorPickerTabPage.Name = "colorPickerTabPage";
            this.colorPickerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.colorPickerTabPage.Size = new System.Drawing.Size(514, 449);
            this.colorPickerTabPage.TabIndex = 1;
            this.colorPickerTabPage.Text = "Color Picker";
            this.colorPickerTabPage.Enter += new System.EventHandler(this.colorPickerTabPage_Enter);
            //
            // grpTones
            //
            this.grpTones.Controls.Add(this.pnlTone10);
            this.grpTones.Controls.Add(this.pnlTone9);
            this.grpTones.Controls.Add(this.pnlTone8);
            this.grpTones.Controls.Add(this.pnlTone7);
            this.grpTones.Controls.Add(this.pnlTone6);
            this.grpTones.Controls.Add(this.pnlTone5);
            this.grpTones.Controls.Add(this.pnlTone4);
            this.grpTones.Controls.Add(this.pnlTone3);
            this.grpTones.Controls.Add(this.pnlTone2);
            this.grpTones.Controls.Add(this.pnlTone1);
            this.grpTones.Location = new System.Drawing.Point(18, 372);
            this.grpTones.Name = "grpTones";
            this.grpTones.Size = new System.Drawing.Size(477, 60);
            this.grpTones.TabIndex = 38;
            this.grpTones.TabStop = false;
            this.grpTones.Text = "Tones";
            //
            // pnlTone10
            //
            this.pnlTone10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone10.Location = new System.Drawing.Point(427, 14);
            this.pnlTone10.Name = "pnlTone10";
            this.pnlTone10.Size = new System.Drawing.Size(40, 40);
            this.pnlTone10.TabIndex = 14;
            //
            // pnlTone9
            //
            this.pnlTone9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone9.Location = new System.Drawing.Point(381, 14);
            this.pnlTone9.Name = "pnlTone9";
            this.pnlTone9.Size = new System.Drawing.Size(40, 40);
            this.pnlTone9.TabIndex = 13;
            //
            // pnlTone8
            //
            this.pnlTone8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone8.Location = new System.Drawing.Point(335, 14);
            this.pnlTone8.Name = "pnlTone8";
            this.pnlTone8.Size = new System.Drawing.Size(40, 40);
            this.pnlTone8.TabIndex = 9;
            //
            // pnlTone7
            //
            this.pnlTone7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone7.Location = new System.Drawing.Point(289, 14);
            this.pnlTone7.Name = "pnlTone7";
            this.pnlTone7.Size = new System.Drawing.Size(40, 40);
            this.pnlTone7.TabIndex = 10;
            //
            // pnlTone6
            //
            this.pnlTone6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone6.Location = new System.Drawing.Point(243, 14);
            this.pnlTone6.Name = "pnlTone6";
            this.pnlTone6.Size = new System.Drawing.Size(40, 40);
            this.pnlTone6.TabIndex = 8;
            //
            // pnlTone5
            //
            this.pnlTone5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone5.Location = new System.Drawing.Point(197, 14);
            this.pnlTone5.Name = "pnlTone5";
            this.pnlTone5.Size = new System.Drawing.Size(40, 40);
            this.pnlTone5.TabIndex = 6;
            //
            // pnlTone4
            //
            this.pnlTone4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone4.Location = new System.Drawing.Point(151, 14);
            this.pnlTone4.Name = "pnlTone4";
            this.pnlTone4.Size = new System.Drawing.Size(40, 40);
            this.pnlTone4.TabIndex = 12;
            //
            // pnlTone3
            //
            this.pnlTone3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone3.Location = new System.Drawing.Point(105, 14);
            this.pnlTone3.Name = "pnlTone3";
            this.pnlTone3.Size = new System.Drawing.Size(40, 40);
            this.pnlTone3.TabIndex = 11;
            //
            // pnlTone2
            //
            this.pnlTone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone2.Location = new System.Drawing.Point(59, 14);
            this.pnlTone2.Name = "pnlTone2";
            this.pnlTone2.Size = new System.Drawing.Size(40, 40);
            this.pnlTone2.TabIndex = 7;
            //
            // pnlTone1
            //
            this.pnlTone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTone1.Location = new System.Drawing.Point(13, 14);
            this.pnlTone1.Name = "pnlTone1";
            this.pnlTone1.Size = new System.Drawing.Size(40, 40);
            this.pnlTone1.TabIndex = 5;
            //
            // grpTints
            //
            this.grpTints.Controls.Add(this.pnlTint10);
            this.grpTints.Controls.Add(this.pnlTint9);
            this.grpTints.Controls.Add(this.pnlTint8);
            this.grpTints.Controls.Add(this.pnlTint7);
            this.grpTints.Controls.Add(this.pnlTint6);
            this.grpTints.Controls.Add(this.pnlTint5);
            this.grpTints.Controls.Add(this.pnlTint4);
            this.grpTints.Controls.Add(this.pnlTint3);
            this.grpTints.Controls.Add(this.pnlTint2);
            this.grpTints.Controls.Add(this.pnlTint1);
            this.grpTints.Location = new System.Drawing.Point(18, 300);
            this.grpTints.Name = "grpTints";
            this.grpTints.Size = new System.Drawing.Size(477, 60);
            this.grpTints.TabIndex = 37;
            this.grpTints.TabStop = false;
            this.grpTints.Text = "Tints";
            //
            // pnlTint10
            //
            this.pnlTint10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint10.Location = new System.Drawing.Point(427, 14);
            this.pnlTint10.Name = "pnlTint10";
            this.pnlTint10.Size = new System.Drawing.Size(40, 40);
            this.pnlTint10.TabIndex = 5;
            //
            // pnlTint9
            //
            this.pnlTint9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint9.Location = new System.Drawing.Point(381, 14);
            this.pnlTint9.Name = "pnlTint9";
            this.pnlTint9.Size = new System.Drawing.Size(40, 40);
            this.pnlTint9.TabIndex = 4;
            //
            // pnlTint8
            //
            this.pnlTint8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint8.Location = new System.Drawing.Point(335, 14);
            this.pnlTint8.Name = "pnlTint8";
            this.pnlTint8.Size = new System.Drawing.Size(40, 40);
            this.pnlTint8.TabIndex = 1;
            //
            // pnlTint7
            //
            this.pnlTint7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint7.Location = new System.Drawing.Point(289, 14);
            this.pnlTint7.Name = "pnlTint7";
            this.pnlTint7.Size = new System.Drawing.Size(40, 40);
            this.pnlTint7.TabIndex = 1;
            //
            // pnlTint6
            //
            this.pnlTint6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint6.Location = new System.Drawing.Point(243, 14);
            this.pnlTint6.Name = "pnlTint6";
            this.pnlTint6.Size = new System.Drawing.Size(40, 40);
            this.pnlTint6.TabIndex = 1;
            //
            // pnlTint5
            //
            this.pnlTint5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint5.Location = new System.Drawing.Point(197, 14);
            this.pnlTint5.Name = "pnlTint5";
            this.pnlTint5.Size = new System.Drawing.Size(40, 40);
            this.pnlTint5.TabIndex = 1;
            //
            // pnlTint4
            //
            this.pnlTint4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint4.Location = new System.Drawing.Point(151, 14);
            this.pnlTint4.Name = "pnlTint4";
            this.pnlTint4.Size = new System.Drawing.Size(40, 40);
            this.pnlTint4.TabIndex = 3;
            //
            // pnlTint3
            //
            this.pnlTint3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint3.Location = new System.Drawing.Point(105, 14);
            this.pnlTint3.Name = "pnlTint3";
            this.pnlTint3.Size = new System.Drawing.Size(40, 40);
            this.pnlTint3.TabIndex = 2;
            //
            // pnlTint2
            //
            this.pnlTint2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint2.Location = new System.Drawing.Point(59, 14);
            this.pnlTint2.Name = "pnlTint2";
            this.pnlTint2.Size = new System.Drawing.Size(40, 40);
            this.pnlTint2.TabIndex = 1;
            //
            // pnlTint1
            //
            this.pnlTint1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTint1.Location = new System.Drawing.Point(13, 14);
            this.pnlTint1.Name = "pnlTint1";
            this.pnlTint1.Size = new System.Drawing.Size(40, 40);
            this.pnlTint1.TabIndex = 0;
            //
            // lblHex
            //
            this.lblHex.AutoSize = true;
            this.lblHex.Location = new System.Drawing.Point(207, 261);
            this.lblHex.Name = "lblHex";
            this.lblHex.Size = new System.Drawing.Size(26, 13);
            this.lblHex.TabIndex = 35;
            this.lblHex.Text = "Hex";
            //
            // lblYellowPercent
            //
            this.lblYellowPercent.AutoSize = true;
            this.lblYellowPercent.Location = new System.Drawing.Point(309, 178);
            this.lblYellowPercent.Name = "lblYellowPercent";
            this.lblYellowPercent.Size = new System.Drawing.Size(15, 13);
            this.lblYellowPercent.TabIndex = 34;
            this.lblYellowPercent.Text = "%";
            //
            // lblMagentaPercent
            //
            this.lblMagentaPercent.AutoSize = true;
            this.lblMagentaPercent.Location = new System.Drawing.Point(309, 155);
            this.lblMagentaPercent.Name = "lblMagentaPercent";
            this.lblMagentaPercent.Size = new System.Drawing.Size(15, 13);
            this.lblMagentaPercent.TabIndex = 33;
            this.lblMagentaPercent.Text = "%";
            //
            // lblCyanPercent
            //
            this.lblCyanPercent.AutoSize = true;
            this.lblCyanPercent.Location = new System.Drawing.Point(309, 132);
            this.lblCyanPercent.Name = "lblCyanPercent";
            this.lblCyanPercent.Size = new System.Drawing.Size(15, 13);
            this.lblCyanPercent.TabIndex = 32;
            this.lblCyanPercent.Text = "%";
            //
            // lblBrightnessPercent
            //
            this.lblBrightnessPercent.AutoSize = true;
            this.lblBrightnessPercent.Location = new System.Drawing.Point(175, 178);
            this.lblBrightnessPercent.Name = "lblBrightnessPercent";
            this.lblBrightnessPercent.Size = new System.Drawing.Size(15, 13);
            this.lblBrightnessPercent.TabIndex = 31;
            this.lblBrightnessPercent.Text = "%";
            //
            // lblSaturationPercent
            //
            this.lblSaturationPercent.AutoSize = true;
            this.lblSaturationPercent.Location = new System.Drawing.Point(175, 155);
            this.lblSaturationPercent.Name = "lblSaturationPercent";
            this.lblSaturationPercent.Size = new System.Drawing.Size(15, 13);
            this.lblSaturationPercent.TabIndex = 30;
            this.lblSaturationPercent.Text = "%";
            //
            // lblHueDegrees
            //
            this.lblHueDegrees.AutoSize = true;
            this.lblHueDegrees.Location = new System.Drawing.Point(175, 130);
            this.lblHueDegrees.Name = "lblHueDegrees";
            this.lblHueDegrees.Size = new System.Drawing.Size(11, 13);
            this.lblHueDegrees.TabIndex = 29;
            this.lblHueDegrees.Text = "°";
            //
            // txtHex
            //
            this.txtHex.Location = new System.Drawing.Point(254, 258);
            this.txtHex.MaxLength = 6;
            this.txtHex.Name = "txtHex";
            this.txtHex.Size = new System.Drawing.Size(53, 20);
            this.txtHex.TabIndex = 17;
            this.txtHex.Leave += new System.EventHandler(this.colorHexTextBox_Leave);
            this.txtHex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHex_KeyUp);
            //
            // lblMagenta
            //
            this.lblMagenta.AutoSize = true;
            this.lblMagenta.Location = new System.Drawing.Point(207, 153);
            this.lblMagenta.Name = "lblMagenta";
            this.lblMagenta.Size = new System.Drawing.Size(49, 13);
            this.lblMagenta.TabIndex = 27;
            this.lblMagenta.Text = "Magenta";
            //
            // lblKey
            //
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(207, 199);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(61, 13);
            this.lblKey.TabIndex = 26;
            this.lblKey.Text = "Key (Black)";
            //
            // lblYellow
            //
            this.lblYellow.AutoSize = true;
            this.lblYellow.Location = new System.Drawing.Point(207, 176);
            this.lblYellow.Name = "lblYellow";
            this.lblYellow.Size = new System.Drawing.Size(38, 13);
            this.lblYellow.TabIndex = 25;
            this.lblYellow.Text = "Yellow";
            //
            // lblCyan
            //
            this.lblCyan.AutoSize = true;
            this.lblCyan.Location = new System.Drawing.Point(207, 130);
            this.lblCyan.Name = "lblCyan";
            this.lblCyan.Size = new System.Drawing.Size(31, 13);
            this.lblCyan.TabIndex = 24;
            this.lblCyan.Text = "Cyan";
            //
            // txtSaturation
            //
            this.txtSaturation.Location = new System.Drawing.Point(137, 150);
            this.txtSaturation.MaxLength = 3;
            this.txtSaturation.Name = "txtSaturation";
            this.txtSaturation.Size = new System.Drawing.Size(36, 20);
            this.txtSaturation.TabIndex = 8;
            this.txtSaturation.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtSaturation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSaturation_KeyUp);
            //
            // txtBrightness
            //
            this.txtBrightness.Location = new System.Drawing.Point(137, 173);
            this.txtBrightness.MaxLength = 3;
            this.txtBrightness.Name = "txtBrightness";
            this.txtBrightness.Size = new System.Drawing.Size(36, 20);
            this.txtBrightness.TabIndex = 9;
            this.txtBrightness.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtBrightness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBrightness_KeyUp);
            //
            // txtRed
            //
            this.txtRed.Location = new System.Drawing.Point(137, 211);
            this.txtRed.MaxLength = 3;
            this.txtRed.Name = "txtRed";
            this.txtRed.Size = new System.Drawing.Size(36, 20);
            this.txtRed.TabIndex = 10;
            this.txtRed.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtRed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRed_KeyUp);
            //
            // txtGreen
            //
            this.txtGreen.Location = new System.Drawing.Point(137, 234);
            this.txtGreen.MaxLength = 3;
            this.txtGreen.Name = "txtGreen";
            this.txtGreen.Size = new System.Drawing.Size(36, 20);
            this.txtGreen.TabIndex = 11;
            this.txtGreen.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtGreen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtGreen_KeyUp);
            //
            // txtBlue
            //
            this.txtBlue.Location = new System.Drawing.Point(137, 257);
            this.txtBlue.MaxLength = 3;
            this.txtBlue.Name = "txtBlue";
            this.txtBlue.Size = new System.Drawing.Size(36, 20);
            this.txtBlue.TabIndex = 12;
            this.txtBlue.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtBlue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBlue_KeyUp);
            //
            // txtCyan
            //
            this.txtCyan.Location = new System.Drawing.Point(271, 127);
            this.txtCyan.MaxLength = 3;
            this.txtCyan.Name = "txtCyan";
            this.txtCyan.Size = new System.Drawing.Size(36, 20);
            this.txtCyan.TabIndex = 13;
            this.txtCyan.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtCyan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCyan_KeyUp);
            //
            // txtMagenta
            //
            this.txtMagenta.Location = new System.Drawing.Point(271, 150);
            this.txtMagenta.MaxLength = 3;
            this.txtMagenta.Name = "txtMagenta";
            this.txtMagenta.Size = new System.Drawing.Size(36, 20);
            this.txtMagenta.TabIndex = 14;
            this.txtMagenta.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtMagenta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMagenta_KeyUp);
            //
            // txtYellow
            //
            this.txtYellow.Location = new System.Drawing.Point(271, 173);
            this.txtYellow.MaxLength = 3;
            this.txtYellow.Name = "txtYellow";
            this.txtYellow.Size = new System.Drawing.Size(36, 20);
            this.txtYellow.TabIndex = 15;
            this.txtYellow.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtYellow.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtYellow_KeyUp);
            //
            // txtKey
            //
            this.txtKey.Location = new System.Drawing.Point(271, 196);
            this.txtKey.MaxLength = 3;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(36, 20);
            this.txtKey.TabIndex = 16;
            this.txtKey.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyUp);
            //
            // txtHue
            //
            this.txtHue.Location = new System.Drawing.Point(137, 127);
            this.txtHue.MaxLength = 3;
            this.txtHue.Name = "txtHue";
            this.txtHue.Size = new System.Drawing.Size(36, 20);
            this.txtHue.TabIndex = 7;
            this.txtHue.Leave += new System.EventHandler(this.colorTextBox_Leave);
            this.txtHue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHue_KeyUp);
            //
            // rbtnBlue
            //
            this.rbtnBlue.AutoSize = true;
            this.rbtnBlue.Location = new System.Drawing.Point(54, 258);
            this.rbtnBlue.Name = "rbtnBlue";
            this.rbtnBlue.Size = new System.Drawing.Size(46, 17);
            this.rbtnBlue.TabIndex = 6;
            this.rbtnBlue.Text = "Blue";
            this.rbtnBlue.UseVisualStyleBackColor = true;
            this.rbtnBlue.CheckedChanged += new System.EventHandler(this.rbtnBlue_CheckedChanged);
            //
            // rbtnGreen
            //
            this.rbtnGreen.AutoSize = true;
            this.rbtnGreen.Location = new System.Drawing.Point(54, 235);
            this.rbtnGreen.Name = "rbtnGreen";
            this.rbtnGreen.Size = new System.Drawing.Size(54, 17);
            this.rbtnGreen.TabIndex = 5;
            this.rbtnGreen.Text = "Green";
            this.rbtnGreen.UseVisualStyleBackColor = true;
            this.rbtnGreen.CheckedChanged += new System.EventHandler(this.rbtnGreen_CheckedChanged);
            //
            // rbtnRed
            //
            this.rbtnRed.AutoSize = true;
            this.rbtnRed.Location = new System.Drawing.Point(54, 212);
            this.rbtnRed.Name = "rbtnRed";
            this.rbtnRed.Size = new System.Drawing.Size(45, 17);
            this.rbtnRed.TabIndex = 4;
            this.rbtnRed.Text = "Red";
            this.rbtnRed.UseVisualStyleBackColor = true;
            this.rbtnRed.CheckedChanged += new System.EventHandler(this.rbtnRed_CheckedChanged);
            //
            // rbtnSaturation
            //
            this.rbtnSaturation.AutoSize = true;
            this.rbtnSaturation.Location = new System.Drawing.Point(54, 151);
            this.rbtnSaturation.Name = "rbtnSaturation";
            this.rbtnSaturation.Size = new System.Drawing.Size(73, 17);
            this.rbtnSaturation.TabIndex = 2;
            this.rbtnSaturation.Text = "Saturation";
            this.rbtnSaturation.UseVisualStyleBackColor = true;
            this.rbtnSaturation.CheckedChanged += new System.EventHandler(this.rbtnSaturation_CheckedChanged);
            //
            // rbtnBrightness
            //
            this.rbtnBrightness.AutoSize = true;
            this.rbtnBrightness.Location = new System.Drawing.Point(54, 174);
            this.rbtnBrightness.Name = "rbtnBrightness";
            this.rbtnBrightness.Size = new System.Drawing.Size(74, 17);
            this.rbtnBrightness.TabIndex = 3;
            this.rbtnBrightness.Text = "Brightness";
            this.rbtnBrightness.UseVisualStyleBackColor = true;
            this.rbtnBrightness.CheckedChanged += new System.EventHandler(this.rbtnBrightness_CheckedChanged);
            //
            // rbtnHue
            //
            this.rbtnHue.AutoSize = true;
            this.rbtnHue.Checked = true;
            this.rbtnHue.Location = new System.Drawing.Point(54, 128);
            this.rbtnHue.Name = "rbtnHue";
            this.rbtnHue.Size = new System.Drawing.Size(45, 17);
            this.rbtnHue.TabIndex = 1;
            this.rbtnHue.TabStop = true;
            this.rbtnHue.Text = "Hue";
            this.rbtnHue.UseVisualStyleBackColor = true;
            this.rbtnHue.CheckedChanged += new System.EventHandler(this.rbtnHue_CheckedChanged);
            //
            // btnAddColor
            //
            this.btnAddColor.Image = ((System.Drawing.Image)(resources.GetObject("btnAddColor.Image")));
            this.btnAddColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddColor.Location = new System.Drawing.Point(397, 183);
            this.btnAddColor.Name = "btnAddColor";
            this.btnAddColor.Size = new System.Drawing.Size(111, 35);
            this.btnAddColor.TabIndex = 18;
            this.btnAddColor.Text = "Add to Library";
            this.btnAddColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddColor.UseVisualStyleBackColor = true;
            this.btnAddColor.Click += new System.EventHandler(this.btnAddColor_Click);
            //
            // pnlColorPickerPreview
            //
            this.pnlColorPickerPreview.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnlColorPickerPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColorPickerPreview.Location = new System.Drawing.Point(397, 128);
            this.pnlColorPickerPreview.Name = "pnlColorPickerPreview";
            this.pnlColorPickerPreview.Size = new System.Drawing.Size(111, 49);
            this.pnlColorPickerPreview.TabIndex = 2;
            //
            // colorWheelTabPage
            //
            this.colorWheelTabPage.Controls.Add(this.lblWheelBrightnessPercent);
            this.colorWheelTabPage.Controls.Add(this.lblWheelSaturationPercent);
            this.colorWheelTabPage.Controls.Add(this.lblWheelHueDegrees);
            this.colorWheelTabPage.Controls.Add(this.grpAnalogousColors);
            this.colorWheelTabPage.Controls.Add(this.lblBlue);
            this.colorWheelTabPage.Controls.Add(this.lblRed);
            this.colorWheelTabPage.Controls.Add(this.lblGreen);
            this.colorWheelTabPage.Controls.Add(this.nudBlue);
            this.colorWheelTabPage.Controls.Add(this.nudGreen);
            this.colorWheelTabPage.Controls.Add(this.nudRed);
            this.colorWheelTabPage.Controls.Add(this.lblBrightness);
            this.colorWheelTabPage.Controls.Add(this.lblSaturation);
            this.colorWheelTabPage.Controls.Add(this.lblHue);
            this.colorWheelTabPage.Controls.Add(this.nudBrightness);
            this.colorWheelTabPage.Controls.Add(this.nudSaturation);
            this.colorWheelTabPage.Controls.Add(this.nudHue);
            this.colorWheelTabPage.Controls.Add(this.grpSplitComplements);
            this.colorWheelTabPage.Controls.Add(this.grpComplement);
            this.colorWheelTabPage.Controls.Add(this.grpTriad);
            this.colorWheelTabPage.Controls.Add(this.btnAddColorWheelColorToLibrary);
            this.colorWheelTabPage.Controls.Add(this.pnlSelectedColor);
            this.colorWheelTabPage.Controls.Add(this.pnlBrightness);
            this.colorWheelTabPage.Controls.Add(this.pnlColor);
            this.colorWheelTabPage.Location = new System.Drawing.Point(4, 22);
            this.colorWheelTabPage.Name = "colorWheelTabPage";
            this.colorWheelTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.colorWheelTabPage.Size = new System.Drawing.Size(514, 449);
            this.colorWheelTabPage.TabIndex = 2;
            this.colorWheelTabPage.Text = "Colour Wheel";
            this.colorWheelTabPage.Enter += new System.EventHandler(this.colorWheelTabPage_Enter);
            this.colorWheelTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.colorWheelTabPage_Paint);
            //
            // lblWheelBrightnessPercent
            //
            this.lblWheelBrightnessPercent.AutoSize = true;
            this.lblWheelBrightnessPercent.Location = new System.Drawing.Point(387, 59);
            this.lblWheelBrightnessPercent.Name = "lblWheelBrightnessPercent";
            this.lblWheelBrightnessPercent.Size = new System.Drawing.Size(15, 13);
            this.lblWheelBrightnessPercent.TabIndex = 63;
            this.lblWheelBrightnessPercent.Text = "%";
            //
            // lblWheelSaturationPercent
            //
            this.lblWheelSaturationPercent.AutoSize = true;
            this.lblWheelSaturationPercent.Location = new System.Drawing.Point(387, 33);
            this.lblWheelSaturationPercent.Name = "lblWheelSaturationPercent";
            this.lblWheelSaturationPercent.Size = new System.Drawing.Size(15, 13);
            this.lblWheelSaturationPercent.TabIndex = 62;
            this.lblWheelSaturationPercent.Text = "%";
            //
            // lblWheelHueDegrees
            //
            this.lblWheelHueDegrees.AutoSize = true;
            this.lblWheelHueDegrees.Location = new System.Drawing.Point(387, 11);
            this.lblWheelHueDegrees.Name = "lblWheelHueDegrees";
            this.lblWheelHueDegrees.Size = new System.Drawing.Size(11, 13);
            this.lblWheelHueDegrees.TabIndex = 61;
            this.lblWheelHueDegrees.Text = "°";
            //
            // grpAnalogousColors
            //
            this.grpAnalogousColors.Controls.Add(this.lblIncrementDegrees);
            this.grpAnalogousColors.Controls.Add(this.lblAnalogousSeparation);
            this.grpAnalogousColors.Controls.Add(this.nudIncrement);
            this.grpAnalogousColors.Controls.Add(this.pnlAnalogous9);
            this.grpAnalogousColors.Controls.Add(this.pnlAnalogous8);
            this.grpAnalogousColors.Controls.Add(this.pnlAnalogous7);
            this.grpAnalogousColors.Controls.Add(this.pnlAnalogous6);
            this.grpAnalogousColors.Controls.Add(this.pnlAnalogous5);
            this.grpAnalogousColors.Controls.Add(this.pnlAnalogous4);
            this.grpAnalogousColors.Controls.Add(this.pnlAnalogous3);
            this.grpAnalogousColors.Controls.Add(this.pnlAnalogous2);
            this.grpAnalogousColors.Controls.Add(this.pnlAnalogous1);
            this.grpAnalogousColors.Location = new System.Drawing.Point(8, 373);
            this.grpAnalogousColors.Name = "grpAnalogousColors";
            this.grpAnalogousColors.Size = new System.Drawing.Size(500, 60);
            this.grpAnalogousColors.TabIndex = 60;
            this.grpAnalogousColors.TabStop = false;
            this.grpAnalogousColors.Text = "Analogous Colours";
            //
            // lblIncrementDegrees
            //
            this.lblIncrementDegrees.AutoSize = true;
            this.lblIncrementDegrees.Location = new System.Drawing.Point(61, 34);
            this.lblIncrementDegrees.Name = "lblIncrementDegrees";
            this.lblIncrementDegrees.Size = new System.Drawing.Size(11, 13);
            this.lblIncrementDegrees.TabIndex = 64;
            this.lblIncrementDegrees.Text = "°";
            //
            // lblAnalogousSeparation
            //
            this.lblAnalogousSeparation.AutoSize = true;
            this.lblAnalogousSeparation.Location = new System.Drawing.Point(6, 14);
            this.lblAnalogousSeparation.Name = "lblAnalogousSeparation";
            this.lblAnalogousSeparation.Size = new System.Drawing.Size(58, 13);
            this.lblAnalogousSeparation.TabIndex = 63;
            this.lblAnalogousSeparation.Text = "Separation";
            //
            // nudIncrement
            //
            this.nudIncrement.Location = new System.Drawing.Point(9, 34);
            this.nudIncrement.Maximum = new decimal(new int[] { 36, 0, 0, 0 });
            this.nudIncrement.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIncrement.Name = "nudIncrement";
            this.nudIncrement.Size = new System.Drawing.Size(46, 20);
            this.nudIncrement.TabIndex = 11;
            this.nudIncrement.Value = new decimal(new int[] { 6, 0, 0, 0 });
            //
            // pnlAnalogous9
            //
            this.pnlAnalogous9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalogous9.Location = new System.Drawing.Point(452, 14);
            this.pnlAnalogous9.Name = "pnlAnalogous9";
            this.pnlAnalogous9.Size = new System.Drawing.Size(40, 40);
            this.pnlAnalogous9.TabIndex = 4;
            this.pnlAnalogous9.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlAnalogous9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlAnalogous9.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlAnalogous8
            //
            this.pnlAnalogous8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalogous8.Location = new System.Drawing.Point(406, 14);
            this.pnlAnalogous8.Name = "pnlAnalogous8";
            this.pnlAnalogous8.Size = new System.Drawing.Size(40, 40);
            this.pnlAnalogous8.TabIndex = 1;
            this.pnlAnalogous8.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlAnalogous8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlAnalogous8.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlAnalogous7
            //
            this.pnlAnalogous7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalogous7.Location = new System.Drawing.Point(360, 14);
            this.pnlAnalogous7.Name = "pnlAnalogous7";
            this.pnlAnalogous7.Size = new System.Drawing.Size(40, 40);
            this.pnlAnalogous7.TabIndex = 1;
            this.pnlAnalogous7.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlAnalogous7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlAnalogous7.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlAnalogous6
            //
            this.pnlAnalogous6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalogous6.Location = new System.Drawing.Point(314, 14);
            this.pnlAnalogous6.Name = "pnlAnalogous6";
            this.pnlAnalogous6.Size = new System.Drawing.Size(40, 40);
            this.pnlAnalogous6.TabIndex = 1;
            this.pnlAnalogous6.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlAnalogous6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlAnalogous6.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlAnalogous5
            //
            this.pnlAnalogous5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalogous5.Location = new System.Drawing.Point(268, 14);
            this.pnlAnalogous5.Name = "pnlAnalogous5";
            this.pnlAnalogous5.Size = new System.Drawing.Size(40, 40);
            this.pnlAnalogous5.TabIndex = 1;
            this.pnlAnalogous5.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlAnalogous5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlAnalogous5.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlAnalogous4
            //
            this.pnlAnalogous4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalogous4.Location = new System.Drawing.Point(222, 14);
            this.pnlAnalogous4.Name = "pnlAnalogous4";
            this.pnlAnalogous4.Size = new System.Drawing.Size(40, 40);
            this.pnlAnalogous4.TabIndex = 3;
            this.pnlAnalogous4.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlAnalogous4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlAnalogous4.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlAnalogous3
            //
            this.pnlAnalogous3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalogous3.Location = new System.Drawing.Point(176, 14);
            this.pnlAnalogous3.Name = "pnlAnalogous3";
            this.pnlAnalogous3.Size = new System.Drawing.Size(40, 40);
            this.pnlAnalogous3.TabIndex = 2;
            this.pnlAnalogous3.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlAnalogous3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlAnalogous3.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlAnalogous2
            //
            this.pnlAnalogous2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalogous2.Location = new System.Drawing.Point(130, 14);
            this.pnlAnalogous2.Name = "pnlAnalogous2";
            this.pnlAnalogous2.Size = new System.Drawing.Size(40, 40);
            this.pnlAnalogous2.TabIndex = 1;
            this.pnlAnalogous2.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlAnalogous2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlAnalogous2.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlAnalogous1
            //
            this.pnlAnalogous1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalogous1.Location = new System.Drawing.Point(84, 14);
            this.pnlAnalogous1.Name = "pnlAnalogous1";
            this.pnlAnalogous1.Size = new System.Drawing.Size(40, 40);
            this.pnlAnalogous1.TabIndex = 0;
            this.pnlAnalogous1.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlAnalogous1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlAnalogous1.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // lblBlue
            //
            this.lblBlue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlue.Location = new System.Drawing.Point(408, 57);
            this.lblBlue.Name = "lblBlue";
            this.lblBlue.Size = new System.Drawing.Size(48, 23);
            this.lblBlue.TabIndex = 59;
            this.lblBlue.Text = "Blue";
            this.lblBlue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblRed
            //
            this.lblRed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRed.Location = new System.Drawing.Point(408, 9);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(48, 23);
            this.lblRed.TabIndex = 57;
            this.lblRed.Text = "Red";
            this.lblRed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGreen
            //
            this.lblGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGreen.Location = new System.Drawing.Point(408, 33);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Size = new System.Drawing.Size(48, 23);
            this.lblGreen.TabIndex = 58;
            this.lblGreen.Text = "Green";
            this.lblGreen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudBlue
            //
            this.nudBlue.Location = new System.Drawing.Point(462, 57);
            this.nudBlue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudBlue.Name = "nudBlue";
            this.nudBlue.Size = new System.Drawing.Size(46, 20);
            this.nudBlue.TabIndex = 56;
            //
            // nudGreen
            //
            this.nudGreen.Location = new System.Drawing.Point(462, 33);
            this.nudGreen.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudGreen.Name = "nudGreen";
            this.nudGreen.Size = new System.Drawing.Size(46, 20);
            this.nudGreen.TabIndex = 55;
            //
            // nudRed
            //
            this.nudRed.Location = new System.Drawing.Point(462, 9);
            this.nudRed.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudRed.Name = "nudRed";
            this.nudRed.Size = new System.Drawing.Size(46, 20);
            this.nudRed.TabIndex = 54;
            //
            // lblBrightness
            //
            this.lblBrightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrightness.Location = new System.Drawing.Point(261, 57);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(72, 23);
            this.lblBrightness.TabIndex = 53;
            this.lblBrightness.Text = "Brightness";
            this.lblBrightness.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSaturation
            //
            this.lblSaturation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaturation.Location = new System.Drawing.Point(261, 33);
            this.lblSaturation.Name = "lblSaturation";
            this.lblSaturation.Size = new System.Drawing.Size(72, 23);
            this.lblSaturation.TabIndex = 52;
            this.lblSaturation.Text = "Saturation";
            this.lblSaturation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblHue
            //
            this.lblHue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHue.Location = new System.Drawing.Point(261, 9);
            this.lblHue.Name = "lblHue";
            this.lblHue.Size = new System.Drawing.Size(72, 23);
            this.lblHue.TabIndex = 51;
            this.lblHue.Text = "Hue";
            this.lblHue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudBrightness
            //
            this.nudBrightness.Location = new System.Drawing.Point(339, 57);
            this.nudBrightness.Name = "nudBrightness";
            this.nudBrightness.Size = new System.Drawing.Size(46, 20);
            this.nudBrightness.TabIndex = 11;
            //
            // nudSaturation
            //
            this.nudSaturation.Location = new System.Drawing.Point(339, 33);
            this.nudSaturation.Name = "nudSaturation";
            this.nudSaturation.Size = new System.Drawing.Size(46, 20);
            this.nudSaturation.TabIndex = 10;
            //
            // nudHue
            //
            this.nudHue.Location = new System.Drawing.Point(339, 9);
            this.nudHue.Maximum = new decimal(new int[] { 359, 0, 0, 0 });
            this.nudHue.Name = "nudHue";
            this.nudHue.Size = new System.Drawing.Size(46, 20);
            this.nudHue.TabIndex = 9;
            //
            // grpSplitComplements
            //
            this.grpSplitComplements.Controls.Add(this.lblOffsetDegrees);
            this.grpSplitComplements.Controls.Add(this.lblComplementSeparation);
            this.grpSplitComplements.Controls.Add(this.nudOffset);
            this.grpSplitComplements.Controls.Add(this.pnlSplitComplement3);
            this.grpSplitComplements.Controls.Add(this.pnlSplitComplement2);
            this.grpSplitComplements.Controls.Add(this.pnlSplitComplement1);
            this.grpSplitComplements.Location = new System.Drawing.Point(121, 241);
            this.grpSplitComplements.Name = "grpSplitComplements";
            this.grpSplitComplements.Size = new System.Drawing.Size(241, 60);
            this.grpSplitComplements.TabIndex = 6;
            this.grpSplitComplements.TabStop = false;
            this.grpSplitComplements.Text = "Split Complements";
            //
            // lblOffsetDegrees
            //
            this.lblOffsetDegrees.AutoSize = true;
            this.lblOffsetDegrees.Location = new System.Drawing.Point(63, 34);
            this.lblOffsetDegrees.Name = "lblOffsetDegrees";
            this.lblOffsetDegrees.Size = new System.Drawing.Size(11, 13);
            this.lblOffsetDegrees.TabIndex = 62;
            this.lblOffsetDegrees.Text = "°";
            //
            // lblComplementSeparation
            //
            this.lblComplementSeparation.AutoSize = true;
            this.lblComplementSeparation.Location = new System.Drawing.Point(8, 14);
            this.lblComplementSeparation.Name = "lblComplementSeparation";
            this.lblComplementSeparation.Size = new System.Drawing.Size(58, 13);
            this.lblComplementSeparation.TabIndex = 11;
            this.lblComplementSeparation.Text = "Separation";
            //
            // nudOffset
            //
            this.nudOffset.Location = new System.Drawing.Point(11, 32);
            this.nudOffset.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.nudOffset.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudOffset.Name = "nudOffset";
            this.nudOffset.Size = new System.Drawing.Size(46, 20);
            this.nudOffset.TabIndex = 10;
            this.nudOffset.Value = new decimal(new int[] { 15, 0, 0, 0 });
            //
            // pnlSplitComplement3
            //
            this.pnlSplitComplement3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSplitComplement3.Location = new System.Drawing.Point(191, 14);
            this.pnlSplitComplement3.Name = "pnlSplitComplement3";
            this.pnlSplitComplement3.Size = new System.Drawing.Size(40, 40);
            this.pnlSplitComplement3.TabIndex = 4;
            this.pnlSplitComplement3.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlSplitComplement3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlSplitComplement3.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlSplitComplement2
            //
            this.pnlSplitComplement2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSplitComplement2.Location = new System.Drawing.Point(145, 14);
            this.pnlSplitComplement2.Name = "pnlSplitComplement2";
            this.pnlSplitComplement2.Size = new System.Drawing.Size(40, 40);
            this.pnlSplitComplement2.TabIndex = 5;
            this.pnlSplitComplement2.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlSplitComplement2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlSplitComplement2.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlSplitComplement1
            //
            this.pnlSplitComplement1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSplitComplement1.Location = new System.Drawing.Point(99, 14);
            this.pnlSplitComplement1.Name = "pnlSplitComplement1";
            this.pnlSplitComplement1.Size = new System.Drawing.Size(40, 40);
            this.pnlSplitComplement1.TabIndex = 4;
            this.pnlSplitComplement1.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlSplitComplement1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlSplitComplement1.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // grpComplement
            //
            this.grpComplement.Controls.Add(this.pnlComplement2);
            this.grpComplement.Controls.Add(this.pnlComplement1);
            this.grpComplement.Location = new System.Drawing.Point(8, 241);
            this.grpComplement.Name = "grpComplement";
            this.grpComplement.Size = new System.Drawing.Size(101, 60);
            this.grpComplement.TabIndex = 5;
            this.grpComplement.TabStop = false;
            this.grpComplement.Text = "Complement";
            //
            // pnlComplement2
            //
            this.pnlComplement2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlComplement2.Location = new System.Drawing.Point(52, 14);
            this.pnlComplement2.Name = "pnlComplement2";
            this.pnlComplement2.Size = new System.Drawing.Size(40, 40);
            this.pnlComplement2.TabIndex = 3;
            this.pnlComplement2.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlComplement2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlComplement2.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlComplement1
            //
            this.pnlComplement1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlComplement1.Location = new System.Drawing.Point(6, 14);
            this.pnlComplement1.Name = "pnlComplement1";
            this.pnlComplement1.Size = new System.Drawing.Size(40, 40);
            this.pnlComplement1.TabIndex = 2;
            this.pnlComplement1.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlComplement1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlComplement1.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // grpTriad
            //
            this.grpTriad.Controls.Add(this.pnlTriad3);
            this.grpTriad.Controls.Add(this.pnlTriad2);
            this.grpTriad.Controls.Add(this.pnlTriad1);
            this.grpTriad.Location = new System.Drawing.Point(8, 307);
            this.grpTriad.Name = "grpTriad";
            this.grpTriad.Size = new System.Drawing.Size(146, 60);
            this.grpTriad.TabIndex = 4;
            this.grpTriad.TabStop = false;
            this.grpTriad.Text = "Triad";
            //
            // pnlTriad3
            //
            this.pnlTriad3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTriad3.Location = new System.Drawing.Point(98, 14);
            this.pnlTriad3.Name = "pnlTriad3";
            this.pnlTriad3.Size = new System.Drawing.Size(40, 40);
            this.pnlTriad3.TabIndex = 2;
            this.pnlTriad3.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlTriad3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlTriad3.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlTriad2
            //
            this.pnlTriad2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTriad2.Location = new System.Drawing.Point(52, 14);
            this.pnlTriad2.Name = "pnlTriad2";
            this.pnlTriad2.Size = new System.Drawing.Size(40, 40);
            this.pnlTriad2.TabIndex = 2;
            this.pnlTriad2.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlTriad2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlTriad2.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // pnlTriad1
            //
            this.pnlTriad1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTriad1.Location = new System.Drawing.Point(6, 14);
            this.pnlTriad1.Name = "pnlTriad1";
            this.pnlTriad1.Size = new System.Drawing.Size(40, 40);
            this.pnlTriad1.TabIndex = 1;
            this.pnlTriad1.MouseLeave += new System.EventHandler(this.UpdateHandCursorLeave);
            this.pnlTriad1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UpdateColorFromPanelClick);
            this.pnlTriad1.MouseEnter += new System.EventHandler(this.UpdateHandCursorEnter);
            //
            // btnAddColorWheelColorToLibrary
            //
            this.btnAddColorWheelColorToLibrary.Image = ((System.Drawing.Image)(resources.GetObject("btnAddColorWheelColorToLibrary.Image")));
            this.btnAddColorWheelColorToLibrary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddColorWheelColorToLibrary.Location = new System.Drawing.Point(397, 183);
            this.btnAddColorWheelColorToLibrary.Name = "btnAddColorWheelColorToLibrary";
            this.btnAddColorWheelColorToLibrary.Size = new System.Drawing.Size(111, 35);
            this.btnAddColorWheelColorToLibrary.TabIndex = 3;
            this.btnAddColorWheelColorToLibrary.Text = "Add to Library";
            this.btnAddColorWheelColorToLibrary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddColorWheelColorToLibrary.UseVisualStyleBackColor = true;
            this.btnAddColorWheelColorToLibrary.Click += new System.EventHandler(this.btnAddColorWheelColorToLibrary_Click);
            //
            // pnlSelectedColor
            //
            this.pnlSelectedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectedColor.Location = new System.Drawing.Point(397, 128);
            this.pnlSelectedColor.Name = "pnlSelectedColor";
            this.pnlSelectedColor.Size = new System.Drawing.Size(111, 49);
            this.pnlSelectedColor.TabIndex = 2;
            //
            // pnlBrightness
            //
            this.pnlBrightness.Location = new System.Drawing.Point(234, 6);
            this.pnlBrightness.Name = "pnlBrightness";
            this.pnlBrightness.Size = new System.Drawing.Size(21, 220);
            this.pnlBrightness.TabIndex = 1;
            //
            // pnlColor
            //
            this.pnlColor.Location = new System.Drawing.Point(8, 6);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(220, 220);
            this.pnlColor.TabIndex = 0;
            //
            // palettesTabPage
            //
            this.palettesTabPage.Controls.Add(this.btnOpenPalette);
            this.palettesTabPage.Controls.Add(this.btnSavePalette);
            this.palettesTabPage.Controls.Add(this.lblBorderStyle);
            this.palettesTabPage.Controls.Add(this.btnSortPaletteColorsByTone);
            this.palettesTabPage.Controls.Add(this.btnDeletePalette);
            this.palettesTabPage.Controls.Add(this.lblColourNaming);
            this.palettesTabPage.Controls.Add(this.lblPaletteTabStatus);
            this.palettesTabPage.Controls.Add(this.tbcPalettes);
            this.palettesTabPage.Controls.Add(this.btnNewPalette);
            this.palettesTabPage.Controls.Add(this.pbxBorderStylePreview);
            this.palettesTabPage.Location = new System.Drawing.Point(4, 22);
            this.palettesTabPage.Name = "palettesTabPage";
            this.palettesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.palettesTabPage.Size = new System.Drawing.Size(514, 449);
            this.palettesTabPage.TabIndex = 3;
            this.palettesTabPage.Text = "Palettes";
            //
            // btnOpenPalette
            //
            this.btnOpenPalette.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPalette.Image")));
            this.btnOpenPalette.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenPalette.Location = new System.Drawing.Point(8, 6);
            this.btnOpenPalette.Name = "btnOpenPalette";
            this.btnOpenPalette.Size = new System.Drawing.Size(61, 23);
            this.btnOpenPalette.TabIndex = 0;
            this.btnOpenPalette.Text = "Open";
            this.btnOpenPalette.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpenPalette.UseVisualStyleBackColor = true;
            this.btnOpenPalette.Click += new System.EventHandler(this.btnOpenPalette_Click);
            //
            // btnSavePalette
            //
            this.btnSavePalette.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSavePalette.Enabled = false;
            this.btnSavePalette.Image = ((System.Drawing.Image)(resources.GetObject("btnSavePalette.Image")));
            this.btnSavePalette.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSavePalette.Location = new System.Drawing.Point(377, 423);
            this.btnSavePalette.Name = "btnSavePalette";
            this.btnSavePalette.Size = new System.Drawing.Size(60, 23);
            this.btnSavePalette.TabIndex = 5;
            this.btnSavePalette.Text = "Save";
            this.btnSavePalette.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSavePalette.UseVisualStyleBackColor = true;
            this.btnSavePalette.Click += new System.EventHandler(this.btnSavePalette_Click);
            //
            // lblBorderStyle
            //
            this.lblBorderStyle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblBorderStyle.AutoSize = true;
            this.lblBorderStyle.Enabled = false;
            this.lblBorderStyle.Location = new System.Drawing.Point(124, 430);
            this.lblBorderStyle.Name = "lblBorderStyle";
            this.lblBorderStyle.Size = new System.Drawing.Size(67, 13);
            this.lblBorderStyle.TabIndex = 8;
            this.lblBorderStyle.Text = "Border Style:";
            //
            // btnSortPaletteColorsByTone
            //
            this.btnSortPaletteColorsByTone.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSortPaletteColorsByTone.Enabled = false;
            this.btnSortPaletteColorsByTone.Image = ((System.Drawing.Image)(resources.GetObject("btnSortPaletteColorsByTone.Image")));
            this.btnSortPaletteColorsByTone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSortPaletteColorsByTone.Location = new System.Drawing.Point(277, 423);
            this.btnSortPaletteColorsByTone.Name = "btnSortPaletteColorsByTone";
            this.btnSortPaletteColorsByTone.Size = new System.Drawing.Size(94, 23);
            this.btnSortPaletteColorsByTone.TabIndex = 4;
            this.btnSortPaletteColorsByTone.Text = "Sort By Tone";
            this.btnSortPaletteColorsByTone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSortPaletteColorsByTone.UseVisualStyleBackColor = true;
            this.btnSortPaletteColorsByTone.Click += new System.EventHandler(this.btnSortPaletteColorsByTone_Click);
            //
            // btnDeletePalette
            //
            this.btnDeletePalette.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeletePalette.Enabled = false;
            this.btnDeletePalette.Image = ((System.Drawing.Image)(resources.GetObject("btnDeletePalette.Image")));
            this.btnDeletePalette.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeletePalette.Location = new System.Drawing.Point(442, 423);
            this.btnDeletePalette.Name = "btnDeletePalette";
            this.btnDeletePalette.Size = new System.Drawing.Size(65, 23);
            this.btnDeletePalette.TabIndex = 6;
            this.btnDeletePalette.Text = "Delete";
            this.btnDeletePalette.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeletePalette.UseVisualStyleBackColor = true;
            this.btnDeletePalette.Click += new System.EventHandler(this.btnDeletePalette_Click);
            //
            // lblColourNaming
            //
            this.lblColourNaming.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblColourNaming.AutoSize = true;
            this.lblColourNaming.Enabled = false;
            this.lblColourNaming.Location = new System.Drawing.Point(8, 429);
            this.lblColourNaming.Name = "lblColourNaming";
            this.lblColourNaming.Size = new System.Drawing.Size(79, 13);
            this.lblColourNaming.TabIndex = 3;
            this.lblColourNaming.Text = "Colour Naming:";
            //
            // lblPaletteTabStatus
            //
            this.lblPaletteTabStatus.AutoSize = true;
            this.lblPaletteTabStatus.Location = new System.Drawing.Point(169, 11);
            this.lblPaletteTabStatus.Name = "lblPaletteTabStatus";
            this.lblPaletteTabStatus.Size = new System.Drawing.Size(35, 13);
            this.lblPaletteTabStatus.TabIndex = 2;
            this.lblPaletteTabStatus.Text = "label9";
            //
            // tbcPalettes
            //
            this.tbcPalettes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbcPalettes.Location = new System.Drawing.Point(6, 35);
            this.tbcPalettes.Name = "tbcPalettes";
            this.tbcPalettes.SelectedIndex = 0;
            this.tbcPalettes.Size = new System.Drawing.Size(502, 382);
            this.tbcPalettes.TabIndex = 3;
            //
            // btnNewPalette
            //
            this.btnNewPalette.Image = ((System.Drawing.Image)(resources.GetObject("btnNewPalette.Image")));
            this.btnNewPalette.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewPalette.Location = new System.Drawing.Point(75, 6);
            this.btnNewPalette.Name = "btnNewPalette";
            this.btnNewPalette.Size = new System.Drawing.Size(88, 23);
            this.btnNewPalette.TabIndex = 1;
            this.btnNewPalette.Text = "New Palette";
            this.btnNewPalette.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNewPalette.UseVisualStyleBackColor = true;
            this.btnNewPalette.Click += new System.EventHandler(this.btnNewPalette_Click);
            //
            // pbxBorderStylePreview
            //
            this.pbxBorderStylePreview.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pbxBorderStylePreview.Enabled = false;
            this.pbxBorderStylePreview.Location = new System.Drawing.Point(197, 424);
            this.pbxBorderStylePreview.Name = "pbxBorderStylePreview";
            this.pbxBorderStylePreview.Size = new System.Drawing.Size(34, 23);
            this.pbxBorderStylePreview.TabIndex = 7;
            this.pbxBorderStylePreview.TabStop = false;
            //
            // printoutsTabPage
            //
            this.printoutsTabPage.Controls.Add(this.btnPrintoutFont);
            this.printoutsTabPage.Controls.Add(this.btnOpenPage);
            this.printoutsTabPage.Controls.Add(this.btnSavePage);
            this.printoutsTabPage.Controls.Add(this.btnDeletePage);
            this.printoutsTabPage.Controls.Add(this.btnAddPaletteToPage);
            this.printoutsTabPage.Controls.Add(this.btnPrintPage);
            this.printoutsTabPage.Controls.Add(this.btnAddPage);
            this.printoutsTabPage.Controls.Add(this.tbcPrintouts);
            this.printoutsTabPage.Location = new System.Drawing.Point(4, 22);
            this.printoutsTabPage.Name = "printoutsTabPage";
            this.printoutsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.printoutsTabPage.Size = new System.Drawing.Size(514, 449);
            this.printoutsTabPage.TabIndex = 4;
            this.printoutsTabPage.Text = "Printouts";
            //
            // btnPrintoutFont
            //
            this.btnPrintoutFont.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrintoutFont.Enabled = false;
            this.btnPrintoutFont.Image = global::PaletteStar.Properties.Resources.font;
            this.btnPrintoutFont.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintoutFont.Location = new System.Drawing.Point(213, 423);
            this.btnPrintoutFont.Name = "btnPrintoutFont";
            this.btnPrintoutFont.Size = new System.Drawing.Size(96, 23);
            this.btnPrintoutFont.TabIndex = 7;
            this.btnPrintoutFont.Text = "Choose Fonts";
            this.btnPrintoutFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintoutFont.UseVisualStyleBackColor = true;
            this.btnPrintoutFont.Click += new System.EventHandler(this.btnPrintoutFont_Click);
            //
            // btnOpenPage
            //
            this.btnOpenPage.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPage.Image")));
            this.btnOpenPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenPage.Location = new System.Drawing.Point(8, 6);
            this.btnOpenPage.Name = "btnOpenPage";
            this.btnOpenPage.Size = new System.Drawing.Size(61, 23);
            this.btnOpenPage.TabIndex = 0;
            this.btnOpenPage.Text = "Open";
            this.btnOpenPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpenPage.UseVisualStyleBackColor = true;
            this.btnOpenPage.Click += new System.EventHandler(this.btnOpenPage_Click);
            //
            // btnSavePage
            //
            this.btnSavePage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSavePage.Enabled = false;
            this.btnSavePage.Image = ((System.Drawing.Image)(resources.GetObject("btnSavePage.Image")));
            this.btnSavePage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSavePage.Location = new System.Drawing.Point(377, 423);
            this.btnSavePage.Name = "btnSavePage";
            this.btnSavePage.Size = new System.Drawing.Size(60, 23);
            this.btnSavePage.TabIndex = 5;
            this.btnSavePage.Text = "Save";
            this.btnSavePage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSavePage.UseVisualStyleBackColor = true;
            this.btnSavePage.Click += new System.EventHandler(this.btnSavePage_Click);
            //
            // btnDeletePage
            //
            this.btnDeletePage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeletePage.Enabled = false;
            this.btnDeletePage.Image = ((System.Drawing.Image)(resources.GetObject("btnDeletePage.Image")));
            this.btnDeletePage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeletePage.Location = new System.Drawing.Point(442, 423);
            this.btnDeletePage.Name = "btnDeletePage";
            this.btnDeletePage.Size = new System.Drawing.Size(65, 23);
            this.btnDeletePage.TabIndex = 6;
            this.btnDeletePage.Text = "Delete";
            this.btnDeletePage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeletePage.UseVisualStyleBackColor = true;
            this.btnDeletePage.Click += new System.EventHandler(this.btnDeletePage_Click);
            //
            // btnAddPaletteToPage
            //
            this.btnAddPaletteToPage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddPaletteToPage.Enabled = false;
            this.btnAddPaletteToPage.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPaletteToPage.Image")));
            this.btnAddPaletteToPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPaletteToPage.Location = new System.Drawing.Point(53, 423);
            this.btnAddPaletteToPage.Name = "btnAddPaletteToPage";
            this.btnAddPaletteToPage.Size = new System.Drawing.Size(154, 23);
            this.btnAddPaletteToPage.TabIndex = 3;
            this.btnAddPaletteToPage.Text = "Add Palette To This Page";
            this.btnAddPaletteToPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddPaletteToPage.UseVisualStyleBackColor = true;
            this.btnAddPaletteToPage.Click += new System.EventHandler(this.btnAddPaletteToPage_Click);
            //
            // btnPrintPage
            //
            this.btnPrintPage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrintPage.Enabled = false;
            this.btnPrintPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPage.Image")));
            this.btnPrintPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintPage.Location = new System.Drawing.Point(315, 423);
            this.btnPrintPage.Name = "btnPrintPage";
            this.btnPrintPage.Size = new System.Drawing.Size(56, 23);
            this.btnPrintPage.TabIndex = 4;
            this.btnPrintPage.Text = "Print";
            this.btnPrintPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintPage.UseVisualStyleBackColor = true;
            this.btnPrintPage.Click += new System.EventHandler(this.btnPrintPage_Click);
            //
            // btnAddPage
            //
            this.btnAddPage.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPage.Image")));
            this.btnAddPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPage.Location = new System.Drawing.Point(75, 6);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(81, 23);
            this.btnAddPage.TabIndex = 1;
            this.btnAddPage.Text = "New Page";
            this.btnAddPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddPage.UseVisualStyleBackColor = true;
            this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
            //
            // tbcPrintouts
            //
            this.tbcPrintouts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbcPrintouts.Location = new System.Drawing.Point(6, 35);
            this.tbcPrintouts.Name = "tbcPrintouts";
            this.tbcPrintouts.SelectedIndex = 0;
            this.tbcPrintouts.Size = new System.Drawing.Size(502, 382);
            this.tbcPrintouts.TabIndex = 2;
            //
            // sstMainFormStatusStrip
            //
            this.sstMainFormStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabelPosition, this.toolStripStatusLabelColor });
            this.sstMainFormStatusStrip.Location = new System.Drawing.Point(0, 502);
            this.sstMainFormStatusStrip.Name = "sstMainFormStatusStrip";
            this.sstMainFormStatusStrip.Size = new System.Drawing.Size(745, 22);
            this.sstMainFormStatusStrip.TabIndex = 0;
            this.sstMainFormStatusStrip.Text = "sstMainFormStatusStrip";
            //
            // toolStripStatusLabelPosition
            //
            this.toolStripStatusLabelPosition.Name = "toolStripStatusLabelPosition";
            this.toolStripStatusLabelPosition.Size = new System.Drawing.Size(183, 17);
            this.toolStripStatusLabelPosition.Text = "toolStripStatusLabelPosition";
            //
            // toolStripStatusLabelColor
            //
            this.toolStripStatusLabelColor.Name = "toolStripStatusLabelColor";
            this.toolStripStatusLabelColor.Size = new System.Drawing.Size(147, 17);
            this.toolStripStatusLabelColor.Text = "toolStripStatusLabelColor";
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // toolTip1
            //
            this.toolTip1.AutomaticDelay = 50;
            this.toolTip1.AutoPopDelay = 500;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.ReshowDelay = 10;
            //
            // pnlColorLibraryMainPanel
            //
            this.pnlColorLibraryMainPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pnlColorLibraryMainPanel.AutoScroll = true;
            this.pnlColorLibraryMainPanel.BackColor = System.Drawing.SystemColors.Control;
            this.pnlColorLibraryMainPanel.Controls.Add(this.pnlColorLibrary);
            this.pnlColorLibraryMainPanel.Location = new System.Drawing.Point(4, 19);
            this.pnlColorLibraryMainPanel.Name = "pnlColorLibraryMainPanel";
            this.pnlColorLibraryMainPanel.Size = new System.Drawing.Size(213, 446);
            this.pnlColorLibraryMainPanel.TabIndex = 3;
            //
            // createPaletteBackgroundWorker
            //
            this.createPaletteBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.createPaletteBackgroundWorker_DoWork);
            this.createPaletteBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.createPaletteBackgroundWorker_RunWorkerCompleted);
            //
            // grpColorLibraryMainGroupBox
            //
            this.grpColorLibraryMainGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.grpColorLibraryMainGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.grpColorLibraryMainGroupBox.Controls.Add(this.pnlColorLibraryMainPanel);
            this.grpColorLibraryMainGroupBox.Location = new System.Drawing.Point(524, 27);
            this.grpColorLibraryMainGroupBox.Name = "grpColorLibraryMainGroupBox";
            this.grpColorLibraryMainGroupBox.Size = new System.Drawing.Size(218, 468);
            this.grpColorLibraryMainGroupBox.TabIndex = 8;
            this.grpColorLibraryMainGroupBox.TabStop = false;
            this.grpColorLibraryMainGroupBox.Text = "Colour Library";
            //
            // zmpMainImageViewer
            //
            this.zmpMainImageViewer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.zmpMainImageViewer.AutoScroll = true;
            this.zmpMainImageViewer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.zmpMainImageViewer.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.zmpMainImageViewer.Image = null;
            this.zmpMainImageViewer.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.zmpMainImageViewer.Location = new System.Drawing.Point(3, 117);
            this.zmpMainImageViewer.Name = "zmpMainImageViewer";
            this.zmpMainImageViewer.Size = new System.Drawing.Size(508, 279);
            this.zmpMainImageViewer.TabIndex = 1;
            this.zmpMainImageViewer.Text = "zmpMainImageViewer";
            this.zmpMainImageViewer.Zoom = 1F;
            this.zmpMainImageViewer.MouseLeave += new System.EventHandler(this.zmpMainImageViewer_MouseLeave);
            this.zmpMainImageViewer.Click += new System.EventHandler(this.zmpMainImageViewer_Click);
            this.zmpMainImageViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zmpMainImageViewer_MouseMove);
            this.zmpMainImageViewer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.zmpMainImageViewer_MouseClick);
            this.zmpMainImageViewer.MouseEnter += new System.EventHandler(this.zmpMainImageViewer_MouseEnter);
            //
            // ctrl2DColorBox1
            //
            this.ctrl2DColorBox1.DrawStyle = MainColorPicker.ctrl2DColorBox.eDrawStyle.Hue;
            hsl1.H = 0.58222222222222220;
            hsl1.L = 1D;
            hsl1.S = 0.88235294117647056;
            this.ctrl2DColorBox1.HSL = hsl1;
            this.ctrl2DColorBox1.Location = new System.Drawing.Point(54, 6);
            this.ctrl2DColorBox1.Name = "ctrl2DColorBox1";
            this.ctrl2DColorBox1.RGB = System.Drawing.Color.DodgerBlue;
            this.ctrl2DColorBox1.Size = new System.Drawing.Size(454, 116);
            this.ctrl2DColorBox1.TabIndex = 1;
            this.ctrl2DColorBox1.Scroll += new MainColorPicker.EventHandler(this.ctrl2DColorBox1_Scroll);
            //
            // ctrlVerticalColorSlider1
            //
            this.ctrlVerticalColorSlider1.DrawStyle = MainColorPicker.ctrlVerticalColorSlider.eDrawStyle.Hue;
            hsl2.H = 0D;
            hsl2.L = 1D;
            hsl2.S = 1D;
            this.ctrlVerticalColorSlider1.HSL = hsl2;
            this.ctrlVerticalColorSlider1.Location = new System.Drawing.Point(8, 6);
            this.ctrlVerticalColorSlider1.Name = "ctrlVerticalColorSlider1";
            this.ctrlVerticalColorSlider1.RGB = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ctrlVerticalColorSlider1.Size = new System.Drawing.Size(40, 271);
            this.ctrlVerticalColorSlider1.TabIndex = 0;
            this.ctrlVerticalColorSlider1.Scroll += new MainColorPicker.EventHandler(this.ctrlVerticalColorSlider1_Scroll);
            //
            // PaletteStarMainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 524);
            this.Controls.Add(this.grpColorLibraryMainGroupBox);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.sstMainFormStatusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(752, 558);
            this.Name = "PaletteStarMainForm";
            this.Load += new System.EventHandler(this.PaletteStarMainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.imagesTabPage.ResumeLayout(false);
            this.pnlImageTabButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxColorPreviewOnImageTab)).EndInit();
            this.imagePaletteTabPage.ResumeLayout(false);
            this.imagePaletteTabPage.PerformLayout();
            this.colorPickerTabPage.ResumeLayout(false);
            this.colorPickerTabPage.PerformLayout();
            this.grpTones.ResumeLayout(false);
            this.grpTints.ResumeLayout(false);
            this.colorWheelTabPage.ResumeLayout(false);
            this.colorWheelTabPage.PerformLayout();
            this.grpAnalogousColors.ResumeLayout(false);
            this.grpAnalogousColors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHue)).EndInit();
            this.grpSplitComplements.ResumeLayout(false);
            this.grpSplitComplements.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).EndInit();
            this.grpComplement.ResumeLayout(false);
            this.grpTriad.ResumeLayout(false);
            this.palettesTabPage.ResumeLayout(false);
            this.palettesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBorderStylePreview)).EndInit();
            this.printoutsTabPage.ResumeLayout(false);
            this.sstMainFormStatusStrip.ResumeLayout(false);
            this.sstMainFormStatusStrip.PerformLayout();
            this.pnlColorLibraryMainPanel.ResumeLayout(false);
            this.pnlColorLibraryMainPanel.PerformLayout();
            this.grpColorLibraryMainGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
