using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Ini = Pelnomex.Utils.FileClasses.INIFunctions;
using BitMiracle.Tiff2Pdf;
using ComponentFactory.Krypton.Toolkit;
using Pelnomex.Controls;
using Pelnomex.Controls.FileGroup;
using Pelnomex.ScanSDK;
using Pelnomex.Controls.ImageUtils;
using Pelnomex.Utils.FileClasses;
using PSTaskDialog;
using Pelnomex.Utils.LogClasses;

namespace Pelnomex
{
    /// <summary>
    /// The AquireForm class is a standalone class that controls the Aquisition dialog form.
    /// </summary>
    public partial class AquireForm : KryptonForm
    {
		#region Private Member Fields

		/// <summary>
		/// An instance of the TWAIN class
		/// </summary>
		private Pelnomex.ScanSDK.TwainScanClass twainClass;

		/// <summary>
		/// An instance of FileGroup1 required to add newly scanned files to the correct file group.
		/// </summary>
		private Pelnomex.Controls.FileGroup.FileGroup FileGroup1;

		/// <summary>
		/// Full path to the Output folder
		/// </summary>
		private string OutputPath = "";
		/// <summary>
		/// Indicates used TWAIN or WIA
		/// </summary>
		private bool usewia;

		/// <summary>
		/// Identifies the Tab that is currently active for the Tabs Custom Control
		/// </summary>
		private int TabId = 1;

		/// <summary>
		/// Indicates whether or not to export the files produced during scanning as a attached PDF document.
		/// </summary>
		private bool UsePDF;

		/// <summary>
		/// Jpeg Quality when Jpeg.
		/// </summary>
		private int JpegQuality = 95;

		/// <summary>
		/// The user defined file naming template used to number sequential file names.
		/// </summary>
		private string _fileNamingTemplate = "_{0:D4}";

		/// <summary>
		/// File format used to save the scanned documents. ie GIF, JPEG, TIFF, BMP, PNG, PDF etc.
		/// </summary>
		private ImageFormat fileformat = ImageFormat.Jpeg;

		/// <summary>
		/// Compression used for TIFF files.
		/// </summary>
		private TiffCompression compressionformat = TiffCompression.LZW;

		#endregion Private Member Fields

		#region Public Events, Delegates & Properties

		public delegate void OptionChangedHandler(bool val);

		public event OptionChangedHandler OnOptionsChangedEvent;


		/// <summary>
		/// The default pads to four digits after an underscore. For example, page 7 becomes "_0007"
		/// when passed to string.Format.
		/// </summary>
		[System.ComponentModel.DefaultValue("_{0:D4}")]
		public string FileNamingTemplate
		{
			get { return _fileNamingTemplate; }
			set { _fileNamingTemplate = value; }
		}

		public string PatientName { get; set; }

		public string TabName { get; set; }

