using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Documents.Excel;
using Infragistics.Win.Printing;


namespace GalvoZa.iCare.Controls
{
    public class ultraGridToolbar : UserControl
    {
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraGridToolbar_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraGridToolbar_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraGridToolbar_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraGridToolbar_Toolbars_Dock_Area_Top;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMain;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private DSearchInfo m_searchForm;

        public string UserInitials { get; set; } = "";

        public string ExcelExportConfHeader { get; set; } = "";

        public string ExcelExportDocumentTitle { get; set; } = "";

        public bool IsAutoPositioning { get; set; } = true;


        public ultraGridToolbar()
        {
            InitializeComponent();
        }


        public UltraGridExcelExporter ExcelExporter
        {
            get { return this.ultraGridExcelExporter1; }

        }


        public ImageList ImageList
        {
            get { return this.imageList1; }
        }


        public bool PreventHeader { get; set; }

        public UltraGridPrintDocument PrintDocument
        {
            get { return this.ultraGridPrintDocument1; }

        }


        public UltraPrintPreviewDialog PrintPreview
        {
            get { return this.ultraPrintPreviewDialog1; }

        }


        Infragistics.Win.UltraWinGrid.UltraGrid _ultraGrid;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridBinding
        {
            get
            {
                return _ultraGrid;
            }
            set
            {
                if (_ultraGrid != null) {
                    _ultraGrid.Move -= ultraGrid_MoveResize;
                    _ultraGrid.Resize -= ultraGrid_MoveResize;
                }
                _ultraGrid = value;
                if (_ultraGrid != null) {
                    _ultraGrid.Move += ultraGrid_MoveResize;
                    _ultraGrid.Resize += ultraGrid_MoveResize;
                    if (IsAutoPositioning) {
                        MoveToDefaultPos();
                    }
                }
            }
        }

        public UltraToolbarsManager ultraToolbarManager
        {
            get
            {
                return this.utbmMain;
            }
        }

        /// <summary>
        /// Occurs after the control has printed the grid.
        /// </summary>
        public event PrintAuditEventHandler Do_Print_Audit;


        /// <summary>
        /// Called when the print is completed.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPrintAudit(PrintAuditEventArgs e)
        {
            if (Do_Print_Audit != null) {
                Do_Print_Audit(this, e);
            }
        }

        /// <summary>
        /// Occurs after the control has exported grid information to an excel file.
        /// </summary>
        public event ExportAuditEventHandler Do_Export_Audit;


        /// <summary>
        /// Called when the export is completed.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnExportAudit(ExportAuditEventArgs e)
        {
            if (Do_Export_Audit != null) {
                Do_Export_Audit(this, e);
            }
        }


        /// <summary>
        /// Occurs after the control has copied selected rows.
        /// </summary>
        public event CopyAuditEventHandler Do_Copy_Audit;


        /// <summary>
        /// Called when the copy action is completed.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnCopyAudit(CopyAuditEventArgs e)
        {
            if (Do_Copy_Audit != null) {
                Do_Copy_Audit(this, e);
            }
        }

        public static void CopyHtmlToClipBoard(string strHTML)
        {
            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
            string _Header = "Version:0.9\r\nStartHTML:{0:000000}\r\nEndHTML:{1:000000}\r\nStartFragment:{2:000000}\r\nEndFragment:{3:000000}\r\n";
            string _StartFragment = "<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=" + encoding.WebName + "\">\r\n<title>HTML clipboard</title>\r\n</head>\r\n<body>\r\n<!--StartFragment-->";
            string _EndFragment = "<!--EndFragment-->\r\n</body>\r\n</html>\r\n";
            string _Template = String.Format(_Header, 0, 0, 0, 0);
            int _StartHTML = encoding.GetByteCount(_Template);
            int _StartFrag = _StartHTML + encoding.GetByteCount(_StartFragment);
            int _EndFrag = _StartFrag + encoding.GetByteCount(strHTML);
            int _EndHTML = _EndFrag + encoding.GetByteCount(_EndFragment);
            string _HTMLData = string.Format(_Header, _StartHTML, _EndHTML, _StartFrag, _EndFrag) + _StartFragment + strHTML + _EndFragment;
            DataObject _ClipboardObject = new DataObject();
            _ClipboardObject.SetData(DataFormats.Html, new MemoryStream(encoding.GetBytes(_HTMLData)));
            Clipboard.SetDataObject(_ClipboardObject, true);
        }

