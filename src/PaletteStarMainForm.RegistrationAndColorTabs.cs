/*
 * Handles licence registration and the colour-wheel and colour-picker tabs of the main window. The
 * constructor calls CheckRegistration. That method decrypts the licence file, compares the stored
 * machine name and validates the key, then enables or disables the save menu items. Only a
 * registered copy opens a file passed on the command line. RegisterLicenceKey sends the key and
 * machine name to a web address on a BackgroundWorker; a good reply is written to the licence file
 * and saving is enabled. On the wheel tab, the isInUpdate flag keeps the RGB and HSV up-down boxes
 * in step, changeType chooses how the wheel is redrawn, and each change of the selected colour
 * recomputes the colour-harmony swatches.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Net;
using System.Security.Cryptography;

namespace PaletteStar
{
    public partial class PaletteStarMainForm : Form
    {
        //registration
        public string regCode = "";
        /// <summary>
        /// Returns the result of the WinINet InternetGetConnectedState call; the connection flags
        /// written to desc are discarded.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            int desc;
            return InternetGetConnectedState(out desc, 0);
        }
        /// <summary>
        /// Offline, the user may register by text message through the modal RegisterByPhone dialog,
        /// and the method then returns either way. Online, the Connecting form is shown modelessly
        /// and the lookup runs on a worker thread, so this method returns before registration
        /// finishes.
        /// </summary>
        public void RegisterLicenceKey(string key)
        {
            if (!CheckInternetConnection())
            {
                // Only Yes opens the text-message dialog; No and Cancel both fall through to the
                // return.
                if (DialogResult.Yes == MessageBox.Show("There seems to be no internet connection. Would you like to register by text message?", "No Connection", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error))
                {
                    RegisterByPhone reg = new RegisterByPhone(this, key);
                    reg.ShowDialog();
                }
                return;
            }

            // frmConnect is a field shared with bwConnect_RunWorkerCompleted, which closes
            // whatever form it refers to when the worker finishes.
            frmConnect = new Connecting();
            frmConnect.Show();

            BackgroundWorker bwConnect = new BackgroundWorker();

            bwConnect.WorkerSupportsCancellation = true;
            bwConnect.WorkerReportsProgress = true;
            bwConnect.DoWork += new DoWorkEventHandler(bwConnect_DoWork);
            bwConnect.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwConnect_RunWorkerCompleted);
            // The key travels as the worker argument, and bwConnect_DoWork reads it back from
            // e.Argument.
            bwConnect.RunWorkerAsync(key);
        }
        /// <summary>
        /// Returns the response body as a string, or the literal "noconnect" if the download throws
        /// for any reason. bwConnect_DoWork treats that word as a connection failure, so it cannot
        /// tell a failed request from a server that replies "noconnect".
        /// </summary>
        public string GetWebsiteValue(string url)
        {
            string website_contents = "noconnect";
            try
            {
                WebClient client = new WebClient();
                website_contents = client.DownloadString(url);
                client.Dispose();
            }
            catch (System.Exception)
            {
                website_contents = "noconnect";
            }
            return website_contents;
        }
        /// <summary>
        /// Runs after bwConnect_DoWork and reads the bool it stored in e.Result. Only true enables
        /// the registered features; false leaves them as they were. The Connecting form is closed
        /// in both cases.
        /// </summary>
        private void bwConnect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result)
            {
                SetRegisteredFunctionality(true);
            }

            frmConnect.Close();
        }
        /// <summary>
        /// Runs on the worker thread, and the message boxes below are shown from that thread. The
        /// server reply is either one of three status words or a licence string, which must still
        /// pass IsValidKey before it is saved.
        /// </summary>
        private void bwConnect_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            bool retValue;

            string key = (string)e.Argument;

            string machine = GetMachineUniqueID();

            string returnValue;
            // The query carries the key typed by the user and the lower-cased machine name from
            // GetMachineUniqueID.
            returnValue = GetWebsiteValue(licenceRegistrationURL + "?key=" + key + "&machine=" + machine);

            switch (returnValue)
            {
                case "machines":
                    MessageBox.Show("This licence key has already been registered the maximum number of times.\nVisit colour-shop.example to buy another.", "Key Already Registered", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    retValue = false;
                    break;
                case "invalid":
                    MessageBox.Show("Sorry, but this licence key is invalid.\nPlease visit colour-shop.example to buy a licence.", "Invalid Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    retValue = false;
                    break;
                case "noconnect":
                    MessageBox.Show("Sorry, Palette Star could not connect to colour-shop.example. Please try again later.", "Cannot Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    retValue = false;
                    break;
                default:
                    // Any reply that is not a status word is taken as the licence string. It is
                    // accepted only if it decodes as described at IsValidKey.
                    if (IsValidKey(returnValue))
                    {
                        MessageBox.Show("Thankyou for registering. Palette Star will now have full functionality.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Stored as "licence|machine|key", the three fields that CheckRegistration
                        // later splits on '|'.
                        WriteLicenceKey(returnValue + "|" + GetMachineUniqueID() + "|" + key);
                        retValue = true;
                    }
                    else
                    {
                        MessageBox.Show("Sorry, but this licence key is invalid.\nPlease visit colour-shop.example to buy a licence.", "Invalid Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        retValue = false;
                    }
                    break;
            }

            // Every branch sets retValue, so RunWorkerCompleted always receives a bool here.
            e.Result = retValue;
        }
        /// <summary>
        /// Encrypts the text with EncDec.Encrypt under licenceKeyPass and writes it to
        /// licenceFileName. File.CreateText creates the file or truncates an existing one, so any
        /// earlier licence is replaced.
        /// </summary>
        public void WriteLicenceKey(string plainText)
        {

            string cypherText = EncDec.Encrypt(plainText, licenceKeyPass);

            StreamWriter sw = File.CreateText(licenceFileName);
            sw.Write(cypherText);
            sw.Close();


        }
        /// <summary>
        /// Keeps the registered flag and the four save menu items in step. The Register menu item
        /// is enabled exactly when the copy is not registered.
        /// </summary>
        public void SetRegisteredFunctionality(bool enabled)
        {
            registered = enabled;
            saveProjectAsToolStripMenuItem.Enabled = enabled;
            saveToolStripMenuItem.Enabled = enabled;
            saveAllToolStripMenuItem.Enabled = enabled;
            saveColourLibraryToolStripMenuItem.Enabled = enabled;
            registerToolStripMenuItem.Enabled = !enabled;
        }
        /// <summary>
        /// The machine name is lower-cased so that comparisons ignore case. Renaming the computer
        /// changes this value, and the stored licence then stops matching.
        /// </summary>
        public string GetMachineUniqueID()
        {
            string id = System.Environment.MachineName.ToLower();
            return id;
        }
        /// <summary>
        /// Called from the constructor. Any failure while reading, decrypting or splitting the
        /// licence file lands in the catch and counts as unregistered. So do a missing file and a
        /// reply with fewer than three '|'-separated parts, because indexing key[2] throws. regCode
        /// is set whenever the file splits into three parts, even if the machine check then fails.
        /// An unverified result also shows the "Unregistered" message box before the form appears.
        /// </summary>
        public bool CheckRegistration()
        {
            bool verified = false;


            try
            {
                char[] delim = { '|' };

                if (File.Exists(licenceFileName))
                {
                    StreamReader fs = File.OpenText(licenceFileName);
                    string encrypted = fs.ReadToEnd();
                    fs.Close();
                    
                    string decrypted = EncDec.Decrypt(encrypted, licenceKeyPass);
                    // The limit of 3 keeps any further '|' inside the last field. For example,
                    // "A|b|c|d" splits into "A", "b" and "c|d".
                    string[] key = decrypted.Split(delim, 3);
                    string licenceString = key[0];
                    string machineID = key[1];
                    regCode = key[2];

                    // A licence file copied from another computer fails here even if its licence
                    // string is valid.
                    if (machineID.ToLower() != GetMachineUniqueID().ToLower())
                    {
                        verified = false;
                    }
                    else
                    {
                        verified = IsValidKey(licenceString);
                    }
                }
                else
                {
                    verified = false;
                }
            }
            catch (System.Exception)
            {
                verified = false;
            }

            if (!verified)
            {
                SetRegisteredFunctionality(false);
                MessageBox.Show("This is an unregistered version of Palette Star and you will not be able to Save or Print. \n\nTo buy a licence, visit www.colour-shop.example. Thanks!", "Unregistered", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                SetRegisteredFunctionality(true);

            }
            return verified;
        }

        #region license verification

        /// <summary>
        /// Builds result = ((add × mul) + sub) &gt;&gt; bit, then appends add, mul, sub and bit as
        /// text. Random.Next excludes its upper bound, so add has 4 digits, mul 3, sub 6 and bit is
        /// 1 to 4, which gives the fixed widths IsValidKey strips off. Example: add 1234, mul 100,
        /// sub 100000, bit 1 gives 123400 + 100000 = 223400, then &gt;&gt; 1 = 111700. The key is
        /// "111700" + "1234" + "100" + "100000" + "1".
        /// </summary>
        public string createKey()
        {
            //This will generate a code that should pass the verification done by IsValidKey.
            Random r = new Random();
            int addKey = r.Next(1000, 9999);
            int result = addKey;
            int mulKey = r.Next(100, 999);
            result *= mulKey;
            int subKey = r.Next(100000, 999999);
            result += subKey;
            int bitKey = r.Next(1, 5);
            result >>= bitKey;
            string outResult = result.ToString();
            outResult += addKey.ToString();
            outResult += mulKey.ToString();
            outResult += subKey.ToString();
            outResult += bitKey.ToString();
            return outResult;
        }

        /// <summary>
        /// Peels fields off the end in reverse order of createKey: 1 digit bit, 6 digits sub, 3
        /// digits mul, 4 digits add, and the remainder as result. Input that is too short or not
        /// numeric throws and returns false.
        /// </summary>
        public bool IsValidKey(string strKey)
        {
            try
            {
                int iBitKey = int.Parse(strKey.Substring(strKey.Length - 1));
                strKey = strKey.Remove(strKey.Length - 1);
                int iSubKey = int.Parse(strKey.Substring(strKey.Length - 6));
                strKey = strKey.Remove(strKey.Length - 6);
                int iMulKey = int.Parse(strKey.Substring(strKey.Length - 3));
                strKey = strKey.Remove(strKey.Length - 3);
                double iAddKey = double.Parse(strKey.Substring(strKey.Length - 4));
                strKey = strKey.Remove(strKey.Length - 4);
                int iResult = int.Parse(strKey);
                // Undoes the shift and the addition. For the key built at createKey, 111700 << 1 =
                // 223400, and 223400 - 100000 = 123400.
                iResult <<= iBitKey;
                iResult -= iSubKey;
                // This is integer division, so the quotient is truncated before widening to
                // double; 123400 / 100 gives 1234.
                double dblResult = (iResult / iMulKey);
                // The tolerance of 1 absorbs the low bits lost by the right shift in createKey. At
                // most 15 is lost when bit is 4, and divided by a mul of at least 100 that is less
                // than 1, so the quotient equals add or add - 1.
                if (Math.Abs(((double)(iAddKey - dblResult))) <= 1)
                    return true; //Key successfully passed the checks
                else
                    return false; //Unsuccessful key
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        //form properties
        private ThumbnailGridItem paletteImage = new ThumbnailGridItem();

        public string waitDialogMessage = "";

        /// <summary>
        /// Chooses which Draw overload colorWheelTabPage_Paint calls. The mouse, RGB and HSV
        /// handlers set it, and mouse-up resets it to None.
        /// </summary>
        private ChangeStyle changeType = ChangeStyle.None;

        /// <summary>
        /// The order matters. CheckRegistration must run before the command-line file is
        /// considered, because only a registered copy opens it. Because it runs in the constructor,
        /// its message box appears before the form is shown and before PaletteStarMainForm_Load
        /// runs.
        /// </summary>
        public PaletteStarMainForm(string[] args)
        {
            InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(PaletteStarMainForm_FormClosing);

            InitialiseFormText();

            // Set some needed variables.
            projectChangesMade = false;
            projectName = "";
            projectSavePath = "";
            projectFileName = "";
            thumbnails = new ArrayList();
            tempImages = new ArrayList();
            tempImageStreams = new ArrayList();

            // CheckRegistration already sets registered through SetRegisteredFunctionality; this
            // assignment stores the same value.
            registered = CheckRegistration();

            // Only the extension of args[0] picks the action. An unregistered copy ignores the
            // arguments without a message.
            if (args.Length > 0 && registered)
            {
                FileInfo currentFile = new FileInfo(args[0]);
                // The extension is upper-cased, so ".jpg" and ".JPG" match the same case.
                switch (currentFile.Extension.ToUpper())
                {
                    //Project
                    case ".XPJ":
                        //Color library
                    case ".XCL":
                    case ".ACO":
                        //Color palette and palette printout
                    case ".XCP":
                    case ".XPP":
                        // Projects, libraries and palettes open only args[0].
                        openFile(args[0]);
                        break;
                    //images
                    case ".JPEG":
                    case ".JPG":
                    case ".GIF":
                    case ".TIF":
                    case ".TIFF":
                    case ".PNG":
                    case ".JPE":
                    case ".JPIF":
                        // Image types pass the whole argument list, so several images dropped on
                        // the program open together.
                        openImagesFromFileNames(args);
                        break;
                    default:
                        MessageBox.Show("This document is of a type not supported by Palette Star (" + currentFile.Extension + ")", "Unknown Type", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
        }

        /// <summary>
        /// Three paths decide whether the form may close. An unregistered copy with changes asks
        /// whether to quit, and No cancels. A registered copy with changes offers Yes/No/Cancel,
        /// and Yes saves through startSaveAllProject, cancelling the close if saving returns false.
        /// With no changes the form closes directly.
        /// </summary>
        private void PaletteStarMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool allowClose = true;

            if (!registered && projectChangesMade)
            {
                if (DialogResult.No == MessageBox.Show("This version of Palette Star is not registered, so you cannot save your work. Do you want to quit anyway?", "Discard Project?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    allowClose = false;
                }
            }
            else
            {
                if(projectChangesMade && registered)
                {
                    // Yes reaches the default branch, so any answer other than Cancel or No
                    // triggers the save.
                    switch (MessageBox.Show("Do you wish to save your changes to this project?", "Save Project?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        // Cancel the close operation
                        case DialogResult.Cancel:
                            allowClose = false;
                            break;
                        // Close without saving.
                        case DialogResult.No:
                            break;
                        // Process filesave handler.
                        default:
                            //save the project
                            if (startSaveAllProject() == false)
                            {
                                //if the project isnt saved the close is cancelled
                                allowClose = false;
                            }
                            break;
                    }
                }
            }


            //if they arent cancelled disopse of the files
            if (allowClose)
            {
                // Close the FileStreams and delete images
                foreach (FileStream tempImageStream in tempImageStreams)
                {
                    // The temporary streams are closed before the files are deleted, so the files
                    // are no longer held open when File.Delete runs.
                    tempImageStream.Close();
                }

                foreach (string tempImage in tempImages)
                {
                    File.Delete(tempImage);
                }
            }
            else
            {
                // Setting e.Cancel keeps the form open and leaves the temporary files in place.
                e.Cancel = true;
            }
            
        }

        private void InitialiseFormText()
        {
            // Initialise the Form's Title Text.
            setFormText("New Project");
        }

        /// <summary>
        /// The title becomes softwareNameVersion, then " - ", then the given text, for example the
        /// version name followed by " - New Project".
        /// </summary>
        private void setFormText(string text)
        {
            // Set the Form's Title Text.
            Text = softwareNameVersion + " - " + text;
        }
        /// <summary>
        /// Runs after the constructor, so the tabs are set up only once the registration check has
        /// finished. The wheel, picker, palette and printout tabs are initialised in that order.
        /// </summary>
        private void PaletteStarMainForm_Load(object sender, EventArgs e)
        {
            // This method sets the style of the form and each panel to ensure smooth redrawing
            // ie AllPaintingInWmPaint and DoubleBuffer.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);

            //Clear the status labels.
            toolStripStatusLabelPosition.Text = "";
            toolStripStatusLabelColor.Text = "";

            //initialise color wheel
            SetUpColorWheel();

            //initialise color picker
            SetUpColorPicker();

            //initialise palette tab
            SetUpPaletteTab();

            //initialse Print
            SetUpPrintoutTab();
        }
        //status bar responder
        void updateStatusStrip(Color c, int x, int y)
        {
            // Item 0 of the status strip shows the pointer position and item 1 shows the colour as
            // R, G and B values.
            sstMainFormStatusStrip.Items[0].Text = x + ", " + y;
            sstMainFormStatusStrip.Items[1].Text = "   R "+c.R+" G "+c.G+" B "+c.B;
        }
        /// <summary>
        /// This overload updates only the colour text and leaves the position label unchanged.
        /// </summary>
        void updateStatusStrip(Color c) 
        {
            sstMainFormStatusStrip.Items[1].Text = "   R " + c.R + " G " + c.G + " B " + c.B;
        }

        #region Color Wheel
        

        /// <summary>
        /// This method is run from the load event of the form. It sets up the color wheel, passing it its color input event.
        /// </summary>
        void SetUpColorWheel()
        {
            
            // Subscribed first, so every later change to the selected colour also recomputes the
            // harmony swatches.
            pnlSelectedColor.BackColorChanged += new EventHandler(pnlSelectedColor_BackColorChanged);

            RGB = new ColorHandler.RGB(255, 0, 0);
            // The three panels are hidden and serve only to supply their bounds; the ColorWheel
            // draws in those rectangles on the tab page during colorWheelTabPage_Paint.
            pnlSelectedColor.Visible = false;
            pnlBrightness.Visible = false;
            pnlColor.Visible = false;
            Rectangle rectSelectedColor = new Rectangle(pnlSelectedColor.Location, pnlSelectedColor.Size);
            Rectangle rectBrightness = new Rectangle(pnlBrightness.Location, pnlBrightness.Size);
            Rectangle rectColor = new Rectangle(pnlColor.Location, pnlColor.Size);
            myColorWheel = new ColorWheel(rectColor, rectBrightness, rectSelectedColor, pnlSelectedColor);
            myColorWheel.ColorChanged += new ColorWheel.ColorChangedEventHandler(myColorWheel_ColorChanged);
            colorWheelTabPage.MouseUp += new MouseEventHandler(pnlColor_MouseUp);
            colorWheelTabPage.MouseMove += new MouseEventHandler(HandleMouse);
            colorWheelTabPage.MouseDown += new MouseEventHandler(HandleMouse);

            //RGB and HSB input boxes
            nudRed.ValueChanged += new EventHandler(HandleRGBChange);
            nudGreen.ValueChanged += new EventHandler(HandleRGBChange);
            nudBlue.ValueChanged += new EventHandler(HandleRGBChange);
            nudHue.ValueChanged += new EventHandler(HandleHSVChange);
            nudSaturation.ValueChanged += new EventHandler(HandleHSVChange);
            nudBrightness.ValueChanged += new EventHandler(HandleHSVChange);

            nudRed.TextChanged += new EventHandler(HandleTextChanged);
            nudGreen.TextChanged += new EventHandler(HandleTextChanged);
            nudBlue.TextChanged += new EventHandler(HandleTextChanged);
            nudHue.TextChanged += new EventHandler(HandleTextChanged);
            nudSaturation.TextChanged += new EventHandler(HandleTextChanged);
            nudBrightness.TextChanged += new EventHandler(HandleTextChanged);

            //split analgous and triad offsets
            nudIncrement.ValueChanged += new EventHandler(nudIncrement_ValueChanged);
            nudOffset.ValueChanged += new EventHandler(nudOffset_ValueChanged);
            // SetRGB and SetHSV raise the isInUpdate flag, so these initial writes to the boxes do
            // not run the change handlers.
            SetRGB(RGB);
            SetHSV(HSV);
            // Each assignment fires HandleRGBChange separately, with isInUpdate false. The last
            // one leaves RGB at 239, 202, 35, with HSV recomputed from it.
            nudRed.Value = 239;
            nudGreen.Value = 202;
            nudBlue.Value = 35;
            
            Invalidate();
        }

        void nudOffset_ValueChanged(object sender, EventArgs e)
        {
            // The box holds degrees, and the hue helpers use fractions of a full turn; 30 becomes
            // 30 / 360 ≈ 0.0833.
            double offset = (double)nudOffset.Value / 360;
            updateSplitComplements(offset);
        }

        void nudIncrement_ValueChanged(object sender, EventArgs e)
        {
            double increment = (double)nudIncrement.Value / 360;
            updateAnalogousColors(increment);
        }

        void pnlSelectedColor_BackColorChanged(object sender, EventArgs e)
        {
            // Three swatch groups, complement, triad and split complement, start with the selected
            // colour itself in their first panel.
            Panel panel = (Panel)sender;

            //complementary  color
            pnlComplement1.BackColor = panel.BackColor;
            MainColorPicker.AdobeColors.HSL hslColour = MainColorPicker.AdobeColors.RGB_to_HSL(panel.BackColor);
            // Adding 0.5 turns the hue half-way round. With the hue at 0.1, the complement is 0.6.
            hslColour.H = (hslColour.H + 0.5) % 1;
            pnlComplement2.BackColor = MainColorPicker.AdobeColors.HSL_to_RGB(hslColour);

            //triad colors
            hslColour.H = (hslColour.H + 0.5) % 1;
            pnlTriad1.BackColor = panel.BackColor;
            // Steps of a third of a turn. From 0.1 the other two triad hues are about 0.4333 and
            // 0.7666.
            hslColour.H = (hslColour.H + 0.3333) % 1;
            pnlTriad2.BackColor = MainColorPicker.AdobeColors.HSL_to_RGB(hslColour);
            hslColour.H = (hslColour.H + 0.3333) % 1;
            pnlTriad3.BackColor = MainColorPicker.AdobeColors.HSL_to_RGB(hslColour);
            
            //recreate analogous and split complements colors
            double increment = (double)nudIncrement.Value / 360;
            updateAnalogousColors(increment);
            double offset = (double)nudOffset.Value / 360;
            updateSplitComplements(offset);

        }

        /// <summary>
        /// Starts 4.5 steps below the selected hue and adds one step before painting each of the
        /// nine panels. The panels therefore run from hue - 3.5 steps to hue + 4.5 steps. With 10°
        /// steps, the first panel is 35° below the selected hue and the last is 45° above.
        /// </summary>
        private void updateAnalogousColors(double increment)
        {
            //analogous colours
            MainColorPicker.AdobeColors.HSL hslColour = MainColorPicker.AdobeColors.RGB_to_HSL(pnlSelectedColor.BackColor);
            double workingInc = increment * 4.5;
            hslColour.H = (hslColour.H - workingInc) % 1;
            Panel[] aPanels = new Panel[] { pnlAnalogous1, pnlAnalogous2, pnlAnalogous3, pnlAnalogous4, pnlAnalogous5, pnlAnalogous6, pnlAnalogous7, pnlAnalogous8, pnlAnalogous9 };
            foreach (Panel p in aPanels)
            {
                hslColour.H = (hslColour.H + increment) % 1;
                Console.Out.WriteLine(workingInc.ToString() + " " + increment.ToString());
                p.BackColor = MainColorPicker.AdobeColors.HSL_to_RGB(hslColour);
            }
        }

        /// <summary>
        /// First finds the complement, then places panel 3 one separation below it. Adding twice
        /// the separation from there puts panel 2 the same distance above it. With the hue at 0.1
        /// and 30° (≈ 0.0833), panel 3 is about 0.5167 and panel 2 about 0.6833.
        /// </summary>
        private void updateSplitComplements(double separation)
        {
            MainColorPicker.AdobeColors.HSL hslColour = MainColorPicker.AdobeColors.RGB_to_HSL(pnlSelectedColor.BackColor);
            pnlSplitComplement1.BackColor = pnlSelectedColor.BackColor;

            hslColour.H = (hslColour.H + 0.5) % 1;
            hslColour.H = (hslColour.H - separation) % 1;
            pnlSplitComplement3.BackColor = MainColorPicker.AdobeColors.HSL_to_RGB(hslColour);
            hslColour.H = (hslColour.H + separation + separation ) % 1;
            pnlSplitComplement2.BackColor = MainColorPicker.AdobeColors.HSL_to_RGB(hslColour);
        }
        /// <summary>
        /// Wired to both MouseDown and MouseMove, so dragging with the left button keeps updating
        /// the point. Invalidate makes the paint handler draw the wheel from selectedPoint.
        /// </summary>
        private void HandleMouse(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                changeType = ChangeStyle.MouseMove;
                selectedPoint = new Point(e.X, e.Y);
                colorWheelTabPage.Invalidate();
            }
        }
        /// <summary>
        /// Tells the wheel the drag has ended. Paint still draws from selectedPoint because None
        /// and MouseMove share that branch.
        /// </summary>
        private void pnlColor_MouseUp(object sender, MouseEventArgs e)
        {
            myColorWheel.SetMouseUp();
            changeType= ChangeStyle.None;
        }
        private void HandleTextChanged(Object sender, EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            decimal value = nud.Value;
        }

        /// <summary>
        /// isInUpdate stops a feedback loop. SetHSV writes the HSV boxes, which would fire
        /// HandleHSVChange and rewrite the RGB boxes; with the flag raised, those nested calls
        /// return at once.
        /// </summary>
        private void HandleRGBChange(Object sender, System.EventArgs e)
        {
            if (isInUpdate)
                return;

            changeType = ChangeStyle.RGB;
            RGB = new ColorHandler.RGB((int)nudRed.Value, (int)nudGreen.Value, (int)nudBlue.Value);
            SetHSV(ColorHandler.RGBtoHSV(RGB));
            colorWheelTabPage.Invalidate();
        }

        /// <summary>
        /// The mirror of HandleRGBChange. The HSV boxes drive RGB, and the same flag blocks the
        /// echo back.
        /// </summary>
        private void HandleHSVChange(Object sender, System.EventArgs e)
        {
            if (isInUpdate)
                return;

            changeType = ChangeStyle.HSV;
            HSV = new ColorHandler.HSV((int)nudHue.Value, (int)nudSaturation.Value, (int)nudBrightness.Value);
            SetRGB(ColorHandler.HSVtoRGB(HSV));
            colorWheelTabPage.Invalidate();
        }

        /// <summary>
        /// Raises isInUpdate around the writes so the ValueChanged events they cause are ignored by
        /// the change handlers.
        /// </summary>
        private void SetRGB(ColorHandler.RGB RGB)
        {
            isInUpdate = true;
            RefreshValue(nudRed, RGB.Red);
            RefreshValue(nudBlue, RGB.Blue);
            RefreshValue(nudGreen, RGB.Green);
            isInUpdate = false;
        }

        /// <summary>
        /// Writes the hue, saturation and brightness boxes under the same flag as SetRGB.
        /// </summary>
        private void SetHSV(ColorHandler.HSV HSV)
        {
            isInUpdate = true;
            RefreshValue(nudHue, HSV.Hue);
            RefreshValue(nudSaturation, HSV.Saturation);
            RefreshValue(nudBrightness, HSV.value);
            isInUpdate = false;
        }

        /// <summary>
        /// Writes only when the value differs, so an unchanged box raises no ValueChanged event.
        /// </summary>
        private void RefreshValue(NumericUpDown nud, int value)
        {
            if (nud.Value != value)
            {
                nud.Value = value;
                nud.Refresh();
            }
        }

        // The currently seleted color
        public Color Color
        {
            get
            { return myColorWheel.Color; }
            // The setter updates the RGB and HSV fields and switches changeType to RGB. It neither
            // writes the up-down boxes nor invalidates the tab, so the wheel shows the new colour
            // at its next paint.
            set
            {
                changeType = ChangeStyle.RGB;
                RGB = new ColorHandler.RGB(value.R, value.G, value.B);
                HSV = ColorHandler.RGBtoHSV(RGB);
            }
        }

        //make sure rbg and hsv panles are consistant
        private void myColorWheel_ColorChanged(object sender, ColorChangedEventArgs e)
        {
            // Copies the wheel's colour into both sets of boxes under the isInUpdate guard, so the
            // boxes follow the wheel without firing their own handlers.
            SetRGB(e.RGB);
            SetHSV(e.HSV);
        }

        //redraw on colour wheel picker 
        private void colorWheelTabPage_Paint(object sender, PaintEventArgs e)
        {
            // The branch decides what the wheel is positioned from: an HSV value, the last mouse
            // point, or an RGB value.
            switch (changeType)
            {
                case ChangeStyle.HSV:
                    myColorWheel.Draw(e.Graphics, HSV);
                    break;
                case ChangeStyle.MouseMove:
                case ChangeStyle.None:
                    myColorWheel.Draw(e.Graphics, selectedPoint);
                    break;
                case ChangeStyle.RGB:
                    myColorWheel.Draw(e.Graphics, RGB);
                    break;
            }
        }

        #endregion

        #region Color picker
        /// <summary>
        /// Both arrays hold ten panels. Each panel gets a click handler that adds its colour to the
        /// right-hand panel, plus a hand cursor while the pointer is over it. The picker then
        /// starts with red.
        /// </summary>
        private void SetUpColorPicker()
        {
            Panel[] tints = new Panel[] { pnlTint1, pnlTint2, pnlTint3, pnlTint4, pnlTint5, pnlTint6, pnlTint7, pnlTint8, pnlTint9, pnlTint10 };
            Panel[] tones = new Panel[] { pnlTone10, pnlTone9, pnlTone8, pnlTone7, pnlTone6, pnlTone5, pnlTone4, pnlTone3, pnlTone2, pnlTone1 };
            for (int i = 0; i < 10; i++)
            {
                tints[i].MouseClick += new MouseEventHandler(UpdateColorFromPanelClick);
                tones[i].MouseClick += new MouseEventHandler(UpdateColorFromPanelClick);
                tints[i].MouseEnter += new EventHandler(UpdateHandCursorEnter);
                tones[i].MouseEnter += new EventHandler(UpdateHandCursorEnter);
                tints[i].MouseLeave += new EventHandler(UpdateHandCursorLeave);
                tones[i].MouseLeave += new EventHandler(UpdateHandCursorLeave);
            }

            updateAllColorPicker(Color.Red);
        }
        private void UpdateHandCursorEnter(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            panel.Cursor = Cursors.Hand;
        }
        private void UpdateHandCursorLeave(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            panel.Cursor = Cursors.Arrow;
        }
        private void UpdateColorFromPanelClick(Object sender, MouseEventArgs e)
        {
            Panel panel = (Panel)sender;
            addColorToRightPanel(panel.BackColor, true);
        }
        /// <summary>
        /// An emptied box is refilled when focus leaves it, so later parsing never sees empty text
        /// there.
        /// </summary>
        private void colorTextBox_Leave(Object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text == "")
                tb.Text = "0";
        }
        private void colorHexTextBox_Leave(Object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text == "")
                tb.Text = "000000";
        }
        /// <summary>
        /// Conversion waits until exactly six characters are present, so partial input while typing
        /// is ignored.
        /// </summary>
        private void txtHex_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtHex.Text.Length == 6)
                calcColorFromHex();
        }
        /// <summary>
        /// Each KeyUp handler skips an empty box so that clearing it does not raise an error.
        /// Otherwise it clamps the value and recomputes the colour. The ranges are 0 to 100 for
        /// CMYK percentages, saturation and brightness, 0 to 360 for hue, and 0 to 255 for RGB.
        /// </summary>
        private void txtKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtKey.Text != "")
            {
                verifyMinMax(txtKey, 0, 100);
                calcColorFromCMYK();
            }
        }
        private void txtYellow_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtYellow.Text != "")
            {
                verifyMinMax(txtYellow, 0, 100);
                calcColorFromCMYK();
            }
        }
        private void txtMagenta_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtMagenta.Text != "")
            {
                verifyMinMax(txtMagenta, 0, 100);
                calcColorFromCMYK();
            }
        }
        private void txtCyan_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtCyan.Text != "")
            {
                verifyMinMax(txtCyan, 0, 100);
                calcColorFromCMYK();
            }
        }
        private void txtBrightness_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtBrightness.Text != "")
            {
                verifyMinMax(txtBrightness, 0, 100);
                calcColorFromHSB();
            }
        }
        private void txtSaturation_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtSaturation.Text != "")
            {
                verifyMinMax(txtSaturation, 0, 100);
                calcColorFromHSB();
            }
        }
        private void txtHue_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtHue.Text != "")
            {
                verifyMinMax(txtHue, 0, 360);
                calcColorFromHSB();
            }
        }
        private void txtBlue_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtBlue.Text != "")
            {
                verifyMinMax(txtBlue, 0, 255);
                calcColorFromRGB();
            }
        }
        private void txtGreen_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtGreen.Text != "")
            {
                verifyMinMax(txtGreen, 0, 255);
                calcColorFromRGB();
            }
        }
        private void txtRed_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtRed.Text != "")
            {
                verifyMinMax(txtRed, 0, 255);
                calcColorFromRGB();
            }

        }
        /// <summary>
        /// Clamps the box to the range: with a range of 0 to 100, "150" becomes "100" and "-5"
        /// becomes "0". Text that is not an integer is reset to the minimum and an error is shown.
        /// </summary>
        private void verifyMinMax(TextBox t, int min, int max)
        {
            // Make sure that the input is within the range specified for this textbox.
            try
            {
                if (int.Parse(t.Text) < min)
                    t.Text = min.ToString();
                if (int.Parse(t.Text) > max)
                    t.Text = max.ToString();
            }
            catch (Exception)
            {
                // If input is not an integer... Set to minimum and report an error.
                t.Text = min.ToString();
                MessageBox.Show("Color value must be an integer between " + min.ToString() + " and " + max.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The text is upper-cased, so lower-case a to f pass the check below. Two-character pairs
        /// become red, green and blue; for example "EFCA23" gives 239, 202, 35.
        /// </summary>
        private void calcColorFromHex()
        {
            string hex = txtHex.Text.ToUpper();
            bool error = false;
            //if non-hex value was entered, alert user
            if (hex.Length < 1)//verify null field (cop-out)
                error = true;
            foreach (char c in hex)
                if (!char.IsNumber(c))
                    if (c < 'A' || c > 'F')
                    {
                        error = true;
                        break;
                    }
            if (error)
            {
                MessageBox.Show("Hex must be a hex value between 0x000000 and 0xFFFFFF");
                // After an invalid entry the box is reset to white text, "FFFFFF", and no colour
                // update takes place.
                txtHex.Text = "FFFFFF";
                return;
            }
            //perform conversion and update
            string col1 = hex.Substring(0, 2);
            string col2 = hex.Substring(2, 2);
            string col3 = hex.Substring(4, 2);
            int red = int.Parse(col1, System.Globalization.NumberStyles.HexNumber);
            int green = int.Parse(col2, System.Globalization.NumberStyles.HexNumber);
            int blue = int.Parse(col3, System.Globalization.NumberStyles.HexNumber);
            updateAllColorPicker(Color.FromArgb(red, green, blue));
        }
        /// <summary>
        /// Percentages become fractions for the CMYK struct; 50 becomes 0.5.
        /// </summary>
        private void calcColorFromCMYK()
        {
            MainColorPicker.AdobeColors.CMYK cmyk = new MainColorPicker.AdobeColors.CMYK();
            double colorC = double.Parse(txtCyan.Text) / 100;
            double colorM = double.Parse(txtMagenta.Text) / 100;
            double colorY = double.Parse(txtYellow.Text) / 100;
            double colorK = double.Parse(txtKey.Text) / 100;
            cmyk.C = colorC;
            cmyk.M = colorM;
            cmyk.Y = colorY;
            cmyk.K = colorK;
            updateAllColorPicker(cmyk);
        }
        private void calcColorFromRGB()
        {
            updateAllColorPicker(Color.FromArgb(int.Parse(txtRed.Text), int.Parse(txtGreen.Text), int.Parse(txtBlue.Text)));
        }
        /// <summary>
        /// Hue is divided by 360 and saturation and brightness by 100, so 180° becomes 0.5, stored
        /// in the HSL struct's H, S and L fields.
        /// </summary>
        private void calcColorFromHSB()
        {
            MainColorPicker.AdobeColors.HSL hsb = new MainColorPicker.AdobeColors.HSL();
            hsb.H = double.Parse(txtHue.Text) / 360;
            hsb.S = double.Parse(txtSaturation.Text) / 100;
            hsb.L = double.Parse(txtBrightness.Text) / 100;
            updateAllColorPicker(hsb);
        }
        private void btnAddColor_Click(object sender, EventArgs e)
        {
            addColorToRightPanel(pnlColorPickerPreview.BackColor, true);
        }

        private void rbtnHue_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires for the button being unchecked, so only the newly checked
            // button acts. It sets the slider and the 2D box to the same channel, then refreshes
            // the picker from the slider's current HSL.
            if (rbtnHue.Checked)
            {
                this.ctrlVerticalColorSlider1.DrawStyle = MainColorPicker.ctrlVerticalColorSlider.eDrawStyle.Hue;
                this.ctrl2DColorBox1.DrawStyle = MainColorPicker.ctrl2DColorBox.eDrawStyle.Hue;
                updateAllColorPicker(this.ctrlVerticalColorSlider1.HSL);
            }
        }

        private void rbtnSaturation_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnSaturation.Checked)
            {
                this.ctrlVerticalColorSlider1.DrawStyle = MainColorPicker.ctrlVerticalColorSlider.eDrawStyle.Saturation;
                this.ctrl2DColorBox1.DrawStyle = MainColorPicker.ctrl2DColorBox.eDrawStyle.Saturation;
                updateAllColorPicker(this.ctrlVerticalColorSlider1.HSL);
            }
        }

        private void rbtnBrightness_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnBrightness.Checked)
            {
                this.ctrlVerticalColorSlider1.DrawStyle = MainColorPicker.ctrlVerticalColorSlider.eDrawStyle.Brightness;
                this.ctrl2DColorBox1.DrawStyle = MainColorPicker.ctrl2DColorBox.eDrawStyle.Brightness;
                updateAllColorPicker(this.ctrlVerticalColorSlider1.HSL);
            }
        }

        private void rbtnRed_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnRed.Checked)
            {
                this.ctrlVerticalColorSlider1.DrawStyle = MainColorPicker.ctrlVerticalColorSlider.eDrawStyle.Red;
                this.ctrl2DColorBox1.DrawStyle = MainColorPicker.ctrl2DColorBox.eDrawStyle.Red;
                updateAllColorPicker(this.ctrlVerticalColorSlider1.HSL);
            }
        }
        #endregion

        /// <summary>
        /// Adds the wheel's selected colour to the right-hand panel, the same way the picker's Add
        /// button adds its preview colour.
        /// </summary>
        private void btnAddColorWheelColorToLibrary_Click(object sender, EventArgs e)
        {
            addColorToRightPanel(pnlSelectedColor.BackColor, true);
        }

        private void colorWheelTabPage_Enter(object sender, EventArgs e)
        {

        }
    }
}