		#endregion Public Events, Delegates & Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AquireForm"/> class.
		/// </summary>
		public AquireForm(string outputPath, FileGroup fg, int tabId, bool useWIA)
        {
            InitializeComponent();
			OutputPath = outputPath;
			this.TabId = tabId;
			this.usewia = useWIA;
			FileGroup1 = fg;
			twainClass = new TwainScanClass(this.Handle);
			// TWAIN and WIA both report through the same handler. WiaTransferFinished is static,
			// so it must be unhooked on close, otherwise a closed form would keep receiving
			// transfers.
			twainClass.TwainTransferFinished += ScanTransferFinished;

			twainClass.DefaultDevice = Properties.Settings.Default.TWIANScannerName;
			WIAScanner.WiaTransferFinished += ScanTransferFinished;

			cboFormat.Items.Add("Pdf");
			cboFormat.Items.Add(ImageFormat.Jpeg);
			cboFormat.Items.Add(ImageFormat.Bmp);
			cboFormat.Items.Add(ImageFormat.Png);
			cboFormat.Items.Add(ImageFormat.Tiff);
			cboFormat.Items.Add(ImageFormat.Gif);


            // Index 0 is the string "Pdf" and indexes 1 to 5 are ImageFormat objects. The saved
            // ImageFormatIndex depends on this order, and btnOK_Click casts every item except
            // "Pdf" to ImageFormat.
            cboFormat.SelectedIndex = Properties.Settings.Default.ImageFormatIndex;
			
			try
			{
				// The compression list is bound to the enum values in declaration order, so
				// TiffCompressionIndex is only valid while that order stays the same. Any
				// exception from a stale index is swallowed here, and the box keeps whatever
				// default selection binding gave it.
				cboCompression.DataSource = Enum.GetValues(typeof(TiffCompression));
				cboCompression.SelectedIndex = Properties.Settings.Default.TiffCompressionIndex;
			}
			catch { }
			if (usewia)
			{
				rdoWIA.Checked = true;
				rdoTwain.Checked = false;
				if (Properties.Settings.Default.WIAScannerName != "")
				{
					lblDefaultDev.Text = Properties.Settings.Default.WIAScannerName;
				}
				else
				{
					this.lblDefaultDev.Text = Properties.Resources.Scan_NoDevice;
				}
			}
			else
			{
				rdoWIA.Checked = false;
				rdoTwain.Checked = true;
				lblDefaultDev.Text = twainClass.DefaultDevice;
				if (twainClass.DefaultDevice == "")
				{
					this.lblDefaultDev.Text = Properties.Resources.Scan_NoDevice;
				}
			}
        }
        #endregion Constructors
        #region Methods

		/// <summary>
		/// Handles the Load event of the AquireForm control.  This is used primarily to set GUI values from settings.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void AquireForm_Load(object sender, EventArgs e)
        {
			// The saved template is restored before the naming radio is checked, because checking
			// "USER" copies the saved template into the file name box.
			if (!Properties.Settings.Default.UserDefinedString.Trim().Equals(string.Empty))
			{
				txtUserDefined.Text = Properties.Settings.Default.UserDefinedString;
			}
			switch (Pelnomex.Properties.Settings.Default.AquireNameFormat)
			{
				// A stored value that matches none of these cases leaves every radio unchecked and
				// the file name empty.
				case "USER": rdoUserDefined.Checked = true;
					break;
				case "TAB": rdoTabName.Checked = true;
					break;
				case "NONE": rdoNone.Checked = true;
					break;
				case "PATIENT": rdoPatientName.Checked = true;
					break;
			}
			this.txtUserDefined.Focus();
		}

		/// <summary>
		/// Handles the FormClosing event of the AquireForm control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
		private void AquireForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The handler is removed before the settings are saved, so a transfer finishing during
			// shutdown cannot reach the form as it closes.
			twainClass.Dispose();
			WIAScanner.WiaTransferFinished -= ScanTransferFinished;


			Pelnomex.Properties.Settings.Default.TiffCompressionIndex = cboCompression.SelectedIndex;
			Pelnomex.Properties.Settings.Default.ImageFormatIndex = cboFormat.SelectedIndex;
			Pelnomex.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Handles the Click event of the btnChangeDev control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void btnChangeDev_Click(object sender, EventArgs e)
		{
			try
			{
				if (usewia)
				{
					//Change the default device
					try
					{
						if (WIAScanner.GetWIADevice())
						{
							Properties.Settings.Default.WIAScannerID = WIAScanner.WIAScannerID;
							Properties.Settings.Default.WIAScannerName = WIAScanner.WIAScannerName;
							Properties.Settings.Default.Save();
							this.lblDefaultDev.Text = WIAScanner.WIAScannerName;
						}
					}
					catch (Exception)
					{
						TaskDialog.MessageBox(Properties.Resources.Scan_NoDevice, Properties.Resources.Scan_NoDeviceMsg,
							Properties.Resources.Scan_NoDeviceMsg2, ETaskDialogButton.Close,
							ESysIcon.Error);
						if (Program.DEBUGLEVEL > 0)
						{
							ErrorLog.WriteDebugLog("No WIA devices found on the system");
						}
					}
				}
				else
				{
					//Change the default device
					if (!twainClass.TwainInstalled() || !twainClass.SelectDevice(this.Handle))
					{
						TaskDialog.MessageBox(Properties.Resources.Scan_NoDevice, Properties.Resources.Scan_NoDeviceMsg,
							Properties.Resources.Scan_NoDeviceMsg2, ETaskDialogButton.Close,
							ESysIcon.Warning);
						this.btnOK.Text = Properties.Resources.OK;
						this.btnOK.Enabled = false;
						if (Program.DEBUGLEVEL > 0)
						{
							ErrorLog.WriteDebugLog("No TWAIN devices found on the system");
						}
					}
					this.lblDefaultDev.Text = twainClass.DefaultDevice;
					Properties.Settings.Default.TWIANScannerName = twainClass.DefaultDevice;
					Properties.Settings.Default.Save();
				}
			}
			catch (Exception ex)
			{
				TaskDialog.MessageBox(Properties.Resources.FatalError, ex.ToString(), string.Format(Properties.Resources.ContactSupport, "40000", Environment.NewLine), ETaskDialogButton.Close, ESysIcon.Error);

				if (Program.DEBUGLEVEL > 0)
				{
					ErrorLog.WriteDebugLog("btn_ChangeDev error: " + ex.ToString());
				}
				ErrorLog.WriteErrorLog(ex, "40000");
			}
		}