        public void CopySelectedRows()
        {
            CopySelectedRowsTab();
        }

        public void CopySelectedRowsTab()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<table>");

            Infragistics.Win.UltraWinGrid.UltraGridColumn[] acolumns = new UltraGridColumn[this.ultraGridBinding.Rows.Band.Columns.Count];
            Infragistics.Win.UltraWinGrid.UltraGridGroup[] grpArr = new UltraGridGroup[this.ultraGridBinding.Rows.Band.Groups.Count];

            if (this.ultraGridBinding.Rows.Band.Groups.Count > 0) { // there are groups in this grid

                foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grp in this.ultraGridBinding.Rows.Band.Groups) {

                    grpArr[grp.Header.VisiblePosition] = grp;
                }

                foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grp in grpArr) {

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in grp.Columns) {
                        if (!column.Hidden) {
                            acolumns[column.Header.VisiblePositionWithinBand] = column;
                        }
                    }
                }
            }
            else {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.ultraGridBinding.Rows.Band.Columns) {
                    if (!column.Hidden) {
                        acolumns[column.Header.VisiblePosition] = column;
                    }
                }
            }

            sb.Append("<tr>");
            int nColsForGrp = 0;
            for (int iH = 0; iH <= grpArr.GetUpperBound(0); iH++) {
                Infragistics.Win.UltraWinGrid.UltraGridGroup gpr = grpArr[iH];
                nColsForGrp = 0;
                if (gpr != null && !gpr.Hidden) {
                    string cap = gpr.Header.Caption.ToString();
                    foreach (UltraGridColumn groupCol in gpr.Columns) {
                        if (!groupCol.Hidden) {
                            nColsForGrp = nColsForGrp + 1;
                        }
                    }
                    sb.AppendFormat("<td colspan = " + nColsForGrp.ToString() + "><B>{0}</B></td>", cap);
                }
            }
            sb.Append("</tr>");


            sb.Append("<tr>");
            for (int i = 0; i <= acolumns.GetUpperBound(0); i++) {
                Infragistics.Win.UltraWinGrid.UltraGridColumn column = acolumns[i];

                if (column != null && !column.Hidden) {
                    if (column.Group == null || !column.Group.Hidden) {
                        string caption = column.Header.Caption.ToString();
                        if (caption == string.Empty) {
                            caption = iCareUtilities.MapBlankColHdr(column.Key.ToString());
                        }
                        sb.AppendFormat("<td><B>{0}</B></td>", caption);
                    }
                }
            }
            sb.Append("</tr>");

            // Bug fix #RPMS00003
            //
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultraGridBinding.Rows.GetFilteredInNonGroupByRows()) {

                if (row != null && row.Selected) {

                    sb.Append("<tr>");
                    for (int i = 0; i <= acolumns.GetUpperBound(0); i++) {
                        Infragistics.Win.UltraWinGrid.UltraGridColumn column = acolumns[i];

                        if (column != null && !column.Hidden) {
                            if (column.Group == null || !column.Group.Hidden) {

                                if (column.DataType == typeof(DateTime)) {
                                    if (iCareUtilities.UGCToStr(row, column.Key) != "") { // we have a value
                                        if (column.Format != "") {
                                            sb.AppendFormat("<td>{0}</td>", ((DateTime)row.GetCellValue(column)).ToString(column.Format));
                                        }
                                        else {
                                            sb.AppendFormat("<td>{0}</td>",
                                                ((DateTime)row.GetCellValue(column)).ToString(iCareUtilities.DateTimeDispFormat()));
                                        }
                                    }
                                    else { // don't try to convert blank string to date. just write empty 'td'.
                                        sb.AppendFormat("<td>{0}</td>", String.Empty);
                                    }
                                }
                                else {
                                    sb.AppendFormat("<td>{0}</td>", row.GetCellText(column));
                                }
                            }
                        }
                    }
                    sb.Append("</tr>");
                }
            }
            sb.Append("</table>");
            CopyHtmlToClipBoard(sb.ToString());

            CopyAuditEventArgs e = new CopyAuditEventArgs();
            this.OnCopyAudit(e);
        }

        public void ExportUG()
        {
            if (this.ultraGridBinding == null || this.ultraGridBinding.Rows.VisibleRowCount == 0) {
                MessageBox.Show("No data to export to Excel.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }



            if (this.ultraGridBinding == null || this.ultraGridBinding.Selected.Rows.Count == 0) {

                if (MessageBox.Show("You have not selected any rows to export to an Excel document.\nDo you want to proceed and export all rows in this view or cancel this export?",
                        "RPMS iCare",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning) == DialogResult.Cancel) {
                    return;
                }

                foreach (UltraGridRow row in this.ultraGridBinding.Rows) {
                    row.Selected = true;
                }
            }

            // Ask if want to export..
            if (MessageBox.Show("You are preparing to export confidential patient data from the RPMS server to a local computer.  Please be aware of your site's policies about storing patient data.\n\nDo you wish to continue? ",
                    "RPMS iCare",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) != DialogResult.Yes) {
                return;
            }


            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK) {

                // Bug fix #RPMS00003
                //
                this.ultraGridBinding.InitializeRow += new InitializeRowEventHandler(this.Grid_InitializeRow);

                Infragistics.Documents.Excel.Workbook wb = new Workbook();
                Infragistics.Documents.Excel.Worksheet ws = wb.Worksheets.Add("EXPORTED GRID DATA");

                if (this.PreventHeader) {
                    try {

                        ultraGridExcelExporter1.Export(this.ultraGridBinding, ws, 0, 0);
                        wb.Save(saveFileDialog1.FileName, null);
                        MessageBox.Show("Excel export file has been created.", "Export Panel");

                        // Call the audit log method.
                        ExportAuditEventArgs e = new ExportAuditEventArgs();
                        this.OnExportAudit(e);

                    }
                    catch (Exception ex) {
                        if (ex.Message != null) {
                            MessageBox.Show("A problem was encountered while attempting to save the export file: \n" + ex.Message, "Error creating Excel export", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                        else if (ex.InnerException != null && ex.InnerException.Message != null) {
                            MessageBox.Show("A problem was encountered while attempting to save the export file: \n" + ex.InnerException.Message, "Error creating Excel export", MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                        }
                    }
                }
                else {
                    ws.Rows[0].Cells[0].CellFormat.Font.ColorInfo
                                                = new WorkbookColorInfo(System.Drawing.Color.Red);
                    ws.Rows[0].Cells[0].CellFormat.Font.Height = 250;
                    if (this.ExcelExportConfHeader.ToString() != "") {
                        ws.Rows[0].Cells[0].Value =
                            this.ExcelExportConfHeader.ToString() + " - [" + DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") + "] - [" + this.UserInitials + "]";
                    }
                    else {
                        ws.Rows[0].Cells[0].Value =
                            "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") + "] - [" + this.UserInitials + "]";
                    }

                    int ColCnt = 0;
                    foreach (UltraGridColumn column in this.ultraGridBinding.Rows.Band.Columns.All) {
                        if (!column.Hidden) {
                            ColCnt++;
                        }
                    }
                    if (ColCnt >= 5)
                        ws.MergedCellsRegions.Add(1, 0, 1, ColCnt - 1);
                    else
                        ws.MergedCellsRegions.Add(1, 0, 1, 3);

                    ws.Rows[1].Cells[0].AssociatedMergedCellsRegion.Value = ExcelExportDocumentTitle;
                    ws.Rows[1].Cells[0].AssociatedMergedCellsRegion.CellFormat.Alignment = HorizontalCellAlignment.Center;
                    ws.Rows[1].Cells[0].AssociatedMergedCellsRegion.CellFormat.VerticalAlignment = VerticalCellAlignment.Top;
                    ws.Rows[1].Cells[0].AssociatedMergedCellsRegion.CellFormat.WrapText = ExcelDefaultableBoolean.True;
                    if (ExcelExportDocumentTitle.Contains('\n'.ToString())) {
                        int newlinecnt = ExcelExportDocumentTitle.Split('\n').Length;
                        ws.Rows[1].Height = newlinecnt * 255;
                    }
                    try {
                        ultraGridExcelExporter1.Export(this.ultraGridBinding, ws, 2, 0);
                        wb.Save(saveFileDialog1.FileName, null);
                        MessageBox.Show("Excel export file has been created.", "Export Panel");

                        // Call the audit log method.
                        ExportAuditEventArgs e = new ExportAuditEventArgs();
                        this.OnExportAudit(e);

                    }
                    catch (Exception ex) {
                        if (ex.Message != null) {
                            MessageBox.Show("A problem was encountered while attempting to save the export file: \n" + ex.Message, "Error creating Excel export", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                        else if (ex.InnerException != null && ex.InnerException.Message != null) {
                            MessageBox.Show("A problem was encountered while attempting to save the export file: \n" + ex.InnerException.Message, "Error creating Excel export", MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                        }
                    }
                }


                // Bug fix #RPMS00003
                //
                this.ultraGridBinding.InitializeRow -= new InitializeRowEventHandler(this.Grid_InitializeRow);
            }
        }

        public void FindInUG()
        {
            if (this.m_searchForm == null) {
                this.m_searchForm = new DSearchInfo();
            }
            this.m_searchForm.ShowMe(this.ultraGridBinding);
        }

        public void MoveToDefaultPos()
        {
            if ((this.ultraGridBinding != null) && IsAutoPositioning) {
                this.Top = this.ultraGridBinding.Top - 24;
                this.Left = this.ultraGridBinding.Right - this.Width;
            }
        }

        public void PrintUG()
        {
            try {

                if (this.ultraGridBinding == null || this.ultraGridBinding.Rows.VisibleRowCount == 0) {
                    MessageBox.Show("No data to print.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (this.ultraGridBinding == null || this.ultraGridBinding.Selected.Rows.Count == 0) {

                    if (MessageBox.Show("You have not selected any rows to print.\nDo you want to proceed and print all rows in this view or cancel this print?",
                        "RPMS iCare",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning) == DialogResult.Cancel) {
                        return;
                    }

                    foreach (UltraGridRow row in this.ultraGridBinding.Rows) {
                        row.Selected = true;
                    }
                }

                // Bug fix #RPMS00003
                //
                this.ultraGridBinding.InitializeRow += new InitializeRowEventHandler(this.Grid_InitializeRow);



                this.ultraGridPrintDocument1.Grid = this.ultraGridBinding;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = 75;

                this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;


                this.ultraPrintPreviewDialog1.ShowDialog(this);

                // Bug fix #RPMS00003
                //
                this.ultraGridBinding.InitializeRow -= new InitializeRowEventHandler(this.Grid_InitializeRow);

            }
            catch (Exception ex) {
                if (ex.Message != null) {
                    MessageBox.Show("A problem was encountered while attempting to print the data grid: \n" + ex.Message, "Error printing grid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (ex.InnerException != null && ex.InnerException.Message != null) {
                    MessageBox.Show("A problem was encountered while attempting to print the data grid: \n" + ex.InnerException.Message, "Error printing grid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        public void PrintUG(bool bSkipPreview)
        {
            try {

                if (this.ultraGridBinding == null || this.ultraGridBinding.Rows.VisibleRowCount == 0) {
                    MessageBox.Show("No data to print.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (this.ultraGridBinding == null || this.ultraGridBinding.Selected.Rows.Count == 0) {

                    if (MessageBox.Show("You have not selected any rows to print.\nDo you want to proceed and print all rows in this view or cancel this print?",
                        "RPMS iCare",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning) == DialogResult.Cancel) {
                        return;
                    }

                    foreach (UltraGridRow row in this.ultraGridBinding.Rows) {
                        row.Selected = true;
                    }
                }

                // Bug fix #RPMS00003
                //
                this.ultraGridBinding.InitializeRow += new InitializeRowEventHandler(this.Grid_InitializeRow);



                this.ultraGridPrintDocument1.Grid = this.ultraGridBinding;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = 75;

                if (bSkipPreview) {
                    this.ultraGridPrintDocument1.Footer.TextLeft = "Printed On: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();

                    this.dlgPrint.Document = this.ultraGridPrintDocument1;
                    if (this.dlgPrint.ShowDialog(this) == DialogResult.OK) {
                        this.ultraGridPrintDocument1.Print();

                        // Call the audit log method.
                        PrintAuditEventArgs e = new PrintAuditEventArgs();
                        this.OnPrintAudit(e);
                    }

                }
                else {
                    this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
                    this.ultraPrintPreviewDialog1.ShowDialog(this);
                }

                // Bug fix #RPMS00003
                //
                this.ultraGridBinding.InitializeRow -= new InitializeRowEventHandler(this.Grid_InitializeRow);

            }
            catch (Exception ex) {
                if (ex.Message != null) {
                    MessageBox.Show("A problem was encountered while attempting to print the data grid: \n" + ex.Message, "Error printing grid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (ex.InnerException != null && ex.InnerException.Message != null) {
                    MessageBox.Show("A problem was encountered while attempting to print the data grid: \n" + ex.InnerException.Message, "Error printing grid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null)
                    components.Dispose();
            }

            if (this.dlgPrint != null) {
                this.dlgPrint.Dispose();
                this.dlgPrint = null;
            }

            if (this.saveFileDialog1 != null) {
                this.saveFileDialog1.Dispose();
                this.saveFileDialog1 = null;
            }

            if (this.ultraGridPrintDocument1 != null) {
                this.ultraGridPrintDocument1.Dispose();
                this.ultraGridPrintDocument1 = null;
            }

            if (this.ultraGridExcelExporter1 != null) {
                this.ultraGridExcelExporter1.Dispose();
                this.ultraGridExcelExporter1 = null;
            }

            this._ultraGridToolbar_Toolbars_Dock_Area_Left = null;
            this._ultraGridToolbar_Toolbars_Dock_Area_Right = null;
            this._ultraGridToolbar_Toolbars_Dock_Area_Top = null;
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom = null;

            if (this.imageList1 != null) {
                this.imageList1.Dispose();
                this.imageList1 = null;
            }

            if (this.utbmMain != null) {
                this.utbmMain.Dispose();
                this.utbmMain = null;
            }

            if (this.ultraPrintPreviewDialog1 != null) {
                this.ultraPrintPreviewDialog1.Dispose();
                this.ultraPrintPreviewDialog1 = null;
            }

            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                                  new System.ComponentModel.ComponentResourceManager(typeof(ultraGridToolbar));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ultraGridToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail Merge");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Selected Rows");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Selected Rows");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail Merge");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spring");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this._ultraGridToolbar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ultraGridToolbar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraGridToolbar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "excel-ultra.bmp");
            this.imageList1.Images.SetKeyName(1, "Print.bmp");
            this.imageList1.Images.SetKeyName(2, "Find.bmp");
            this.imageList1.Images.SetKeyName(3, "Copy.bmp");
            this.imageList1.Images.SetKeyName(4, "Envelope.bmp");
            this.imageList1.Images.SetKeyName(5, "Help.bmp");
            this.imageList1.Images.SetKeyName(6, "Refresh.bmp");
            this.imageList1.Images.SetKeyName(7, "Edit_Undo.bmp");
            // 
            // ultraGridExcelExporter1
            // 
            this.ultraGridExcelExporter1.CellExported += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportedEventHandler(this.ultraGridExcelExporter1_CellExported);
            this.ultraGridExcelExporter1.HeaderCellExporting += new Infragistics.Win.UltraWinGrid.ExcelExport.HeaderCellExportingEventHandler(this.ultraGridExcelExporter1_HeaderCellExporting);
            this.ultraGridExcelExporter1.InitializeColumn += new Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventHandler(this.ultraGridExcelExporter1_InitializeColumn);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.ultraGridPrintDocument1_PagePrinting);
            this.ultraGridPrintDocument1.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.ultraGridPrintDocument1_PageFooterPrinting);
            this.ultraGridPrintDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocument1_BeginPrint);
            this.ultraGridPrintDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocument1_EndPrint);
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
            this.ultraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            this.ultraPrintPreviewDialog1.PageSetupDialogDisplaying += new Infragistics.Win.Printing.PageSetupDialogDisplayingEventHandler(this.ultraPrintPreviewDialog1_PageSetupDialogDisplaying);
            this.ultraPrintPreviewDialog1.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.ultraPrintPreviewDialog1_Printing);
            this.ultraPrintPreviewDialog1.Printed += new System.EventHandler(this.ultraPrintPreviewDialog1_Printed);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel (XLS) Files|*.xls|All Files|*.*";
            // 
            // dlgPrint
            // 
            this.dlgPrint.AllowSomePages = true;
            this.dlgPrint.UseEXDialog = true;
            // 
            // _ultraGridToolbar_Toolbars_Dock_Area_Left
            // 
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Lime;
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.Name = "_ultraGridToolbar_Toolbars_Dock_Area_Left";
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 3);
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMain;
            // 
            // utbmMain
            // 
            this.utbmMain.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.utbmMain.DesignerFlags = 1;
            this.utbmMain.DockWithinContainer = this;
            this.utbmMain.ImageListSmall = this.imageList1;
            this.utbmMain.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.utbmMain.IsGlassSupported = false;
            this.utbmMain.LockToolbars = true;
            this.utbmMain.MdiMergeable = false;
            this.utbmMain.Office2007UICompatibility = false;
            this.utbmMain.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmMain.ShowFullMenusDelay = 500;
            this.utbmMain.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.False;
            this.utbmMain.ShowQuickCustomizeButton = false;
            this.utbmMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2000;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(184, 139);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(190, 26);
            appearance1.Image = 0;
            buttonTool6.InstanceProps.AppearancesSmall.Appearance = appearance1;
            appearance3.Image = 1;
            buttonTool7.InstanceProps.AppearancesSmall.Appearance = appearance3;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Text = "ultraGridToolbar";
            this.utbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            this.utbmMain.ToolbarSettings.HotTrackAppearance = appearance4;
            appearance15.Image = "excel-ultra-tool.gif";
            buttonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 0;
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool10.SharedPropsInternal.Caption = "Export to Excel";
            buttonTool10.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            buttonTool10.SharedPropsInternal.ToolTipText = "Export selected rows to a MS Excel file";
            buttonTool10.SharedPropsInternal.ToolTipTitle = "Export to Excel";
            appearance9.Image = "Print.bmp";
            buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = "PrintHS.bmp";
            buttonTool11.SharedPropsInternal.AppearancesLarge.AppearanceOnToolbar = appearance10;
            appearance11.Image = "Print.bmp";
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool11.SharedPropsInternal.Caption = "Print";
            buttonTool11.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            buttonTool11.SharedPropsInternal.ToolTipText = "Print selected rows";
            buttonTool11.SharedPropsInternal.ToolTipTitle = "Print";
            appearance12.Image = "Find.bmp";
            buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance12;
            appearance13.Image = "Find.bmp";
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool12.SharedPropsInternal.Caption = "Find";
            buttonTool12.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            buttonTool12.SharedPropsInternal.ToolTipText = "Search within the grid";
            buttonTool12.SharedPropsInternal.ToolTipTitle = "Search";
            appearance17.Image = 4;
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = "Copy.bmp";
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool13.SharedPropsInternal.Caption = "Copy Selected Rows";
            buttonTool13.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            buttonTool13.SharedPropsInternal.ToolTipText = "Copy selected rows to the clipboard";
            buttonTool13.SharedPropsInternal.ToolTipTitle = "Copy Selected Rows";
            appearance20.Image = 5;
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool14.SharedPropsInternal.Caption = "Glossary";
            buttonTool14.SharedPropsInternal.Enabled = false;
            buttonTool14.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            buttonTool14.SharedPropsInternal.ToolTipText = "Display the glossary";
            buttonTool14.SharedPropsInternal.ToolTipTitle = "Glossary";
            buttonTool14.SharedPropsInternal.Visible = false;
            appearance21.Image = 6;
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool15.SharedPropsInternal.Caption = "Refresh";
            buttonTool15.SharedPropsInternal.Enabled = false;
            buttonTool15.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            buttonTool15.SharedPropsInternal.ToolTipText = "Updates any RPMS field values on this view with new data from the server";
            buttonTool15.SharedPropsInternal.ToolTipTitle = "Refresh";
            buttonTool15.SharedPropsInternal.Visible = false;
            appearance22.Image = 7;
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool16.SharedPropsInternal.Caption = "Reset View";
            buttonTool16.SharedPropsInternal.Enabled = false;
            buttonTool16.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            buttonTool16.SharedPropsInternal.ToolTipText = "Changes the layout of this view back to the most recently saved layout";
            buttonTool16.SharedPropsInternal.ToolTipTitle = "Reset View";
            buttonTool16.SharedPropsInternal.Visible = false;
            appearance23.Image = 4;
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool17.SharedPropsInternal.Caption = "Mail Merge";
            buttonTool17.SharedPropsInternal.Enabled = false;
            buttonTool17.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            buttonTool17.SharedPropsInternal.ToolTipText = "Export selected rows for mail merge";
            buttonTool17.SharedPropsInternal.ToolTipTitle = "Mail Merge";
            buttonTool17.SharedPropsInternal.Visible = false;
            labelTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            labelTool1.SharedPropsInternal.Enabled = false;
            labelTool1.SharedPropsInternal.Spring = true;
            labelTool1.SharedPropsInternal.Visible = false;
            this.utbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            labelTool1});
            this.utbmMain.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.utbmMain_BeforeShortcutKeyProcessed);
            this.utbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMain_ToolClick);
            // 
            // _ultraGridToolbar_Toolbars_Dock_Area_Right
            // 
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Lime;
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(189, 26);
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.Name = "_ultraGridToolbar_Toolbars_Dock_Area_Right";
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 3);
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMain;
            // 
            // _ultraGridToolbar_Toolbars_Dock_Area_Top
            // 
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Lime;
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.Name = "_ultraGridToolbar_Toolbars_Dock_Area_Top";
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(189, 26);
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMain;
            // 
            // _ultraGridToolbar_Toolbars_Dock_Area_Bottom
            // 
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Lime;
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 29);
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.Name = "_ultraGridToolbar_Toolbars_Dock_Area_Bottom";
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(189, 0);
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMain;
            // 
            // ultraGridToolbar
            // 
            this.BackColor = System.Drawing.Color.Lime;
            this.Controls.Add(this._ultraGridToolbar_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ultraGridToolbar_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ultraGridToolbar_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ultraGridToolbar_Toolbars_Dock_Area_Top);
            this.DoubleBuffered = true;
            this.Name = "ultraGridToolbar";
            this.Size = new System.Drawing.Size(189, 29);
            ((System.ComponentModel.ISupportInitialize)(this.utbmMain)).EndInit();
            this.ResumeLayout(false);

        }

        // Bug fix #RPMS00003
        //
        void Grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            //This does the actual hiding 
            if (e.Row.Band.Layout.IsPrintLayout || e.Row.Band.Layout.IsExportLayout) {
                UltraGridRow row = this.ultraGridBinding.GetRowFromPrintRow(e.Row);
                e.Row.Hidden = !row.Selected;
            }
        }



        public void utbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key) {
                case "Export":
                    this.ExportUG();
                    break;

                case "Print":
                    this.PrintUG();
                    break;

                case "Find":
                    this.FindInUG();
                    break;

                case "Copy Selected Rows":
                    this.CopySelectedRows();
                    break;

                case "Mail Merge":
                    break;

                case "Reset View":
                    break;

                case "Glossary":
                    break;

                case "Refresh":
                    break;

                default:
                    MessageBox.Show(e.Tool.Key, "Key");
                    break;
            }

        }



        void ultraGrid_MoveResize(object sender, System.EventArgs e)
        {
            this.MoveToDefaultPos();
        }



        /* Applying some custom formatting to selected cells.
         */
        void ultraGridExcelExporter1_CellExported(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.CellExportedEventArgs e)
        {
            if (e.GridRow != null
                && e.GridColumn != null
                && e.GridRow.GetCellValue(e.GridColumn) != null &&
                 e.GridRow.GetCellText(e.GridColumn) == "" // with MRR settings, if cell value is NULL and the user is not authorized to view value, the cell text is set to empty
                 && e.GridRow.Cells[e.GridColumn].ValueListResolved != null
                 && !e.GridRow.Cells[e.GridColumn].ValueListResolved.ShouldDisplayText) {   // if we have a valuelist style, and this cell is not authorized to view this data, then put the data in the ACTUAL value manually
                string strVal = e.GridRow.GetCellValue(e.GridColumn).ToString();
                e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = strVal; // presumably, our export field contain date values in a mixed format (FM and VA). 
                // sample value: text: '06/10/2010' -- value: '2010900.2'                
            }
        }

        void ultraGridExcelExporter1_HeaderCellExporting(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.HeaderCellExportingEventArgs e)
        {
            // Apply special formatting for Go To X field/col
            if (e.GridHeader.Caption.ToString() == string.Empty) {
                string strKey = string.Empty;
                switch (e.GridHeader.GetType().ToString()) {
                    case "Infragistics.Win.UltraWinGrid.GroupHeader": // Must use spaces, case and punctuation
                        strKey = e.GridHeader.Group.Header.Caption.ToString();
                        break;
                    default:
                        strKey = e.GridHeader.Column.Key.ToString();
                        break;
                }
                e.GridHeader.Caption = iCareUtilities.MapBlankColHdr(strKey);
            }
        }

        void ultraGridExcelExporter1_InitializeColumn(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventArgs e)
        {
            // this is a handler for prelim date/time value setting
            if (e.Column.DataType == typeof(DateTime)) {

                if (e.Column.Format == iCareUtilities.DateDispFormat()) {
                    e.ExcelFormatStr = iCareUtilities.DateDispFormatExcel();
                }
                else {
                    e.ExcelFormatStr = iCareUtilities.DateTimeDispFormatExcel();
                }
            }
        }


        void ultraGridPrintDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {


        }


        void ultraGridPrintDocument1_PageFooterPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
        {


        }

        void utbmMain_BeforeShortcutKeyProcessed(object sender, Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventArgs e)
        {
            if (!this.ultraGridBinding.ContainsFocus)
                e.Cancel = true;
        }

        void ultraGridPrintDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.dlgPrint.PrinterSettings.FromPage = 1;
            this.dlgPrint.PrinterSettings.ToPage = 1;
            this.dlgPrint.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;

            System.Drawing.Printing.PrintDocument oDoc = new System.Drawing.Printing.PrintDocument();

            this.dlgPrint.PrinterSettings.PrinterName = oDoc.PrinterSettings.PrinterName;
        }

        void ultraGridPrintDocument1_PagePrinting(object sender, Infragistics.Win.Printing.PagePrintingEventArgs e)
        {
            int iBasePgCnt = 0;

            if (e.Document.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages) {
                iBasePgCnt = e.Document.PrinterSettings.FromPage - 1;

                if (iBasePgCnt < 0) {
                    iBasePgCnt = 0;
                }
            }
            this.ultraGridPrintDocument1.Footer.TextRight = "\n\nPage " + (this.ultraGridPrintDocument1.PageNumber + iBasePgCnt).ToString();
        }


        void ultraPrintPreviewDialog1_PageSetupDialogDisplaying(object sender, Infragistics.Win.Printing.PageSetupDialogDisplayingEventArgs e)
        {

        }

        void ultraPrintPreviewDialog1_Printed(object sender, System.EventArgs e)
        {
            // Call the audit log method.
            PrintAuditEventArgs ev = new PrintAuditEventArgs();
            this.OnPrintAudit(ev);
        }

        void ultraPrintPreviewDialog1_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e)
        {
            this.dlgPrint.Document = this.ultraPrintPreviewDialog1.Document;
            if (this.dlgPrint.ShowDialog() != DialogResult.OK) {
                e.Cancel = true;
            }
        }


    }
}
