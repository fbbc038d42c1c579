/*
 * Lets a user compose, fill from templates, save, sign, print and delete a TIU note for one
 * patient, or the same note for a list of patients. Every server call goes through
 * iCareDocumentManager.Current.RPMSDataTable as a caret-delimited string. A constructor sets
 * Patient or DFNs, then InitializeForm loads the root templates and the note titles; child
 * templates load only when a tree node expands, and double-clicking a template appends its output
 * to rtbpLetter. The toolbar handler routes each tool to a private method, and these methods share
 * DocumentIEN, VisitIEN, Edited and Signed. RefreshNote rebuilds the read-only state and the
 * button enablement from those values after each server change. Because rtbpLetter_TextChanged
 * marks the note edited on every text change, code that loads text from the server resets Edited
 * afterwards, and FormClosing walks the user through save, sign or delete before setting
 * DialogResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Collections;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    public partial class DLetterView : Form
    {
        #region Class-level variables
        /// <summary>
        /// Index constants named after the GDI device-capability queries that the GetDeviceCaps
        /// import at the end of the class accepts.
        /// </summary>
        public const int LOGPIXELSX = 88;
        public const int LOGPIXELSY = 90;
        public const int PHYSICALOFFSETX = 25;
        public const int PHYSICALOFFSETY = 25;

        /// <summary>
        /// Short-lived message box that a single SaveNote call creates, shows and disposes.
        /// </summary>
        DMsgBox dmb;
        /// <summary>
        /// Character position that rtbpLetter.Print has reached. It is reset to 0 in BeginPrint and
        /// carried from one PrintPage call to the next, so each page continues where the last one
        /// stopped.
        /// </summary>
        int intCheckPrint;
        /// <summary>
        /// Page counter shown in the right-hand footer. It is reset in BeginPrint and advanced in
        /// PagePrinting before each page's footer is written.
        /// </summary>
        int intCurrentPage;
        /// <summary>
        /// Holds the top-level templates table that InitializeForm loads. The tree's root nodes
        /// keep rows of this table as their DataKey.
        /// </summary>
        DataSet m_dsDLetterView = new DataSet();
        ArrayList m_alDFNs;
        /// <summary>
        /// The constructors that take a list set this to true after assigning DFNs, so for them it
        /// stays true even when the list has only one entry.
        /// </summary>
        bool m_bBatchMode = false;
        /// <summary>
        /// Last left-button press over the template tree that was outside its scrollbars.
        /// utrTemplate_DoubleClick hit-tests at this point because the double-click event carries
        /// no position.
        /// </summary>
        System.Drawing.Point lastMouseDownPoint = Point.Empty;
        /// <summary>
        /// Search dialog reused by the Find tool. FormClosing disposes it, and the Find case
        /// creates a new one when it finds the old one disposed.
        /// </summary>
        DSearchText m_dstSearchText = new DSearchText();
        #endregion

        #region ctor
        /// <summary>
        /// Single-patient form. Patient must be set before InitializeForm, because InitializeForm
        /// puts Patient.PatientName into the caption.
        /// </summary>
        public DLetterView(GalvoZa.iCare.Model.PtDocument ptPatient)
        {
            InitializeComponent();

            Patient = ptPatient;

            InitializeForm();
        }

        /// <summary>
        /// With bSaveOnly true, the form can close after a save without demanding a signature, and
        /// text changes leave Sign disabled.
        /// </summary>
        public DLetterView(GalvoZa.iCare.Model.PtDocument ptPatient, bool bSaveOnly)
        {
            InitializeComponent();

            Patient = ptPatient;
            SaveOnly = bSaveOnly;

            InitializeForm();
        }

        /// <summary>
        /// strNotvalue is kept in NotValue and sent as its own caret piece in both the single and
        /// the batch save RPC.
        /// </summary>
        public DLetterView(GalvoZa.iCare.Model.PtDocument ptPatient, bool bSaveOnly,String strNotvalue)
        {
            InitializeComponent();

            Patient = ptPatient;
            SaveOnly = bSaveOnly;
            NotValue = strNotvalue;

            InitializeForm();
        }

        /// <summary>
        /// Starts with a known visit: strVisitIEN becomes the visit piece of the single-patient
        /// save RPC and is also passed to each template dialog.
        /// </summary>
        public DLetterView(GalvoZa.iCare.Model.PtDocument ptPatient, string strVisitIEN, bool bSaveOnly)
        {
            InitializeComponent();

            Patient = ptPatient;
            SaveOnly = bSaveOnly;
            VisitIEN = strVisitIEN;
            InitializeForm();
        }

        /// <summary>
        /// Batch form for several patients. Patient stays null, and SaveNote, FormClosing and the
        /// audit writers test for that to choose their per-DFN paths.
        /// </summary>
        public DLetterView(ArrayList alDFNs, bool bSaveOnly)
        {
            InitializeComponent();

            SaveOnly = bSaveOnly;
            DFNs = alDFNs;
            m_bBatchMode = true;
            InitializeForm();
        }

        /// <summary>
        /// Batch form that also carries a NotValue into every per-DFN save RPC.
        /// </summary>
        public DLetterView(ArrayList alDFNs, bool bSaveOnly, String strNotvalue)
        {
            InitializeComponent();

            SaveOnly = bSaveOnly;
            DFNs = alDFNs;
            NotValue = strNotvalue;
            m_bBatchMode = true;
            InitializeForm();
        }
        #endregion

        #region Public Variables
        /// <summary>
        /// Patient identifiers for batch use. Each element's ToString is written into the batch
        /// RPC, the Results entries and the audit strings.
        /// </summary>
        public System.Collections.ArrayList DFNs
        {
            get { return m_alDFNs; }
            set
            {
                // Assigning the list directly sets batch mode only when it holds more than one
                // entry: three DFNs give true, one gives false.
                m_alDFNs = value;
                m_bBatchMode = (m_alDFNs.Count > 1);
            }
        }

        /// <summary>
        /// Server IEN of the saved document. It is empty until SaveNote succeeds and emptied again
        /// by DeleteNote; RefreshNote, EditNote and DeleteNote do nothing while it is empty.
        /// </summary>
        public string DocumentIEN { get; set; } = string.Empty;

        /// <summary>
        /// Set by every text change in rtbpLetter and cleared after saves, refreshes and server
        /// text loads. SignNote and FormClosing read it to decide whether to save first.
        /// </summary>
        public bool Edited { get; set; }

        public GalvoZa.iCare.Model.PtDocument Patient { get; set; }

        public String NotValue { get; set; } = string.Empty;

        /// <summary>
        /// A batch save fills this with one "DFN^TIUDA^BTPWVIEN" string for each patient whose save
        /// returned a row. FormClosing closes a batch as OK only when it holds entries.
        /// </summary>
        public System.Collections.ArrayList Results { get; set; }

        public bool SaveOnly { get; set; }

        /// <summary>
        /// Set only after the sign RPC returns RESULT 1. From then on RefreshNote reloads the
        /// printable text and keeps the note locked.
        /// </summary>
        public bool Signed { get; set; }

        public string TemplateIEN { get; set; } = string.Empty;

        /// <summary>
        /// Visit IEN sent with a single-patient save. It is replaced by the BTPWVIEN of each save
        /// and by a template dialog's VisitIEN, and DeleteVisit clears it.
        /// </summary>
        public string VisitIEN { get; set; } = string.Empty;

        public bool BatchMode => m_bBatchMode;
        #endregion

        #region Methods
        /// <summary>
        /// Asks the server to delete the current document. Local note state is cleared only when
        /// RESULT is 1; an empty reply or any other result leaves everything unchanged.
        /// </summary>
        private void DeleteNote()
        {
            if (this.DocumentIEN.Length > 0)
            {
                string strRPC = "BTPW DELETE TIU DOCUMENT^" + this.DocumentIEN;

                DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC, "DeleteNote");

                if (dtResults.Rows.Count > 0)
                {
                    if (iCareUtilities.RowToValInt(dtResults.Rows[0], "RESULT") == 1)
                    {
                        MessageBox.Show("Note deleted successfully!");
                        this.DocumentIEN = string.Empty;
                        // Clearing the text fires rtbpLetter_TextChanged, which sets Edited, so
                        // Edited is reset on the next line, after it.
                        this.rtbpLetter.Text = string.Empty;
                        this.Edited = false;
                        this.Signed = false;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the visit recorded in VisitIEN with the chart review RPC and forgets it only
        /// when RESULT is 1. FormClosing and the Delete tool call it right after DeleteNote.
        /// </summary>
        private void DeleteVisit()
        {
            if (this.VisitIEN.Length > 0)
            {
                string strRPC = "BTPW DELETE CHART REVIEW^" + this.VisitIEN;

                DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC, "DeleteVisit");

                if (dtResults.Rows.Count > 0)
                {
                    if (iCareUtilities.RowToValInt(dtResults.Rows[0], "RESULT") == 1)
                    {
                        MessageBox.Show("Chart Review deleted successfully!");
                        this.VisitIEN = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the stored note text with the note-text RPC, not the printable rendering
        /// RefreshNote uses for signed notes, then makes the editor writable so the user can change
        /// it and save again.
        /// </summary>
        private void EditNote()
        {
            if (this.DocumentIEN.Length > 0)
            {
                string strRPC = "BTPW GET NOTE TEXT^" + this.DocumentIEN;
                DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC, "GetNote");

                this.rtbpLetter.Text = iCareUtilities.RowToValStr(dtResults.Rows[0], "REPORT_TEXT");

                // Reset after the load because assigning Text fires rtbpLetter_TextChanged and
                // would otherwise leave the freshly loaded note marked as edited.
                this.Edited = false;

                // Both toolbar managers have their own Save, Sign, Edit, Delete, Print and Print
                // Preview tools, so each enablement change is applied to both to keep them in
                // step.
                this.utbmTextViewButtonMenu.Tools["Save"].SharedProps.Enabled = true;
                this.utbmTextViewButtonMenu.Tools["Edit"].SharedProps.Enabled = false;

                this.utbmTextViewMainMenu.Tools["Save"].SharedProps.Enabled = true;
                this.utbmTextViewMainMenu.Tools["Edit"].SharedProps.Enabled = false;

                this.rtbpLetter.ReadOnly = false;
            }
        }
        
        /// <summary>
        /// Needs Patient or batch mode set first. Adds the patient name or a batch marker to the
        /// caption, loads the top-level templates into the tree and binds the note title list.
        /// </summary>
        private void InitializeForm()
        {
            if (this.BatchMode)
            {
                this.Text += " - Batch Mode";
            }
            else
            {
                this.Text += " - " + this.Patient.PatientName; 
            }

            string strRPC = "BTPW GET TIU TEMP TOP";

            DataTable dtTemplates = iCareDocumentManager.Current.RPMSDataTable(strRPC, "Templates");

            // Kept in the form's data set while its rows serve as the DataKey of the root nodes.
            m_dsDLetterView.Tables.Add(dtTemplates);

            this.InitializeTreeView(dtTemplates);

            DataTable dtNoteTitles = iCareDocumentManager.Current.RPMSDataTable("BTPW GET TIU TITLES", "NoteTitles");
            // TITLE is what the user sees; TIEN becomes SelectedValue, which SaveNote sends as the
            // title piece of the save RPC.
            this.cboNoteTitles.DisplayMember = "TITLE";
            this.cboNoteTitles.ValueMember = "TIEN";
            this.cboNoteTitles.DataSource = dtNoteTitles;
            // Binding a data source selects the first row. Resetting to -1 clears that choice and,
            // through cboNoteTitles_SelectedIndexChanged, keeps subject, templates and text
            // disabled until the user picks a title.
            this.cboNoteTitles.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds one root node per distinct ROOT_IEN, keyed by that IEN. A repeated IEN reuses the
        /// existing node, whose DataKey then points to the last row seen for it.
        /// </summary>
        private void InitializeTreeView(DataTable dtTemplates)
        {

            string strText = string.Empty;

            string strRoot_Name = string.Empty;
            string strRoot_IEN = string.Empty;

            string strKey = string.Empty;

            string strNoChildren = string.Empty;

            UltraTreeNode utnRootNode = null;

            this.utrTemplate.Nodes.Clear();

            foreach (var objRow in dtTemplates.DefaultView)
            {
                DataRow dtRow = ((DataRowView)objRow).Row;

                strRoot_Name = iCareUtilities.RowToValStr(dtRow, "ROOT_NAME");
                strRoot_IEN = iCareUtilities.RowToValStr(dtRow, "ROOT_IEN");
                strNoChildren = iCareUtilities.RowToValStr(dtRow, "CHILDREN");

                strKey = strRoot_IEN;

                // If the parent node exists, get it, otherwise add it.
                if (this.utrTemplate.Nodes.Exists(strKey))
                {
                    utnRootNode = this.utrTemplate.Nodes[strKey];
                }
                else
                {
                    utnRootNode = this.utrTemplate.Nodes.Add(strKey, strRoot_Name);
                    // Root nodes are drawn bold to mark them as categories;
                    // utrTemplate_DoubleClick refuses them as templates.
                    utnRootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                }

                // Add the row to the data key.
                utnRootNode.DataKey = dtRow;

                // Create placeholder node if this node has children so 
                // that the expansion indicator is displayed
                if (strNoChildren == "Y")
                    utnRootNode.Nodes.Add(strRoot_IEN + ";PLACEHOLDER", "PLACEHOLDER");
            }
        }

        /// <summary>
        /// Asks the server for the children of an expanded node, using the ROOT_IEN of the row
        /// stored in its DataKey. It therefore depends on the node having been built by
        /// InitializeTreeView or by this method.
        /// </summary>
        private void LoadNodeChildren(UltraTreeNode utnThisNode)
        {
            string strData = string.Empty;
            strData = iCareUtilities.RowToValStr((DataRow)utnThisNode.DataKey, "ROOT_IEN");

            string strRPC = "BTPW GET TIU TEMP CHILD^" + strData;
            DataTable dtChildren = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_Children");

            string strText = string.Empty;

            string strRoot_Name = string.Empty;
            string strRoot_IEN = string.Empty;

            string strKey = string.Empty;
            string strNoChildren = string.Empty;

            UltraTreeNode utnChildNode = null;

            foreach (var objRow in dtChildren.DefaultView)
            {
                DataRow dtRow = ((DataRowView)objRow).Row;

                strRoot_Name = iCareUtilities.RowToValStr(dtRow, "ROOT_NAME");
                strRoot_IEN = iCareUtilities.RowToValStr(dtRow, "ROOT_IEN");
                strNoChildren = iCareUtilities.RowToValStr(dtRow, "CHILDREN");

                // Child keys are path-like, so the same template under two parents still gets
                // distinct keys. For example, parent key 12 and child IEN 40 give "12;40", and a
                // grandchild 7 below that gets "12;40;7".
                strKey = utnThisNode.Key + ";" + strRoot_IEN;

                // If the child node exists, get it, otherwise add it.
                if (utnThisNode.Nodes.Exists(strKey))
                {
                    utnChildNode = utnThisNode.Nodes[strKey];
                }
                else
                {
                    utnChildNode = utnThisNode.Nodes.Add(strKey, strRoot_Name);
                    
                    // Need to make descriptive nodes bold
                    if (iCareUtilities.RowToValStr(dtRow, "ROOT_TYPE") != "T")
                    {
                        // Rows whose ROOT_TYPE is anything other than T are shown bold, matching
                        // the non-template types that a double-click rejects.
                        utnChildNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    }
                }

                // Add the row to the data key.
                utnChildNode.DataKey = dtRow;

                // Create placeholder node if this node has children so 
                // that the expansion indicator is displayed
                if (strNoChildren == "Y")
                    utnChildNode.Nodes.Add(strKey + ";PLACEHOLDER", "PLACEHOLDER");
            }
        }

        /// <summary>
        /// Prints through the print dialog and then writes a print audit entry. Nothing is
        /// written when the dialog is cancelled.
        /// </summary>
        private void PrintNote()
        {
            // Any exception from the dialog, the print itself or the audit write ends in the
            // single generic message below.
            try
            {
                if (this.dlgPrintText.ShowDialog() == DialogResult.OK)
                {
                    this.udocPrintText.Print();
                }
                else
                {
                    return;
                }

                if (this.Patient != null)
                {
                    // Print audit for one patient; the copy and Print Screen paths call the same
                    // writer with C as the second code instead of P.
                    iCareUtilities.WriteToAuditLog("P", "P", "iCare, Letter View ", Patient.DFN.ToString());
                }
                else
                {
                    string strDFNs = string.Empty;

                    for (int iLcv = 0; iLcv < this.DFNs.Count; iLcv++)
                    {
                        if (strDFNs.Length > 0)
                        {
                            strDFNs += "\u001c" + this.DFNs[iLcv].ToString();
                        }
                        else
                        {
                            strDFNs = this.DFNs[iLcv].ToString();
                        }
                    }

                    iCareUtilities.WriteToAuditLog("P", "P", "iCare, Letter View ", strDFNs);
                }
            }
            catch
            {
                MessageBox.Show("A problem was encountered while trying to print.");
            }
        }

        /// <summary>
        /// Rebuilds the editor and tool state from Signed; nothing changes while there is no
        /// DocumentIEN. A signed note is reloaded in printable form and only printing stays
        /// enabled; an unsigned one can be edited or deleted but not printed.
        /// </summary>
        private void RefreshNote()
        {
            if (this.DocumentIEN.Length > 0)
            {
                if (this.Signed)
                {
                    // Fetches the printable rendering of the document. The Print Preview tool uses
                    // the same RPC.
                    string strRPC = "BTPW PRINT CMET TIU^3^^1^" + this.DocumentIEN;

                    DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC, "GetNote");

                    // Assigning Text fires rtbpLetter_TextChanged, which enables Save and Sign.
                    // The tool updates and the Edited reset below come after it, so they take
                    // effect.
                    this.rtbpLetter.Text = iCareUtilities.RowToValStr(dtResults.Rows[0], "REPORT_TEXT");

                    this.utbmTextViewButtonMenu.Tools["Edit"].SharedProps.Enabled = false;
                    this.utbmTextViewButtonMenu.Tools["Save"].SharedProps.Enabled = false;
                    this.utbmTextViewButtonMenu.Tools["Sign"].SharedProps.Enabled = false;
                    this.utbmTextViewButtonMenu.Tools["Delete"].SharedProps.Enabled = false;
                    this.utbmTextViewButtonMenu.Tools["Print"].SharedProps.Enabled = true;
                    this.utbmTextViewButtonMenu.Tools["Print Preview"].SharedProps.Enabled = true;

                    this.utbmTextViewMainMenu.Tools["Edit"].SharedProps.Enabled = false;
                    this.utbmTextViewMainMenu.Tools["Save"].SharedProps.Enabled = false;
                    this.utbmTextViewMainMenu.Tools["Sign"].SharedProps.Enabled = false;
                    this.utbmTextViewMainMenu.Tools["Delete"].SharedProps.Enabled = false;
                    this.utbmTextViewMainMenu.Tools["Print"].SharedProps.Enabled = true;
                    this.utbmTextViewMainMenu.Tools["Print Preview"].SharedProps.Enabled = true;
                }
                else
                {
                    this.utbmTextViewButtonMenu.Tools["Edit"].SharedProps.Enabled = true;
                    this.utbmTextViewButtonMenu.Tools["Save"].SharedProps.Enabled = false;
                    this.utbmTextViewButtonMenu.Tools["Delete"].SharedProps.Enabled = true;
                    this.utbmTextViewButtonMenu.Tools["Print"].SharedProps.Enabled = false;
                    this.utbmTextViewButtonMenu.Tools["Print Preview"].SharedProps.Enabled = false;

                    this.utbmTextViewMainMenu.Tools["Edit"].SharedProps.Enabled = true;
                    this.utbmTextViewMainMenu.Tools["Save"].SharedProps.Enabled = false;
                    this.utbmTextViewMainMenu.Tools["Delete"].SharedProps.Enabled = true;
                    this.utbmTextViewMainMenu.Tools["Print"].SharedProps.Enabled = false;
                    this.utbmTextViewMainMenu.Tools["Print Preview"].SharedProps.Enabled = false;
                }

                // Every saved note ends locked; only EditNote makes it writable again.
                this.rtbpLetter.ReadOnly = true;
                this.Edited = false;
            }
        }

        /// <summary>
        /// Checks the inputs, wraps the text to lines of at most 80 characters, then sends one save
        /// RPC for the single patient or one per DFN in batch. Returns true only when the server
        /// answered with at least one row.
        /// </summary>
        private bool SaveNote()
        {
            String strNoteTitle = String.Empty;

            // A title with a non-empty value, a subject and note text must all be present before
            // anything is sent; each missing item stops the save with its own message.
            if (this.cboNoteTitles.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Document Title before saving.");
                return false;
            }
            else if (this.cboNoteTitles.SelectedValue.ToString().Length == 0)
            {
                MessageBox.Show("Please select a non-blank Document Title before saving.");
                return false;
            }
            else
            {
                strNoteTitle = this.cboNoteTitles.SelectedValue.ToString();
            }

            if (this.txtSubject.Text.Length == 0)
            {
                MessageBox.Show("Please enter a Subject before saving.");
                return false;
            }
            else if (this.rtbpLetter.Text.Length == 0)
            {
                MessageBox.Show("Please enter Note text before saving.");
                return false;
            }
            else if (this.txtSubject.Text.Contains("^"))
            {
                // A caret would shift the fields, because the RPC string uses caret as its piece
                // delimiter and the subject and text go into it unescaped.
                MessageBox.Show("The \"^\" character is not allowed in Subject, please remove this character and try again.", this.Text);
                this.txtSubject.Select();
                return false;
            }
            else if (this.rtbpLetter.Text.Contains("^"))
            {
                MessageBox.Show("The \"^\" character is not allowed in message, please remove this character and try again.", this.Text);
                this.rtbpLetter.Select();
                return false;
            }

            String strText = String.Empty;
            int MAX_LINE_TEXT_LENGTH = 80;
            // Splits on line feeds. Text ending in a newline yields an empty last element, which
            // the loop skips so that no blank line is added at the end.
            String[] arNoteLines = this.rtbpLetter.Text.ToString().Split('\n');

            for (int iLcv = 0; iLcv <= arNoteLines.GetUpperBound(0); iLcv++)
            {
                if (iLcv == arNoteLines.GetUpperBound(0) && arNoteLines[iLcv].ToString() == String.Empty)
                {
                    break;
                }

                #region Word wrap the note.

                String strTemp = arNoteLines[iLcv].ToString();
                // Lines of up to 80 characters pass through with a line feed appended; only longer
                // lines go through the chunking below.
                int iStrLen = strTemp.Length;
                if (iStrLen > MAX_LINE_TEXT_LENGTH)
                {
                    // Substring and word-wrap
                    int i = 1;
                    // i always stays one ahead of iStartChar, since each chunk sets iStartChar to
                    // i - 1. The tail test below therefore amounts to iStartChar + 81 exceeding
                    // the line length.
                    int iStartChar = 0;
                    int iCurLength = 0;
                    String strTempFixed = String.Empty;

                    while (i < iStrLen)
                    {
                        // Set substring length
                        if ((i + MAX_LINE_TEXT_LENGTH) > iStrLen)
                        {
                            // Near the end of the line the chunk is shortened to the characters
                            // that remain, so the copy below never runs past the line.
                            iCurLength = iStrLen - iStartChar;
                        }
                        else
                        {
                            iCurLength = MAX_LINE_TEXT_LENGTH;
                        }

                        // Full length substring remains, just copy out the substring
                        if ((iStartChar + iCurLength) >= iStrLen)
                        {
                            // Last piece: copies the rest and ends the loop. For a 100-character
                            // line already cut after 76 characters, this copies the remaining 24.
                            strTempFixed += strTemp.Substring(iStartChar, iCurLength) + "\n";
                            i = iStrLen;
                            iStartChar = i - 1;
                        }
                        else
                        {
                            // Shrinks the chunk from the right until it ends just before a space
                            // while still containing an earlier space. A chunk with no space at
                            // all is cut where it stands.
                            while (iCurLength > 0)
                            {
                                if (strTemp.Substring(iStartChar, iCurLength).Contains(" "))
                                {
                                    // Trace for a 100-character line with spaces at indexes 40 and
                                    // 75: the length drops from 80 to 75, where the chunk still
                                    // contains the space at 40 and the next character is the space
                                    // at 75. So 76 characters, including that space, are emitted
                                    // and the next chunk starts at 76.
                                    if (strTemp.Substring(iStartChar + iCurLength, 1) == " ")
                                    {
                                        // When the break point falls at a length of exactly 10,
                                        // the space is not added to this chunk and begins the next
                                        // one.
                                        if (iCurLength == 10)
                                        {
                                            strTempFixed += strTemp.Substring(iStartChar, iCurLength) + "\n";
                                            i += iCurLength;
                                            iStartChar = i - 1;
                                            break;
                                        }
                                        else
                                        {
                                            iCurLength += 1;
                                            strTempFixed += strTemp.Substring(iStartChar, iCurLength) + "\n";
                                            i += iCurLength;
                                            iStartChar = i - 1;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        iCurLength -= 1;
                                    }
                                }
                                else
                                {
                                    // Reached when the chunk holds no space, either a full 80
                                    // characters of one word or a chunk shrunk past its only
                                    // space. With a single space at index 75, the length drops to
                                    // 75, characters 0 to 74 have no space, and the line is cut
                                    // there, so the next chunk starts with that space.
                                    strTempFixed += strTemp.Substring(iStartChar, iCurLength) + "\n";
                                    i = i + iCurLength;
                                    iStartChar = i - 1;
                                    break;
                                }
                            }

                            // A chunk whose only space is its first character is copied whole.
                            if (iCurLength == 0)
                            {
                                // This copy ignores word boundaries and always takes a full 80
                                // characters.
                                strTempFixed += strTemp.Substring(iStartChar, MAX_LINE_TEXT_LENGTH) + "\n";
                                i += MAX_LINE_TEXT_LENGTH;
                                iStartChar = i - 1;
                            }
                        }
                    }

                    strText += strTempFixed.ToString();
                }
                else
                {
                    strText += strTemp.ToString() + "\n";
                }

                #endregion
            }

            // Single-patient pieces in order: DFN, VisitIEN, title IEN, subject, an empty piece,
            // DocumentIEN (empty for a new note), NotValue, and the wrapped text.
            string strRPC = "BTPW SET NOTE^";
            DataTable dtResults = null;

            if (this.Patient != null)
            {
                strRPC += this.Patient.DFN.ToString() + "^";
                strRPC += this.VisitIEN + "^";
                strRPC += strNoteTitle + "^";
                strRPC += this.txtSubject.Text + "^";
                strRPC += "^";
                strRPC += this.DocumentIEN + "^";
                strRPC += this.NotValue + "^";
                strRPC += strText.ToString();

                dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC, "SaveNote");

                if (dtResults.Rows.Count > 0)
                {
                    // The reply's TIUDA and BTPWVIEN become the current document and visit, so a
                    // later save, sign or delete uses them.
                    this.DocumentIEN = iCareUtilities.RowToValStr(dtResults.Rows[0], "TIUDA");
                    this.VisitIEN = iCareUtilities.RowToValStr(dtResults.Rows[0], "BTPWVIEN");

                    dmb = new DMsgBox("TIU note saved successfully.");
                    dmb.Show();

                    if (this.DocumentIEN.Length > 0)
                    {
                        // Locks the editor, clears Edited and sets the unsigned tool state for the
                        // note that now exists on the server.
                        RefreshNote();

                        // Stores the note's font on the shared document manager after a successful
                        // single save.
                        iCareDocumentManager.Current.LastFontSelected = this.rtbpLetter.Font;
                    }

                    dmb.Dispose();

                    return true;
                }
            }
            else // Batch mode
            {
                // Batch: one RPC per DFN, with empty visit and document pieces, collecting each
                // reply in a fresh Results list.
                bool bSuccess = false;
                this.Results = new ArrayList();

                for (int iLcv = 0; iLcv < this.DFNs.Count; iLcv++)
                {
                    strRPC = "BTPW BATCH NOTES^";
                    strRPC += this.DFNs[iLcv].ToString() + "^";
                    strRPC += "^";
                    strRPC += strNoteTitle + "^";
                    strRPC += this.txtSubject.Text + "^";
                    strRPC += "^";
                    strRPC += this.NotValue + "^";
                    strRPC += strText.ToString();

                    dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC, "SaveNote");

                    if (dtResults.Rows.Count > 0)
                    {
                        Results.Add(this.DFNs[iLcv].ToString() + "^" + iCareUtilities.RowToValStr(dtResults.Rows[0], "TIUDA") + "^" + iCareUtilities.RowToValStr(dtResults.Rows[0], "BTPWVIEN"));
                        // One DFN with a reply row is enough to report success; DFNs whose call
                        // returned no row are simply missing from Results.
                        bSuccess = true;
                    }
                }

                if (bSuccess)
                {
                    dmb = new DMsgBox("TIU batch notes saved successfully.");
                    dmb.Show();

                    // There is no single DocumentIEN to refresh from, so the batch path disables
                    // Save and locks the editor directly instead of calling RefreshNote.
                    this.utbmTextViewButtonMenu.Tools["Save"].SharedProps.Enabled = false;
                    this.utbmTextViewMainMenu.Tools["Save"].SharedProps.Enabled = false;

                    this.rtbpLetter.ReadOnly = true;
                    this.Edited = false;

                    iCareDocumentManager.Current.LastFontSelected = this.rtbpLetter.Font;

                    dmb.Dispose();

                    return true;
                }

                return false;
            }

            // Reached when the single-patient save returns no rows; the user gets no success
            // message and DocumentIEN stays as it was.
            return false;
        }

        /// <summary>
        /// Signs the current document, making sure it is saved first. A new or edited note is saved
        /// only if the user agrees, and declining or a failed save returns false without asking for
        /// a signature.
        /// </summary>
        private bool SignNote()
        {
            bool bProceed = false;

            if (DocumentIEN.Length == 0 || Edited)
            {
                if (MessageBox.Show("Please save your note before signing.", "Save Note?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    bProceed = SaveNote();
                }
            }
            else
            {
                bProceed = true;
            }

            if (!bProceed)
            {
                return false;
            }

            // An empty signature string ends here with false and nothing sent to the server.
            string strESig = CMETUtilities.ESignature();

            if (strESig.Length > 0)
            {
                // The signature is sent as the third caret piece, after the document IEN.
                string strRPC = "BTPW SIGN TIU DOCUMENT^" + this.DocumentIEN + "^" + strESig;

                DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC, "SignNote");

                if (dtResults.Rows.Count > 0)
                {
                    if (iCareUtilities.RowToValInt(dtResults.Rows[0], "RESULT") == 1)
                    {
                        Signed = true;

                        this.utbmTextViewButtonMenu.Tools["Edit"].SharedProps.Enabled = false;
                        this.utbmTextViewButtonMenu.Tools["Delete"].SharedProps.Enabled = false;
                        this.utbmTextViewButtonMenu.Tools["Save"].SharedProps.Enabled = false;
                        this.utbmTextViewButtonMenu.Tools["Sign"].SharedProps.Enabled = false;

                        this.utbmTextViewMainMenu.Tools["Edit"].SharedProps.Enabled = false;
                        this.utbmTextViewMainMenu.Tools["Delete"].SharedProps.Enabled = false;
                        this.utbmTextViewMainMenu.Tools["Save"].SharedProps.Enabled = false;
                        this.utbmTextViewMainMenu.Tools["Sign"].SharedProps.Enabled = false;

                        // Reloads the signed note in printable form and applies the signed tool
                        // state, which keeps only Print and Print Preview enabled.
                        this.RefreshNote();
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion Methods

        #region Control Events
        /// <summary>
        /// A title with a non-empty TIEN unlocks the subject, the template checkbox and the editor.
        /// No selection, or a blank-valued title, locks them again.
        /// </summary>
        private void cboNoteTitles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboNoteTitles.SelectedIndex != -1 && this.cboNoteTitles.SelectedValue.ToString().Length > 0)
            {
                this.txtSubject.Enabled = true;
                this.chkShowTemplates.Enabled = true;
                this.rtbpLetter.ReadOnly = false;
            }
            else
            {
                this.txtSubject.Enabled = false;
                this.chkShowTemplates.Enabled = false;
                this.rtbpLetter.ReadOnly = true;
            }
        }

        /// <summary>
        /// The template tree can be used only while this box is checked.
        /// </summary>
        private void chkShowTemplates_CheckedChanged(object sender, EventArgs e)
        {
            this.utrTemplate.Enabled = this.chkShowTemplates.Checked;
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Decides the form's DialogResult when it closes. Empty text closes as Cancel. A
        /// single-patient note must end saved with SaveOnly, or signed, or be deleted together with
        /// its visit; any Cancel answer keeps the form open. A batch form closes as OK only when
        /// Results has entries.
        /// </summary>
        private void DLetterView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Locked" cancels this close attempt and is cleared, so it blocks only one
            // attempt.
            if (Tag != null && Tag.ToString() == "Locked")
            {
                Tag = "";
                e.Cancel = true;
            }

            // Closes and disposes an open search dialog; the Find tool replaces it with a new one
            // if this form stays open.
            if (m_dstSearchText.Visible == true)
            {
                m_dstSearchText.Close();
                m_dstSearchText.Dispose();
            }

            if (this.rtbpLetter.Text.Length == 0)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else if (this.Patient != null)
            {
                #region Save Single

                // Never saved: offer to save, then demand a signature unless SaveOnly. A refused
                // or failed signature leads to a choice between deleting the note and its visit,
                // or staying open.
                if (DocumentIEN.Length == 0)
                {
                    DialogResult ans = MessageBox.Show("Do you wish to save your note before exiting?", "Save Note?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (ans == DialogResult.Yes)
                    {
                        if (SaveNote())
                        {
                            if (SaveOnly)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                DialogResult ans2 = MessageBox.Show("You must sign your note before exiting.", "Sign Note?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                                if (ans2 == DialogResult.Yes)
                                {
                                    if (SignNote())
                                    {
                                        this.DialogResult = DialogResult.OK;
                                    }
                                    else
                                    {
                                        if (MessageBox.Show("You must delete your unsigned note before exiting.", "Delete Note?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                        {
                                            DeleteNote();
                                            DeleteVisit();
                                            this.DialogResult = DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            e.Cancel = true;
                                        }

                                    }
                                }
                                else if (ans2 == DialogResult.No)
                                {
                                    if (MessageBox.Show("You must delete your unsigned note before exiting.", "Delete Note?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                    {
                                        DeleteNote();
                                        DeleteVisit();
                                        this.DialogResult = DialogResult.Cancel;
                                    }
                                    else
                                    {
                                        e.Cancel = true;
                                    }
                                }
                                else
                                {
                                    e.Cancel = true;
                                }
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (ans == DialogResult.No)
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else if (this.Edited)
                {
                    // Saved but changed since: the same save, sign or delete sequence as for a new
                    // note, with the edited-note wording.
                    DialogResult ans = MessageBox.Show("Do you wish to save your edited note before exiting?", "Save Note?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (ans == DialogResult.Yes)
                    {
                        if (SaveNote())
                        {
                            if (SaveOnly)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                DialogResult ans2 = MessageBox.Show("You must sign your note before exiting.", "Sign Note?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (ans2 == DialogResult.Yes)
                                {
                                    if (SignNote())
                                    {
                                        this.DialogResult = DialogResult.OK;
                                    }
                                    else
                                    {
                                        if (MessageBox.Show("You must delete your unsigned note before exiting.", "Delete Note?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                        {
                                            DeleteNote();
                                            DeleteVisit();
                                            this.DialogResult = DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            e.Cancel = true;
                                        }

                                    }
                                }
                                else if (ans2 == DialogResult.No)
                                {
                                    if (MessageBox.Show("You must delete your unsigned note before exiting.", "Delete Note?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                    {
                                        DeleteNote();
                                        DeleteVisit();
                                        this.DialogResult = DialogResult.Cancel;
                                    }
                                    else
                                    {
                                        e.Cancel = true;
                                    }
                                }
                                else
                                {
                                    e.Cancel = true;
                                }
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (ans == DialogResult.No)
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else if (SaveOnly)
                {
                    // Saved, unchanged and SaveOnly: closes as OK without any prompt.
                    this.DialogResult = DialogResult.OK;
                }
                else if (!this.Signed)
                {
                    // Saved and unchanged but unsigned: the sign-or-delete choice without a save
                    // prompt. A signed, unchanged note passes every branch and closes with
                    // DialogResult left as it was.
                    DialogResult ans2 = MessageBox.Show("You must sign your note before exiting.", "Sign Note?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (ans2 == DialogResult.Yes)
                    {
                        if (SignNote())
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            if (MessageBox.Show("You must delete your unsigned note before exiting.", "Delete Note?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                DeleteNote();
                                DeleteVisit();
                                this.DialogResult = DialogResult.Cancel;
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                        }
                    }
                    else if (ans2 == DialogResult.No)
                    {
                        if (MessageBox.Show("You must delete your unsigned note before exiting.", "Delete Note?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            DeleteNote();
                            DeleteVisit();
                            this.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                #endregion
            }
            else
            {
                #region Save Batch

                // A successful batch save clears Edited, so an unchanged batch form closes as OK
                // only if an earlier save produced Results entries.
                if (!this.Edited)
                {
                    if (this.Results != null)
                    {
                        if (this.Results.Count > 0)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.Cancel;
                        }
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    // Yes closes as OK only if SaveNote succeeds; a failed save or Cancel keeps
                    // the form open.
                    DialogResult ans = MessageBox.Show("Do you wish to save your batch note before exiting the Letter dialog?", "Save Note?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (ans == DialogResult.Yes)
                    {
                        if (SaveNote())
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (ans == DialogResult.No)
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Every text change, including ones made by code, marks the note edited and enables Save,
        /// and also Sign unless SaveOnly.
        /// </summary>
        private void rtbpLetter_TextChanged(object sender, EventArgs e)
        {
            this.Edited = true;

            this.utbmTextViewButtonMenu.Tools["Save"].SharedProps.Enabled = true;
            this.utbmTextViewMainMenu.Tools["Save"].SharedProps.Enabled = true;

            if (this.SaveOnly == false)
            {
                this.utbmTextViewButtonMenu.Tools["Sign"].SharedProps.Enabled = true;
                this.utbmTextViewMainMenu.Tools["Sign"].SharedProps.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the print audit entry after a print started from the preview dialog, in the same
        /// form PrintNote uses.
        /// </summary>
        private void udlgPrintPreviewText_Printed(object sender, EventArgs e)
        {
            if (this.Patient != null)
            {
                iCareUtilities.WriteToAuditLog("P", "P", "iCare, Letter View ", Patient.DFN.ToString());
            }
            else
            {
                string strDFNs = string.Empty;

                for (int iLcv = 0; iLcv < this.DFNs.Count; iLcv++)
                {
                    if (strDFNs.Length > 0)
                    {
                        strDFNs += "\u001c" + this.DFNs[iLcv].ToString();
                    }
                    else
                    {
                        strDFNs = this.DFNs[iLcv].ToString();
                    }
                }

                iCareUtilities.WriteToAuditLog("P", "P", "iCare, Letter View ", strDFNs);
            }
        }

        /// <summary>
        /// Printing from the preview first shows the print dialog. Cancelling it cancels the print;
        /// OK repaints the preview before printing.
        /// </summary>
        private void udlgPrintPreviewText_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e)
        {
            if (this.dlgPrintText.ShowDialog() == DialogResult.OK)
            {
                this.udlgPrintPreviewText.Refresh();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Starts each print job at character 0 and page 0, and stamps the left footer with the
        /// current time in iCareUtilities' display format.
        /// </summary>
        private void udocPrintText_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            intCheckPrint = 0;
            intCurrentPage = 0;

            this.udocPrintText.Footer.TextLeft = "Printed On: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
        }

        /// <summary>
        /// To avoid PagesToPrint odd error, need to reset the dlgPrintText to prevent issue on repeat prints.
        /// </summary>
        private void udocPrintText_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Sets the dialog back to all pages, page range 1 to 1, and the default printer, since
            // a new PrintDocument starts with the default printer's settings.
            dlgPrintText.PrinterSettings.FromPage = 1;
            dlgPrintText.PrinterSettings.ToPage = 1;
            dlgPrintText.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;

            System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
            dlgPrintText.PrinterSettings.PrinterName = p.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// Writes the page number that PagePrinting has already advanced for this page.
        /// </summary>
        private void udocPrintText_PageFooterPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
        {
            this.udocPrintText.Footer.TextRight = "Page " + intCurrentPage.ToString();
        }

        /// <summary>
        /// Advances the page counter. When a page range was chosen, the loop moves the counter up
        /// to FromPage: with FromPage 3 it goes from 1 to 3 on the first page, so the footer reads
        /// Page 3.
        /// </summary>
        private void udocPrintText_PagePrinting(object sender, Infragistics.Win.Printing.PagePrintingEventArgs e)
        {
            bool bPageRange = ((Infragistics.Win.Printing.PageSectionPrintEventArgs)e).PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages;
            intCurrentPage++;

            while (bPageRange && intCurrentPage < ((Infragistics.Win.Printing.PageSectionPrintEventArgs)e).PageSettings.PrinterSettings.FromPage)
            {
                System.Drawing.Printing.PrintPageEventArgs PrintPageArgs = new System.Drawing.Printing.PrintPageEventArgs(
                ((Infragistics.Win.Printing.PageSectionPrintEventArgs)e).Graphics,
                ((Infragistics.Win.Printing.PageSectionPrintEventArgs)e).RectInsideMargins,
                ((Infragistics.Win.Printing.PageSectionPrintEventArgs)e).RectInsideBorders,
                ((Infragistics.Win.Printing.PageSectionPrintEventArgs)e).PageSettings);

                intCurrentPage++;
            }
        }

        private void udocPrintText_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            bool bPageRange = e.PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages;

            // Print receives the position reached so far and the text length, and its return value
            // is kept as the new position. Another page is requested while that position is below
            // TextLength.
            intCheckPrint = rtbpLetter.Print(intCheckPrint, rtbpLetter.TextLength, e, false);
            this.udocPrintText.Footer.TextRight = "Page " + intCurrentPage.ToString();

            if (intCheckPrint < rtbpLetter.TextLength)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Both toolbar managers route their clicks here. The switch works on the tool key, so the
        /// same key on either toolbar performs the same action.
        /// </summary>
        private void utbm_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string strRPC = String.Empty;

            switch (e.Tool.Key)
            {
                case "Copy":
                    // After copying the selection, writes an audit entry with C as the second
                    // code, for the single DFN or for all batch DFNs joined as in PrintNote.
                    this.rtbpLetter.Copy();

                    if (this.Patient != null)
                    {
                        iCareUtilities.WriteToAuditLog("P", "C", "iCare, Letter View ", Patient.DFN.ToString());
                    }
                    else
                    {
                        string strDFNs = string.Empty;

                        for (int iLcv = 0; iLcv < this.DFNs.Count; iLcv++)
                        {
                            if (strDFNs.Length > 0)
                            {
                                strDFNs += "\u001c" + this.DFNs[iLcv].ToString();
                            }
                            else
                            {
                                strDFNs = this.DFNs[iLcv].ToString();
                            }
                        }

                        iCareUtilities.WriteToAuditLog("P", "C", "iCare, Letter View ", strDFNs);
                    }
                    break;
                case "Print":
                    PrintNote();
                    // Afterwards RefreshNote restores the tool state and Edited, which PrintNote
                    // does not touch.
                    RefreshNote();
                    break;
                case "Print Preview":
                    // Margins are in hundredths of an inch, so 75 gives 0.75 inch on each side.
                    this.udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Top = 75;
                    this.udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Left = 75;
                    this.udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Bottom = 75;
                    this.udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Right = 75;

                    // Need to set document here so that it is set before print of other dialogs.
                    this.udlgPrintPreviewText.Document = this.udocPrintText;

                    // Reloads the text in printable form before previewing, which fires
                    // rtbpLetter_TextChanged. The RefreshNote call after the dialog clears the
                    // resulting Edited flag and Save/Sign enablement, but only when DocumentIEN is
                    // set.
                    strRPC = "BTPW PRINT CMET TIU^3^^1^" + this.DocumentIEN;
                    DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(strRPC, "GetNote");

                    this.rtbpLetter.Text = iCareUtilities.RowToValStr(dtResults.Rows[0], "REPORT_TEXT");

                    this.udlgPrintPreviewText.ShowDialog();
                    RefreshNote();
                    break;
                case "Page Setup":
                    // Same 0.75-inch margins as the preview, set on the shared print document
                    // before the page setup dialog opens.
                    psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                    psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                    psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                    psDialog1.Document.DefaultPageSettings.Margins.Right = 75;

                    this.psDialog1.ShowDialog();
                    break;
                case "Font":
                    fontDialog1.Font = this.rtbpLetter.Font;

                    if (this.fontDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Edited is saved and restored so that a font change alone never counts as
                        // an edit. If the note was unedited, RefreshNote re-applies the tool state
                        // that a TextChanged during the change may have altered.
                        bool bEdited = this.Edited;
                        this.rtbpLetter.Font = this.fontDialog1.Font;
                        this.Edited = bEdited;
                        if (!bEdited)
                        {
                            RefreshNote();
                        }
                    }
                    break;
                case "Close":
                    Close();
                    break;
                case "Find":
                    // FormClosing disposes the search dialog, so a disposed one is replaced before
                    // it is shown again.
                    if (m_dstSearchText.IsDisposed)
                    {
                        m_dstSearchText = new DSearchText();
                    }
                    m_dstSearchText.ShowMe(this.rtbpLetter);
                    break;
                case "Save":
                    // The result is not used here; SaveNote shows its own messages on both success
                    // and failure.
                    SaveNote();
                    break;
                case "Sign":
                    SignNote();
                    break;
                case "Edit":
                    EditNote();
                    break;
                case "Delete":
                    // Deletes the document and then the visit, each only when its IEN is set and
                    // the server reports success.
                    if (MessageBox.Show("Do you wish to delete your unsigned note?", "Delete Note Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        DeleteNote();
                        DeleteVisit();
                    }
                    break;
            }
        }

        /// <summary>
        /// Remembers where the left button went down over tree content, ignoring presses on either
        /// scrollbar, for utrTemplate_DoubleClick to hit-test later.
        /// </summary>
        private void utr_MouseDown(object sender, MouseEventArgs e)
        {
            UltraTree ultTree = sender as UltraTree;

            if (e.Button == MouseButtons.Left)
            {
                // get mouse down point
                System.Drawing.Point pt = new Point(e.X, e.Y);

                // get visible item
                if (ultTree.UIElement.LastElementEntered != null)
                {
                    UIElement element = ultTree.UIElement.LastElementEntered.ElementFromPoint(pt);

                    // This will avoid node drag drop when mouse down in the scrollbar

                    if (element != null && (element.GetAncestor(typeof(VerticalScrollbarUIElement)) == null && element.GetAncestor(typeof(HorizontalScrollbarUIElement)) == null))
                    {
                        this.lastMouseDownPoint = new Point(e.X, e.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Loads children on demand. The placeholder added by InitializeTreeView or
        /// LoadNodeChildren is removed and the server is asked for the real children. Once that has
        /// happened the node no longer has a lone placeholder, so later expansions make no server
        /// call.
        /// </summary>
        private void utrTemplate_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            bool bHavePlaceholder = false;

            UltraTreeNode utnExpandedNode = e.TreeNode;

            // Check for the presence of the placeholder node
            // and if it is loaded remove it so that the tree
            // thinks there are no nodes and the expansion 
            // indicator shows
            if (utnExpandedNode.Nodes.Count == 1 &&
                utnExpandedNode.Nodes[0].Key == utnExpandedNode.Key + ";PLACEHOLDER")
            {
                utnExpandedNode.Nodes[0].Remove();

                bHavePlaceholder = true;
            }

            if (bHavePlaceholder == true)
            {
                LoadNodeChildren(e.TreeNode);
            }
        }

        /// <summary>
        /// Opens the template dialog for a double-clicked template node and appends its output to
        /// the note. Root nodes, and rows whose ROOT_TYPE is C, G or anything other than T, are
        /// refused with a message; a node without a DataKey skips the type check.
        /// </summary>
        private void utrTemplate_DoubleClick(object sender, EventArgs e)
        {
            UltraTree ultTree = (UltraTree)sender;

            if (ultTree.UIElement.LastElementEntered != null)
            {
                Point pt = this.lastMouseDownPoint;

                // get visible item
                UIElement element = ultTree.UIElement.LastElementEntered.ElementFromPoint(pt);

                // This will avoid node drag drop when mouse double clicked in the scrollbar

                if (element != null && (element.GetAncestor(typeof(VerticalScrollbarUIElement)) == null && element.GetAncestor(typeof(HorizontalScrollbarUIElement)) == null))
                {
                    if (element.SelectableItem != null && element.SelectableItem.GetType() == typeof(UltraTreeNode))
                    {
                        // Acts on the first selected node. The hit test at lastMouseDownPoint only
                        // confirms that a tree node, not a scrollbar, was hit.
                        if (ultTree.SelectedNodes[0].IsRootLevelNode == true)
                        {
                            MessageBox.Show("This item is a root level node and is not a template.  Please try another item.");
                        }
                        else
                        {
                            if (ultTree.SelectedNodes[0].DataKey != null)
                            {
                                DataRow dtRow = (DataRow)ultTree.SelectedNodes[0].DataKey;

                                if (iCareUtilities.RowToValStr(dtRow, "ROOT_TYPE") == "C")
                                {
                                    MessageBox.Show("This item is a container and is not a template.  Please try another item.");
                                    return;
                                }
                                else if (iCareUtilities.RowToValStr(dtRow, "ROOT_TYPE") == "G")
                                {
                                    MessageBox.Show("This item is a group template with functionality not yet implemented.  Please try another item.");
                                    return;
                                }
                                else if (iCareUtilities.RowToValStr(dtRow, "ROOT_TYPE") != "T")
                                {
                                    MessageBox.Show("This item is not a standard template and has functionality not yet implemented.  Please try another item.");
                                    return;
                                }
                            }

                            DTemplate objFrm = null;

                            // Batch forms open the template without a DFN; single-patient forms
                            // also pass the patient's DFN.
                            if (Patient == null)
                            {
                                objFrm = new DTemplate(iCareUtilities.RowToValStr((DataRow)ultTree.SelectedNodes[0].DataKey, "ROOT_IEN"), this.VisitIEN, ultTree.SelectedNodes[0].Text);
                            }
                            else
                            {
                                objFrm = new DTemplate(iCareUtilities.RowToValStr((DataRow)ultTree.SelectedNodes[0].DataKey, "ROOT_IEN"), this.VisitIEN, ultTree.SelectedNodes[0].Text, Patient.DFN.ToString());
                            }

                            if (objFrm.ShowDialog(this) == DialogResult.OK)
                            {
                                // Appends the template text to the existing note, which fires
                                // TextChanged. The template's VisitIEN replaces the form's, so the
                                // next save sends it.
                                this.rtbpLetter.Text += objFrm.TemplateOutput;
                                this.VisitIEN = objFrm.VisitIEN;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// KeyPreview is on, so the form sees key releases from any of its controls. Key value 44
        /// is Keys.PrintScreen, and releasing it writes the Print Screen audit entry for the single
        /// DFN or the joined batch DFNs.
        /// </summary>
        private void DLetterView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 44)
            {
                if (this.Patient != null)
                {
                    iCareUtilities.WriteToAuditLog("P", "C", "iCare Print Screen, Letter View ", Patient.DFN.ToString());
                }
                else
                {
                    string strDFNs = string.Empty;

                    for (int iLcv = 0; iLcv < this.DFNs.Count; iLcv++)
                    {
                        if (strDFNs.Length > 0)
                        {
                            strDFNs += "\u001c" + this.DFNs[iLcv].ToString();
                        }
                        else
                        {
                            strDFNs = this.DFNs[iLcv].ToString();
                        }
                    }

                    iCareUtilities.WriteToAuditLog("P", "C", "iCare Print Screen, Letter View ", strDFNs);
                }
            }
        }
        #endregion Control Events

        #region Control Imports (avoid using)
        /// <summary>
        /// Gdi32 GetDeviceCaps declaration; it takes a device context handle and one of the index
        /// constants declared at the top of the class.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Gdi32.dll", EntryPoint = "GetDeviceCaps")]
        public static extern int GetDeviceCaps(IntPtr hdc, int index);
        #endregion
    }
}