		/// <summary>
		/// Handles the Click event of the btnCancel control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Validate our controls
			bool validated = true;
			// With the user-defined rule and an empty template, the file name box is copied into
			// the template box instead of rejecting the input. Only an empty pair is refused. The
			// "NONE" rule needs a file name, while "PATIENT" and "TAB" pass even when the name is
			// empty.
			if (this.rdoUserDefined.Checked &&
				(string.IsNullOrEmpty(this.txtUserDefined.Text.Trim())))
			{
				//Ok so the user defined name is a null or empty string let's check if the txtFilename has a value,
				//if it does then use that in the text box to save to the settings and set the value in the userdefined box
				//to let the user know what is being saved and used if they have problems later. Otherwise let the user know
				//they should provide a value
				if (!string.IsNullOrEmpty(this.txtFileName.Text.Trim()))
				{
					txtUserDefined.Text = txtFileName.Text.Trim();
				}
				else
				{
					validated = false;
				}
			}
			else if (this.rdoNone.Checked &&
					 (string.IsNullOrEmpty(this.txtFileName.Text.Trim())))
			{
				validated = false;
			}


			if (!validated)
			{
				TaskDialog.MessageBox(Properties.Resources.InputRequired, Properties.Resources.InputRequiredMsg, Properties.Resources.InputRequiredMsg2, ETaskDialogButton.Close, ESysIcon.Warning);
				this.txtFileName.Focus();
				txtFileName.SelectAll();

				return;
			}
			// The template is saved only when it is not empty, so clearing the box never removes a
			// stored template.
			if (!string.IsNullOrEmpty(this.txtUserDefined.Text.Trim()))
			{
				Properties.Settings.Default.UserDefinedString = this.txtUserDefined.Text.Trim();
				Properties.Settings.Default.Save();
			}
			this.btnOK.Text = Properties.Resources.Aquiring;
            this.btnOK.Enabled = false;
			//Settings for the TIFF image
			if (cboFormat.SelectedItem.ToString() == "Pdf")
			{
				fileformat = ImageFormat.Tiff;
				UsePDF = true;
			}
			else
			{
				fileformat = (ImageFormat)cboFormat.SelectedItem;
				UsePDF = false;
				Properties.Settings.Default.TiffCompressionIndex = cboCompression.SelectedIndex;
			}
			// SelectedValue is unboxed straight to TiffCompression. If the data binding above
			// failed, this cast throws before the try block below, so the exception is not caught
			// here.
			compressionformat = (TiffCompression)cboCompression.SelectedValue;
			Properties.Settings.Default.ImageFormatIndex = cboFormat.SelectedIndex;
            //Get our images
            try
            {
				if (usewia)
				{
					WIAScan(OutputPath);
				}
				else
				{
					TwainScan(OutputPath);
				}
			}
            catch (OutOfMemoryException om)
            {
				TaskDialog.MessageBox(Properties.Resources.Error,
					Properties.Resources.ImageError, 
					om.Message,
					ETaskDialogButton.Close,
					ESysIcon.Error);
				this.btnOK.Enabled = true;
				this.btnOK.Text = Properties.Resources.OK;
            }
			catch (Exception ex)
			{
				// Scanner errors are told apart by their exact English message text, so a
				// localized or reworded message falls through to the generic error 20001.
				if (ex.Message == "You must select a device for scanning.")
				{
					TaskDialog.MessageBox(Properties.Resources.Error,
						Properties.Resources.Scan_NoDeviceSelected,
						Properties.Resources.DeviceInstalledMsg,
						ETaskDialogButton.Close,
						ESysIcon.Error);
				}
				else if (ex.Message == "Value does not fall within the expected range.")
				{
					TaskDialog.MessageBox(Properties.Resources.Error,
						Properties.Resources.ImageError,
						Properties.Resources.DeviceNotSupported,
						ETaskDialogButton.Close,
						ESysIcon.Error);
				}
				else
				{
					ErrorLog.WriteErrorLog(ex, "20001");
					TaskDialog.MessageBox(Properties.Resources.Error,
						Properties.Resources.AquireDeviceNotFound,
						string.Format(Properties.Resources.ContactSupport, "20001", Environment.NewLine),
						ETaskDialogButton.Close,
						ESysIcon.Error);
				}
				this.btnOK.Enabled = true;
				this.btnOK.Text = Properties.Resources.OK;
			}
        }

