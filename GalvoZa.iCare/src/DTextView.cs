/*
 * Shows plain or RTF text in a read-only rich text box and lets the user find, copy, change the
 * font of, set up, preview and print it, writing audit entries for copies, prints and Print Screen
 * presses. Two toolbar managers, a File menu docked on the form and a button bar inside the panel,
 * send every tool click to one handler that switches on the tool key. The print, page setup and
 * preview dialogs all share one print document. BeginPrint resets the character offset and page
 * counter, PagePrinting advances the counter and renders past pages before the chosen start page,
 * and PrintPage prints from the stored offset and decides whether more pages follow. bNoPrint is
 * set only by the four-argument constructor, hides the print-related tools in InitializeForm, and
 * makes the print handlers return early.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;

using System.Runtime.InteropServices;

namespace GalvoZa.iCare
{
	/// <summary>
	/// Window which display text and give the optioon to copy and/or print the text displayed.
	/// </summary>
	public class DTextView : System.Windows.Forms.Form
	{
		#region Private Attributes

		/// <summary>
		/// Capability indices for GetDeviceCaps.
		/// </summary>
		public const int LOGPIXELSX = 88;
		public const int LOGPIXELSY = 90;
		public const int PHYSICALOFFSETX = 25;
		public const int PHYSICALOFFSETY = 25;

		/// <summary>
		/// Search window used to find text in the displayed text.
		/// </summary>
		private DSearchText m_dstSearchText = new DSearchText();
		/// <summary>
		/// Small images for both toolbars; appearances pick them by index (0 to 4) or by key, as
		/// with "Font.bmp".
		/// </summary>
		private System.Windows.Forms.ImageList imageListTextView;

		/// <summary>
		/// Container for the components created with it, disposed together in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// File menu bar docked on the form itself; it stays visible when printing is off, so Close
		/// is always reachable.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTextViewMainMenu;
		/// <summary>
		/// The preview dialog, print dialog and page setup dialog are all wired to udocPrintText,
		/// so settings chosen in one carry to the others.
		/// </summary>
		private Infragistics.Win.Printing.UltraPrintPreviewDialog udlgPrintPreviewText;
		private Infragistics.Win.Printing.UltraPrintDocument udocPrintText;
		private System.Windows.Forms.PrintDialog dlgPrintText;

		/// <summary>
		/// Right-click menu on the text box holding a single Copy item with a Ctrl+C shortcut.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip cmnuRichTextBox;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;

		//Printing attributes
		private int intCheckPrint;
		/// <summary>
		/// One-based number of the page being printed; 0 until the first PagePrinting event of a
		/// run.
		/// </summary>
		private int intCurrentPage;

		/// <summary>
		/// False by default, so every constructor except the four-argument one leaves printing
		/// enabled.
		/// </summary>
		private bool bNoPrint;
		private System.Windows.Forms.PageSetupDialog psDialog1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel1_Fill_Panel;
		/// <summary>
		/// Read-only, Courier New 10, with selection kept visible when focus leaves, so Find
		/// results stay highlighted.
		/// </summary>
		private iCareCore.Controls.RichTextBoxEx rtbpTextView;
		/// <summary>
		/// Button bar docked inside panel1_Fill_Panel; InitializeForm hides it as a whole when
		/// printing is off.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTextViewButtonMenu;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.FontDialog fontDialog1;
		#endregion

		#region Properties

		/// <summary>
		/// Audit category of the event.
		/// </summary>
		public string AuditCategory { get; set; } = "";
		/// <summary>
		/// Audit description of the event.
		/// </summary>
		public string AuditDescription { get; set; } = "";
		/// <summary>
		/// Audit detail of the event.
		/// </summary>
		public string AuditDetail { get; set; } = "";
		#endregion

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public DTextView()
		{
			// Leaves the text box empty; callers fill it or use another constructor.
			InitializeComponent();
			InitializeForm();
		}


		/// <summary>
		/// Constructor with window title.
		/// </summary>
		public DTextView(string strWindowTitle)
		{
			InitializeComponent();
			Text = strWindowTitle;
			InitializeForm();
		}


		/// <summary>
		/// Constructor with 3 parameters
		/// </summary>
		/// <param name="strWindowTitle">
		///			Window Title
		/// </param>
		/// <param name="strDisplayText">
		///			Text to display in text box for display.
		/// </param>
		/// <param name="bIsTextRTFFormat">
		///			Is display text in RTF Format
		/// </param>
		public DTextView(
			string strWindowTitle, 
			string strDisplayText,
			bool bIsTextRTFFormat)
		{
			// InitializeComponent must come first, because it creates rtbpTextView and sets its
			// text to empty.
			InitializeComponent();
			Text = strWindowTitle;
			if (bIsTextRTFFormat)
				rtbpTextView.Rtf = strDisplayText;
			else
				rtbpTextView.Text = strDisplayText;
			InitializeForm(); 
		}


		/// <summary>
		/// Constructor with 4 parameters
		/// </summary>
		/// <param name="strWindowTitle">
		///			Window Title
		/// </param>
		/// <param name="strDisplayText">
		///			Text to display in text box for display.
		/// </param>
		/// <param name="bIsTextRTFFormat">
		///			Is display text in RTF Format
		/// </param>
		/// <param name="bNoPrint">
		///			Should Print be disabled
		/// </param>
		public DTextView(
			string strWindowTitle, 
			string strDisplayText,
			bool bIsTextRTFFormat,
			bool bNoPrint)
		{
			InitializeComponent();
			Text = strWindowTitle;
			this.bNoPrint = bNoPrint;
			if (bIsTextRTFFormat)
				rtbpTextView.Rtf = strDisplayText;
			else
				rtbpTextView.Text = strDisplayText;
			InitializeForm(); 
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Method to center form to parent.
		/// </summary> 
		public void CenterToParentOnLoad()
		{	
			//Event set to use as a synchronizer to wait until form is originally loaded
			//in order to center this form to its parent.
			Load += (x, e) => { CenterToParent(); };
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Method to initialize form state and values.
		/// </summary>
		private void InitializeForm()
		{
			// Hides both toolbars' print, preview, setup, font, find and copy tools, so bNoPrint
			// must already be assigned before this runs; only the four-argument constructor sets
			// it.
			if (bNoPrint)
			{
				// The button bar is hidden as a whole, but main-menu tools are hidden one by one,
				// so the File menu and its Close item remain.
				utbmTextViewButtonMenu.Visible = false;
				utbmTextViewMainMenu.Tools["Print"].SharedProps.Visible = false;
                utbmTextViewMainMenu.Tools["Print Preview"].SharedProps.Visible = false;
                utbmTextViewMainMenu.Tools["Page Setup"].SharedProps.Visible = false;
                utbmTextViewMainMenu.Tools["Font"].SharedProps.Visible = false;
                utbmTextViewMainMenu.Tools["Find"].SharedProps.Visible = false;
                utbmTextViewMainMenu.Tools["Copy"].SharedProps.Visible = false;
			}
		}

		#endregion

		#region Action Event Methods

		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only the selection is copied, as RTF. Nothing is copied or logged when the selection
			// is empty.
			if (rtbpTextView != null && rtbpTextView.SelectedText != null && rtbpTextView.SelectedText != "")
			{
				// Copy selected text to the Clipboard,
				IDataObject objData = new DataObject();
				// SelectedRtf keeps the formatting, and passing true to SetDataObject keeps the
				// data on the clipboard after the application exits.
				objData.SetData(DataFormats.Rtf, (object)rtbpTextView.SelectedRtf);
				Clipboard.SetDataObject(objData, true);

				// No audit entry is written while AuditCategory is empty. "C" marks a copy and "P"
				// marks a print.
				if (AuditCategory != String.Empty)
					iCareUtilities.WriteToAuditLog(AuditCategory, "C", 
						AuditDescription, AuditDetail);
			}
		}

		/// <summary>
		/// This function is called when the form is closed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DTextView_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A "Locked" tag blocks one close only. The tag is cleared, so the next close goes
			// through.
			if (Tag != null && Tag.ToString() == "Locked")
			{
				// Clearing the tag here makes the lock one-shot.
				Tag = "";
				e.Cancel = true;
				return;
			}
			// The search window is owned by this form and is closed and disposed with it.
			if (m_dstSearchText.Visible)
			{
				// The search window is created once per form in its field initializer, so it is
				// disposed only here, with its owner.
				m_dstSearchText.Close();
				m_dstSearchText.Dispose();
			}
		}


		/// <summary>
		/// Event called when a print preview is completed and then saves an audit trail of the action.
		/// </summary>
		private void udlgPrintPreviewText_Printed(object sender, EventArgs e)
		{
			// Printed is raised by the preview dialog, so a print started from the preview is
			// logged here rather than in the Print tool case.
			if (bNoPrint == true)
				return;

			if (AuditCategory != String.Empty)
				iCareUtilities.WriteToAuditLog(AuditCategory, "P", 
					AuditDescription, AuditDetail);
		}


		/// <summary>
		/// Event to call the standard print dialog when the print button is clicked.
		/// </summary>
		private void udlgPrintPreviewText_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e)
		{
			// The preview's print button goes through the same print dialog. Cancelling it cancels
			// the print, and a refresh follows when the user chooses OK.
			if (dlgPrintText.ShowDialog() == DialogResult.OK)
			{
				udlgPrintPreviewText.Refresh();
			}
			else
				e.Cancel = true;
		}


		/// <summary>
		/// Event to reset print attributes and set print label for footer footer.
		/// </summary>
		private void udocPrintText_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Both the preview and the print run the same document, so the offset and page count
			// must start from zero for each run, or output would begin where the last run ended.
			intCheckPrint = 0;
			intCurrentPage = 0;
			// The timestamp is taken once per run, so every page of one printout shows the same
			// time.
			udocPrintText.Footer.TextLeft = "Printed On: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
		}


		/// <summary>
		/// Event to remove any previous specified print range settings.
		/// </summary>
		private void udocPrintText_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Resets the page range and selects the printer of a new PrintDocument, so the next
			// print dialog does not keep an old range or printer.
			dlgPrintText.PrinterSettings.FromPage = 1;
			// FromPage and ToPage both go back to 1 and the range to all pages.
			dlgPrintText.PrinterSettings.ToPage = 1;
			dlgPrintText.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;

			// A new PrintDocument starts with the default printer, so the dialog is pointed back
			// to it after each run.
			System.Drawing.Printing.PrintDocument prt = new System.Drawing.Printing.PrintDocument();
			dlgPrintText.PrinterSettings.PrinterName = prt.PrinterSettings.PrinterName;
		}


		/// <summary>
		/// Event to set the footer for each page being printed.
		/// </summary>
		private void udocPrintText_PageFooterPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
		{
			// intCurrentPage is already set for this page by PagePrinting.
			udocPrintText.Footer.TextRight = "Page " + intCurrentPage.ToString();
		}

		/// <summary>
		/// Event to set the current page being printed and skip to any starting pages
		/// to be printed.
		/// </summary>
		private void udocPrintText_PagePrinting(object sender, Infragistics.Win.Printing.PagePrintingEventArgs e)
		{
			//Skip any pages as needed before the set starting print page.
			bool bHasSomePages = e.PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages;
			// Example: range 3 to 5. The counter becomes 1 and the loop renders pages 1 and 2 off
			// the printout, stopping at 3; PrintPage then prints pages 3, 4 and 5.
			intCurrentPage++;
			// The skipping happens only on the first page event; after that intCurrentPage is
			// already at or past FromPage.
			while (bHasSomePages &&
				(intCurrentPage < e.PageSettings.PrinterSettings.FromPage))
			{
				// Rebuilt from the page event's graphics and rectangles so the skipped pages are
				// measured with the same geometry as the printed ones.
				System.Drawing.Printing.PrintPageEventArgs printPageEventArgs= new System.Drawing.Printing.PrintPageEventArgs(
					e.Graphics, e.RectInsideMargins, e.RectInsideBorders,  e.PageSettings);
				// The returned offset is where the next page starts; the last argument is true
				// here and false in PrintPage.
				intCheckPrint = rtbpTextView.Print(intCheckPrint, rtbpTextView.TextLength,
					printPageEventArgs, true);
				intCurrentPage++;
			}
		}


		/// <summary>
		/// Event to actually print a particular pages of text into the Rich Text Box.
		/// </summary>
		private void udocPrintText_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			bool bHasSomePages = e.PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages;
			// Prints as much text as fits from the stored offset and keeps the returned offset for
			// the next page.
			intCheckPrint = rtbpTextView.Print(intCheckPrint, rtbpTextView.TextLength, e, false);
			udocPrintText.Footer.TextRight = "Page " + intCurrentPage.ToString();
			// More pages are requested only while text remains and, for a page range, the counter
			// is still below ToPage; with all pages the limit never applies.
			if (intCheckPrint < rtbpTextView.TextLength)
			{
				if (!(bHasSomePages && 
					(intCurrentPage >= e.PageSettings.PrinterSettings.ToPage)))
				{
					e.HasMorePages = true;
				}
				else
					e.HasMorePages = false;
			}
			else
				e.HasMorePages = false;

		}

		/// <summary>
		/// Both toolbar managers raise ToolClick into this handler, and the case labels must match
		/// the tool keys set in InitializeComponent.
		/// </summary>
		private void utbm_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{

				case "Copy":
					// Unlike the context-menu copy, this path uses the text box's own Copy and
					// writes the audit entry without checking the selection.
					rtbpTextView.Copy();
					if (AuditCategory != String.Empty)
						iCareUtilities.WriteToAuditLog(AuditCategory, "C", 
							AuditDescription, AuditDetail);
					break;

				case "Print":
					// Each print-related case leaves the whole handler when printing is off, in
					// case a hidden tool is still reached.
					if (bNoPrint == true)
						return;

					try
					{	
						// The dialog's Document is udocPrintText, so the printer and range chosen
						// here drive the print that follows.
						if (dlgPrintText.ShowDialog() == DialogResult.OK)
						{
							udocPrintText.Print();
							if (AuditCategory != String.Empty)
								iCareUtilities.WriteToAuditLog(AuditCategory, "P", 
									AuditDescription, AuditDetail);
						}
					}
					catch
					{
						// Any exception from the dialog or the print shows one generic message,
						// and no audit entry is written, because the log call comes after Print.
						MessageBox.Show("A problem was encountered while trying to print.");
					}
					break;

				case "Print Preview":
					if (bNoPrint == true)
						return;

					// Margins are set on the document the dialog already holds; in the designer
					// this is udocPrintText, the same document assigned below.
					udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Top = 75;
					udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Left = 75;
					udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Bottom = 75;
					udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Right = 75;

					udlgPrintPreviewText.Document = udocPrintText;
					udlgPrintPreviewText.ShowDialog();

					break;

				case "Page Setup":
					if (bNoPrint == true)
						return;

					// psDialog1 shares udocPrintText, so these margins also apply to later
					// previews and prints.
					psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
					psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
					psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
					psDialog1.Document.DefaultPageSettings.Margins.Right = 75;
					psDialog1.ShowDialog();

					break;

				case "Font":
					// Font changes are blocked with printing, because the Font tool is hidden
					// along with it.
					if (bNoPrint == true)
						return;

					// The dialog opens with the current font, and Cancel leaves the text box
					// unchanged.
					fontDialog1.Font = rtbpTextView.Font;
					if (fontDialog1.ShowDialog() == DialogResult.OK)
						rtbpTextView.Font = fontDialog1.Font;
					break;

				case "Close":
					// Close raises FormClosing, so a "Locked" tag can still cancel it.
					Close();
					break;

				case "Find":
					// The search window searches the text box that is passed to it, and it is
					// reused each time Find is chosen.
					m_dstSearchText.ShowMe(rtbpTextView);
					break;
			}
		}

        /// <summary>
        /// Form-level key handler, wired in InitializeComponent.
        /// </summary>
        private void DTextView_KeyUp(object sender, KeyEventArgs e)
        {
            // 44 is Keys.PrintScreen. KeyPreview is set, so the form sees the key whichever
            // control has focus, and each screen capture is logged.
            if (e.KeyValue == 44)
            {
                // Uses fixed category "O" and is written whatever AuditCategory holds, including
                // empty.
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Text View ", "");
            }
        }

        #endregion

        #region Auto Designer Region
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only components created with the container are disposed here; the base call disposes
			// the form's controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-built layout: two toolbar managers, each with its own tool instances sharing
		/// keys such as "Print", "Find" and "Close", the print components sharing udocPrintText,
		/// and the event wiring for closing, keys and printing.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTextView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbPatientSummary = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPatientSummary");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool Find = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool Font = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
            Infragistics.Win.UltraWinToolbars.ButtonTool Copy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreview2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool Print2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool Print = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool Find1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool Copy1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool PageSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreview1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool Print1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool Close = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool Close1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool PageSetup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool Find2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool Copy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool Font1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar Main = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool File1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool Print3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreview3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool File2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool Find3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool Font2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
            Infragistics.Win.UltraWinToolbars.ButtonTool Copy3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool PageSetup2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreview4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool Print4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool Close2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool Close3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool PageSetup3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool Find4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool Copy4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool Font3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            this.imageListTextView = new System.Windows.Forms.ImageList(this.components);
            this.udlgPrintPreviewText = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.udocPrintText = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
            this.dlgPrintText = new System.Windows.Forms.PrintDialog();
            this.cmnuRichTextBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.psDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1_Fill_Panel = new System.Windows.Forms.Panel();
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTextViewButtonMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DTextView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTextViewMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DTextView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DTextView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DTextView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.rtbpTextView = new iCareCore.Controls.RichTextBoxEx();
            this.cmnuRichTextBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel1_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewButtonMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListTextView
            // 
            this.imageListTextView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTextView.ImageStream")));
            this.imageListTextView.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListTextView.Images.SetKeyName(0, "");
            this.imageListTextView.Images.SetKeyName(1, "");
            this.imageListTextView.Images.SetKeyName(2, "");
            this.imageListTextView.Images.SetKeyName(3, "");
            this.imageListTextView.Images.SetKeyName(4, "Copy.bmp");
            this.imageListTextView.Images.SetKeyName(5, "Font.bmp");
            // 
            // udlgPrintPreviewText
            // 
            this.udlgPrintPreviewText.Document = this.udocPrintText;
            this.udlgPrintPreviewText.Name = "udlgPrintPreviewText";
            this.udlgPrintPreviewText.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
            this.udlgPrintPreviewText.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.udlgPrintPreviewText_Printing);
            this.udlgPrintPreviewText.Printed += new System.EventHandler(this.udlgPrintPreviewText_Printed);
            // 
            // udocPrintText
            // 
            this.udocPrintText.Footer.TextCenter = "";
            this.udocPrintText.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.udocPrintText_PagePrinting);
            this.udocPrintText.PageFooterPrinting+= new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.udocPrintText_PageFooterPrinting);
            this.udocPrintText.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.udocPrintText_BeginPrint);
            this.udocPrintText.EndPrint+= new System.Drawing.Printing.PrintEventHandler(this.udocPrintText_EndPrint);
            this.udocPrintText.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.udocPrintText_PrintPage);
            // 
            // dlgPrintText
            // 
            this.dlgPrintText.AllowSomePages = true;
            this.dlgPrintText.Document = this.udocPrintText;
            this.dlgPrintText.UseEXDialog = true;
            // 
            // cmnuRichTextBox
            // 
            this.cmnuRichTextBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.cmnuRichTextBox.Name = "cmnuRichTextBox";
            this.cmnuRichTextBox.Size = new System.Drawing.Size(145, 26);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // psDialog1
            // 
            this.psDialog1.Document = this.udocPrintText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel1_Fill_Panel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(667, 251);
            this.panel1.TabIndex = 6;
            // 
            // panel1_Fill_Panel
            // 
            this.panel1_Fill_Panel.Controls.Add(this.rtbpTextView);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Left);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Right);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Top);
            this.panel1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.panel1_Fill_Panel.Margin = new System.Windows.Forms.Padding(6);
            this.panel1_Fill_Panel.Name = "panel1_Fill_Panel";
            this.panel1_Fill_Panel.Size = new System.Drawing.Size(667, 251);
            this.panel1_Fill_Panel.TabIndex = 0;
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Left";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 204);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // utbmTextViewButtonMenu
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            this.utbmTextViewButtonMenu.Appearance = appearance1;
            this.utbmTextViewButtonMenu.DesignerFlags = 1;
            this.utbmTextViewButtonMenu.DockWithinContainer = this.panel1_Fill_Panel;
            this.utbmTextViewButtonMenu.ImageListSmall = this.imageListTextView;
            this.utbmTextViewButtonMenu.LockToolbars = true;
            this.utbmTextViewButtonMenu.MdiMergeable = false;
            this.utbmTextViewButtonMenu.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.System;
            this.utbmTextViewButtonMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTextViewButtonMenu.ShowFullMenusDelay = 500;
            this.utbmTextViewButtonMenu.ShowQuickCustomizeButton = false;
            this.utbmTextViewButtonMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            utbPatientSummary.DockedColumn = 0;
            utbPatientSummary.DockedRow = 0;
            utbPatientSummary.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Spacer,
            Find,
            Font,
            Copy,
            PrintPreview2,
            Print2});
            utbPatientSummary.Text = "utbPatientSummary";
            this.utbmTextViewButtonMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbPatientSummary});
            this.utbmTextViewButtonMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmTextViewButtonMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowText;
            this.utbmTextViewButtonMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmTextViewButtonMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Spacer1.SharedPropsInternal.Spring = true;
            appearance2.Image = 1;
            Print.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            Print.SharedPropsInternal.Caption = "&Print...";
            Print.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance54.Image = 0;
            PrintPreview.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
            PrintPreview.SharedPropsInternal.Caption = "Print Pre&view...";
            PrintPreview.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            File.SharedPropsInternal.Caption = "&File";
            Close.InstanceProps.IsFirstInGroup = true;
            PageSetup.InstanceProps.IsFirstInGroup = true;
            File.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Find1,
            Copy1,
            PageSetup,
            PrintPreview1,
            Print1,
            Close});
            Close1.SharedPropsInternal.Caption = "&Close";
            PageSetup1.SharedPropsInternal.Caption = "Page Set&up...";
            appearance63.Image = 3;
            Find2.SharedPropsInternal.AppearancesSmall.Appearance = appearance63;
            Find2.SharedPropsInternal.Caption = "Find";
            Find2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance64.Image = ((object)(resources.GetObject("appearance5.Image")));
            Copy2.SharedPropsInternal.AppearancesLarge.Appearance = appearance64;
            appearance65.Image = 4;
            Copy2.SharedPropsInternal.AppearancesSmall.Appearance = appearance65;
            Copy2.SharedPropsInternal.Caption = "&Copy";
            Copy2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Copy2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            appearance66.Image = "Font.bmp";
            Font1.SharedPropsInternal.AppearancesSmall.Appearance = appearance66;
            Font1.SharedPropsInternal.Caption = "Font";
            this.utbmTextViewButtonMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Spacer1,
            Print,
            PrintPreview,
            File,
            Close1,
            PageSetup1,
            Find2,
            Copy2,
            Font1});
            this.utbmTextViewButtonMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(667, 47);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Right";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 204);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 251);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(667, 0);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Top";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(667, 47);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // _DTextView_Toolbars_Dock_Area_Left
            // 
            this._DTextView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DTextView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._DTextView_Toolbars_Dock_Area_Left.Name = "_DTextView_Toolbars_Dock_Area_Left";
            this._DTextView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 251);
            this._DTextView_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // utbmTextViewMainMenu
            // 
            appearance67.BackColor = System.Drawing.SystemColors.Control;
            appearance67.BackColor2 = System.Drawing.SystemColors.Control;
            appearance67.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmTextViewMainMenu.Appearance = appearance67;
            this.utbmTextViewMainMenu.DesignerFlags = 1;
            this.utbmTextViewMainMenu.DockWithinContainer = this;
            this.utbmTextViewMainMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmTextViewMainMenu.ImageListSmall = this.imageListTextView;
            this.utbmTextViewMainMenu.LockToolbars = true;
            this.utbmTextViewMainMenu.MdiMergeable = false;
            this.utbmTextViewMainMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTextViewMainMenu.ShowFullMenusDelay = 500;
            this.utbmTextViewMainMenu.ShowQuickCustomizeButton = false;
            this.utbmTextViewMainMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            Main.DockedColumn = 0;
            Main.DockedRow = 0;
            Main.IsMainMenuBar = true;
            Main.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            File2});
            Main.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnly;
            Main.Text = "Main";
            this.utbmTextViewMainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            Main});
            this.utbmTextViewMainMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmTextViewMainMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowText;
            this.utbmTextViewMainMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmTextViewMainMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Spacer2.SharedPropsInternal.Spring = true;
            appearance68.Image = 1;
            Print3.SharedPropsInternal.AppearancesSmall.Appearance = appearance68;
            Print3.SharedPropsInternal.Caption = "&Print...";
            Print3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance69.Image = 0;
            PrintPreview3.SharedPropsInternal.AppearancesSmall.Appearance = appearance69;
            PrintPreview3.SharedPropsInternal.Caption = "Print Pre&view...";
            PrintPreview3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            File1.SharedPropsInternal.Caption = "&File";
            Close2.InstanceProps.IsFirstInGroup = true;
            PageSetup2.InstanceProps.IsFirstInGroup = true;
            File1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Find3,
            Font2,
            Copy3,
            PageSetup2,
            PrintPreview4,
            Print4,
            Close2});
            Close3.SharedPropsInternal.Caption = "C&lose";
            PageSetup3.SharedPropsInternal.Caption = "Page Set&up...";
            appearance76.Image = 3;
            Find4.SharedPropsInternal.AppearancesSmall.Appearance = appearance76;
            Find4.SharedPropsInternal.Caption = "Find";
            Find4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance77.Image = global::GalvoZa.iCare.Properties.Resources.list_16_16;
            Copy4.SharedPropsInternal.AppearancesLarge.Appearance = appearance77;
            appearance78.Image = 4;
            Copy4.SharedPropsInternal.AppearancesSmall.Appearance = appearance78;
            Copy4.SharedPropsInternal.Caption = "&Copy";
            Copy4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Copy4.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            appearance79.Image = "Font.bmp";
            Font3.SharedPropsInternal.AppearancesSmall.Appearance = appearance79;
            Font3.SharedPropsInternal.Caption = "Font";
            this.utbmTextViewMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Spacer2,
            Print3,
            PrintPreview3,
            File1,
            Close3,
            PageSetup3,
            Find4,
            Copy4,
            Font3});
            this.utbmTextViewMainMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
            // 
            // _DTextView_Toolbars_Dock_Area_Right
            // 
            this._DTextView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DTextView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(667, 22);
            this._DTextView_Toolbars_Dock_Area_Right.Name = "_DTextView_Toolbars_Dock_Area_Right";
            this._DTextView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 251);
            this._DTextView_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DTextView_Toolbars_Dock_Area_Top
            // 
            this._DTextView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DTextView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DTextView_Toolbars_Dock_Area_Top.Name = "_DTextView_Toolbars_Dock_Area_Top";
            this._DTextView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(667, 22);
            this._DTextView_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DTextView_Toolbars_Dock_Area_Bottom
            // 
            this._DTextView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DTextView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 273);
            this._DTextView_Toolbars_Dock_Area_Bottom.Name = "_DTextView_Toolbars_Dock_Area_Bottom";
            this._DTextView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(667, 0);
            this._DTextView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // rtbpTextView
            // 
            this.rtbpTextView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbpTextView.BackColor = System.Drawing.SystemColors.Window;
            this.rtbpTextView.ContextMenuStrip = this.cmnuRichTextBox;
            this.rtbpTextView.DetectUrls = false;
            this.rtbpTextView.Font = new System.Drawing.Font("Courier New", 10F);
            this.rtbpTextView.HideSelection = false;
            this.rtbpTextView.Location = new System.Drawing.Point(3, 42);
            this.rtbpTextView.Name = "rtbpTextView";
            this.rtbpTextView.ReadOnly = true;
            this.rtbpTextView.Size = new System.Drawing.Size(661, 206);
            this.rtbpTextView.TabIndex = 1;
            this.rtbpTextView.Text = "";
            // 
            // DTextView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 273);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DTextView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DTextView_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTextView_KeyUp);
            this.cmnuRichTextBox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewButtonMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Win32 call returning the capability selected by index, such as pixels per logical inch,
		/// for the given device context.
		/// </summary>
		[DllImport("Gdi32.dll")]
		public static extern int GetDeviceCaps( 
			IntPtr hdc,				// handle to DC
			int index	// index of capability
			);
	}
}
