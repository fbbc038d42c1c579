/*
 * Runs a modeless find dialog over a rich text box. ShowMe stores the target box and shows the
 * form; the Find Next button calls ProcessSearch, which copies the dialog's choices into the
 * shared ClsSearchText state, adds the text to the history list, then calls Search. Search selects
 * the next match in the target box and scrolls it into view. Closing the window only hides the
 * form, so one instance can be shown again and keeps its settings and history.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RichTextBoxPrintCtrl;

namespace GalvoZa.iCare
{
    public partial class DSearchText : Form
    {
        /// <summary>
        /// Holds the options for one search; the constructor sets the defaults: any part of the
        /// field, case-insensitive, all directions, empty search text.
        /// </summary>
        public class ClsSearchText
        {
            public bool bMatchCase;

            public SearchContentEnum searchContent;
            public SearchDirectionEnum searchDirection;
            public string strSearchString;

            public ClsSearchText()
            {
                searchContent = SearchContentEnum.AnyPartOfField;
                bMatchCase = false;
                searchDirection = SearchDirectionEnum.All;
                strSearchString = "";
            }
        }

        private ClsSearchText m_searchText;
        private RichTextBox m_richTextBoxPrintCtrl;

        public DSearchText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When Tag is "Locked", one close attempt is refused and the lock is cleared, so the next
        /// attempt is not blocked by this handler.
        /// </summary>
        private void DSearchText_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Me.Tag = "Locked" will not allow the Form to close when the user clicks x in top corner. So we have to reset, Me.Tag = "" and cancel the closing process e.Cancel = True
            if ((Tag != null) && Tag.ToString() == "Locked")
            {
                Tag = "";
                e.Cancel = true;
            }
        }

        private void DSearchText_KeyUp(object sender, KeyEventArgs e)
        {
            // 44 is the PrintScreen key code; pressing it writes an audit log entry.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Search Text ", "");
            }
        }

        public ClsSearchText SearchText
        {
            // Creates the options object the first time it is read; later reads return the same
            // instance.
            get { return m_searchText ?? (m_searchText = new ClsSearchText()); }
        }


        /// <summary>
        /// Expects m_searchText to be filled, as ProcessSearch does through SearchText, and a
        /// target box set by ShowMe. Only the Match Case box changes how text is compared. An empty
        /// search string, or no match, falls through to the "No other occurrences" message.
        /// </summary>
        public void Search()
        {
            var tbMemo = m_richTextBoxPrintCtrl;
            var iIndex = -1;
            var compareOption = StringComparison.CurrentCultureIgnoreCase;
            if (chkMatchCase.Checked)
            {
                compareOption = StringComparison.CurrentCulture;
            }
            if (m_searchText.searchDirection == SearchDirectionEnum.Down)
            {
                if (m_searchText.strSearchString != string.Empty)
                {
                    // Starts just after the current selection, so a repeat search skips the match
                    // already selected. With "abcabc" and "abc" selected at 0, the search starts
                    // at 3 and finds 3.
                    iIndex = tbMemo.SelectionStart + tbMemo.SelectionLength;
                    if (iIndex >= tbMemo.Text.Length)
                    {
                        // At the end of the text the start is clamped to the last character (or 0
                        // for empty text) rather than wrapping.
                        iIndex = Math.Max(tbMemo.Text.Length - 1, 0);
                    }
                    iIndex = tbMemo.Text.IndexOf(m_searchText.strSearchString, iIndex, compareOption);
                    if (iIndex != -1)
                    {
                        tbMemo.Select(iIndex, m_searchText.strSearchString.Length);
                        tbMemo.ScrollToCaret();
                        return;
                    }
                }
            }
            else if (m_searchText.searchDirection == SearchDirectionEnum.Up)
            {
                if (m_searchText.strSearchString != string.Empty)
                {
                    // Searches backward from the character before the selection; from position 0
                    // it wraps to the end of the text.
                    iIndex = tbMemo.SelectionStart - 1;
                    if (iIndex < 0)
                    {
                        iIndex = tbMemo.Text.Length - 1;
                    }
                    iIndex = tbMemo.Text.LastIndexOf(m_searchText.strSearchString, iIndex, compareOption);
                    if (iIndex != -1)
                    {
                        tbMemo.Select(iIndex, m_searchText.strSearchString.Length);
                        tbMemo.ScrollToCaret();
                        return;
                    }
                }
            }
            else if (m_searchText.searchDirection == SearchDirectionEnum.All)
            {
                if (m_searchText.strSearchString != string.Empty)
                {
                    // Like Down, except that a start at or past the end wraps to 0.
                    iIndex = tbMemo.SelectionStart + tbMemo.SelectionLength;
                    if (iIndex >= tbMemo.Text.Length)
                    {
                        iIndex = 0;
                    }
                    iIndex = tbMemo.Text.IndexOf(m_searchText.strSearchString, iIndex, compareOption);
                    if (iIndex != -1)
                    {
                        tbMemo.Select(iIndex, m_searchText.strSearchString.Length);
                        tbMemo.ScrollToCaret();
                        tbMemo.Update();
                        return;
                    }
                    // No match after the selection, so the search runs again from the start of the
                    // text; this can select the same match again when it is the only one.
                    iIndex = 0;
                    iIndex = tbMemo.Text.IndexOf(m_searchText.strSearchString, iIndex, compareOption);
                    if (iIndex != -1)
                    {
                        tbMemo.Select(iIndex, m_searchText.strSearchString.Length);
                        tbMemo.ScrollToCaret();
                        return;
                    }
                }
            }
            MessageBox.Show(
                "No other occurrences of '" + m_searchText.strSearchString + "' were found.", "Text Search Results",
                MessageBoxButtons.OK);
        }

        /// <summary>
        /// Both overloads do the same work; this one accepts the print control and stores it in the
        /// RichTextBox field.
        /// </summary>
        public void ShowMe(RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbpRef)
        {
            m_richTextBoxPrintCtrl = rtbpRef;
            CancelButton = cmdCancel;
            KeyPreview = true;
            TopMost = true;
            Show();

            BringToFront();
        }

        public void ShowMe(RichTextBox rtbpRef)
        {
            m_richTextBoxPrintCtrl = rtbpRef;
            CancelButton = cmdCancel;
            KeyPreview = true;
            TopMost = true;
            Show();

            BringToFront();
        }

        private void PopulateSearchContentCombo()
        {
            cboMatch.Items.Clear();

            //Get the ENUM values and names
            var oValues = Enum.GetValues(typeof (SearchContentEnum));
            var strNames = Enum.GetNames(typeof (SearchContentEnum));

            for (var i = 0; i < strNames.Length; i++)
            {
                cboMatch.Items.Add(strNames[i]);
            }

            //Store the values locally in the combo box's Tag property
            cboMatch.Tag = oValues;

            //Set the selected to the Default value
            cboMatch.SelectedIndex = 0;
        }

        private void PopulateSearchDirectionCombo()
        {
            cboSearchDirection.Items.Clear();

            //Get the ENUM values and names
            var oValues = Enum.GetValues(typeof (SearchDirectionEnum));
            var strNames = Enum.GetNames(typeof (SearchDirectionEnum));

            for (var i = 0; i < strNames.Length; i++)
            {
                cboSearchDirection.Items.Add(strNames[i]);
            }

            //Store the values locally in the combo box's Tag property
            cboSearchDirection.Tag = oValues;

            //Set the selected to the Default value
            cboSearchDirection.SelectedIndex = 2;
        }

        private void ProcessSearch()
        {
            SearchText.strSearchString = cboFindWhat.Text;

            var oData = (Array) cboSearchDirection.Tag;
            // Turns the selected name back into its enum value through the array stored in Tag by
            // the populate methods; this needs Load to have run first.
            SearchText.searchDirection = (SearchDirectionEnum) oData.GetValue(cboSearchDirection.SelectedIndex);

            oData = (Array) cboMatch.Tag;
            SearchText.searchContent = (SearchContentEnum) oData.GetValue(cboMatch.SelectedIndex);
            SearchText.bMatchCase = chkMatchCase.Checked;

            // Keeps a most-recent-first history of new search terms, at most 10 items; inserting
            // an 11th drops the oldest.
            if (!cboFindWhat.Items.Contains(cboFindWhat.Text))
            {
                cboFindWhat.Items.Insert(0, cboFindWhat.Text);
                if (cboFindWhat.Items.Count > 10)
                {
                    cboFindWhat.Items.RemoveAt(10);
                }
            }
            Search();
        }

        private void chkAddSearch_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox) sender).Checked)
            {
                panel1.Visible = true;
            }
            else
            {
                panel1.Visible = false;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void cmdFindNext_Click(object sender, EventArgs e)
        {
            ProcessSearch();
        }

        /// <summary>
        /// Cancels every close and hides the form instead, so the instance and its state stay
        /// alive.
        /// </summary>
        private void DSearchInfo_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            Visible = false;
        }

        private void DSearchInfo_Load(object sender, EventArgs e)
        {
            Text = "Search";
            // Fills both combos before any search; ProcessSearch depends on their Tag arrays and
            // selections.
            PopulateSearchContentCombo();
            PopulateSearchDirectionCombo();
        }
    }
}