		private void WIAScan(string OutputPath)
		{
			if (Program.DEBUGLEVEL > 0)
			{
				ErrorLog.WriteDebugLog("Starting WIA Scan");
			}

			string filename = txtFileName.Text;
			string devid = Properties.Settings.Default.WIAScannerID;
			string devname = Properties.Settings.Default.WIAScannerName;
			if (string.IsNullOrEmpty(devname))
			{
				TaskDialog.MessageBox(Properties.Resources.Error,
					Properties.Resources.Scan_NoDeviceSelected,
					Properties.Resources.DeviceInstalledMsg,
					ETaskDialogButton.Close,
					ESysIcon.Error);
				this.btnOK.Enabled = true;
				this.btnOK.Text = Properties.Resources.OK;
				return;
			}
			// Only a successful scan saves the device back, because the scanner may report a
			// different ID or name than the ones stored. On failure OK is turned back on so the
			// user can retry.
			if (WIAScanner.Scan(devid))
			{
				Properties.Settings.Default.WIAScannerID = WIAScanner.WIAScannerID;
				Properties.Settings.Default.WIAScannerName = WIAScanner.WIAScannerName;
				Properties.Settings.Default.Save();
			}
			else
			{
				this.btnOK.Enabled = true;
				this.btnOK.Text = Properties.Resources.OK;
			}
		}

		private void TwainScan(string OutputPath)
		{
			if (Program.DEBUGLEVEL > 0)
			{
				ErrorLog.WriteDebugLog("Starting Twain Scan");
				twainClass.StartTwainLogging(ErrorLog.DebugLogPath);
				ErrorLog.WriteDebugLog("Twain scan log turned on.");

			}

			if (string.IsNullOrEmpty(twainClass.DefaultDevice))
			{
				if (Program.DEBUGLEVEL > 0)
				{
					ErrorLog.WriteDebugLog("No scanner detected");
				}
				TaskDialog.MessageBox(Properties.Resources.Error,
					Properties.Resources.Scan_NoDeviceSelected,
					Properties.Resources.DeviceInstalledMsg,
					ETaskDialogButton.Close,
					ESysIcon.Error);

				this.btnOK.Enabled = true;
				this.btnOK.Text = Properties.Resources.OK;
				return;
			}

			// When ScanPages succeeds, OK stays disabled until the transfer event closes the form.
			if (!twainClass.ScanPages())
			{
				this.btnOK.Enabled = true;
				this.btnOK.Text = Properties.Resources.OK;
			}
		}

