using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        #region InitializeComponentPart16

        private void InitializeComponentPart16()
        {
            Infragistics.Win.UltraWinToolbars.LabelTool _xLast = new Infragistics.Win.UltraWinToolbars.LabelTool("Last");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool _xSpacer = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _xControlContainer = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _xControlContainer1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboTimeframe");
            Infragistics.Win.UltraWinToolbars.ButtonTool _xbtnReset = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool _xType = new Infragistics.Win.UltraWinToolbars.LabelTool("Type");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _xbtnAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _xControlContainer2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboType");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _xControlContainer3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Tag Related");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool _xRelatedTo = new Infragistics.Win.UltraWinToolbars.LabelTool("Related to");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _xbtnGraph = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _xbtnAddProgNote = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Chart Review");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel _xSpring = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel _xSelected = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel _xVisible = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel _xTotal = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab _xMain = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _xReminders = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _xutbHealthSummary = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbHealthSummary");
            Infragistics.Win.UltraWinToolbars.LabelTool _xType1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Type");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _xControlContainer4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboRegType");
            Infragistics.Win.UltraWinToolbars.ButtonTool _xButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Enter");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _xControlContainer5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
            Infragistics.Win.UltraWinToolbars.ButtonTool _xBttnAddTag = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Tag");
            Infragistics.Win.UltraWinToolbars.ButtonTool _xButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.UltraWinToolbars.LabelTool _xSpacer1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.LabelTool _xType2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Type");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _xControlContainer6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboRegType");
            Infragistics.Win.UltraWinToolbars.LabelTool _xSpacer2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _xButton2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Enter");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _xControlContainer7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
            Infragistics.Win.UltraWinToolbars.ButtonTool _xBttnAddTag1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Tag");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _xButton3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab _xQueuedEvents = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _xTrackedEvents = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _xPlannedEvents = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _xHistorical = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand _xband0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xDIAG_CAT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DIAG_CAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xCAT_LAST_UPDATED = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAT_LAST_UPDATED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xFACTOR = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FACTOR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xPROBVISIT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROBVISIT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xCOMPLIANCE_VALUE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMPLIANCE_VALUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xPROB_VISIT_IEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROB_VISIT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xVISIT_DATETIME = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_DATETIME");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xSTATUS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xSTATUS_LASTUPDATE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS_LASTUPDATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xUPDATED_BY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UPDATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xCOMMENT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xOTHER_COMMENT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OTHER_COMMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xDIAG_CAT_IEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DIAG_CAT_IEN", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _xTAG_STATUS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TAG_STATUS");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            appearance10.FontData.BoldAsString = "True";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xLast.SharedPropsInternal)).AppearancesSmall.AppearanceOnToolbar = appearance10;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xLast.SharedPropsInternal)).Caption = "Last:";
            //
            // _xSpacer
            //
            _xSpacer.SharedPropsInternal.Spring = true;
            _xControlContainer.ControlName = "ugdtPCC";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xControlContainer.SharedPropsInternal)).Width = 94;
            _xControlContainer1.ControlName = "cboTimeframe";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xControlContainer1.SharedPropsInternal)).Width = 72;
            //
            // _xbtnReset
            //
            appearance11.Image = "Edit_Undo.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xbtnReset.SharedPropsInternal)).AppearancesSmall.Appearance = appearance11;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xbtnReset.SharedPropsInternal)).Caption = "Reset View";
            //
            // _xType
            //
            appearance12.FontData.BoldAsString = "True";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xType.SharedPropsInternal)).AppearancesSmall.Appearance = appearance12;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xType.SharedPropsInternal)).Caption = "Type:";
            //
            // _xbtnAdd
            //
            appearance13.Image = "AddTable.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xbtnAdd.SharedPropsInternal)).AppearancesSmall.Appearance = appearance13;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xbtnAdd.SharedPropsInternal)).Caption = "Add Event";
            _xControlContainer2.ControlName = "cboType";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xControlContainer2.SharedPropsInternal)).Width = 123;
            _xControlContainer3.ControlName = "utrPCCFilters";
            appearance14.FontData.BoldAsString = "True";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xControlContainer3.SharedPropsInternal)).AppearancesSmall.Appearance = appearance14;
            _xControlContainer3.SharedPropsInternal.Visible = false;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xControlContainer3.SharedPropsInternal)).Width = 150;
            appearance15.FontData.BoldAsString = "True";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xRelatedTo.SharedPropsInternal)).AppearancesSmall.Appearance = appearance15;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xRelatedTo.SharedPropsInternal)).Caption = "Related To:";
            _xRelatedTo.SharedPropsInternal.Visible = false;
            //
            // _xbtnGraph
            //
            appearance16.Image = "Graph.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xbtnGraph.SharedPropsInternal)).AppearancesSmall.Appearance = appearance16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xbtnGraph.SharedPropsInternal)).Caption = "Graph It!";
            _xbtnGraph.SharedPropsInternal.Visible = false;
            //
            // _xbtnAddProgNote
            //
            appearance17.Image = 31;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xbtnAddProgNote.SharedPropsInternal)).AppearancesSmall.Appearance = appearance17;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xbtnAddProgNote.SharedPropsInternal)).Caption = "Add a Note";
            this.utbmPCC.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _xLast,
            _xSpacer,
            _xControlContainer,
            _xControlContainer1,
            _xbtnReset,
            _xType,
            _xbtnAdd,
            _xControlContainer2,
            _xControlContainer3,
            _xRelatedTo,
            _xbtnGraph,
            _xbtnAddProgNote});
            this.utbmPCC.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPCC_ToolClick);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 47);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right";
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 149);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmPCC;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 196);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmPCC;
            appearance18.FontData.BoldAsString = "False";
            this.ustsPCC.Appearance = appearance18;
            this.ustsPCC.Location = new System.Drawing.Point(0, 196);
            this.ustsPCC.Name = "ustsPCC";
            this.ustsPCC.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            _xSpring.Key = "Spring";
            _xSpring.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance19.TextHAlignAsString = "Center";
            _xSelected.Appearance = appearance19;
            _xSelected.Key = "Selected";
            _xSelected.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            _xSelected.Text = "Total Rows:";
            appearance20.TextHAlignAsString = "Center";
            _xVisible.Appearance = appearance20;
            _xVisible.Key = "Visible";
            _xVisible.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            _xVisible.Text = "Visible Rows:";
            appearance21.TextHAlignAsString = "Center";
            _xTotal.Appearance = appearance21;
            _xTotal.Key = "Total";
            _xTotal.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            _xTotal.Text = "Selected Rows:";
            this.ustsPCC.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            _xSpring,
            _xSelected,
            _xVisible,
            _xTotal});
            this.ustsPCC.Size = new System.Drawing.Size(767, 23);
            this.ustsPCC.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsPCC.TabIndex = 75;
            this.ustsPCC.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top";
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 47);
            this._utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmPCC;
            this.uegbPCCHelp.Controls.Add(this.uegbpPCCHelp);
            this.uegbPCCHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPCCHelp.ExpandedSize = new System.Drawing.Size(767, 53);
            this.uegbPCCHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbPCCHelp.Name = "uegbPCCHelp";
            this.uegbPCCHelp.Size = new System.Drawing.Size(767, 53);
            this.uegbPCCHelp.TabIndex = 132;
            this.uegbPCCHelp.Text = "Tips";
            this.uegbpPCCHelp.AutoSize = true;
            this.uegbpPCCHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpPCCHelp.Controls.Add(this.lblPCCHelpText);
            this.uegbpPCCHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPCCHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpPCCHelp.Name = "uegbpPCCHelp";
            this.uegbpPCCHelp.Size = new System.Drawing.Size(761, 31);
            this.uegbpPCCHelp.TabIndex = 0;
            this.lblPCCHelpText.AutoEllipsis = true;
            this.lblPCCHelpText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCCHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPCCHelpText.Location = new System.Drawing.Point(0, 0);
            this.lblPCCHelpText.Name = "lblPCCHelpText";
            this.lblPCCHelpText.Size = new System.Drawing.Size(761, 31);
            this.lblPCCHelpText.TabIndex = 0;
            this.lblPCCHelpText.Text = "Events added manually through this PCC tab are considered \"historical data\" and m" +
    "ay or may not be included in MU, IPC, or other quality measures aggregation for " +
    "providers or facilities.";
            this.utpcRegisters.Controls.Add(this.ulblRegistersHeader);
            this.utpcRegisters.Controls.Add(this.cboRegisters);
            this.utpcRegisters.Controls.Add(this.utpcRegisters_Fill_Panel);
            this.utpcRegisters.Controls.Add(this._utpcRegisters_Toolbars_Dock_Area_Left);
            this.utpcRegisters.Controls.Add(this._utpcRegisters_Toolbars_Dock_Area_Right);
            this.utpcRegisters.Controls.Add(this._utpcRegisters_Toolbars_Dock_Area_Bottom);
            this.utpcRegisters.Controls.Add(this._utpcRegisters_Toolbars_Dock_Area_Top);
            this.utpcRegisters.Location = new System.Drawing.Point(2, 41);
            this.utpcRegisters.Name = "utpcRegisters";
            this.utpcRegisters.Size = new System.Drawing.Size(767, 272);
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ulblRegistersHeader.Appearance = appearance22;
            this.ulblRegistersHeader.AutoSize = true;
            this.ulblRegistersHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblRegistersHeader.Location = new System.Drawing.Point(245, 16);
            this.ulblRegistersHeader.Name = "ulblRegistersHeader";
            this.ulblRegistersHeader.Size = new System.Drawing.Size(8, 0);
            this.ulblRegistersHeader.TabIndex = 19;
            this.cboRegisters.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboRegisters.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRegisters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegisters.FormattingEnabled = true;
            this.cboRegisters.Location = new System.Drawing.Point(119, 15);
            this.cboRegisters.Name = "cboRegisters";
            this.cboRegisters.Size = new System.Drawing.Size(175, 21);
            this.cboRegisters.TabIndex = 5;
            this.cboRegisters.SelectedIndexChanged += new System.EventHandler(this.cboRegisters_SelectedIndexChanged);
            //
            // utpcRegisters_Fill_Panel
            //
            this.utpcRegisters_Fill_Panel.Controls.Add(this.utcRegisters);
            this.utpcRegisters_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.utpcRegisters_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcRegisters_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.utpcRegisters_Fill_Panel.Name = "utpcRegisters_Fill_Panel";
            this.utpcRegisters_Fill_Panel.Size = new System.Drawing.Size(767, 225);
            this.utpcRegisters_Fill_Panel.TabIndex = 0;
            //
            // utcRegisters
            //
            this.utcRegisters.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcRegisters.Controls.Add(this.utpcRegMain);
            this.utcRegisters.Controls.Add(this.utpcRegReminders);
            this.utcRegisters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcRegisters.Location = new System.Drawing.Point(0, 0);
            this.utcRegisters.Name = "utcRegisters";
            this.utcRegisters.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcRegisters.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcRegisters.Size = new System.Drawing.Size(767, 225);
            this.utcRegisters.TabIndex = 0;
            _xMain.Key = "Main";
            _xMain.TabPage = this.utpcRegMain;
            _xMain.Text = "Main";
            _xReminders.Key = "Reminders";
            _xReminders.TabPage = this.utpcRegReminders;
            _xReminders.Text = "Reminders";
            this.utcRegisters.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _xMain,
            _xReminders});
            this.utcRegisters.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.utcRegisters.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utcRegisters_SelectedTabChanging);
            this.utcRegisters.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcRegisters_SelectedTabChanged);
            //
            // ultraTabSharedControlsPage2
            //
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(763, 202);
            //
            // _utpcRegisters_Toolbars_Dock_Area_Left
            //
            this._utpcRegisters_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisters_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisters_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcRegisters_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisters_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcRegisters_Toolbars_Dock_Area_Left.Name = "_utpcRegisters_Toolbars_Dock_Area_Left";
            this._utpcRegisters_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 225);
            this._utpcRegisters_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmRegisters;
            //
            // utbmRegisters
            //
            this.utbmRegisters.DesignerFlags = 1;
            this.utbmRegisters.DockWithinContainer = this.utpcRegisters;
            this.utbmRegisters.ImageListSmall = this.ilstPatientView;
            this.utbmRegisters.LockToolbars = true;
            this.utbmRegisters.MdiMergeable = false;
            this.utbmRegisters.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmRegisters.ShowFullMenusDelay = 500;
            this.utbmRegisters.ShowQuickCustomizeButton = false;
            this.utbmRegisters.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            _xutbHealthSummary.DockedColumn = 0;
            _xutbHealthSummary.DockedRow = 0;
            _xControlContainer4.ControlName = "cboRegisters";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xControlContainer4.InstanceProps)).Width = 175;
            _xButton.InstanceProps.IsFirstInGroup = true;
            _xControlContainer5.ControlName = "ulblRegistersHeader";
            _xControlContainer5.InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xControlContainer5.InstanceProps)).Width = 8;
            _xutbHealthSummary.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _xType1,
            _xControlContainer4,
            _xButton,
            _xControlContainer5,
            _xBttnAddTag,
            _xButton1,
            _xSpacer1});
            _xutbHealthSummary.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            _xutbHealthSummary.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            _xutbHealthSummary.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            _xutbHealthSummary.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Beside;
            _xutbHealthSummary.Text = "utbGenReports";
            this.utbmRegisters.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _xutbHealthSummary});
            this.utbmRegisters.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmRegisters.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.utbmRegisters.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmRegisters.ToolbarSettings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            appearance23.FontData.BoldAsString = "True";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xType2.SharedPropsInternal)).AppearancesSmall.AppearanceOnToolbar = appearance23;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xType2.SharedPropsInternal)).Caption = "Please Select a Group:";
            _xControlContainer6.ControlName = "cboRegisters";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xControlContainer6.SharedPropsInternal)).Width = 175;
            _xSpacer2.SharedPropsInternal.Spring = true;
            //
            // _xButton2
            //
            appearance24.Image = "AddTable.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xButton2.SharedPropsInternal)).AppearancesSmall.Appearance = appearance24;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xButton2.SharedPropsInternal)).Caption = "Enter Data";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xButton2.SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            _xControlContainer7.ControlName = "ulblRegistersHeader";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xControlContainer7.SharedPropsInternal)).Width = 8;
            //
            // _xBttnAddTag1
            //
            appearance25.Image = "AddTable.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xBttnAddTag1.SharedPropsInternal)).AppearancesSmall.Appearance = appearance25;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xBttnAddTag1.SharedPropsInternal)).Caption = "Add Tag";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xBttnAddTag1.SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            //
            // _xButton3
            //
            appearance26.Image = "OK.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xButton3.SharedPropsInternal)).AppearancesSmall.Appearance = appearance26;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xButton3.SharedPropsInternal)).Caption = "Accept";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(_xButton3.SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            this.utbmRegisters.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _xType2,
            _xControlContainer6,
            _xSpacer2,
            _xButton2,
            _xControlContainer7,
            _xBttnAddTag1,
            _xButton3});
            this.utbmRegisters.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmRegisters_ToolClick);
            //
            // _utpcRegisters_Toolbars_Dock_Area_Right
            //
            this._utpcRegisters_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisters_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisters_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcRegisters_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisters_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 47);
            this._utpcRegisters_Toolbars_Dock_Area_Right.Name = "_utpcRegisters_Toolbars_Dock_Area_Right";
            this._utpcRegisters_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 225);
            this._utpcRegisters_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmRegisters;
            //
            // _utpcRegisters_Toolbars_Dock_Area_Bottom
            //
            this._utpcRegisters_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisters_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisters_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcRegisters_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisters_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 272);
            this._utpcRegisters_Toolbars_Dock_Area_Bottom.Name = "_utpcRegisters_Toolbars_Dock_Area_Bottom";
            this._utpcRegisters_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
            this._utpcRegisters_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmRegisters;
            //
            // _utpcRegisters_Toolbars_Dock_Area_Top
            //
            this._utpcRegisters_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisters_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisters_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcRegisters_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisters_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcRegisters_Toolbars_Dock_Area_Top.Name = "_utpcRegisters_Toolbars_Dock_Area_Top";
            this._utpcRegisters_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 47);
            this._utpcRegisters_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmRegisters;
            //
            // utpcCMET
            //
            this.utpcCMET.Controls.Add(this.utcEventTracking);
            this.utpcCMET.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcCMET.Name = "utpcCMET";
            this.utpcCMET.Size = new System.Drawing.Size(767, 272);
            this.utcEventTracking.Controls.Add(this.ultraTabSharedControlsPage3);
            this.utcEventTracking.Controls.Add(this.utpcQueuedEvents);
            this.utcEventTracking.Controls.Add(this.utpcTrackedEvents);
            this.utcEventTracking.Controls.Add(this.utpcHistorical);
            this.utcEventTracking.Controls.Add(this.utpcPlannedEvents);
            this.utcEventTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcEventTracking.Location = new System.Drawing.Point(0, 0);
            this.utcEventTracking.Name = "utcEventTracking";
            this.utcEventTracking.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.utcEventTracking.Size = new System.Drawing.Size(767, 272);
            this.utcEventTracking.TabIndex = 1;
            _xQueuedEvents.Key = "Queued Events";
            _xQueuedEvents.TabPage = this.utpcQueuedEvents;
            _xQueuedEvents.Text = "Events";
            _xTrackedEvents.Key = "Tracked Events";
            _xTrackedEvents.TabPage = this.utpcTrackedEvents;
            _xTrackedEvents.Text = "Tracked Events";
            _xPlannedEvents.Key = "Planned Events";
            _xPlannedEvents.TabPage = this.utpcPlannedEvents;
            _xPlannedEvents.Text = "Follow-up Events";
            _xHistorical.Key = "Past Events";
            _xHistorical.TabPage = this.utpcHistorical;
            _xHistorical.Text = "Past Events";
            this.utcEventTracking.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _xQueuedEvents,
            _xTrackedEvents,
            _xPlannedEvents,
            _xHistorical});
            this.utcEventTracking.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.utcEventTracking.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcEventTracking_SelectedTabChanged);
            //
            // ultraTabSharedControlsPage3
            //
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(763, 249);
            //
            // utpcDiagnosticTags
            //
            this.utpcDiagnosticTags.Controls.Add(this.ulblDxTagHeader);
            this.utpcDiagnosticTags.Controls.Add(this.ugdtDxTagFactors);
            this.utpcDiagnosticTags.Controls.Add(this.lblLastUpdated);
            this.utpcDiagnosticTags.Controls.Add(this.utpcDiagnosisCategories_Fill_Panel);
            this.utpcDiagnosticTags.Controls.Add(this._utpcDiagnosticTags_Toolbars_Dock_Area_Left);
            this.utpcDiagnosticTags.Controls.Add(this._utpcDiagnosticTags_Toolbars_Dock_Area_Right);
            this.utpcDiagnosticTags.Controls.Add(this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom);
            this.utpcDiagnosticTags.Controls.Add(this._utpcDiagnosticTags_Toolbars_Dock_Area_Top);
            this.utpcDiagnosticTags.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcDiagnosticTags.Name = "utpcDiagnosticTags";
            this.utpcDiagnosticTags.Size = new System.Drawing.Size(767, 272);
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.FontData.BoldAsString = "True";
            appearance27.FontData.Name = "Microsoft Sans Serif";
            appearance27.FontData.SizeInPoints = 8.25F;
            appearance27.TextVAlignAsString = "Middle";
            this.ulblDxTagHeader.Appearance = appearance27;
            this.ulblDxTagHeader.AutoSize = true;
            this.ulblDxTagHeader.Location = new System.Drawing.Point(417, 12);
            this.ulblDxTagHeader.Name = "ulblDxTagHeader";
            this.ulblDxTagHeader.Size = new System.Drawing.Size(132, 0);
            this.ulblDxTagHeader.TabIndex = 10;
            //
            // ugdtDxTagFactors
            //
            this.ugdtDxTagFactors.BackColor = System.Drawing.Color.Transparent;
            this.ugdtDxTagFactors.ExcelExportConfHeader = "";
            this.ugdtDxTagFactors.ExcelExportDocumentTitle = "";
            this.ugdtDxTagFactors.IsAutoPositioning = false;
            this.ugdtDxTagFactors.Location = new System.Drawing.Point(673, -22);
            this.ugdtDxTagFactors.Name = "ugdtDxTagFactors";
            this.ugdtDxTagFactors.PreventHeader = false;
            this.ugdtDxTagFactors.Size = new System.Drawing.Size(94, 23);
            this.ugdtDxTagFactors.TabIndex = 3;
            this.ugdtDxTagFactors.ultraGridBinding = this.ugdDxTagFactors;
            this.ugdtDxTagFactors.UserInitials = "";
            //
            // ugdDxTagFactors
            //
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdDxTagFactors.DisplayLayout.Appearance = appearance28;
            _xDIAG_CAT.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            _xDIAG_CAT.Header.Caption = "Tag Name";
            _xDIAG_CAT.Header.VisiblePosition = 2;
            _xDIAG_CAT.Hidden = true;
            _xDIAG_CAT.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            _xDIAG_CAT.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            _xDIAG_CAT.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            _xDIAG_CAT.Width = 150;
            _xCAT_LAST_UPDATED.Header.Caption = "Last Updated";
            _xCAT_LAST_UPDATED.Header.VisiblePosition = 8;
            _xCAT_LAST_UPDATED.Hidden = true;
            _xCAT_LAST_UPDATED.Width = 100;
            _xFACTOR.Header.Caption = "Factor";
            _xFACTOR.Header.VisiblePosition = 7;
            _xFACTOR.Width = 200;
            _xPROBVISIT.Header.Caption = "Item";
            _xPROBVISIT.Header.VisiblePosition = 5;
            _xCOMPLIANCE_VALUE.Header.Caption = "Value";
            _xCOMPLIANCE_VALUE.Header.VisiblePosition = 6;
            _xCOMPLIANCE_VALUE.Width = 133;
            _xPROB_VISIT_IEN.Header.VisiblePosition = 9;
            _xPROB_VISIT_IEN.Hidden = true;
            appearance29.FontData.UnderlineAsString = "False";
            _xVISIT_DATETIME.CellAppearance = appearance29;
            _xVISIT_DATETIME.Header.Caption = "Date";
            _xVISIT_DATETIME.Header.VisiblePosition = 4;
            _xVISIT_DATETIME.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            _xSTATUS.Header.Caption = "Status";
            _xSTATUS.Header.VisiblePosition = 3;
            _xSTATUS.Hidden = true;
            _xSTATUS.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            _xSTATUS.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            _xSTATUS.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            _xSTATUS_LASTUPDATE.Header.VisiblePosition = 10;
            _xSTATUS_LASTUPDATE.Hidden = true;
            _xUPDATED_BY.Header.VisiblePosition = 11;
            _xUPDATED_BY.Hidden = true;
            _xCOMMENT.Header.VisiblePosition = 12;
            _xCOMMENT.Hidden = true;
            _xOTHER_COMMENT.Header.VisiblePosition = 13;
            _xOTHER_COMMENT.Hidden = true;
            _xDIAG_CAT_IEN.Header.Caption = "Tag Name";
            _xDIAG_CAT_IEN.Header.VisiblePosition = 0;
            _xDIAG_CAT_IEN.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            _xDIAG_CAT_IEN.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            _xDIAG_CAT_IEN.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            _xTAG_STATUS.Header.Caption = "Status";
            _xTAG_STATUS.Header.VisiblePosition = 1;
            _xTAG_STATUS.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            _xTAG_STATUS.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            _xTAG_STATUS.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            _xband0.Columns.AddRange(new object[] {
            _xDIAG_CAT,
            _xCAT_LAST_UPDATED,
            _xFACTOR,
            _xPROBVISIT,
            _xCOMPLIANCE_VALUE,
            _xPROB_VISIT_IEN,
            _xVISIT_DATETIME,
            _xSTATUS,
            _xSTATUS_LASTUPDATE,
            _xUPDATED_BY,
            _xCOMMENT,
            _xOTHER_COMMENT,
            _xDIAG_CAT_IEN,
            _xTAG_STATUS});
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            _xband0.Override.GroupByRowAppearance = appearance30;
            this.ugdDxTagFactors.DisplayLayout.BandsSerializer.Add(_xband0);
            this.ugdDxTagFactors.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdDxTagFactors.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdDxTagFactors.DisplayLayout.GroupByBox.Appearance = appearance31;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdDxTagFactors.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
            this.ugdDxTagFactors.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdDxTagFactors.DisplayLayout.GroupByBox.Hidden = true;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance33.BackColor2 = System.Drawing.SystemColors.Control;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdDxTagFactors.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
            this.ugdDxTagFactors.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdDxTagFactors.DisplayLayout.MaxRowScrollRegions = 1;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdDxTagFactors.DisplayLayout.Override.ActiveCellAppearance = appearance34;
            this.ugdDxTagFactors.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdDxTagFactors.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdDxTagFactors.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdDxTagFactors.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdDxTagFactors.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdDxTagFactors.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdDxTagFactors.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdDxTagFactors.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.ugdDxTagFactors.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdDxTagFactors.DisplayLayout.Override.CellAppearance = appearance36;
            this.ugdDxTagFactors.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdDxTagFactors.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdDxTagFactors.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdDxTagFactors.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdDxTagFactors.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ugdDxTagFactors.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdDxTagFactors.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdDxTagFactors.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdDxTagFactors.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdDxTagFactors.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdDxTagFactors.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdDxTagFactors.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdDxTagFactors.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdDxTagFactors.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.ugdDxTagFactors.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdDxTagFactors.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdDxTagFactors.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdDxTagFactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdDxTagFactors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdDxTagFactors.Location = new System.Drawing.Point(0, 3);
            this.ugdDxTagFactors.Name = "ugdDxTagFactors";
            this.ugdDxTagFactors.Size = new System.Drawing.Size(767, 199);
            this.ugdDxTagFactors.TabIndex = 6;
            this.ugdDxTagFactors.Text = "ultraGrid1";
            this.ugdDxTagFactors.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdDiagnosisCategories_InitializeLayout);
            this.ugdDxTagFactors.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdDxTagFactors_InitializeRow);
        }
        #endregion
    }
}
