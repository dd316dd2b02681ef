/*
 * Declares the main window's controls and working state as one part of the partial
 * PaletteStarMainForm class, and releases the form's component container when the form is
 * disposed. Control references come first, then project and session fields, some public and some
 * private, then an import of a Windows networking function. Every field except first starts at its
 * language default (null, false or an empty Point), so each must be assigned before it is read.
 * Disposal frees the component container first and then always defers to the Form base class.
 */
#region Using directives

using MainColorPicker;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace PaletteStar
{
    public partial class PaletteStarMainForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each control field is typed with its full namespace and starts out null, so code that
        /// reads one before it is assigned throws a NullReferenceException.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FlowLayoutPanel flpThumbnails;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage imagesTabPage;
        private System.Windows.Forms.TabPage colorPickerTabPage;
        private System.Windows.Forms.TabPage colorWheelTabPage;
        private System.Windows.Forms.TabPage palettesTabPage;
        private System.Windows.Forms.TabPage printoutsTabPage;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TabPage imagePaletteTabPage;
        private System.Windows.Forms.Panel pnlImageTabButtonsPanel;
        private System.Windows.Forms.StatusStrip sstMainFormStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPosition;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelColor;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnOpenImages;
        private System.Windows.Forms.PictureBox pbxColorPreviewOnImageTab;
        private System.Windows.Forms.Button btnImageZoomIn;
        private System.Windows.Forms.Button btnImageZoomOut;
        private System.Windows.Forms.Button btnImageReduceColors;
        private System.Windows.Forms.TableLayoutPanel pnlColorLibrary;
        private System.Windows.Forms.Panel pnlColorLibraryMainPanel;
        private ZoomPicBox zmpMainImageViewer;
        private System.Windows.Forms.Label lblImagePaletteStatus;
        private System.Windows.Forms.TableLayoutPanel tlpImagePalettePanel;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler must
        /// not touch controls directly. Calling RunWorkerAsync again while IsBusy is true throws an
        /// InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker createPaletteBackgroundWorker;
        private System.ComponentModel.BackgroundWorker openImagesBackgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpColorLibraryMainGroupBox;
        /// <summary>
        /// These two control types come from the MainColorPicker namespace, the only using
        /// directive here that is not part of the .NET framework.
        /// </summary>
        private MainColorPicker.ctrlVerticalColorSlider ctrlVerticalColorSlider1;
        private MainColorPicker.ctrl2DColorBox ctrl2DColorBox1;
        private System.Windows.Forms.Button btnAddColor;
        private System.Windows.Forms.Panel pnlColorPickerPreview;
        private System.Windows.Forms.RadioButton rbtnBlue;
        private System.Windows.Forms.RadioButton rbtnGreen;
        private System.Windows.Forms.RadioButton rbtnRed;
        private System.Windows.Forms.RadioButton rbtnSaturation;
        private System.Windows.Forms.RadioButton rbtnBrightness;
        private System.Windows.Forms.RadioButton rbtnHue;
        private System.Windows.Forms.TextBox txtSaturation;
        private System.Windows.Forms.TextBox txtBrightness;
        private System.Windows.Forms.TextBox txtRed;
        private System.Windows.Forms.TextBox txtGreen;
        private System.Windows.Forms.TextBox txtBlue;
        private System.Windows.Forms.TextBox txtCyan;
        private System.Windows.Forms.TextBox txtMagenta;
        private System.Windows.Forms.TextBox txtYellow;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.TextBox txtHue;
        private System.Windows.Forms.Label lblMagenta;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Label lblYellow;
        private System.Windows.Forms.Label lblCyan;
        private System.Windows.Forms.Label lblBrightnessPercent;
        private System.Windows.Forms.Label lblSaturationPercent;
        private System.Windows.Forms.Label lblHueDegrees;
        private System.Windows.Forms.TextBox txtHex;
        private System.Windows.Forms.Label lblHex;
        private System.Windows.Forms.Label lblYellowPercent;
        private System.Windows.Forms.Label lblMagentaPercent;
        private System.Windows.Forms.Label lblCyanPercent;
        private System.Windows.Forms.Panel pnlColor;
        private System.Windows.Forms.Button btnAddColorWheelColorToLibrary;
        private System.Windows.Forms.Panel pnlSelectedColor;
        private System.Windows.Forms.Panel pnlBrightness;
        private System.Windows.Forms.GroupBox grpSplitComplements;
        private System.Windows.Forms.GroupBox grpComplement;
        private System.Windows.Forms.GroupBox grpTriad;
        /// <summary>
        /// NumericUpDown.Value is a decimal, and assigning a value outside Minimum..Maximum throws
        /// an ArgumentOutOfRangeException, so computed values must be clamped before they are set.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudHue;
        private System.Windows.Forms.NumericUpDown nudBrightness;
        private System.Windows.Forms.NumericUpDown nudSaturation;
        internal System.Windows.Forms.Label lblBrightness;
        internal System.Windows.Forms.Label lblSaturation;
        internal System.Windows.Forms.Label lblHue;
        private System.Windows.Forms.NumericUpDown nudBlue;
        private System.Windows.Forms.NumericUpDown nudGreen;
        private System.Windows.Forms.NumericUpDown nudRed;
        /// <summary>
        /// Internal, as with the labels above. Access from outside this form is allowed
        /// within the assembly.
        /// </summary>
        internal System.Windows.Forms.Label lblBlue;
        internal System.Windows.Forms.Label lblRed;
        internal System.Windows.Forms.Label lblGreen;
        private System.Windows.Forms.GroupBox grpTints;
        private System.Windows.Forms.GroupBox grpTones;
        /// <summary>
        /// The tone, tint, analogous, triad and complement swatches are separate fields, not
        /// arrays. Code that walks them by number must name each panel itself, and their
        /// declaration order has no effect.
        /// </summary>
        private System.Windows.Forms.Panel pnlTone9;
        private System.Windows.Forms.Panel pnlTone8;
        private System.Windows.Forms.Panel pnlTone7;
        private System.Windows.Forms.Panel pnlTone6;
        private System.Windows.Forms.Panel pnlTone5;
        private System.Windows.Forms.Panel pnlTone4;
        private System.Windows.Forms.Panel pnlTone3;
        private System.Windows.Forms.Panel pnlTone2;
        private System.Windows.Forms.Panel pnlTone1;
        private System.Windows.Forms.Panel pnlTint9;
        private System.Windows.Forms.Panel pnlTint8;
        private System.Windows.Forms.Panel pnlTint7;
        private System.Windows.Forms.Panel pnlTint6;
        private System.Windows.Forms.Panel pnlTint5;
        private System.Windows.Forms.Panel pnlTint4;
        private System.Windows.Forms.Panel pnlTint3;
        private System.Windows.Forms.Panel pnlTint2;
        private System.Windows.Forms.Panel pnlTint1;
        private System.Windows.Forms.Panel pnlTint10;
        private System.Windows.Forms.Panel pnlTone10;
        private System.Windows.Forms.Panel pnlComplement2;
        private System.Windows.Forms.Panel pnlComplement1;
        private System.Windows.Forms.Panel pnlTriad3;
        private System.Windows.Forms.Panel pnlTriad2;
        private System.Windows.Forms.Panel pnlTriad1;
        private System.Windows.Forms.Panel pnlSplitComplement3;
        private System.Windows.Forms.Panel pnlSplitComplement2;
        private System.Windows.Forms.Panel pnlSplitComplement1;
        private System.Windows.Forms.Label lblComplementSeparation;
        private System.Windows.Forms.NumericUpDown nudOffset;
        private System.Windows.Forms.GroupBox grpAnalogousColors;
        private System.Windows.Forms.Panel pnlAnalogous9;
        private System.Windows.Forms.Panel pnlAnalogous8;
        private System.Windows.Forms.Panel pnlAnalogous7;
        private System.Windows.Forms.Panel pnlAnalogous6;
        private System.Windows.Forms.Panel pnlAnalogous5;
        private System.Windows.Forms.Panel pnlAnalogous4;
        private System.Windows.Forms.Panel pnlAnalogous3;
        private System.Windows.Forms.Panel pnlAnalogous2;
        private System.Windows.Forms.Panel pnlAnalogous1;
        private System.Windows.Forms.Label lblWheelBrightnessPercent;
        private System.Windows.Forms.Label lblWheelSaturationPercent;
        private System.Windows.Forms.Label lblWheelHueDegrees;
        private System.Windows.Forms.Label lblOffsetDegrees;
        private System.Windows.Forms.Label lblIncrementDegrees;
        private System.Windows.Forms.Label lblAnalogousSeparation;
        private System.Windows.Forms.NumericUpDown nudIncrement;
        private System.Windows.Forms.Button btnNewPalette;
        private System.Windows.Forms.Label lblPaletteTabStatus;
        private System.Windows.Forms.Button btnDeletePalette;
        private System.Windows.Forms.Label lblColourNaming;
        private System.Windows.Forms.Button btnSortPaletteColorsByTone;
        private System.Windows.Forms.Label lblBorderStyle;
        private System.Windows.Forms.PictureBox pbxBorderStylePreview;
        private System.Windows.Forms.Button btnPrintPage;
        private System.Windows.Forms.Button btnAddPage;
        private System.Windows.Forms.TabControl tbcPrintouts;
        private System.Windows.Forms.Button btnAddPaletteToPage;
        /// <summary>
        /// Unlike the neighbouring controls, this tab control is public, so any code holding a
        /// reference to the form, even in another assembly, can read or change its pages.
        /// </summary>
        public System.Windows.Forms.TabControl tbcPalettes;
        private System.Windows.Forms.Button btnDeletePage;
        /// <summary>
        /// PrintDocument.Print raises PrintPage once per page and keeps going only while the
        /// handler sets HasMorePages to true.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripMenuItem colourLibraryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newColourLibraryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openColourLibraryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveColourLibraryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.Button btnOpenPage;
        private System.Windows.Forms.Button btnSavePage;
        private System.Windows.Forms.Button btnSavePalette;
        private System.Windows.Forms.Button btnOpenPalette;
        private System.Windows.Forms.ToolStripMenuItem selectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem selectNoneToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem invertSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSelectedToolStripMenuItem1;
        private System.Windows.Forms.Button btnSaveImage;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paletteStarWebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProjectAsToolStripMenuItem;
        private System.Windows.Forms.Button btnPrintoutFont;

        /// <summary>
        /// These project fields are public and have no validation, so any code holding the form can
        /// set them. The strings start as null and the flags as false.
        /// </summary>
        public string projectSavePath;
        public bool projectChangesMade;
        public string projectName; 
        public string projectFileName;
        public bool registered; 

        //Parameters Of The Palette Star Main Form.

        #region Parameters Of The Palette Star Main Form.

        private bool allSelected;
        /// <summary>
        /// ArrayList holds plain object references, so each element must be cast back to its real
        /// type when read. A wrong cast fails only at run time, with an InvalidCastException.
        /// </summary>
        public ArrayList thumbnails;
        /// <summary>
        /// This is the only state field given an explicit initial value; it starts true, where
        /// every other bool here starts false.
        /// </summary>
        private bool first = true;
        private ThumbnailGridItem tempThumbnailGridItem;
        /// <summary>
        /// Graphics implements IDisposable. Dispose below never touches this field, so the code
        /// that assigns it decides when it is released.
        /// </summary>
        public Graphics displayedGraphics;
        private ThumbnailGridItem selectedImage;
        /// <summary>
        /// Both lists are public and untyped, so outside code can add, remove or reorder their
        /// elements. Any pairing by index between them holds only if every writer keeps the two in
        /// step.
        /// </summary>
        public ArrayList tempImages;
        public ArrayList tempImageStreams;
        /// <summary>
        /// These form references stay null until assigned.
        /// </summary>
        private PaletteWaitMessage wait;
        private ThumbnailGridItem workerImage;
        /// <summary>
        /// Point is a struct, so this field starts as (0, 0) rather than null. A real selection at
        /// the origin therefore looks the same as no selection.
        /// </summary>
        private Point selectedPoint;
        private ColorWheel myColorWheel;
        /// <summary>
        /// These color values are declared with types from ColorHandler.
        /// </summary>
        private ColorHandler.RGB RGB;
        private ColorHandler.HSV HSV;
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool isInUpdate;
        /// <summary>
        /// Static, so a single value is shared by every instance of this form and can be read
        /// through the class name without an instance; it starts false.
        /// </summary>
        public static bool IsPaletteTabVisible;
        private Connecting frmConnect;

        #endregion

        /// <summary>
        /// Calls the Windows WinINet export of this name. It returns whether the system reports an
        /// internet connection and writes connection flags to the out argument; the reserved
        /// argument is expected to be zero. A system without wininet.dll throws
        /// DllNotFoundException on the first call.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call and false when called from a
            // finalizer. Other managed objects may already be finalized in the false case, so the
            // container is only touched when disposing is true. The null check covers a form whose
            // container was never created.
            if (disposing && (components != null))
            {
                // Releases every component registered in the container. Child controls are
                // released by the base call, but non-control components are reached only through
                // this container.
                components.Dispose();
            }
            // Runs in every case, so the Form base still releases the window handle and child
            // controls even when the container is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