		private void ScanTransferFinished(List<Image> scannedImages)
		{
			// An empty transfer leaves the dialog open and writes nothing. The OK button stays
			// disabled, because only the scan methods turn it back on.
			if (scannedImages.Count == 0)
			{
				return;
			}
			// PDF output also lands here, because choosing "Pdf" sets fileformat to Tiff. All
			// pages go into one multi-page file, either a TIFF or a PDF, while every other format
			// writes one file per page.
			if (fileformat.Equals(ImageFormat.Tiff) == true)
			{
				string filename = "";
				if (UsePDF == false)
				{
					filename = Pelnomex.Utils.FileClasses.FileClass.GenerateSequentialFileName(OutputPath, txtFileName.Text, this._fileNamingTemplate, new ImageFormatConverter().ConvertToString(fileformat), true);
					ImageUtilities.CreateTiff(scannedImages, compressionformat, filename);
				}
				else
				{
					string inipath = Path.Combine(Directory.GetCurrentDirectory(), "station.ini");
					string ini_compress = Ini.ReadIniEntry(inipath, "USERINFO", "PDFCompress");
					// Setting "0" means no compression flag, "1" passes "-j", and any other value,
					// including a missing entry, passes "-z". The ini file is looked up in the
					// current working directory, not the program folder.
					if (ini_compress == "0")
					{
						ini_compress = "";
					}
					else if (ini_compress == "1")
					{
						ini_compress = "-j";
					}
					else
					{
						ini_compress = "-z";
					}

					string temppath = System.IO.Path.GetTempFileName();
					ImageUtilities.CreateTiff(scannedImages, compressionformat, temppath);
					string file = Pelnomex.Utils.FileClasses.FileClass.GenerateSequentialFileName(OutputPath, txtFileName.Text, _fileNamingTemplate, "pdf", true);


					string[] options;
					if (ini_compress == "")
					{
						options = new string[] { "-o", file, temppath };
					}
					else
					{
						options = new string[] { ini_compress, "-o", file, temppath };
					}

					// The converter is driven through its command-line entry point: an optional
					// compression flag, then "-o" with the target PDF, then the source TIFF as the
					// last argument. The temporary TIFF is deleted whether or not conversion succeeds.
					try
					{
						BitMiracle.Tiff2Pdf.Program.Main(options);
					}
					finally
					{
						File.Delete(temppath);
					}
					filename = file;

				}


				FileInfo fi = new FileInfo(filename);
				this.FileGroup1.AddFileToTab(fi, this.TabId, string.Format(Properties.Resources.AquiredDoc, DateTime.Now));

				if (Program.DEBUGLEVEL > 0)
				{
					ErrorLog.WriteDebugLog("Save Scanned File: " + fi.Name);
				}
			}
			else
			{
				try
				{
					// Each page asks for a new sequential name just before it is saved, so the
					// next page sees the previous file on disk and gets the next number. Saving
					// pages in parallel or naming them ahead of saving could hand two pages the
					// same number.
					scannedImages.ForEach(scannedImage =>
					{
						string filename = Pelnomex.Utils.FileClasses.FileClass.GenerateSequentialFileName(OutputPath, txtFileName.Text, _fileNamingTemplate, new ImageFormatConverter().ConvertToString(fileformat), true);

						scannedImage.Save(filename, fileformat);
						FileInfo fi = new FileInfo(filename);
						this.FileGroup1.AddFileToTab(fi, this.TabId, string.Format(Properties.Resources.AquiredDoc, DateTime.Now));
						if (Program.DEBUGLEVEL > 0)
						{
							ErrorLog.WriteDebugLog("Save Scanned File: " + fi.Name);
						}
					});
				}
				catch (Exception ex)
				{
					ErrorLog.WriteErrorLog(ex, "20002");

					TaskDialog.MessageBox(Properties.Resources.Error,
						Properties.Resources.GeneralException,
						"Error Message:" + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine + string.Format(Properties.Resources.ContactSupport, "20002", Environment.NewLine),
						ETaskDialogButton.Close,
						ESysIcon.Error);
				}
			}
			// The pending messages are pumped before the form closes, so the file group can
			// repaint with the new attachments while the dialog is still open.
			Application.DoEvents();
			this.Close();
		}

