using System;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using System.Drawing.Imaging;
using System.Globalization;
using System.Threading;
using System.Collections.Generic;
using DevExpress.XtraEditors.Mask;
using System.Net;

using PullPlanner.Models;
using System.Runtime.CompilerServices;
using System.Xml;
using System.IO;
using System.Linq;
using System.Drawing.Drawing2D;

namespace PullPlanner.Controllers {
	// Ignore Spelling: resources ini bool params FLDateTime LastFile DevExpress Ok

	/// <summary>
	///     //Winform Assistance Functions
	/// </summary>
	public class Util {
		public static void convertbmptoico() {
			using (var image =  Image.FromFile(@"C:\PullPlanner\PullPlanner\Resources\Norterix.bmp"))
			using (var bitmap = new Bitmap(image))
			using (var icon = Icon.FromHandle(bitmap.GetHicon()))
			using (var file = File.Create(@"C:\PullPlanner\PullPlanner\Resources\Norterix.ico"))
				icon.Save(file);
		}
		
		static bool DecimalComma = false;
		/// <summary>
		/// The path is built once when the type is first used and points into the user's roaming
		/// AppData folder.
		/// </summary>
		public static string PullPlannerIniFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Polywater\PullPlannerIniFile.ppini";

        /// <summary>
        /// Shows a warning that includes the full settings path and returns false when the file is
        /// missing. The caller decides whether to quit. No other settings method here checks for
        /// the file first, so each of them throws if it is absent.
        /// </summary>
        public static bool IniFileExsists()
        {
            // Checks the file exsists
            if (File.Exists(PullPlannerIniFile)) {
                return true;
            } else {
				// the file does not exsist
				string msg = Properties.Resources.NoIniFileFound;
				msg += Environment.NewLine + Environment.NewLine + PullPlannerIniFile + Environment.NewLine + Environment.NewLine + Properties.Resources.AppQuit;
                MessageBox.Show(msg, Properties.Resources.FileNotFound, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

		#region XmlDataFunctions

		/// <summary>
		///     //Get/Set functions for Culture
		/// </summary>
		public static string GetCulture() {
			// Every getter reloads the whole file from disk, so it sees changes written by the
			// setters without any caching. A missing PPIni element or child element throws
			// NullReferenceException.
			var xdoc = XDocument.Load(PullPlannerIniFile);
			return xdoc.Root.Element("PPIni").Element("Culture").Value;
		}
		public static void GetSetCulture() {
			var xdoc  = XDocument.Load(PullPlannerIniFile);
			var value = xdoc.Root.Element("PPIni").Element("Culture").Value;
			// An unknown culture name in the file throws CultureNotFoundException. Only the UI
			// culture changes, so number parsing still follows the thread's CurrentCulture.
			var ci    = new CultureInfo(value);
			Thread.CurrentThread.CurrentUICulture = ci;
		}
		
		/// <summary>
		///     //Get/Set functions for Units
		/// </summary>
		public static void GetSetUnits() {
			var xdoc  = XDocument.Load(PullPlannerIniFile);
			var value = xdoc.Root.Element("PPIni").Element("Units").Value;
			var ci    = new CultureInfo(value);
			Thread.CurrentThread.CurrentUICulture = ci;
		}
		public static void SaveUnits(string strUnits) {
			// Each setter loads, changes one element and saves the whole document. The element
			// must already exist, because nothing here creates it.
			var myXmlDoc = XDocument.Load(PullPlannerIniFile);
			myXmlDoc.Root.Element("PPIni").Element("Units").Value = strUnits;
			myXmlDoc.Save(PullPlannerIniFile);
		}
		public static void SaveCulture(string strCulture) {
			var myXmlDoc = XDocument.Load(PullPlannerIniFile);
			myXmlDoc.Root.Element("PPIni").Element("Culture").Value = strCulture;
			myXmlDoc.Save(PullPlannerIniFile);
		}

		public static int GetLubNumber() {
			try {
				var myXmlDoc = XDocument.Load(PullPlannerIniFile);
				// A missing PPIni or LubNumber element raises NullReferenceException, and text
				// that is not an integer raises FormatException. The message is shown and the
				// exception is rethrown, so the caller still sees the failure.
				return Convert.ToInt32(myXmlDoc.Root.Element("PPIni").Element("LubNumber").Value);
			} catch(Exception ex) {
				MessageBox.Show(ex.Message); 
				throw;
			}

		}
		public static void SaveLubNumber(int LubNumber) {
			var myXmlDoc = XDocument.Load(PullPlannerIniFile);
			myXmlDoc.Root.Element("PPIni").Element("LubNumber").Value = LubNumber.ToString();
			myXmlDoc.Save(PullPlannerIniFile);
		}

		public static string GetCurrentFile() {
            var xdoc = XDocument.Load(PullPlannerIniFile);
            return xdoc.Root.Element("PPIni").Element("CurrentFile").Value;
        }

        public static string GetSN() {
			var xdoc = new XDocument();
			xdoc    = XDocument.Load(PullPlannerIniFile);
			return xdoc.Root.Element("PPIni").Element("SerialNumber").Value;
		}
		
		public static string GetRegUser() {
			var xdoc = new XDocument();
			xdoc    = XDocument.Load(PullPlannerIniFile);
			return xdoc.Root.Element("PPIni").Element("RegistrationName").Value;
		}
		
		public static void SaveCurrentFile(string strFile) {
			var myXmlDoc = XDocument.Load(PullPlannerIniFile);
			myXmlDoc.Root.Element("PPIni").Element("CurrentFile").Value = strFile;
			myXmlDoc.Save(PullPlannerIniFile);
		}

        public static void SaveRecentFiles(List<RecentFile> RecFiles) {
            // last file and path
            var xdoc = XDocument.Load(PullPlannerIniFile);

            // One FLDateTime, LastFile pair is written per entry, in list order.
            xdoc.Root.Element("LastFiles").RemoveAll();
            RecFiles.ForEach(x => {

                // The "o" round-trip format keeps the full date, time and offset, so the value
                // parses back exactly.
                xdoc.Root.Element("LastFiles").Add(new XElement("FLDateTime", x.DTStamp.ToString("o")));

                xdoc.Root.Element("LastFiles").Add(new XElement("LastFile", x.FileName));

            });

            xdoc.Save(PullPlannerIniFile);
        }

        public static void AddRecentFile(ref List<RecentFile> RecFiles, RecentFile NewFile) {
            // Any entry with the same file name is removed before the insert. A reopened file
            // therefore moves to the front instead of appearing twice.
            RecFiles.RemoveAll(x => x.FileName == NewFile.FileName);
            RecFiles.Insert(0, NewFile);
            // After the duplicate removal and one insert the list can be at most one over the cap.
            // Removing index 10 drops the oldest entry. For example, ten entries plus a new file
            // make eleven, and the eleventh is dropped.
            if(RecFiles.Count > 10) RecFiles.RemoveAt(10);
        }

        public static void SaveRegInfo(string strRegName, string strSerialNumber, string strKeyCode, string strDate) {
			string xmlPath = PullPlannerIniFile;
			var    myXmlDoc = new XDocument();
			myXmlDoc = XDocument.Load(xmlPath.ToString());

			// KeyCode is written along with name and serial. strDate is not stored.
			myXmlDoc.Root.Element("PPIni").Element("RegistrationName").Value = strRegName;
			myXmlDoc.Root.Element("PPIni").Element("SerialNumber").Value     = strSerialNumber;
			myXmlDoc.Root.Element("PPIni").Element("KeyCode").Value          = strKeyCode;
			   myXmlDoc.Save(PullPlannerIniFile);
		}

		public static string GetCableFile() {
			var xdoc = XDocument.Load(PullPlannerIniFile);
			var cableFile = xdoc.Root.Element("PPIni").Element("CableFile").Value;
			if(String.IsNullOrEmpty(cableFile)) {
				// An empty or missing-value CableFile setting falls back to the default data file
				// under the user's roaming AppData folder.
				return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Polywater\Data\Cable.xdat";
			} else {
				return cableFile;
			}
		}

		public static string GetDefaultPath() {
			var xdoc = XDocument.Load(PullPlannerIniFile);
			var defaultPath = xdoc.Root.Element("PPIni").Element("DefaultPath").Value;
			// An empty setting returns "", never null. A missing element still throws.
			if(String.IsNullOrEmpty(defaultPath))
				return "";
			return defaultPath;

		}

		public static void SaveCableFile(string strFile) {
			var myXmlDoc = XDocument.Load(PullPlannerIniFile);
			myXmlDoc.Root.Element("PPIni").Element("CableFile").Value = strFile.ToString();
			   myXmlDoc.Save(PullPlannerIniFile);
		}
		
		public static void SaveDefaultPath(string strFile) {
			try {
				var myXmlDoc = XDocument.Load(PullPlannerIniFile);
                myXmlDoc.Root.Element("PPIni").Element("DefaultPath").Value = strFile.ToString();
                myXmlDoc.Save(PullPlannerIniFile);
            } catch {
				var myXmlDoc = XDocument.Load(PullPlannerIniFile);
				// A missing DefaultPath is added to the settings element the getters read.
				myXmlDoc.Root.Element("PPIni").Add(new XElement("DefaultPath", strFile.ToString()));
				   myXmlDoc.Save(PullPlannerIniFile);
			}
			
		}

		public static void SaveReStart(bool reStart) {
			var myXmlDoc = XDocument.Load(PullPlannerIniFile);

            // bool.ToString writes "True" or "False".
            myXmlDoc.Root.Element("PPIni").Element("ReStart").Value = reStart.ToString();
            myXmlDoc.Save(PullPlannerIniFile);
		}

		public static void SetCulture(string Culture) {
			var xdoc = XDocument.Load(PullPlannerIniFile);
			xdoc.Root.Element("PPIni").Element("Culture").Value        = Culture;
			xdoc.Save(PullPlannerIniFile);
		}

		#endregion XmlDataFunctions
		#region WinformFunctions

		#region InputBox functions

		/// <summary>
		///     Displays a Generic Inputbox based on the supplied parameters.
		/// </summary>
		/// <param name="title">A string that describes the form's title</param>
		/// <param name="titleNumber">An integer determines the mask if any added to the textbox.</param>
		/// <param name="promptText">A string that describes what the expected input is.</param>
		/// <param name="value">The value used to display supplied values</param>
		/// <param name="DecimalComma">Denotes whether a decimal or comma is used for audible decimalPt</param>
		/// <param name="Units">Denotes Units Used</param>
		/// <remarks>
		///     DevExpress form functions need referencing if using InputBox to DevExpress assemblies
		///     DevExpress.Utils.v19.1 and DevExpress.XtraEditors.v19.1
		/// </remarks>
		public static DialogResult InputBox(string title, int titleNumber, string promptText, int promptNumber, ref string value, bool DecimalComma, string Units) {
			// The flag is stored in a static field shared by all calls. Each call replaces the
			// value from the previous dialog.
			Util.DecimalComma = DecimalComma;
			var form = new XtraForm();
			form.Icon=Properties.Resources.pp40new;
			var label = new Label();
			var textBox = new TextEdit();
			var buttonOk = new Button();
			var buttonCancel = new Button();
			DevExpress.Skins.SkinManager.EnableFormSkins();
			LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
			form.Text=title;
			label.Text=promptText;
			textBox.Text=value;
			buttonOk.Text=Properties.Resources.OK;
			buttonCancel.Text=Properties.Resources.Cancel;
			buttonOk.DialogResult=DialogResult.OK;
			buttonCancel.DialogResult=DialogResult.Cancel;
			label.SetBounds(9, 20, 450, 120);
			// titleNumber selects the input mask. Any value without a case leaves the editor
			// unmasked, and only the key filter applies.
			switch(titleNumber) {
				case 1:
					textBox.Properties.Mask.MaskType=MaskType.RegEx;
					// Accepts "12" and "12.5", but not "12.345" or a bare ".5".
					textBox.Properties.Mask.EditMask=@"\d+(\.\d{1,2})?"; // Formatting for two digits after decimal pt.
					break;
				case 2:
					textBox.Properties.Mask.MaskType=MaskType.RegEx;
					// Kilonewton values are smaller numbers, so four decimals are allowed, e.g.
					// "1.2345". Every other unit allows two.
					if(Units=="KiloNewtons")
						textBox.Properties.Mask.EditMask = @"\d+(\.\d{1,4})?";
					else
						textBox.Properties.Mask.EditMask = @"\d+(\.\d{1,2})?";
					break;
				case 3:
					textBox.Properties.Mask.MaskType=MaskType.RegEx;
					// \d* lets the integer part be empty, so ".5" is accepted, with at most one
					// decimal.
					textBox.Properties.Mask.EditMask=@"\d*(\.\d{1,1})?"; // Formatting for one digits after decimal pt.
					break;
				case 4:
					textBox.Properties.Mask.UseMaskAsDisplayFormat=true;
					textBox.Properties.Mask.MaskType=MaskType.RegEx;
					textBox.Properties.Mask.AutoComplete=AutoCompleteType.Strong;
					textBox.Properties.Mask.EditMask=@"(\d{1,2})((\R.)([1-9][0-9]|[0-9]))?";
					break;
				case 5:
					switch(promptNumber) {
						case 1:
							textBox.Properties.Mask.MaskType=MaskType.RegEx;
							// \d{0,2} lets the text end in a bare point, so "3." is accepted. The
							// same mask is used for prompts 1 to 3.
							textBox.Properties.Mask.EditMask=@"\d*(\.\d{0,2})?";
							break;
						case 2:
							textBox.Properties.Mask.MaskType=MaskType.RegEx;
							textBox.Properties.Mask.EditMask=@"\d*(\.\d{0,2})?";
							break;
						case 3:
							textBox.Properties.Mask.MaskType=MaskType.RegEx;
							textBox.Properties.Mask.EditMask=@"\d*(\.\d{0,2})?";
							break;
						case 4:
							textBox.Properties.Mask.MaskType=MaskType.RegEx;
							// Prompt 4 differs from 1 to 3 only in requiring at least one digit
							// before the point.
							textBox.Properties.Mask.EditMask=@"\d+(\.\d{0,2})?";
							break;
					}
					break;
				case 6:
					// Prompt numbers other than 1 and 2 get no mask under titleNumber 6.
					switch(promptNumber) {
						case 1:
							textBox.Properties.Mask.MaskType=MaskType.RegEx;
							if(Units=="KiloNewtons")
								textBox.Properties.Mask.EditMask=@"\d+(\.\d{1,4})?";
							else
								textBox.Properties.Mask.EditMask = @"\d+(\.\d{1,2})?";
							break;
						case 2:
							textBox.Properties.Mask.MaskType=MaskType.RegEx;
							if(Units=="KiloNewtons")
								textBox.Properties.Mask.EditMask=@"\d+(\.\d{1,4})?";
							else
								textBox.Properties.Mask.EditMask=@"\d+(\.\d{1,2})?";
							break;
					}
					break;
			}
			textBox.KeyPress += new KeyPressEventHandler(textbox_KeyPress);
			textBox.SetBounds(12, 36, 372, 20);
			buttonOk.SetBounds(228, 72, 75, 23);
			buttonCancel.SetBounds(309, 72, 75, 23);
			label.AutoSize=true;
			textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
			buttonOk.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			buttonCancel.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			form.ClientSize=new Size(396, 107);
			form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
			// The width grows to fit the auto-sized prompt label plus a 10 pixel margin, and never
			// drops below 300.
			form.ClientSize=new Size(System.Math.Max(300, label.Right+10), form.ClientSize.Height);
			form.FormBorderStyle=FormBorderStyle.FixedDialog;
			form.MinimizeBox=false;
			form.MaximizeBox=false;
			form.AcceptButton=buttonOk;
			form.CancelButton=buttonCancel;
			textBox.Focus();

            form.StartPosition=FormStartPosition.CenterParent;
			DialogResult dialogResult=form.ShowDialog();
			// On Cancel the ref value is cleared to an empty string rather than left as it was.
			// Every other result takes the typed text.
			if(dialogResult.ToString()=="Cancel")
				value=string.Empty;
			else
				value=textBox.Text;
			form.Close();
			form.Dispose();
			return dialogResult;
		}

		/// <summary>
		///     Textbox function
		/// </summary>
		private static void textbox_KeyPress(object sender, KeyPressEventArgs e) {
			var tb = sender as TextEdit;
			if(Convert.ToDouble("7,2")==7.2) {
				// Control characters such as Backspace always pass, so the user can still edit.
				// Only digits, '.' and ',' are accepted as printable input.
				if(!Char.IsControl(e.KeyChar)&&!Char.IsDigit(e.KeyChar)&&(e.KeyChar!='.')&&(e.KeyChar!=',')) {
					e.Handled = true;
				}
				// only allow one decimal point
				if((e.KeyChar=='.')&&(tb.Text.IndexOf('.')>-1)) {
					e.Handled = true;
				}
				// only allow one comma
				if((e.KeyChar==',')&&(tb.Text.IndexOf(',')>-1)) {
					e.Handled = true;
				}
			} else {
				if(!Char.IsControl(e.KeyChar)&&!Char.IsDigit(e.KeyChar)&&(e.KeyChar!='.')) {
					e.Handled = true;
				}
				// only allow one decimal point
				if((e.KeyChar=='.')&&(tb.Text.IndexOf('.')>-1)) {
					e.Handled = true;
				}
			}
		}

		/// <summary>
		///     Check for Internet Connection
		/// </summary>
		public static bool CheckForInternetConnection() {
			// Any exception, including a DNS failure or timeout, is reported as no connection.
			try {
				var request = WebRequest.Create("http://www.norterix.com");
				using (var response = (HttpWebResponse)request.GetResponse())
				if (response == null || response.StatusCode!=HttpStatusCode.OK)
					return false;
				else
					return true;
			} catch {
				return false;
			}
		}

		/// <summary>
		///     Displays a Generic Inputbox based on the supplied parameters.
		/// </summary>
		/// <param name="title">A string that describes the form's title</param>
		/// <param name="promptText"> A string that describes what the expected input is.</param>
		/// <param name="value">The value used to display supplied values</param>
		/// <param name="UnitsLabel">Consistent Units label</param>
		/// <remarks>
		///     DevExpress form functions need referencing if using InputBox to DevExpress assemblies
		///     DevExpress.Utils.v19.1 and DevExpress.XtraEditors.v19.1
		/// </remarks>
		public static DialogResult InputBox(string title, string promptText, ref string value, string UnitsLabel) {
			var form = new WaitForm();
			var label = new Label();
			var UoM = new Label();
			var textBox = new TextEdit();
			var buttonOk = new Button();
			var buttonCancel = new Button();
			form.Text = title;
			label.Text = promptText;
			UoM.Text = UnitsLabel;
			textBox.Text = value;
			buttonOk.Text = Properties.Resources.OK;
			buttonCancel.Text = Properties.Resources.Cancel;
			buttonOk.DialogResult = DialogResult.OK;
			buttonCancel.DialogResult = DialogResult.Cancel;
			label.SetBounds(9, 20, 372, 13);
			textBox.SetBounds(12, 36, 372, 20);
			UoM.SetBounds(20, 72, 35, 20);
			buttonOk.SetBounds(228, 72, 75, 23);
			buttonCancel.SetBounds(309, 72, 75, 23);
			label.AutoSize = true;
			UoM.AutoSize = true;
			textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
			buttonOk.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			buttonCancel.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			form.ClientSize=new Size(435, 107);
			form.Controls.AddRange(new Control[] { label, textBox, UoM, buttonOk, buttonCancel });
			form.ClientSize=new Size(System.Math.Max(300, label.Right+10), form.ClientSize.Height);
			form.FormBorderStyle=FormBorderStyle.FixedDialog;
			form.MinimizeBox=false;
			form.MaximizeBox=false;
			form.AcceptButton=buttonOk;
			form.CancelButton=buttonCancel;
			form.ShowOnTopMode=ShowFormOnTopMode.AboveParent;
			form.StartPosition=FormStartPosition.CenterParent;
			DialogResult dialogResult=form.ShowDialog();
			// The typed text is written back whatever button closed the dialog, including Cancel.
			value=textBox.Text;
			textBox.Focus();
			form.Dispose();
            return dialogResult;
		}

        /// <summary>
        ///     Displays an Inputbox for Roller Tension Values based on the supplied parameters.
        /// </summary>
        /// <param name="title">A string that describes the form's title</param>
        /// <param name="tension">Additional tension</param>
        /// <param name="radius">The roller radius</param>
        /// <remarks>
        ///     DevExpress form functions need referencing if using InputBox to DevExpress assemblies
        ///     DevExpress.Utils.v19.1 and DevExpress.XtraEditors.v19.1
        /// </remarks>
        public static DialogResult InputRollerInfo(string title, ref double tension, ref double radius) {
			var form = new WaitForm();
			form.Icon=Properties.Resources.pp40new;
			var labelTension = new Label();
			var labelRadius = new Label();
			var textBoxTension = new TextBox{TabIndex = 0};
			var textBoxRadius = new TextBox{TabIndex = 1};
			var buttonOk = new Button();
			var buttonCancel = new Button();
			form.Text = title;
			labelTension.Text = "Enter Added Tension ";
			labelRadius.Text = "Enter Raduis ";
			textBoxTension.Text = tension.ToString();
			textBoxRadius.Text=radius.ToString();
			buttonOk.Text = "OK";
			buttonCancel.Text = "Cancel";
			buttonOk.DialogResult = DialogResult.OK;
			buttonCancel.DialogResult = DialogResult.Cancel;
			labelTension.SetBounds(9, 20, 372, 13);
			textBoxTension.SetBounds(12, 36, 372, 20);
			labelRadius.SetBounds(9, 72, 372, 13);
			textBoxRadius.SetBounds(12, 102, 372, 20);
			buttonOk.SetBounds(36, 130, 75, 23);
			buttonCancel.SetBounds(120, 130, 75, 23);
			labelTension.AutoSize=true;
			textBoxTension.Anchor = textBoxTension.Anchor | AnchorStyles.Right;
			buttonOk.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			buttonCancel.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			form.ClientSize=new Size(398, 207);
			form.Controls.AddRange(new Control[] { labelTension, textBoxTension, buttonOk, buttonCancel });
			form.ClientSize=new Size(System.Math.Max(300, labelTension.Right+10), form.ClientSize.Height);
			form.Controls.AddRange(new Control[] { labelRadius, textBoxRadius, buttonOk, buttonCancel });
			form.ClientSize=new Size(System.Math.Max(300, labelRadius.Right+10), form.ClientSize.Height);
			form.FormBorderStyle=FormBorderStyle.FixedDialog;
			form.MinimizeBox=false;
			form.MaximizeBox=false;
			form.AcceptButton=buttonOk;
			form.CancelButton=buttonCancel;
			form.ShowOnTopMode=ShowFormOnTopMode.AboveParent;
			form.StartPosition=FormStartPosition.CenterParent;
			DialogResult dialogResult=form.ShowDialog();
			// Both fields are parsed only on OK, so Cancel leaves the ref values as they were. Empty or
			// non-numeric text throws FormatException, and parsing follows the current culture's
			// decimal separator.
			if (dialogResult == DialogResult.OK) {
				tension=Convert.ToDouble(textBoxTension.Text);
				radius=Convert.ToDouble(textBoxRadius.Text);
			}
			form.Dispose();
			return dialogResult;
		}

        /// <summary>       
        ///     Displays an Inputbox for Cable Info based on the supplied parameters.
        /// </summary>
        /// <param name="title">A string that describes the form's title</param>
        /// <param name="CableOuterDiameter">cable outer diameter</param>
        /// <param name="CableWeigh">cable weight</param>
        /// <param name="NumberOfCables">number of cables</param>
        /// <remarks>
        ///     DevExpress form functions need referencing if using InputBox to DevExpress assemblies
        ///     DevExpress.Utils.v19.1 and DevExpress.XtraEditors.v19.1
        /// </remarks>
        public static DialogResult InputCableInfo(string title, ref double CableOuterDiameter, ref double CableWeigh, ref int NumberOfCables)
        {
            var form = new WaitForm();
            form.Icon = Properties.Resources.pp40new;
            var labelCableOuterDiameter = new Label();
            var labelCableWeigh = new Label();
            var labelNumberOfCables = new Label();
            var textBoxCableOuterDiameter = new TextBox { TabIndex = 0 };
            var textBoxCableWeigh = new TextBox { TabIndex = 1 };
            var textBoxNumberOfCables = new TextBox { TabIndex = 2 };
            var buttonOk = new Button();
            var buttonCancel = new Button();
            form.Text = title;
            labelCableOuterDiameter.Text = "Enter Cable's Outer Diameter ";
            labelCableWeigh.Text = "Enter Cable's Weight ";
            labelNumberOfCables.Text = "Enter Number Of Cables ";
            textBoxCableOuterDiameter.Text = CableOuterDiameter.ToString();
            textBoxCableWeigh.Text = CableWeigh.ToString();
            textBoxNumberOfCables.Text = NumberOfCables.ToString();
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;
            labelCableOuterDiameter.SetBounds(9, 20, 100, 13);
            textBoxCableOuterDiameter.SetBounds(12, 36, 50, 20);
            labelCableWeigh.SetBounds(9, 72, 100, 13);
            textBoxCableWeigh.SetBounds(12, 102, 50, 20);
            labelNumberOfCables.SetBounds(9, 124, 100, 13);
            textBoxNumberOfCables.SetBounds(12, 168, 50, 20);
            buttonOk.SetBounds(100, 200, 75, 23);
            buttonCancel.SetBounds(200, 200, 75, 23);
            labelCableOuterDiameter.AutoSize = true;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            form.ClientSize = new Size(398, 250);
            form.Controls.AddRange(new Control[] { labelCableOuterDiameter, textBoxCableOuterDiameter, buttonOk, buttonCancel });
            form.ClientSize = new Size(System.Math.Max(300, labelCableOuterDiameter.Right + 10), form.ClientSize.Height);
            form.Controls.AddRange(new Control[] { labelCableWeigh, textBoxCableWeigh, buttonOk, buttonCancel });
            form.ClientSize = new Size(System.Math.Max(300, labelCableWeigh.Right + 10), form.ClientSize.Height);
            form.Controls.AddRange(new Control[] { labelNumberOfCables, textBoxNumberOfCables, buttonOk, buttonCancel });
            form.ClientSize = new Size(System.Math.Max(300, labelCableOuterDiameter.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            form.ShowOnTopMode = ShowFormOnTopMode.AboveParent;
            form.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = form.ShowDialog();
            // The values are parsed only on OK, each assigned as soon as it parses. If a later field
            // throws, the earlier ref values have already changed.
            if (dialogResult == DialogResult.OK)
            {
                CableOuterDiameter = Convert.ToDouble(textBoxCableOuterDiameter.Text);
                CableWeigh = Convert.ToDouble(textBoxCableWeigh.Text);
                // ToInt32 rejects fractional text such as "2.5" with a FormatException. The two
                // doubles above are already assigned by then.
                NumberOfCables = Convert.ToInt32(textBoxNumberOfCables.Text);
            }
            form.Dispose();
            return dialogResult;
        }

        /// <summary>        
        ///     Displays an Inputbox for High Load Sections Info based on the supplied parameters.
        /// </summary>
        /// <param name="title">A string that describes the form's title</param>
        /// <param name="HighFriction">high friction</param>
        /// <param name="CutOff">cut off</param>
        /// <remarks>
        ///     DevExpress form functions need referencing if using InputBox to DevExpress assemblies
        ///     DevExpress.Utils.v19.1 and DevExpress.XtraEditors.v19.1
        /// </remarks>
        public static DialogResult InputHlsInfo(string title, ref double HighFriction, ref double CutOff)
        {
            var form = new WaitForm();
            form.Icon = Properties.Resources.pp40new;
            var labelHighFriction = new Label();
            var labelCutOff = new Label();
            var textBoxHighFriction = new TextBox { TabIndex = 0 };
            var textBoxCutOff = new TextBox { TabIndex = 1 };
            var buttonOk = new Button();
            var buttonCancel = new Button();
            form.Text = title;
            labelHighFriction.Text = "Enter High Friction ";
            labelCutOff.Text = "Enter Cut Off ";
            textBoxHighFriction.Text = HighFriction.ToString();
            textBoxCutOff.Text = CutOff.ToString();
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;
            labelHighFriction.SetBounds(9, 20, 372, 13);
            textBoxHighFriction.SetBounds(12, 36, 372, 20);
            labelCutOff.SetBounds(9, 72, 372, 13);
            textBoxCutOff.SetBounds(12, 102, 372, 20);
            buttonOk.SetBounds(36, 130, 75, 23);
            buttonCancel.SetBounds(120, 130, 75, 23);
            labelHighFriction.AutoSize = true;
            textBoxHighFriction.Anchor = textBoxHighFriction.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            form.ClientSize = new Size(398, 207);
            form.Controls.AddRange(new Control[] { labelHighFriction, textBoxHighFriction, buttonOk, buttonCancel });
            form.ClientSize = new Size(System.Math.Max(300, labelHighFriction.Right + 10), form.ClientSize.Height);
            form.Controls.AddRange(new Control[] { labelCutOff, textBoxCutOff, buttonOk, buttonCancel });
            form.ClientSize = new Size(System.Math.Max(300, labelCutOff.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            form.ShowOnTopMode = ShowFormOnTopMode.AboveParent;
            form.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = form.ShowDialog();
            // As in the roller dialog, both values are parsed only on OK. Invalid text throws
            // before the result is returned.
            if (dialogResult == DialogResult.OK)
            {
                HighFriction = Convert.ToDouble(textBoxHighFriction.Text);
                CutOff = Convert.ToDouble(textBoxCutOff.Text);
            }
            form.Dispose();
            return dialogResult;
        }

        /// <summary>
        ///     Displays a Metric Inputbox. 
        /// </summary>
        /// <param name="title">A string that describes the form's title</param>
        /// <remarks>
        ///     DevExpress form functions need referencing if using InputBox to DevExpress assemblies
        ///     DevExpress.Utils.v19.1 and DevExpress.XtraEditors.v19.1
        /// </remarks>
        public static DialogResult InputMetric(string title) {
			// No AcceptButton or CancelButton is set, so Enter and Escape do not pick a button.
			// The result comes only from a click or from closing the form.
			var form = new WaitForm{Icon = Properties.Resources.pp40new};
			var label = new Label();
			var buttonKilograms = new SimpleButton();
			var buttonKiloNewtons = new SimpleButton();
			var buttonCancel = new SimpleButton();
			form.Text = title;
			label.Text = "";
			buttonKilograms.Text = Properties.Resources.Kilograms;
			buttonKiloNewtons.Text = Properties.Resources.KiloNewtons;
			buttonCancel.Text = "Cancel";
			// The choice is returned through the standard results: Yes means kilograms, No means
			// kilonewtons and Cancel means no change. Callers must map them back this way.
			buttonKilograms.DialogResult = DialogResult.Yes;
			buttonKiloNewtons.DialogResult = DialogResult.No;
			buttonCancel.DialogResult = DialogResult.Cancel;
			label.SetBounds(13, 20, 200, 13);
			buttonKilograms.SetBounds(10, 40, 75, 23);
			buttonKiloNewtons.SetBounds(110, 40, 75, 23);
			buttonCancel.SetBounds(210, 40, 75, 23);
			label.AutoSize=true;
			label.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
			buttonKilograms.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			buttonKiloNewtons.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			buttonCancel.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			form.ClientSize=new Size(310, 100);
			form.Controls.AddRange(new Control[] { label, buttonKilograms, buttonKiloNewtons, buttonCancel });
			form.FormBorderStyle=FormBorderStyle.FixedDialog;
			form.MinimizeBox=false;
			form.MaximizeBox=false;
			form.ShowOnTopMode=ShowFormOnTopMode.AboveParent;
			form.StartPosition=FormStartPosition.CenterParent;
			DialogResult dialogResult=form.ShowDialog();
			form.Dispose();
			return dialogResult;
		}

		/// <summary>
		///     Returns a description of the supplied code
		/// </summary>
		public static string GetBendTypeDesc(string Value) {
			// The codes are case-sensitive. An unknown code or null falls to the default and gives
			// an empty string.
			switch(Value) {
				case "N": return Properties.Resources.None;
				case "VU": return Properties.Resources.VerticalUp;
				case "VD": return Properties.Resources.VerticalDown;
				case "H": return Properties.Resources.Horizontal;
				case "R": return Properties.Resources.Roller1;
				case "PPD": return Properties.Resources.PushPullDev;
				default: return "";
			}
		}

		/// <summary>
		///     Returns a description of the supplied code
		/// </summary>
		public static string GetUpDownDesc(string Value) {
			switch(Value) {
				case "U": return Properties.Resources.Up;
				case "D": return Properties.Resources.Down;
				// "--" is passed through unchanged, not looked up in the resources.
				case "--": return "--";
				default: return "";
			}
		}

		#endregion InputBox functions
		#region NotifyIcon functions

		/// <summary>
		///     Balloon Tip for NotifyIcon object.
		/// </summary>
		public static void showBalloon(string title, string body) {
			// Each call creates a new tray icon, shows the balloon and disposes the icon when the
			// balloon closes or is clicked. Title and body are changed only when they are not null.
			var notifyIcon = new NotifyIcon();
			notifyIcon.Visible=true; // make visible in system tray
			if(title!=null)
				notifyIcon.BalloonTipTitle=title;
			if(body!=null)
				notifyIcon.BalloonTipText=body;
			notifyIcon.Icon=SystemIcons.Application;
			EventHandler done = (s, e) => notifyIcon.Dispose();
			notifyIcon.BalloonTipClosed += done;
			notifyIcon.BalloonTipClicked += done;
			notifyIcon.ShowBalloonTip(5000);
		}

		#endregion NotifyIcon functions
		#region Misc Functions

		/// <summary>
		///     Checks for file on remote location.
		/// </summary>
		public static bool fileExsistsOnURL(string URL) {
			bool result = false;
			var webRequest = (HttpWebRequest)WebRequest.Create(URL);
			// GetResponse throws WebException for 404 and other error statuses; those give false.
			// The response is disposed after the status is read.
			try {
				using(var webResponse = (HttpWebResponse)webRequest.GetResponse())
					result=(webResponse.StatusCode==HttpStatusCode.OK);
			} catch(WebException) {
				result = false;
			}
			return result;
		}

		/// <summary>
		///     Capitalizes the first letter of the enumeration
		/// </summary>
		public static string UppercaseFirst(string s) {
			// Check for empty string.
			if(string.IsNullOrEmpty(s)) {
				// Null and empty input both give an empty string. ToUpper uses the current
				// culture.
				return string.Empty;
			}
			// Return char and concat substring.
			return char.ToUpper(s[0]) + s.Substring(1);
		}

		/// <summary>
		///     Generates a number of spaces for tabbing
		/// </summary>
		public static string Spaces(int NumofSpc) {
			// A negative count throws ArgumentOutOfRangeException, and zero gives an empty string.
			return new string(' ', NumofSpc);
		}

		/// <summary>
		///     Used to send a key, ie Tab, to the active element.
		/// </summary>
		public static void SendKey(System.Windows.Forms.SendKeys key)
		{
			var FocusedElement = System.Windows.Input.Keyboard.FocusedElement;
			var RoutedEvent = System.Windows.Input.Keyboard.KeyDownEvent;
		}
        #endregion Misc Functions
        #endregion WinformFunctions
        // end
    }
	//end
}
