/*
 * Sets up the queued-events toolbar, the filter and tips panels, and the tracked-events grid's
 * columns, appearance and event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Appearance = Infragistics.Win.Appearance;

namespace GalvoZa.iCare
{
  public partial class DPanelView : Form
  {
    /// <summary>
    /// Tools on utbGPRA take their captions and images from the tools with the same keys that are
    /// added to utbmQueuedEvents.Tools.
    /// </summary>
    private void InitializeComponentPart2()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(DPanelView));
      UltraToolbar utbGPRA = new UltraToolbar("utbGPRA");
      ButtonTool buttonTool9 = new ButtonTool("Copy Patient(s)");
      ButtonTool buttonTool10 = new ButtonTool("Layout");
      ControlContainerTool controlContainerTool9 = new ControlContainerTool("QueuedEventsHeader");
      ButtonTool buttonTool11 = new ButtonTool("Accept");
      ButtonTool buttonTool12 = new ButtonTool("Not Accept");
      ButtonTool buttonTool13 = new ButtonTool("Pending");
      ButtonTool buttonTool14 = new ButtonTool("Add Manual Event");
      ButtonTool buttonTool15 = new ButtonTool("Batch Process");
      ButtonTool buttonTool16 = new ButtonTool("Note Process");
      ButtonTool buttonTool17 = new ButtonTool("Background Jobs");
      LabelTool labelTool = new LabelTool("Spacer");
      ControlContainerTool controlContainerTool10 = new ControlContainerTool("ugtb1");
      ButtonTool buttonTool18 = new ButtonTool("GPRA Help");
      ControlContainerTool controlContainerTool11 = new ControlContainerTool("ugtb1");
      LabelTool labelTool2 = new LabelTool("Spacer");
      ControlContainerTool controlContainerTool12 = new ControlContainerTool("QueuedEventsHeader");
      PopupMenuTool popupMenuTool = new PopupMenuTool("CopyGPRAPatients");
      ButtonTool buttonTool19 = new ButtonTool("Copy Patient(s)");
      Appearance appearance10 = new Appearance();
      ButtonTool buttonTool20 = new ButtonTool("Cut Patient(s)");
      Appearance appearance11 = new Appearance();
      ButtonTool buttonTool21 = new ButtonTool("Paste Patient(s)");
      Appearance appearance12 = new Appearance();
      ButtonTool buttonTool22 = new ButtonTool("Copy Patient(s)");
      ButtonTool buttonTool23 = new ButtonTool("Layout");
      Appearance appearance13 = new Appearance();
      ButtonTool buttonTool24 = new ButtonTool("Background Jobs");
      Appearance appearance14 = new Appearance();
      ControlContainerTool controlContainerTool13 = new ControlContainerTool("Status");
      ButtonTool buttonTool25 = new ButtonTool("Accept");
      ButtonTool buttonTool26 = new ButtonTool("Not Accept");
      ButtonTool buttonTool27 = new ButtonTool("Pending");
      ButtonTool buttonTool28 = new ButtonTool("Batch Process");
      ButtonTool buttonTool29 = new ButtonTool("Add Manual Event");
      ButtonTool buttonTool30 = new ButtonTool("Note Process");
      Appearance appearance15 = new Appearance();
      UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
      UltraGridColumn ultraGridColumn1 = new UltraGridColumn("TICKLER_INDICATOR");
      Appearance appearance16 = new Appearance();
      UltraGridColumn ultraGridColumn2 = new UltraGridColumn("FLAG_INDICATOR", -1, (object)null, 0, SortIndicator.Ascending, false);
      Appearance appearance17 = new Appearance();
      Appearance appearance18 = new Appearance();
      Appearance appearance19 = new Appearance();
      Appearance appearance20 = new Appearance();
      Appearance appearance21 = new Appearance();
      Appearance appearance22 = new Appearance();
      Appearance appearance23 = new Appearance();
      Appearance appearance24 = new Appearance();
      Appearance appearance25 = new Appearance();
      Appearance appearance26 = new Appearance();
      Appearance appearance27 = new Appearance();
      Appearance appearance28 = new Appearance();
      Appearance appearance29 = new Appearance();
      Appearance appearance30 = new Appearance();
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Location = new Point(0, 47);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left";
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Size = new Size(0, 249);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmQueuedEvents;
      this.utbmQueuedEvents.DesignerFlags = 1;
      this.utbmQueuedEvents.DockWithinContainer = (Control) this.utpcQueuedEvents_Fill_Panel;
      this.utbmQueuedEvents.ImageListSmall = this.imageListPanelView;
      this.utbmQueuedEvents.LockToolbars = true;
      this.utbmQueuedEvents.RuntimeCustomizationOptions = RuntimeCustomizationOptions.None;
      this.utbmQueuedEvents.ShowFullMenusDelay = 500;
      this.utbmQueuedEvents.ShowQuickCustomizeButton = false;
      this.utbmQueuedEvents.Style = ToolbarStyle.Office2003;
      utbGPRA.DockedColumn = 0;
      utbGPRA.DockedRow = 0;
      utbGPRA.IsStockToolbar = false;
      controlContainerTool9.ControlName = "ulblQueuedEvents";
      controlContainerTool9.InstanceProps.Width = 8;
      buttonTool11.InstanceProps.IsFirstInGroup = true;
      buttonTool14.InstanceProps.IsFirstInGroup = true;
      buttonTool15.InstanceProps.IsFirstInGroup = true;
      buttonTool16.InstanceProps.IsFirstInGroup = true;
      buttonTool17.InstanceProps.IsFirstInGroup = true;
      labelTool.InstanceProps.Width = 29;
      controlContainerTool10.ControlName = "ugdtQueuedEvents";
      controlContainerTool10.InstanceProps.Width = 95;
      utbGPRA.NonInheritedTools.AddRange(new ToolBase[12]
      {
        (ToolBase) buttonTool9,
        (ToolBase) buttonTool10,
        (ToolBase) controlContainerTool9,
        (ToolBase) buttonTool11,
        (ToolBase) buttonTool12,
        (ToolBase) buttonTool13,
        (ToolBase) buttonTool14,
        (ToolBase) buttonTool15,
        (ToolBase) buttonTool16,
        (ToolBase) buttonTool17,
        (ToolBase) labelTool,
        (ToolBase) controlContainerTool10
      });
      utbGPRA.Settings.AllowCustomize = DefaultableBoolean.False;
      utbGPRA.Settings.AllowDockBottom = DefaultableBoolean.False;
      utbGPRA.Settings.AllowDockLeft = DefaultableBoolean.False;
      utbGPRA.Settings.AllowDockRight = DefaultableBoolean.False;
      utbGPRA.Settings.AllowDockTop = DefaultableBoolean.False;
      utbGPRA.Settings.AllowFloating = DefaultableBoolean.False;
      utbGPRA.Settings.AllowHiding = DefaultableBoolean.False;
      utbGPRA.Settings.CaptionPlacement = TextPlacement.LeftOfImage;
      utbGPRA.Settings.FillEntireRow = DefaultableBoolean.True;
      utbGPRA.Settings.ToolDisplayStyle = ToolDisplayStyle.TextOnlyAlways;
      utbGPRA.Text = "utbGPRA";
      this.utbmQueuedEvents.Toolbars.AddRange(new UltraToolbar[1]
      {
        utbGPRA
      });
      buttonTool18.SharedPropsInternal.Caption = "&Glossary";
      controlContainerTool11.ControlName = "ugdtQueuedEvents";
      controlContainerTool11.SharedPropsInternal.Width = 95;
      labelTool2.SharedPropsInternal.Caption = " ";
      labelTool2.SharedPropsInternal.Spring = true;
      controlContainerTool12.ControlName = "ulblQueuedEvents";
      controlContainerTool12.SharedPropsInternal.Width = 8;
      appearance10.Image = (object) "Copy.bmp";
      buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
      buttonTool19.SharedPropsInternal.Caption = "Copy Patient(s)";
      buttonTool19.SharedPropsInternal.Shortcut = Shortcut.CtrlC;
      buttonTool19.SharedPropsInternal.ToolTipText = "Copy Selected Patients";
      appearance11.Image = (object) "Cut.bmp";
      buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
      buttonTool20.SharedPropsInternal.Caption = "Cut Patient(s)";
      buttonTool20.SharedPropsInternal.Shortcut = Shortcut.CtrlX;
      appearance12.Image = (object) "Paste.bmp";
      buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
      buttonTool21.SharedPropsInternal.Caption = "Paste Patient(s)";
      buttonTool21.SharedPropsInternal.Shortcut = Shortcut.CtrlV;
      popupMenuTool.SharedPropsInternal.Caption = "CopyGPRAPatients";
      popupMenuTool.Tools.AddRange(new ToolBase[1]
      {
        (ToolBase) buttonTool22
      });
      appearance13.Image = (object) "Table.bmp";
      buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
      buttonTool23.SharedPropsInternal.Caption = "&Layout";
      appearance14.Image = (object) "BackgroundWorker.bmp";
      buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
      buttonTool24.SharedPropsInternal.ToolTipText = "Check status of background jobs";
      buttonTool24.SharedPropsInternal.ToolTipTitle = "Background Jobs";
      controlContainerTool13.SharedPropsInternal.Caption = "Status";
      buttonTool25.SharedPropsInternal.Caption = "Track";
      buttonTool25.SharedPropsInternal.ToolTipText = "Change the status of the selected events to \"Tracked\"";
      buttonTool25.SharedPropsInternal.ToolTipTitle = "Track";
      buttonTool26.SharedPropsInternal.Caption = "Don't Track";
      buttonTool26.SharedPropsInternal.ToolTipText = "Change the status of the selected events to \"Not Tracked\"";
      buttonTool26.SharedPropsInternal.ToolTipTitle = "Don't Track";
      buttonTool27.SharedPropsInternal.Caption = "Pend";
      buttonTool27.SharedPropsInternal.ToolTipText = "Change the status of the selected events to \"Pending\"";
      buttonTool27.SharedPropsInternal.ToolTipTitle = "Pend";
      buttonTool28.SharedPropsInternal.Caption = "Batch Process";
      buttonTool28.SharedPropsInternal.ToolTipText = "Batch Process normal results for either Pap Smears, Mammogram Screenings or COVID for the selected rows";
      buttonTool28.SharedPropsInternal.ToolTipTitle = "Batch Process";
      buttonTool29.SharedPropsInternal.Caption = "Add Manual Event";
      buttonTool30.SharedPropsInternal.Caption = "Note Process";
      this.utbmQueuedEvents.Tools.AddRange(new ToolBase[17]
      {
        (ToolBase) buttonTool18,
        (ToolBase) controlContainerTool11,
        (ToolBase) labelTool2,
        (ToolBase) controlContainerTool12,
        (ToolBase) buttonTool19,
        (ToolBase) buttonTool20,
        (ToolBase) buttonTool21,
        (ToolBase) popupMenuTool,
        (ToolBase) buttonTool23,
        (ToolBase) buttonTool24,
        (ToolBase) controlContainerTool13,
        (ToolBase) buttonTool25,
        (ToolBase) buttonTool26,
        (ToolBase) buttonTool27,
        (ToolBase) buttonTool28,
        (ToolBase) buttonTool29,
        (ToolBase) buttonTool30
      });
      this.utbmQueuedEvents.ToolClick += new ToolClickEventHandler(this.utbmQueuedEvents_ToolClick);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(229, 229, 215);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Location = new Point(621, 47);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right";
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Size = new Size(0, 249);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmQueuedEvents;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(229, 229, 215);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new Point(0, 296);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom";
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new Size(621, 0);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmQueuedEvents;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(229, 229, 215);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top";
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Size = new Size(621, 47);
      this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmQueuedEvents;
      this.uegbQueuedEventsOptions.Controls.Add((Control) this.uegbQueuedEventsOptionsPanel);
      this.uegbQueuedEventsOptions.Dock = DockStyle.Left;
      this.uegbQueuedEventsOptions.ExpandedSize = new Size(163, 296);
      this.uegbQueuedEventsOptions.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.uegbQueuedEventsOptions.Location = new Point(0, 66);
      this.uegbQueuedEventsOptions.Name = "uegbQueuedEventsOptions";
      this.uegbQueuedEventsOptions.Size = new Size(163, 296);
      this.uegbQueuedEventsOptions.TabIndex = 2;
      this.uegbQueuedEventsOptions.Text = "Filters";
      this.uegbQueuedEventsOptions.ExpandedStateChanging += new CancelEventHandler(this.uegbQueuedEventsOptions_ExpandedStateChanging);
      this.uegbQueuedEventsOptionsPanel.AutoScroll = true;
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.lblQueuedFiltersHelp);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.cboQueuedCommunityType);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.ubtnQueuedEventsCreate);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.ubtnQueuedEventsCommunity);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.ubtnEditQueuedCategory);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.ubtnGetQueuedEvents);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.ubtnSaveQueuedPreferences);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.ubtnRestoreQueued);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.lblSaveQueued);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.lbQueuedCategory);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.radQueuedCommunityByTaxonomy);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.radQueuedCommunitybyName);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.lblQueuedEventsCategory);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.lblQueuedEventsStatus);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.cboQueuedEventsStatus);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.lblQueuedEventsTimeFrame);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.cboQueuedEventsTimeFrame);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.lblQueuedEventsCommunity);
      this.uegbQueuedEventsOptionsPanel.Controls.Add((Control) this.lbQueuedEventsCommunity);
      this.uegbQueuedEventsOptionsPanel.Dock = DockStyle.Fill;
      this.uegbQueuedEventsOptionsPanel.Location = new Point(3, 19);
      this.uegbQueuedEventsOptionsPanel.Name = "uegbQueuedEventsOptionsPanel";
      this.uegbQueuedEventsOptionsPanel.Size = new Size(157, 274);
      this.uegbQueuedEventsOptionsPanel.TabIndex = 0;
      this.lblQueuedFiltersHelp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
      this.lblQueuedFiltersHelp.Location = new Point(3, 0);
      this.lblQueuedFiltersHelp.Name = "lblQueuedFiltersHelp";
      this.lblQueuedFiltersHelp.Size = new Size(120, 45);
      this.lblQueuedFiltersHelp.TabIndex = 129;
      this.lblQueuedFiltersHelp.Text = "Optional filters can be used to focus your view of events";
      this.cboQueuedCommunityType.Enabled = false;
      this.cboQueuedCommunityType.FormattingEnabled = true;
      this.cboQueuedCommunityType.Items.AddRange(new object[6]
      {
        (object) "1 Day",
        (object) "1 Week",
        (object) "1 Month",
        (object) "1 Year",
        (object) "2 Years",
        (object) "Ever"
      });
      this.cboQueuedCommunityType.Location = new Point(3, 297);
      this.cboQueuedCommunityType.Name = "cboQueuedCommunityType";
      this.cboQueuedCommunityType.Size = new Size(121, 21);
      this.cboQueuedCommunityType.TabIndex = 9;
      this.ubtnQueuedEventsCreate.Enabled = false;
      this.ubtnQueuedEventsCreate.Location = new Point(68, 268);
      this.ubtnQueuedEventsCreate.Name = "ubtnQueuedEventsCreate";
      this.ubtnQueuedEventsCreate.Size = new Size(55, 23);
      this.ubtnQueuedEventsCreate.TabIndex = 8;
      this.ubtnQueuedEventsCreate.Text = "Create";
      this.ubtnQueuedEventsCreate.Click += new EventHandler(this.ubtnQueuedEventsCreate_Click);
      this.ubtnQueuedEventsCommunity.Location = new Point(76, 219);
      this.ubtnQueuedEventsCommunity.Name = "ubtnQueuedEventsCommunity";
      this.ubtnQueuedEventsCommunity.Size = new Size(48, 23);
      this.ubtnQueuedEventsCommunity.TabIndex = 5;
      this.ubtnQueuedEventsCommunity.Text = "Edit";
      this.ubtnQueuedEventsCommunity.Click += new EventHandler(this.ubtnQueuedEventsCommunity_Click);
      this.ubtnEditQueuedCategory.Location = new Point(76, 48);
      this.ubtnEditQueuedCategory.Name = "ubtnEditQueuedCategory";
      this.ubtnEditQueuedCategory.Size = new Size(48, 23);
      this.ubtnEditQueuedCategory.TabIndex = 2;
      this.ubtnEditQueuedCategory.Text = "Edit";
      this.ubtnEditQueuedCategory.Click += new EventHandler(this.ubtnEditQueuedCategory_Click);
      this.ubtnGetQueuedEvents.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.ubtnGetQueuedEvents.Location = new Point(3, 400);
      this.ubtnGetQueuedEvents.Name = "ubtnGetQueuedEvents";
      this.ubtnGetQueuedEvents.Size = new Size(120, 33);
      this.ubtnGetQueuedEvents.TabIndex = 10;
      this.ubtnGetQueuedEvents.Text = "Get Events";
      this.ubtnGetQueuedEvents.Click += new EventHandler(this.ubtnGetQueuedEvents_Click);
      this.ubtnSaveQueuedPreferences.Location = new Point(3, 479);
      this.ubtnSaveQueuedPreferences.Name = "ubtnSaveQueuedPreferences";
      this.ubtnSaveQueuedPreferences.Size = new Size(120, 23);
      this.ubtnSaveQueuedPreferences.TabIndex = 11;
      this.ubtnSaveQueuedPreferences.Text = "Save";
      this.ubtnSaveQueuedPreferences.Click += new EventHandler(this.ubtnSaveQueuedPreferences_Click);
      this.ubtnRestoreQueued.Location = new Point(3, 508);
      this.ubtnRestoreQueued.Name = "ubtnRestoreQueued";
      this.ubtnRestoreQueued.Size = new Size(120, 23);
      this.ubtnRestoreQueued.TabIndex = 12;
      this.ubtnRestoreQueued.Text = "Restore to User Prefs";
      this.ubtnRestoreQueued.Click += new EventHandler(this.ubtnRestoreQueued_Click);
      this.lblSaveQueued.Location = new Point(3, 447);
      this.lblSaveQueued.Name = "lblSaveQueued";
      this.lblSaveQueued.Size = new Size(120, 29);
      this.lblSaveQueued.TabIndex = 86;
      this.lblSaveQueued.Text = "Save current settings to User Preferences?";
      this.lbQueuedCategory.FormattingEnabled = true;
      this.lbQueuedCategory.Location = new Point(3, 77);
      this.lbQueuedCategory.Name = "lbQueuedCategory";
      this.lbQueuedCategory.Size = new Size(121, 56);
      this.lbQueuedCategory.TabIndex = 83;
      this.lbQueuedCategory.TabStop = false;
      this.radQueuedCommunityByTaxonomy.AutoSize = true;
      this.radQueuedCommunityByTaxonomy.BackColor = Color.Transparent;
      this.radQueuedCommunityByTaxonomy.Location = new Point(3, 248);
      this.radQueuedCommunityByTaxonomy.Name = "radQueuedCommunityByTaxonomy";
      this.radQueuedCommunityByTaxonomy.Size = new Size(89, 17);
      this.radQueuedCommunityByTaxonomy.TabIndex = 6;
      this.radQueuedCommunityByTaxonomy.TabStop = true;
      this.radQueuedCommunityByTaxonomy.Text = "By Taxonomy";
      this.radQueuedCommunityByTaxonomy.UseVisualStyleBackColor = false;
      this.radQueuedCommunitybyName.AutoSize = true;
      this.radQueuedCommunitybyName.BackColor = Color.Transparent;
      this.radQueuedCommunitybyName.Location = new Point(3, 271);
      this.radQueuedCommunitybyName.Name = "radQueuedCommunitybyName";
      this.radQueuedCommunitybyName.Size = new Size(68, 17);
      this.radQueuedCommunitybyName.TabIndex = 7;
      this.radQueuedCommunitybyName.TabStop = true;
      this.radQueuedCommunitybyName.Text = "By Name";
      this.radQueuedCommunitybyName.UseVisualStyleBackColor = false;
      this.lblQueuedEventsCategory.AutoSize = true;
      this.lblQueuedEventsCategory.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblQueuedEventsCategory.Location = new Point(3, 53);
      this.lblQueuedEventsCategory.Name = "lblQueuedEventsCategory";
      this.lblQueuedEventsCategory.Size = new Size(61, 13);
      this.lblQueuedEventsCategory.TabIndex = 55;
      this.lblQueuedEventsCategory.Text = "Category:";
      this.lblQueuedEventsStatus.AutoSize = true;
      this.lblQueuedEventsStatus.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblQueuedEventsStatus.Location = new Point(3, 136);
      this.lblQueuedEventsStatus.Name = "lblQueuedEventsStatus";
      this.lblQueuedEventsStatus.Size = new Size(47, 13);
      this.lblQueuedEventsStatus.TabIndex = 57;
      this.lblQueuedEventsStatus.Text = "Status:";
      this.cboQueuedEventsStatus.FormattingEnabled = true;
      this.cboQueuedEventsStatus.Items.AddRange(new object[6]
      {
        (object) "All",
        (object) "Accepted",
        (object) "Pending",
        (object) "Not Accepted",
        (object) "Removed",
        (object) "Exception"
      });
      this.cboQueuedEventsStatus.Location = new Point(3, 153);
      this.cboQueuedEventsStatus.Name = "cboQueuedEventsStatus";
      this.cboQueuedEventsStatus.Size = new Size(121, 21);
      this.cboQueuedEventsStatus.TabIndex = 3;
      this.lblQueuedEventsTimeFrame.AutoSize = true;
      this.lblQueuedEventsTimeFrame.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblQueuedEventsTimeFrame.Location = new Point(3, 177);
      this.lblQueuedEventsTimeFrame.Name = "lblQueuedEventsTimeFrame";
      this.lblQueuedEventsTimeFrame.Size = new Size(76, 13);
      this.lblQueuedEventsTimeFrame.TabIndex = 59;
      this.lblQueuedEventsTimeFrame.Text = "Time Frame:";
      this.cboQueuedEventsTimeFrame.FormattingEnabled = true;
      this.cboQueuedEventsTimeFrame.Items.AddRange(new object[6]
      {
        (object) "1 Day",
        (object) "1 Week",
        (object) "1 Month",
        (object) "1 Year",
        (object) "2 Years",
        (object) "Ever"
      });
      this.cboQueuedEventsTimeFrame.Location = new Point(3, 194);
      this.cboQueuedEventsTimeFrame.Name = "cboQueuedEventsTimeFrame";
      this.cboQueuedEventsTimeFrame.Size = new Size(121, 21);
      this.cboQueuedEventsTimeFrame.TabIndex = 4;
      this.lblQueuedEventsCommunity.AutoSize = true;
      this.lblQueuedEventsCommunity.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblQueuedEventsCommunity.Location = new Point(3, 224);
      this.lblQueuedEventsCommunity.Name = "lblQueuedEventsCommunity";
      this.lblQueuedEventsCommunity.Size = new Size(71, 13);
      this.lblQueuedEventsCommunity.TabIndex = 61;
      this.lblQueuedEventsCommunity.Text = "Community:";
      this.lbQueuedEventsCommunity.FormattingEnabled = true;
      this.lbQueuedEventsCommunity.Location = new Point(3, 324);
      this.lbQueuedEventsCommunity.Name = "lbQueuedEventsCommunity";
      this.lbQueuedEventsCommunity.Size = new Size(120, 56);
      this.lbQueuedEventsCommunity.TabIndex = 62;
      this.lbQueuedEventsCommunity.TabStop = false;
      this.uegbQueuedHelp.Controls.Add((Control) this.uegbpQueuedHelp);
      this.uegbQueuedHelp.Dock = DockStyle.Top;
      this.uegbQueuedHelp.ExpandedSize = new Size(784, 66);
      this.uegbQueuedHelp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.uegbQueuedHelp.Location = new Point(0, 0);
      this.uegbQueuedHelp.Name = "uegbQueuedHelp";
      this.uegbQueuedHelp.Size = new Size(784, 66);
      this.uegbQueuedHelp.TabIndex = 85;
      this.uegbQueuedHelp.Text = "Tips";
      this.uegbpQueuedHelp.Controls.Add((Control) this.lblQueuedHelp);
      this.uegbpQueuedHelp.Dock = DockStyle.Fill;
      this.uegbpQueuedHelp.Location = new Point(3, 19);
      this.uegbpQueuedHelp.Name = "uegbpQueuedHelp";
      this.uegbpQueuedHelp.Size = new Size(778, 44);
      this.uegbpQueuedHelp.TabIndex = 0;
      this.lblQueuedHelp.Dock = DockStyle.Fill;
      this.lblQueuedHelp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
      this.lblQueuedHelp.Location = new Point(0, 0);
      this.lblQueuedHelp.Name = "lblQueuedHelp";
      this.lblQueuedHelp.Size = new Size(778, 44);
      this.lblQueuedHelp.TabIndex = 0;
      this.lblQueuedHelp.Text = resources.GetString("lblQueuedHelp.Text");
      this.utpcTrackedEvents.Controls.Add((Control) this.utpcTrackedEvents_Fill_Panel);
      this.utpcTrackedEvents.Controls.Add((Control) this.uegbTrackedHelp);
      this.utpcTrackedEvents.Location = new Point(-10000, -10000);
      this.utpcTrackedEvents.Name = "utpcTrackedEvents";
      this.utpcTrackedEvents.Size = new Size(784, 362);
      this.utpcTrackedEvents_Fill_Panel.Controls.Add((Control) this.ugdTrackedEvents);
      this.utpcTrackedEvents_Fill_Panel.Controls.Add((Control) this.tftbTrackedEvents);
      this.utpcTrackedEvents_Fill_Panel.Controls.Add((Control) this.ulblTrackedEvents);
      this.utpcTrackedEvents_Fill_Panel.Controls.Add((Control) this.ugdtTrackedEvents);
      this.utpcTrackedEvents_Fill_Panel.Controls.Add((Control) this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left);
      this.utpcTrackedEvents_Fill_Panel.Controls.Add((Control) this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right);
      this.utpcTrackedEvents_Fill_Panel.Controls.Add((Control) this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom);
      this.utpcTrackedEvents_Fill_Panel.Controls.Add((Control) this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top);
      this.utpcTrackedEvents_Fill_Panel.Dock = DockStyle.Fill;
      this.utpcTrackedEvents_Fill_Panel.Location = new Point(0, 66);
      this.utpcTrackedEvents_Fill_Panel.Name = "utpcTrackedEvents_Fill_Panel";
      this.utpcTrackedEvents_Fill_Panel.Size = new Size(784, 296);
      this.utpcTrackedEvents_Fill_Panel.TabIndex = 0;
      this.utbmPanelView.SetContextMenuUltra((Component) this.ugdTrackedEvents, "Tracked Events");
      appearance15.BackColor = SystemColors.Window;
      appearance15.BorderColor = SystemColors.InactiveCaption;
      this.ugdTrackedEvents.DisplayLayout.Appearance = appearance15;
      appearance16.Image = (object) "Golden-Eagle-Feather-icon.png";
      ultraGridColumn1.Header.Appearance = appearance16;
      ultraGridColumn1.Header.Caption = "";
      ultraGridColumn1.Header.Fixed = true;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn1.Width = 55;
      appearance17.Image = (object) "Flag_red.bmp";
      ultraGridColumn2.Header.Appearance = appearance17;
      ultraGridColumn2.Header.Caption = "";
      ultraGridColumn2.Header.Fixed = true;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn2.Hidden = true;
      ultraGridColumn2.Width = 55;
      ultraGridBand1.Columns.AddRange(new object[2]
      {
        (object) ultraGridColumn1,
        (object) ultraGridColumn2
      });
      this.ugdTrackedEvents.DisplayLayout.BandsSerializer.Add((object) ultraGridBand1);
      this.ugdTrackedEvents.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
      appearance18.TextTrimming = TextTrimming.None;
      this.ugdTrackedEvents.DisplayLayout.CaptionAppearance = appearance18;
      this.ugdTrackedEvents.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
      appearance19.BackColor = SystemColors.ActiveBorder;
      appearance19.BackColor2 = SystemColors.ControlDark;
      appearance19.BackGradientStyle = GradientStyle.Vertical;
      appearance19.BorderColor = SystemColors.Window;
      this.ugdTrackedEvents.DisplayLayout.GroupByBox.Appearance = appearance19;
      appearance20.ForeColor = SystemColors.GrayText;
      this.ugdTrackedEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
      this.ugdTrackedEvents.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      this.ugdTrackedEvents.DisplayLayout.GroupByBox.Hidden = true;
      appearance21.BackColor = SystemColors.ControlLightLight;
      appearance21.BackColor2 = SystemColors.Control;
      appearance21.BackGradientStyle = GradientStyle.Horizontal;
      appearance21.ForeColor = SystemColors.GrayText;
      this.ugdTrackedEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
      this.ugdTrackedEvents.DisplayLayout.MaxColScrollRegions = 1;
      this.ugdTrackedEvents.DisplayLayout.MaxRowScrollRegions = 1;
      appearance22.BackColor = SystemColors.Window;
      appearance22.ForeColor = SystemColors.ControlText;
      this.ugdTrackedEvents.DisplayLayout.Override.ActiveCellAppearance = appearance22;
      this.ugdTrackedEvents.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
      this.ugdTrackedEvents.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
      this.ugdTrackedEvents.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
      this.ugdTrackedEvents.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
      this.ugdTrackedEvents.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
      this.ugdTrackedEvents.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
      this.ugdTrackedEvents.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
      this.ugdTrackedEvents.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
      appearance23.BackColor = SystemColors.Window;
      this.ugdTrackedEvents.DisplayLayout.Override.CardAreaAppearance = appearance23;
      appearance24.BorderColor = Color.Silver;
      appearance24.TextTrimming = TextTrimming.Word;
      this.ugdTrackedEvents.DisplayLayout.Override.CellAppearance = appearance24;
      this.ugdTrackedEvents.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
      this.ugdTrackedEvents.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
      this.ugdTrackedEvents.DisplayLayout.Override.CellPadding = 0;
      appearance25.BackColor = SystemColors.Control;
      appearance25.BackColor2 = SystemColors.ControlDark;
      appearance25.BackGradientAlignment = GradientAlignment.Element;
      appearance25.BackGradientStyle = GradientStyle.Horizontal;
      appearance25.BorderColor = SystemColors.Window;
      this.ugdTrackedEvents.DisplayLayout.Override.GroupByRowAppearance = appearance25;
      appearance26.TextHAlignAsString = "Left";
      appearance26.TextTrimming = TextTrimming.Word;
      this.ugdTrackedEvents.DisplayLayout.Override.HeaderAppearance = appearance26;
      this.ugdTrackedEvents.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
      this.ugdTrackedEvents.DisplayLayout.Override.HeaderStyle = HeaderStyle.XPThemed;
      appearance27.BackColor = SystemColors.Window;
      appearance27.BorderColor = Color.Silver;
      this.ugdTrackedEvents.DisplayLayout.Override.RowAppearance = appearance27;
      this.ugdTrackedEvents.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
      this.ugdTrackedEvents.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
      this.ugdTrackedEvents.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
      this.ugdTrackedEvents.DisplayLayout.Override.SelectTypeCell = SelectType.None;
      this.ugdTrackedEvents.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
      appearance28.BackColor = SystemColors.ControlLight;
      this.ugdTrackedEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
      this.ugdTrackedEvents.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
      this.ugdTrackedEvents.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      this.ugdTrackedEvents.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      this.ugdTrackedEvents.DisplayLayout.TabNavigation = TabNavigation.NextControl;
      this.ugdTrackedEvents.DisplayLayout.UseFixedHeaders = true;
      this.ugdTrackedEvents.Dock = DockStyle.Fill;
      this.ugdTrackedEvents.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.ugdTrackedEvents.ImageList = this.imageListPanelView;
      this.ugdTrackedEvents.Location = new Point(0, 50);
      this.ugdTrackedEvents.Name = "ugdTrackedEvents";
      this.ugdTrackedEvents.Size = new Size(784, 246);
      this.ugdTrackedEvents.TabIndex = 82;
      this.ugdTrackedEvents.Text = "ultraGrid1";
      this.ugdTrackedEvents.InitializeLayout += new InitializeLayoutEventHandler(this.ugd_InitializeLayout);
      this.ugdTrackedEvents.InitializeRow += new InitializeRowEventHandler(this.ugdTrackedEvents_InitializeRow);
      this.ugdTrackedEvents.AfterRowInsert += new RowEventHandler(this.ugd_AfterRowInsert);
      this.ugdTrackedEvents.AfterSelectChange += new AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
      this.ugdTrackedEvents.BeforeCellActivate += new CancelableCellEventHandler(this.ugd_BeforeCellActivate);
      this.ugdTrackedEvents.DoubleClickRow += new DoubleClickRowEventHandler(this.ugdTrackedEvents_DoubleClickRow);
      this.ugdTrackedEvents.AfterSortChange += new BandEventHandler(this.ugd_AfterSortChange);
      this.ugdTrackedEvents.BeforeColPosChanged += new BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
      this.ugdTrackedEvents.AfterColPosChanged += new AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
      this.ugdTrackedEvents.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
      this.ugdTrackedEvents.BeforeRowFilterDropDown += new BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
      this.ugdTrackedEvents.BeforeCustomRowFilterDialog += new BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
      this.ugdTrackedEvents.MouseEnterElement += new UIElementEventHandler(this.ugd_MouseEnterElement);
      this.ugdTrackedEvents.MouseLeaveElement += new UIElementEventHandler(this.ugd_MouseLeaveElement);
      this.ugdTrackedEvents.BindingContextChanged += new EventHandler(this.ugd_BindingContextChanged);
      this.ugdTrackedEvents.Enter += new EventHandler(this.ugd_Enter);
      this.ugdTrackedEvents.Leave += new EventHandler(this.ugd_Leave);
      this.ugdTrackedEvents.MouseLeave += new EventHandler(this.ugd_MouseLeave);
      appearance29.FontData.BoldAsString = "True";
      this.tftbTrackedEvents.Appearance = appearance29;
      this.tftbTrackedEvents.AutoSize = true;
      this.tftbTrackedEvents.DisplayStyle = EmbeddableElementDisplayStyle.Office2003;
      this.tftbTrackedEvents.Dock = DockStyle.Top;
      this.tftbTrackedEvents.Location = new Point(0, 47);
      this.tftbTrackedEvents.Name = "tftbTrackedEvents";
      this.tftbTrackedEvents.ReadOnly = true;
      this.tftbTrackedEvents.Size = new Size(784, 3);
      this.tftbTrackedEvents.TabIndex = 86;
      this.tftbTrackedEvents.TabStop = false;
      this.tftbTrackedEvents.Value = (object) "";
      this.tftbTrackedEvents.Visible = false;
      appearance30.BackColorAlpha = Alpha.Transparent;
      appearance30.TextVAlignAsString = "Middle";
      this.ulblTrackedEvents.Appearance = appearance30;
      this.ulblTrackedEvents.AutoSize = true;
      this.ulblTrackedEvents.Location = new Point(238, 71);
      this.ulblTrackedEvents.Name = "ulblTrackedEvents";
      this.ulblTrackedEvents.Size = new Size(0, 0);
      this.ulblTrackedEvents.TabIndex = 84;
      this.ulblTrackedEvents.UseFlatMode = DefaultableBoolean.True;
      this.ugdtTrackedEvents.BackColor = Color.Transparent;
      this.ugdtTrackedEvents.ExcelExportConfHeader = "";
      this.ugdtTrackedEvents.ExcelExportDocumentTitle = "";
      this.ugdtTrackedEvents.IsAutoPositioning = false;
      this.ugdtTrackedEvents.Location = new Point(0, 0);
      this.ugdtTrackedEvents.Name = "ugdtTrackedEvents";
      this.ugdtTrackedEvents.PreventHeader = false;
      this.ugdtTrackedEvents.Size = new Size(95, 22);
      this.ugdtTrackedEvents.TabIndex = 82;
      this.ugdtTrackedEvents.TabStop = false;
      this.ugdtTrackedEvents.ultraGridBinding = this.ugdTrackedEvents;
      this.ugdtTrackedEvents.UserInitials = "";
      this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
      this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(229, 229, 215);
      this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
      this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
      this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Location = new Point(0, 47);
      this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left";
    }
  }
}