		/// <summary>
		/// This handler also fires for the radio being unchecked, so the last call in a switch
		/// comes from the newly checked one. That call decides the final file name and the stored
		/// AquireNameFormat.
		/// </summary>
		private void rdoCheckedChanged(object sender, EventArgs e)
		{
			this.txtUserDefined.Enabled = false;
			switch (((KryptonRadioButton)sender).Tag.ToString())
			{
				case "PATIENT":
					// An empty patient or tab name leaves the previous file name in place instead
					// of clearing it.
					if (!string.IsNullOrEmpty(this.PatientName))
					{
						this.txtFileName.Text = this.PatientName;
					}
					break;
				case "TAB":
					if (!string.IsNullOrEmpty(this.TabName))
					{
						this.txtFileName.Text = this.TabName;
					}
					break;
				case "USER":
					this.txtUserDefined.Enabled = true;
					this.txtFileName.Text = Pelnomex.Properties.Settings.Default.UserDefinedString;
					break;
				case "NONE":
					this.txtFileName.Text = "";
					break;
			}
			Pelnomex.Properties.Settings.Default.AquireNameFormat = ((KryptonRadioButton)sender).Tag.ToString();
		}

		/// <summary>
		/// Handles the TextChanged event of the txtUserDefined control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void txtUserDefined_TextChanged(object sender, EventArgs e)
		{
			// An invalid character cleans the text and returns before copying it to the file name.
			// The cleaning triggers this handler again, and on that second pass the clean text is
			// copied.
			foreach (char x in Path.GetInvalidFileNameChars())
			{
				if (txtUserDefined.Text.Contains(x.ToString()))
				{
					ToolTipHelper.SetToolTip(this, txtUserDefined, 50, 20);
					txtUserDefined.Text = FileClass.CleanFileName(txtUserDefined.Text);
					//Keep the caret at the end of the line.
					txtUserDefined.SelectionStart = txtUserDefined.TextLength;
					return;
				}
			}
			txtFileName.Text = txtUserDefined.Text;
		}

		/// <summary>
		/// Handles the TextChanged event of the txtFileName control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void txtFileName_TextChanged(object sender, EventArgs e)
		{
			foreach (char x in Path.GetInvalidFileNameChars())
			{
				if (txtFileName.Text.Contains(x.ToString(System.Globalization.CultureInfo.CurrentCulture)))
				{
					ToolTipHelper.SetToolTip(this, txtFileName, 30, 40);
					txtFileName.Text = FileClass.CleanFileName(txtFileName.Text);
					txtFileName.SelectionStart = txtFileName.TextLength;
					break;
				}
			}
		}

		private void rdoWIA_CheckedChanged(object sender, EventArgs e)
		{
			bool val = rdoWIA.Checked;
			this.usewia = val;
			if (this.usewia)
			{
				this.lblDefaultDev.Text = Properties.Settings.Default.WIAScannerName;
			}
			else
			{
				// Switching to TWAIN writes the current TWAIN device into settings without calling
				// Save. Settings are saved later when the form closes.
				Properties.Settings.Default.TWIANScannerName = twainClass.DefaultDevice;
				this.lblDefaultDev.Text = twainClass.DefaultDevice;
			}
			if (OnOptionsChangedEvent != null) OnOptionsChangedEvent(val);

		}

		private void cboFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Compression applies only to TIFF output and to PDF output, since PDF is built from a
			// TIFF.
			if (cboFormat.SelectedItem.ToString().Contains("Tiff") || cboFormat.SelectedItem.ToString().Contains("Pdf"))
			{
				this.cboCompression.Enabled = true;
				this.lblCompression.Enabled = true;
			}
			else
			{
				this.cboCompression.Enabled = false;
				this.lblCompression.Enabled = false;
			}
		}

		/// <summary>
		/// When val is true, the device label is replaced and the device, format and compression
		/// controls are locked.
		/// </summary>
		private void UpdateGUI(bool val)
		{
			if (val == true)
			{
				this.lblDefaultDev.Text = "WIA Options selected";
				this.btnChangeDev.Enabled = false;
				this.cboCompression.Enabled = false;
				this.cboFormat.Enabled = false;
			}
			else
			{
				this.btnChangeDev.Enabled = true;
				this.cboCompression.Enabled = true;
				this.cboFormat.Enabled = true;
			}
			

		}
		#endregion Methods


	}
}
