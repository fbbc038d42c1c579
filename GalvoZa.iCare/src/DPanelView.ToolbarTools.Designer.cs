using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using BMX;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using Appearance = Infragistics.Win.Appearance;


namespace GalvoZa.iCare
{
	public partial class DPanelView : System.Windows.Forms.Form
	{
		#region InitializeComponentPart14
		/// <summary>
		/// Prepares all of the components on the page for display.
		/// </summary>
		private void InitializeComponentPart14 () {
			// 
			// New Panel
			// 
			ButtonTool NewPanel_0 = new ButtonTool ("New Panel");
			Appearance appearance10 = new Appearance ();
			appearance10.Image = "NewDocument.bmp";
			NewPanel_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
			NewPanel_0.SharedPropsInternal.Caption = "&New";
			NewPanel_0.SharedPropsInternal.Shortcut = Shortcut.CtrlN;
			NewPanel_0.SharedPropsInternal.ToolTipText = "New Panel...";
			// 
			// Open Selected Panels
			// 
			ButtonTool OpenSelectedPanels_1 = new ButtonTool ("Open Selected Panels");
			Appearance appearance11 = new Appearance ();
			appearance11.Image = "OpenSelectedItem.bmp";
			OpenSelectedPanels_1.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
			OpenSelectedPanels_1.SharedPropsInternal.Caption = "&Open";
			OpenSelectedPanels_1.SharedPropsInternal.Enabled = false;
			OpenSelectedPanels_1.SharedPropsInternal.ToolTipText = "Open Selected Panel(s)...";
			OpenSelectedPanels_1.SharedPropsInternal.Visible = false;
			// 
			// Delete Selected Panels
			// 
			ButtonTool DeleteSelectedPanels_2 = new ButtonTool ("Delete Selected Panels");
			Appearance appearance12 = new Appearance ();
			appearance12.Image = "DeleteTable.bmp";
			DeleteSelectedPanels_2.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
			DeleteSelectedPanels_2.SharedPropsInternal.Caption = "&Delete";
			DeleteSelectedPanels_2.SharedPropsInternal.ToolTipText = "Delete Selected Panel(s)";
			// 
			// Share Panel
			// 
			ButtonTool SharePanel_3 = new ButtonTool ("Share Panel");
			Appearance appearance13 = new Appearance ();
			appearance13.Image = "sharedFolder.bmp";
			SharePanel_3.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
			SharePanel_3.SharedPropsInternal.Caption = "&Share";
			SharePanel_3.SharedPropsInternal.ToolTipText = "Share Selected Panel...";
			// 
			// Edit Panel Properties
			// 
			ButtonTool EditPanelProperties_4 = new ButtonTool ("Edit Panel Properties");
			Appearance appearance14 = new Appearance ();
			appearance14.Image = "Properties.bmp";
			EditPanelProperties_4.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
			EditPanelProperties_4.SharedPropsInternal.Caption = "&Modify";
			EditPanelProperties_4.SharedPropsInternal.ToolTipText = "Modify Panel Properties";
			// 
			// Copy Panel
			// 
			ButtonTool CopyPanel_5 = new ButtonTool ("Copy Panel");
			Appearance appearance15 = new Appearance ();
			appearance15.Image = "Copy.bmp";
			CopyPanel_5.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
			CopyPanel_5.SharedPropsInternal.Caption = "&Copy";
			CopyPanel_5.SharedPropsInternal.ToolTipText = "Copy Selected Panel...";
			// 
			// File
			// 
			PopupMenuTool File_6 = new PopupMenuTool ("File");
			File_6.Settings.IsSideStripVisible = DefaultableBoolean.False;
			File_6.Settings.PopupStyle = PopupStyle.Menu;
			Appearance appearance16 = new Appearance ();
			appearance16.BackGradientStyle = GradientStyle.Vertical;
			appearance16.ForeColor = SystemColors.ActiveCaption;
			File_6.Settings.SideStripAppearance = appearance16;
			File_6.SharedPropsInternal.Caption = "&File";
			File_6.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			// 
			// File.Tools
			// 
			ButtonTool File_Tools_NewPanel = new ButtonTool ("New Panel");
			ButtonTool File_Tools_OpenSelectedPanels = new ButtonTool ("Open Selected Panels");
			ButtonTool File_Tools_EditPanelProperties = new ButtonTool ("Edit Panel Properties");
			File_Tools_EditPanelProperties.InstanceProps.IsFirstInGroup = true;
			ButtonTool File_Tools_SharePanel = new ButtonTool ("Share Panel");
			ButtonTool File_Tools_Save = new ButtonTool ("Save");
			File_Tools_Save.InstanceProps.IsFirstInGroup = true;
			ButtonTool File_Tools_SaveAs = new ButtonTool ("Save As");
			ButtonTool File_Tools_PageSetup = new ButtonTool ("Page Setup");
			File_Tools_PageSetup.InstanceProps.IsFirstInGroup = true;
			ButtonTool File_Tools_PrintPreview = new ButtonTool ("Print Preview");
			ButtonTool File_Tools_Print = new ButtonTool ("Print");
			ButtonTool File_Tools_Properties = new ButtonTool ("Properties");
			File_Tools_Properties.InstanceProps.IsFirstInGroup = true;
			ButtonTool File_Tools_BackgroundJobs = new ButtonTool ("Background Jobs");
			ButtonTool File_Tools_Close = new ButtonTool ("Close");
			File_Tools_Close.InstanceProps.IsFirstInGroup = true;
			File_6.Tools.AddRange (new ToolBase [] { File_Tools_NewPanel, File_Tools_OpenSelectedPanels, File_Tools_EditPanelProperties, File_Tools_SharePanel, File_Tools_Save, File_Tools_SaveAs, File_Tools_PageSetup, File_Tools_PrintPreview, File_Tools_Print, File_Tools_Properties, File_Tools_BackgroundJobs, File_Tools_Close });
			// 
			// View
			// 
			PopupMenuTool View_7 = new PopupMenuTool ("View");
			View_7.SharedPropsInternal.Caption = "&View";
			// 
			// View.Tools[Refresh]
			// 
			ButtonTool View_Tools_Refresh = new ButtonTool ("Refresh");
			View_Tools_Refresh.InstanceProps.IsFirstInGroup = true;
			View_7.Tools.AddRange (new ToolBase [] { View_Tools_Refresh });
			// 
			// Refresh
			// 
			ButtonTool Refresh_8 = new ButtonTool ("Refresh");
			Appearance appearance17 = new Appearance ();
			appearance17.Image = "Refresh.bmp";
			Refresh_8.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
			Refresh_8.SharedPropsInternal.Caption = "&Refresh";
			// 
			// ugtb1
			// 
			ControlContainerTool ugtb1_9 = new ControlContainerTool ("ugtb1");
			ugtb1_9.ControlName = "ugdtPatients";
			ugtb1_9.SharedPropsInternal.Width = 98;
			// 
			// Spacer
			// 
			LabelTool Spacer_10 = new LabelTool ("Spacer");
			Spacer_10.SharedPropsInternal.Caption = " ";
			Spacer_10.SharedPropsInternal.Spring = true;
			// 
			// Panel
			// 
			PopupMenuTool Panel_11 = new PopupMenuTool ("Panel");
			Panel_11.SharedPropsInternal.Caption = "&Panel";
			Panel_11.SharedPropsInternal.MergeType = MenuMergeType.Add;
			// 
			// Panel.Tools
			// 
			ButtonTool Panel_Tools_NewPanel = new ButtonTool ("New Panel");
			ButtonTool Panel_Tools_OpenSelectedPanels = new ButtonTool ("Open Selected Panels");
			ButtonTool Panel_Tools_DeleteSelectedPanels = new ButtonTool ("Delete Selected Panels");
			ButtonTool Panel_Tools_SharePanel = new ButtonTool ("Share Panel");
			ButtonTool Panel_Tools_EditPanelProperties = new ButtonTool ("Edit Panel Properties");
			ButtonTool Panel_Tools_CopyPanel = new ButtonTool ("Copy Panel");
			Panel_11.Tools.AddRange (new ToolBase [] { Panel_Tools_NewPanel, Panel_Tools_OpenSelectedPanels, Panel_Tools_DeleteSelectedPanels, Panel_Tools_SharePanel, Panel_Tools_EditPanelProperties, Panel_Tools_CopyPanel });
			// 
			// Close
			// 
			ButtonTool Close_12 = new ButtonTool ("Close");
			Close_12.SharedPropsInternal.Caption = "&Close";
			// 
			// Save
			// 
			ButtonTool Save_13 = new ButtonTool ("Save");
			Appearance appearance18 = new Appearance ();
			appearance18.Image = "Save.bmp";
			Save_13.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
			Save_13.SharedPropsInternal.Caption = "&Save";
			Save_13.SharedPropsInternal.Shortcut = Shortcut.CtrlS;
			// 
			// Save As
			// 
			ButtonTool SaveAs_14 = new ButtonTool ("Save As");
			SaveAs_14.SharedPropsInternal.Caption = "Save &As...";
			SaveAs_14.SharedPropsInternal.Visible = false;
			// 
			// Patient
			// 
			PopupMenuTool Patient_15 = new PopupMenuTool ("Patient");
			Patient_15.SharedPropsInternal.Caption = "&Patients";
			Patient_15.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			// 
			// Patient.Tools
			// 
			ButtonTool Patient_Tools_AddPatient = new ButtonTool ("Add Patient");
			ButtonTool Patient_Tools_OpenPatient = new ButtonTool ("Open Patient");
			ButtonTool Patient_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool Patient_Tools_Repopulate = new ButtonTool ("Repopulate");
			Patient_Tools_Repopulate.InstanceProps.IsFirstInGroup = true;
			ButtonTool Patient_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			Patient_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool Patient_Tools_CutPatients = new ButtonTool ("Cut Patient(s)");
			ButtonTool Patient_Tools_PastePatients = new ButtonTool ("Paste Patient(s)");
			ButtonTool Patient_Tools_EditPanelProperties = new ButtonTool ("Edit Panel Properties");
			Patient_Tools_EditPanelProperties.InstanceProps.IsFirstInGroup = true;
			ButtonTool Patient_Tools_SharePanel = new ButtonTool ("Share Panel");
			ButtonTool Patient_Tools_ViewLayout = new ButtonTool ("View Layout");
			ButtonTool Patient_Tools_CreateRegister = new ButtonTool ("Create Register");
			Patient_Tools_CreateRegister.InstanceProps.IsFirstInGroup = true;
			ButtonTool Patient_Tools_UpdateProvider = new ButtonTool ("Update Provider");
			ButtonTool Patient_Tools_NoteProcess = new ButtonTool ("Note Process");
			Patient_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			Patient_15.Tools.AddRange (new ToolBase [] { Patient_Tools_AddPatient, Patient_Tools_OpenPatient, Patient_Tools_RemovePatient, Patient_Tools_Repopulate, Patient_Tools_CopyPatients, Patient_Tools_CutPatients, Patient_Tools_PastePatients, Patient_Tools_EditPanelProperties, Patient_Tools_SharePanel, Patient_Tools_ViewLayout, Patient_Tools_CreateRegister, Patient_Tools_UpdateProvider, Patient_Tools_NoteProcess });
			// 
			// Add Patient
			// 
			ButtonTool AddPatient_16 = new ButtonTool ("Add Patient");
			Appearance appearance19 = new Appearance ();
			appearance19.Image = "search4people.ico";
			AddPatient_16.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
			AddPatient_16.SharedPropsInternal.Caption = "&Add Patient(s)...";
			// 
			// Remove Patient
			// 
			ButtonTool RemovePatient_17 = new ButtonTool ("Remove Patient");
			Appearance appearance20 = new Appearance ();
			appearance20.Image = "DeleteTable.bmp";
			RemovePatient_17.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
			RemovePatient_17.SharedPropsInternal.Caption = "&Remove Patient(s)";
			RemovePatient_17.SharedPropsInternal.Shortcut = Shortcut.Del;
			// 
			// Copy Patient(s)
			// 
			ButtonTool CopyPatients_18 = new ButtonTool ("Copy Patient(s)");
			Appearance appearance21 = new Appearance ();
			appearance21.Image = "Copy.bmp";
			CopyPatients_18.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
			CopyPatients_18.SharedPropsInternal.Caption = "&Copy Patient(s)";
			CopyPatients_18.SharedPropsInternal.Shortcut = Shortcut.CtrlC;
			// 
			// Cut Patient(s)
			// 
			ButtonTool CutPatients_19 = new ButtonTool ("Cut Patient(s)");
			Appearance appearance22 = new Appearance ();
			appearance22.Image = "Cut.bmp";
			CutPatients_19.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
			CutPatients_19.SharedPropsInternal.Caption = "Cu&t Patient(s)";
			CutPatients_19.SharedPropsInternal.Shortcut = Shortcut.CtrlX;
			// 
			// Paste Patient(s)
			// 
			ButtonTool PastePatients_20 = new ButtonTool ("Paste Patient(s)");
			Appearance appearance23 = new Appearance ();
			appearance23.Image = "Paste.bmp";
			PastePatients_20.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
			PastePatients_20.SharedPropsInternal.Caption = "&Paste Patient(s)";
			PastePatients_20.SharedPropsInternal.Shortcut = Shortcut.CtrlV;
			// 
			// Select All
			// 
			ButtonTool SelectAll_21 = new ButtonTool ("Select All");
			Appearance appearance24 = new Appearance ();
			appearance24.Image = 12;
			SelectAll_21.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
			SelectAll_21.SharedPropsInternal.Caption = "&Select All";
			SelectAll_21.SharedPropsInternal.Shortcut = Shortcut.CtrlA;
			// 
			// Deselect All
			// 
			ButtonTool DeselectAll_22 = new ButtonTool ("Deselect All");
			DeselectAll_22.SharedPropsInternal.Caption = "&Deselect All";
			// 
			// Panel Properties
			// 
			PopupMenuTool PanelProperties_23 = new PopupMenuTool ("Panel Properties");
			PanelProperties_23.SharedPropsInternal.Caption = "Pane&l Properties";
			// 
			// View Layout
			// 
			ButtonTool ViewLayout_24 = new ButtonTool ("View Layout");
			Appearance appearance25 = new Appearance ();
			appearance25.Image = "Table.bmp";
			ViewLayout_24.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
			ViewLayout_24.SharedPropsInternal.Caption = "&Layout";
			// 
			// Quick Patient Search
			// 
			ButtonTool QuickPatientSearch_25 = new ButtonTool ("Quick Patient Search");
			Appearance appearance26 = new Appearance ();
			appearance26.Image = "Zoom.bmp";
			QuickPatientSearch_25.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
			QuickPatientSearch_25.SharedPropsInternal.Caption = "&Quick Patient Search...";
			QuickPatientSearch_25.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			QuickPatientSearch_25.SharedPropsInternal.Shortcut = Shortcut.F8;
			QuickPatientSearch_25.SharedPropsInternal.ToolTipText = "Quick Patient Search";
			// 
			// User Preferences...
			// 
			ButtonTool UserPreferences_26 = new ButtonTool ("User Preferences...");
			Appearance appearance27 = new Appearance ();
			appearance27.Image = "Properties.bmp";
			UserPreferences_26.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
			UserPreferences_26.SharedPropsInternal.Caption = "&User Preferences";
			UserPreferences_26.SharedPropsInternal.ToolTipText = "User Preferences";
			// 
			// iCare Help
			// 
			ButtonTool iCareHelp_27 = new ButtonTool ("iCare Help");
			Appearance appearance28 = new Appearance ();
			appearance28.Image = "Help.bmp";
			iCareHelp_27.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
			iCareHelp_27.SharedPropsInternal.Caption = "iCare &Help";
			iCareHelp_27.SharedPropsInternal.Shortcut = Shortcut.F1;
			iCareHelp_27.SharedPropsInternal.ToolTipText = "Help";
			// 
			// About iCare
			// 
			ButtonTool AboutiCare_28 = new ButtonTool ("About iCare");
			AboutiCare_28.SharedPropsInternal.Caption = "&About iCare";
			// 
			// Tools
			// 
			PopupMenuTool Tools_29 = new PopupMenuTool ("Tools");
			Appearance appearance29 = new Appearance ();
			appearance29.Image = "Edit_Undo.bmp";
			Tools_29.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
			Tools_29.SharedPropsInternal.Caption = "&Tools";
			Tools_29.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			// 
			// Tools.Tools
			// 
			ButtonTool Tools_Tools_QuickPatientSearch = new ButtonTool ("Quick Patient Search");
			Tools_Tools_QuickPatientSearch.InstanceProps.IsFirstInGroup = true;
			ButtonTool Tools_Tools_MailMerge = new ButtonTool ("Mail Merge");
			ButtonTool Tools_Tools_Glossary = new ButtonTool ("Glossary");
			ButtonTool Tools_Tools_ResetView = new ButtonTool ("Reset View");
			ButtonTool Tools_Tools_RefreshTab = new ButtonTool ("Refresh Tab");
			ButtonTool Tools_Tools_GridSearch = new ButtonTool ("GridSearch");
			ButtonTool Tools_Tools_GridExcelExport = new ButtonTool ("GridExcelExport");
			ButtonTool Tools_Tools_GridPrint = new ButtonTool ("GridPrint");
			ButtonTool Tools_Tools_GridCopy = new ButtonTool ("GridCopy");
			ButtonTool Tools_Tools_UserPreferences = new ButtonTool ("User Preferences...");
			Tools_Tools_UserPreferences.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool Tools_Tools_WebLinks = new PopupMenuTool ("Web Links");
			Tools_29.Tools.AddRange (new ToolBase [] { Tools_Tools_QuickPatientSearch, Tools_Tools_MailMerge, Tools_Tools_Glossary, Tools_Tools_ResetView, Tools_Tools_RefreshTab, Tools_Tools_GridSearch, Tools_Tools_GridExcelExport, Tools_Tools_GridPrint, Tools_Tools_GridCopy, Tools_Tools_UserPreferences, Tools_Tools_WebLinks });
			// 
			// Help
			// 
			PopupMenuTool Help_30 = new PopupMenuTool ("Help");
			Help_30.SharedPropsInternal.Caption = "&Help";
			Help_30.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			// 
			// Help.Tools
			// 
			ButtonTool Help_Tools_iCareHelp = new ButtonTool ("iCare Help");
			ButtonTool Help_Tools_iCareOnlineHelp = new ButtonTool ("iCare Online Help");
			PopupMenuTool Help_Tools_iCareHelpByTopic = new PopupMenuTool ("iCare Help by Topic");
			ButtonTool Help_Tools_TreatmentPromptsGlossary = new ButtonTool ("Treatment Prompts Glossary");
			Help_Tools_TreatmentPromptsGlossary.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool Help_Tools_CareMgmtGlossaries = new PopupMenuTool ("Care Mgmt Glossaries");
			ButtonTool Help_Tools_DiagnosticTagGlossary = new ButtonTool ("Diagnostic Tag Glossary");
			ButtonTool Help_Tools_GPRAGlossary = new ButtonTool ("GPRA Glossary");
			ButtonTool Help_Tools_RemindersHelp = new ButtonTool ("Reminders Help");
			ButtonTool Help_Tools_CMETGlossary = new ButtonTool ("CMET Glossary");
			ButtonTool Help_Tools_MyMeasuresHelp = new ButtonTool ("My Measures Help");
			ButtonTool Help_Tools_AboutiCare = new ButtonTool ("About iCare");
			Help_Tools_AboutiCare.InstanceProps.IsFirstInGroup = true;
			Help_30.Tools.AddRange (new ToolBase [] { Help_Tools_iCareHelp, Help_Tools_iCareOnlineHelp, Help_Tools_iCareHelpByTopic, Help_Tools_TreatmentPromptsGlossary, Help_Tools_CareMgmtGlossaries, Help_Tools_DiagnosticTagGlossary, Help_Tools_GPRAGlossary, Help_Tools_RemindersHelp, Help_Tools_CMETGlossary, Help_Tools_MyMeasuresHelp, Help_Tools_AboutiCare });
			// 
			// Patient Search Label
			// 
			LabelTool PatientSearchLabel_31 = new LabelTool ("Patient Search Label");
			Appearance appearance30 = new Appearance ();
			appearance30.ForeColor = SystemColors.ControlText;
			PatientSearchLabel_31.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
			PatientSearchLabel_31.SharedPropsInternal.Caption = "Quick Patient Search:";
			PatientSearchLabel_31.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			PatientSearchLabel_31.SharedPropsInternal.Spring = true;
			// 
			// txtPatientSearch
			// 
			TextBoxTool txtPatientSearch_32 = new TextBoxTool ("txtPatientSearch");
			Appearance appearance31 = new Appearance ();
			appearance31.BackColor = Color.White;
			txtPatientSearch_32.EditAppearance = appearance31;
			Appearance appearance32 = new Appearance ();
			appearance32.BorderColor = SystemColors.GradientInactiveCaption;
			appearance32.ForeColor = SystemColors.ControlText;
			txtPatientSearch_32.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
			txtPatientSearch_32.SharedPropsInternal.Caption = "&QuickPatientSearch";
			txtPatientSearch_32.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			txtPatientSearch_32.SharedPropsInternal.Shortcut = Shortcut.AltF12;
			txtPatientSearch_32.SharedPropsInternal.ToolTipText = "Enter Patient Name, HRN, SSN, or DOB";
			txtPatientSearch_32.SharedPropsInternal.ToolTipTextFormatted = "<span style=\"color:Black_x003B__x0020_background-color:White_x003B_\">Enter" +
				" Patient Name, HRN, SSN, or DOB</span>";
			txtPatientSearch_32.SharedPropsInternal.Width = 150;
			// 
			// btnPatientSearchGo
			// 
			ButtonTool btnPatientSearchGo_33 = new ButtonTool ("btnPatientSearchGo");
			Appearance appearance33 = new Appearance ();
			appearance33.Image = "NavForward.bmp";
			btnPatientSearchGo_33.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
			btnPatientSearchGo_33.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			btnPatientSearchGo_33.SharedPropsInternal.Spring = true;
			btnPatientSearchGo_33.SharedPropsInternal.ToolTipText = "Execute Search";
			btnPatientSearchGo_33.SharedPropsInternal.ToolTipTextFormatted = "<span style=\"color:Black_x003B__x0020_background-color:White_x003B_\">Execute " +
				"Search</span>";
			// 
			// Open Patient
			// 
			ButtonTool OpenPatient_34 = new ButtonTool ("Open Patient");
			Appearance appearance34 = new Appearance ();
			appearance34.Image = "OpenSelectedItem.bmp";
			OpenPatient_34.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
			OpenPatient_34.SharedPropsInternal.Caption = "&Open Patient(s)...";
			OpenPatient_34.SharedPropsInternal.Shortcut = Shortcut.CtrlO;
			// 
			// Window
			// 
			PopupMenuTool Window_35 = new PopupMenuTool ("Window");
			Window_35.SharedPropsInternal.Caption = "&Window";
			Window_35.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ListTool Window_Tools_OpenWindowList = new ListTool ("OpenWindowList");
			Window_35.Tools.AddRange (new ToolBase [] { Window_Tools_OpenWindowList });
			// 
			// OpenWindowList
			// 
			ListTool OpenWindowList_36 = new ListTool ("OpenWindowList");
			OpenWindowList_36.DisplayCheckmark = false;
			OpenWindowList_36.MaxItemsToDisplay = 15;
			OpenWindowList_36.SharedPropsInternal.Caption = "OpenWindowList";
			// 
			// Repopulate
			// 
			ButtonTool Repopulate_37 = new ButtonTool ("Repopulate");
			Appearance appearance35 = new Appearance ();
			appearance35.Image = "RefreshDocView.bmp";
			Repopulate_37.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
			Repopulate_37.SharedPropsInternal.Caption = "Repopu&late";
			Repopulate_37.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
			Repopulate_37.SharedPropsInternal.ToolTipText = "Repopulate Panel";
			// 
			// Diagnostic Tag Glossary
			// 
			ButtonTool DiagnosticTagGlossary_38 = new ButtonTool ("Diagnostic Tag Glossary");
			Appearance appearance36 = new Appearance ();
			appearance36.Image = "Help.bmp";
			DiagnosticTagGlossary_38.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
			DiagnosticTagGlossary_38.SharedPropsInternal.Caption = "&Diagnostic Tag Glossary";
			// 
			// GPRA Glossary
			// 
			ButtonTool GPRAGlossary_39 = new ButtonTool ("GPRA Glossary");
			Appearance appearance37 = new Appearance ();
			appearance37.Image = "Help.bmp";
			GPRAGlossary_39.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
			GPRAGlossary_39.SharedPropsInternal.Caption = "&Natl Measures Glossary";
			// 
			// GPRA Layout
			// 
			ButtonTool GPRALayout_40 = new ButtonTool ("GPRA Layout");
			Appearance appearance38 = new Appearance ();
			appearance38.Image = "Table.bmp";
			GPRALayout_40.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
			GPRALayout_40.SharedPropsInternal.Caption = "&Layout";
			// 
			// GridSearch
			// 
			ButtonTool GridSearch_41 = new ButtonTool ("GridSearch");
			Appearance appearance39 = new Appearance ();
			appearance39.Image = 24;
			GridSearch_41.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
			GridSearch_41.SharedPropsInternal.Caption = "&Search";
			GridSearch_41.SharedPropsInternal.Shortcut = Shortcut.CtrlF;
			// 
			// GridExcelExport
			// 
			ButtonTool GridExcelExport_42 = new ButtonTool ("GridExcelExport");
			Appearance appearance40 = new Appearance ();
			appearance40.Image = "excel-ultra.bmp";
			GridExcelExport_42.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
			GridExcelExport_42.SharedPropsInternal.Caption = "&Excel Export";
			GridExcelExport_42.SharedPropsInternal.Shortcut = Shortcut.CtrlE;
			// 
			// GridPrint
			// 
			ButtonTool GridPrint_43 = new ButtonTool ("GridPrint");
			Appearance appearance41 = new Appearance ();
			appearance41.Image = 17;
			GridPrint_43.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
			GridPrint_43.SharedPropsInternal.Caption = "&Print";
			GridPrint_43.SharedPropsInternal.Shortcut = Shortcut.CtrlP;
			// 
			// GridCopy
			// 
			ButtonTool GridCopy_44 = new ButtonTool ("GridCopy");
			Appearance appearance42 = new Appearance ();
			appearance42.Image = 2;
			GridCopy_44.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
			GridCopy_44.SharedPropsInternal.Caption = "&Copy Rows to Clipboard";
			GridCopy_44.SharedPropsInternal.Shortcut = Shortcut.CtrlShiftC;
			// 
			// Clear
			// 
			ButtonTool Clear_45 = new ButtonTool ("Clear");
			Appearance appearance43 = new Appearance ();
			appearance43.Image = 5;
			Clear_45.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
			Clear_45.SharedPropsInternal.Caption = "&Hide";
			Clear_45.SharedPropsInternal.Shortcut = Shortcut.F3;
			// 
			// Show
			// 
			ButtonTool Show_46 = new ButtonTool ("Show");
			Appearance appearance44 = new Appearance ();
			appearance44.Image = "Edit_Redo.bmp";
			Show_46.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
			Show_46.SharedPropsInternal.Caption = "&Show";
			Show_46.SharedPropsInternal.Shortcut = Shortcut.F4;
			// 
			// Table
			// 
			PopupMenuTool Table_47 = new PopupMenuTool ("Table");
			Table_47.SharedPropsInternal.Caption = "&Table";
			Table_47.SharedPropsInternal.Enabled = false;
			// 
			// Flags
			// 
			PopupMenuTool Flags_48 = new PopupMenuTool ("Flags");
			Flags_48.SharedPropsInternal.Caption = "F&lags";
			Flags_48.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool Flags_Tools_Clear = new ButtonTool ("Clear");
			Flags_Tools_Clear.InstanceProps.IsFirstInGroup = true;
			ButtonTool Flags_Tools_Show = new ButtonTool ("Show");
			ButtonTool Flags_Tools_RefreshTab = new ButtonTool ("Refresh Tab");
			ButtonTool Flags_Tools_NoteProcess = new ButtonTool ("Note Process");
			Flags_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			Flags_48.Tools.AddRange (new ToolBase [] { Flags_Tools_Clear, Flags_Tools_Show, Flags_Tools_RefreshTab, Flags_Tools_NoteProcess });
			// 
			// GPRA
			// 
			PopupMenuTool GPRA_49 = new PopupMenuTool ("GPRA");
			GPRA_49.SharedPropsInternal.Caption = "&Natl Measures";
			GPRA_49.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool GPRA_Tools_AddPatient = new ButtonTool ("Add Patient");
			ButtonTool GPRA_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool GPRA_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			GPRA_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool GPRA_Tools_GPRALayout = new ButtonTool ("GPRA Layout");
			ButtonTool GPRA_Tools_NoteProcess = new ButtonTool ("Note Process");
			GPRA_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			GPRA_49.Tools.AddRange (new ToolBase [] { GPRA_Tools_AddPatient, GPRA_Tools_RemovePatient, GPRA_Tools_CopyPatients, GPRA_Tools_GPRALayout, GPRA_Tools_NoteProcess });
			// 
			// Print
			// 
			ButtonTool Print_50 = new ButtonTool ("Print");
			Appearance appearance45 = new Appearance ();
			appearance45.Image = 17;
			Print_50.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
			Print_50.SharedPropsInternal.Caption = "&Print";
			Print_50.SharedPropsInternal.ToolTipText = "Print Selected Panel...";
			// 
			// Print Preview
			// 
			ButtonTool PrintPreview_51 = new ButtonTool ("Print Preview");
			Appearance appearance46 = new Appearance ();
			appearance46.Image = 19;
			PrintPreview_51.SharedPropsInternal.AppearancesSmall.Appearance = appearance46;
			PrintPreview_51.SharedPropsInternal.Caption = "Print Pre&view";
			// 
			// Page Setup
			// 
			ButtonTool PageSetup_52 = new ButtonTool ("Page Setup");
			PageSetup_52.SharedPropsInternal.Caption = "Page Set&up...";
			// 
			// Properties
			// 
			ButtonTool Properties_53 = new ButtonTool ("Properties");
			Properties_53.SharedPropsInternal.Caption = "Panel Properties";
			// 
			// Reminders Help
			// 
			ButtonTool RemindersHelp_54 = new ButtonTool ("Reminders Help");
			Appearance appearance47 = new Appearance ();
			appearance47.Image = "Help.bmp";
			RemindersHelp_54.SharedPropsInternal.AppearancesSmall.Appearance = appearance47;
			RemindersHelp_54.SharedPropsInternal.Caption = "&Reminders Glossary";
			// 
			// My Measures Help
			// 
			ButtonTool MyMeasuresHelp_55 = new ButtonTool ("My Measures Help");
			Appearance appearance48 = new Appearance ();
			appearance48.Image = "Help.bmp";
			MyMeasuresHelp_55.SharedPropsInternal.AppearancesSmall.Appearance = appearance48;
			MyMeasuresHelp_55.SharedPropsInternal.Caption = "&My Measures Glossary";
			MyMeasuresHelp_55.SharedPropsInternal.Visible = false;
			// 
			// Edit
			// 
			PopupMenuTool Edit_56 = new PopupMenuTool ("Edit");
			Edit_56.Settings.IsSideStripVisible = DefaultableBoolean.False;
			Edit_56.Settings.PopupStyle = PopupStyle.Menu;
			Appearance appearance49 = new Appearance ();
			appearance49.BackGradientStyle = GradientStyle.Vertical;
			appearance49.ForeColor = SystemColors.ActiveCaption;
			Edit_56.Settings.SideStripAppearance = appearance49;
			Edit_56.SharedPropsInternal.Caption = "&Edit";
			Edit_56.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool Edit_Tools_SelectAll = new ButtonTool ("Select All");
			ButtonTool Edit_Tools_DeselectAll = new ButtonTool ("Deselect All");
			Edit_56.Tools.AddRange (new ToolBase [] { Edit_Tools_SelectAll, Edit_Tools_DeselectAll });
			// 
			// Reminders
			// 
			PopupMenuTool Reminders_57 = new PopupMenuTool ("Reminders");
			Reminders_57.InstanceProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
			Reminders_57.SharedPropsInternal.Caption = "&Reminders";
			Reminders_57.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool Reminders_Tools_AddPatient = new ButtonTool ("Add Patient");
			ButtonTool Reminders_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool Reminders_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			Reminders_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool Reminders_Tools_RemindersLayout = new ButtonTool ("Reminders Layout");
			ButtonTool Reminders_Tools_NoteProcess = new ButtonTool ("Note Process");
			Reminders_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			Reminders_57.Tools.AddRange (new ToolBase [] { Reminders_Tools_AddPatient, Reminders_Tools_RemovePatient, Reminders_Tools_CopyPatients, Reminders_Tools_RemindersLayout, Reminders_Tools_NoteProcess });
			// 
			// My Measures
			// 
			PopupMenuTool MyMeasures_58 = new PopupMenuTool ("My Measures");
			MyMeasures_58.SharedPropsInternal.Caption = "&My Measures";
			MyMeasures_58.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool MyMeasures_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			ButtonTool MyMeasures_Tools_MyMeasuresLayout = new ButtonTool ("My Measures Layout");
			MyMeasures_58.Tools.AddRange (new ToolBase [] { MyMeasures_Tools_CopyPatients, MyMeasures_Tools_MyMeasuresLayout });
			// 
			// Reminders Layout
			// 
			ButtonTool RemindersLayout_59 = new ButtonTool ("Reminders Layout");
			Appearance appearance50 = new Appearance ();
			appearance50.Image = "Table.bmp";
			RemindersLayout_59.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
			RemindersLayout_59.SharedPropsInternal.Caption = "&Layout";
			// 
			// My Measures Layout
			// 
			ButtonTool MyMeasuresLayout_60 = new ButtonTool ("My Measures Layout");
			Appearance appearance51 = new Appearance ();
			appearance51.Image = "Table.bmp";
			MyMeasuresLayout_60.SharedPropsInternal.AppearancesSmall.Appearance = appearance51;
			MyMeasuresLayout_60.SharedPropsInternal.Caption = "&Layout";
			// 
			// Diagnostic Tags
			// 
			PopupMenuTool DiagnosticTags_61 = new PopupMenuTool ("Diagnostic Tags");
			DiagnosticTags_61.SharedPropsInternal.Caption = "&Diagnostic Tags";
			DiagnosticTags_61.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool DiagnosticTags_Tools_AddPatient = new ButtonTool ("Add Patient");
			ButtonTool DiagnosticTags_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool DiagnosticTags_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			DiagnosticTags_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool DiagnosticTags_Tools_Accept = new ButtonTool ("DT Accept");
			DiagnosticTags_Tools_Accept.InstanceProps.IsFirstInGroup = true;
			ButtonTool DiagnosticTags_Tools_NotAccept = new ButtonTool ("DT Not Accept");
			ButtonTool DiagnosticTags_Tools_Propose = new ButtonTool ("DT Propose");
			ButtonTool DiagnosticTags_Tools_AddTag = new ButtonTool ("DT Add Tag");
			ButtonTool DiagnosticTags_Tools_Activity = new ButtonTool ("Activity");
			DiagnosticTags_Tools_Activity.InstanceProps.IsFirstInGroup = true;
			ButtonTool DiagnosticTags_Tools_NoteProcess = new ButtonTool ("Note Process");
			DiagnosticTags_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			DiagnosticTags_61.Tools.AddRange (new ToolBase [] { DiagnosticTags_Tools_AddPatient, DiagnosticTags_Tools_RemovePatient, DiagnosticTags_Tools_CopyPatients, DiagnosticTags_Tools_Accept, DiagnosticTags_Tools_NotAccept, DiagnosticTags_Tools_Propose, DiagnosticTags_Tools_AddTag, DiagnosticTags_Tools_Activity, DiagnosticTags_Tools_NoteProcess });
			// 
			// Registers
			// 
			PopupMenuTool Registers_62 = new PopupMenuTool ("Registers");
			Registers_62.SharedPropsInternal.Caption = "&Care Mgmt";
			Registers_62.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			PopupMenuTool Registers_Tools_RegisterMain = new PopupMenuTool ("Register Main");
			PopupMenuTool Registers_Tools_RegisterReminders = new PopupMenuTool ("Register Reminders");
			ButtonTool Registers_Tools_HMSHelp = new ButtonTool ("HMS Help");
			Registers_62.Tools.AddRange (new ToolBase [] { Registers_Tools_RegisterMain, Registers_Tools_RegisterReminders, Registers_Tools_HMSHelp });
			// 
			// Activity
			// 
			ButtonTool Activity_63 = new ButtonTool ("Activity");
			Appearance appearance52 = new Appearance ();
			appearance52.Image = "Zoom.bmp";
			Activity_63.SharedPropsInternal.AppearancesSmall.Appearance = appearance52;
			Activity_63.SharedPropsInternal.Caption = "Activity";
			// 
			// Accept
			// 
			ButtonTool Accept_64 = new ButtonTool ("Accept");
			Appearance appearance53 = new Appearance ();
			appearance53.Image = 39;
			Accept_64.SharedPropsInternal.AppearancesSmall.Appearance = appearance53;
			Accept_64.SharedPropsInternal.Caption = "Accept";
			// 
			// Not Accept
			// 
			ButtonTool NotAccept_65 = new ButtonTool ("Not Accept");
			Appearance appearance54 = new Appearance ();
			appearance54.Image = "Delete.bmp";
			NotAccept_65.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
			NotAccept_65.SharedPropsInternal.Caption = "Not Accept";
			// 
			// Propose
			// 
			ButtonTool Propose_66 = new ButtonTool ("Propose");
			Appearance appearance55 = new Appearance ();
			appearance55.Image = "sharedFolder.bmp";
			Propose_66.SharedPropsInternal.AppearancesSmall.Appearance = appearance55;
			Propose_66.SharedPropsInternal.Caption = "Propose";
			// 
			// Add Tag
			// 
			ButtonTool AddTag_67 = new ButtonTool ("Add Tag");
			Appearance appearance56 = new Appearance ();
			appearance56.Image = "AddTable.bmp";
			AddTag_67.SharedPropsInternal.AppearancesSmall.Appearance = appearance56;
			AddTag_67.SharedPropsInternal.Caption = "Add Tag";
			// 
			// Register Main
			// 
			PopupMenuTool RegisterMain_68 = new PopupMenuTool ("Register Main");
			RegisterMain_68.SharedPropsInternal.Caption = "Main";
			ButtonTool RegisterMain_Tools_AddPatient = new ButtonTool ("Add Patient");
			ButtonTool RegisterMain_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool RegisterMain_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			RegisterMain_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool RegisterMain_Tools_RegisterLayout = new ButtonTool ("Register Layout");
			ButtonTool RegisterMain_Tools_Accept = new ButtonTool ("Accept");
			RegisterMain_Tools_Accept.InstanceProps.IsFirstInGroup = true;
			ButtonTool RegisterMain_Tools_NotAccept = new ButtonTool ("Not Accept");
			ButtonTool RegisterMain_Tools_Propose = new ButtonTool ("Propose");
			ButtonTool RegisterMain_Tools_AddTag = new ButtonTool ("Add Tag");
			ButtonTool RegisterMain_Tools_RegisterUpdate = new ButtonTool ("Register Update");
			RegisterMain_Tools_RegisterUpdate.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool RegisterMain_Tools_RegisterReports = new PopupMenuTool ("Register Reports");
			ButtonTool RegisterMain_Tools_NoteProcess = new ButtonTool ("Note Process");
			RegisterMain_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			RegisterMain_68.Tools.AddRange (new ToolBase [] { RegisterMain_Tools_AddPatient, RegisterMain_Tools_RemovePatient, RegisterMain_Tools_CopyPatients, RegisterMain_Tools_RegisterLayout, RegisterMain_Tools_Accept, RegisterMain_Tools_NotAccept, RegisterMain_Tools_Propose, RegisterMain_Tools_AddTag, RegisterMain_Tools_RegisterUpdate, RegisterMain_Tools_RegisterReports, RegisterMain_Tools_NoteProcess });
			// 
			// Register Reminders
			// 
			PopupMenuTool RegisterReminders_69 = new PopupMenuTool ("Register Reminders");
			RegisterReminders_69.SharedPropsInternal.Caption = "Reminders";
			ButtonTool RegisterReminders_Tools_AddPatient = new ButtonTool ("Add Patient");
			ButtonTool RegisterReminders_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool RegisterReminders_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			RegisterReminders_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool RegisterReminders_Tools_NoteProcess = new ButtonTool ("Note Process");
			RegisterReminders_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			RegisterReminders_69.Tools.AddRange (new ToolBase [] { RegisterReminders_Tools_AddPatient, RegisterReminders_Tools_RemovePatient, RegisterReminders_Tools_CopyPatients, RegisterReminders_Tools_NoteProcess });
			// 
			// Register Update
			// 
			ButtonTool RegisterUpdate_70 = new ButtonTool ("Register Update");
			Appearance appearance57 = new Appearance ();
			appearance57.Image = "Save.bmp";
			RegisterUpdate_70.SharedPropsInternal.AppearancesSmall.Appearance = appearance57;
			RegisterUpdate_70.SharedPropsInternal.Caption = "Update";
			// 
			// Register Refresh
			// 
			ButtonTool RegisterRefresh_71 = new ButtonTool ("Register Refresh");
			Appearance appearance58 = new Appearance ();
			appearance58.Image = 21;
			RegisterRefresh_71.SharedPropsInternal.AppearancesSmall.Appearance = appearance58;
			RegisterRefresh_71.SharedPropsInternal.Caption = "Refresh";
			// 
			// Register Reminders Refresh
			// 
			ButtonTool RegisterRemindersRefresh_72 = new ButtonTool ("Register Reminders Refresh");
			Appearance appearance59 = new Appearance ();
			appearance59.Image = 21;
			RegisterRemindersRefresh_72.SharedPropsInternal.AppearancesSmall.Appearance = appearance59;
			RegisterRemindersRefresh_72.SharedPropsInternal.Caption = "Refresh";
			// 
			// Register Reports
			// 
			PopupMenuTool RegisterReports_73 = new PopupMenuTool ("Register Reports");
			Appearance appearance60 = new Appearance ();
			appearance60.Image = "PrintPreview.bmp";
			RegisterReports_73.SharedPropsInternal.AppearancesSmall.Appearance = appearance60;
			RegisterReports_73.SharedPropsInternal.Caption = "Reports";
			// 
			// Web Links
			// 
			PopupMenuTool WebLinks_74 = new PopupMenuTool ("Web Links");
			WebLinks_74.SharedPropsInternal.Caption = "&Web Links";
			// 
			// Glossary
			// 
			ButtonTool Glossary_75 = new ButtonTool ("Glossary");
			Appearance appearance61 = new Appearance ();
			appearance61.Image = "Help.bmp";
			Glossary_75.SharedPropsInternal.AppearancesSmall.Appearance = appearance61;
			Glossary_75.SharedPropsInternal.Caption = "Glossary";
			// 
			// Reset View
			// 
			ButtonTool ResetView_76 = new ButtonTool ("Reset View");
			Appearance appearance62 = new Appearance ();
			appearance62.Image = "Edit_Undo.bmp";
			ResetView_76.SharedPropsInternal.AppearancesSmall.Appearance = appearance62;
			ResetView_76.SharedPropsInternal.Caption = "Reset View";
			// 
			// Refresh Tab
			// 
			ButtonTool RefreshTab_77 = new ButtonTool ("Refresh Tab");
			Appearance appearance63 = new Appearance ();
			appearance63.Image = "Refresh.bmp";
			RefreshTab_77.SharedPropsInternal.AppearancesSmall.Appearance = appearance63;
			RefreshTab_77.SharedPropsInternal.Caption = "Refresh";
			RefreshTab_77.SharedPropsInternal.Shortcut = Shortcut.F5;
			// 
			// Mail Merge
			// 
			ButtonTool MailMerge_78 = new ButtonTool ("Mail Merge");
			Appearance appearance64 = new Appearance ();
			appearance64.Image = "Envelope.bmp";
			MailMerge_78.SharedPropsInternal.AppearancesSmall.Appearance = appearance64;
			MailMerge_78.SharedPropsInternal.Caption = "Mail Merge";
			// 
			// Care Mgmt Glossaries
			// 
			PopupMenuTool CareMgmtGlossaries_79 = new PopupMenuTool ("Care Mgmt Glossaries");
			CareMgmtGlossaries_79.SharedPropsInternal.Caption = "Care Mgmt Glossaries";
			ButtonTool CareMgmtGlossaries_Tools_AsthmaGlossary = new ButtonTool ("Asthma Glossary");
			ButtonTool CareMgmtGlossaries_Tools_COPDGlossary = new ButtonTool ("COPD Glossary");
			ButtonTool CareMgmtGlossaries_Tools_COVIDGlossary = new ButtonTool ("COVID Glossary");
			ButtonTool CareMgmtGlossaries_Tools_DiabetesGlossary = new ButtonTool ("Diabetes Glossary");
			ButtonTool CareMgmtGlossaries_Tools_DMAuditGlossary = new ButtonTool ("DM Audit Glossary");
			ButtonTool CareMgmtGlossaries_Tools_HepCGlossary = new ButtonTool ("Hep C Glossary");
			ButtonTool CareMgmtGlossaries_Tools_HMSRegisterGlossary = new ButtonTool ("HMS Register Glossary");
			ButtonTool CareMgmtGlossaries_Tools_ImmunizationsGlossary = new ButtonTool ("Immunizations Glossary");
			ButtonTool CareMgmtGlossaries_Tools_PainManagement = new ButtonTool ("Pain Management (HOPE)");
			ButtonTool CareMgmtGlossaries_Tools_PrenatalGlossary = new ButtonTool ("Prenatal Glossary");
			ButtonTool CareMgmtGlossaries_Tools_SuicideGlossary = new ButtonTool ("Suicide Glossary");
			CareMgmtGlossaries_79.Tools.AddRange (new ToolBase [] { CareMgmtGlossaries_Tools_AsthmaGlossary, CareMgmtGlossaries_Tools_COPDGlossary, CareMgmtGlossaries_Tools_COVIDGlossary, CareMgmtGlossaries_Tools_DiabetesGlossary, CareMgmtGlossaries_Tools_DMAuditGlossary, CareMgmtGlossaries_Tools_HepCGlossary, CareMgmtGlossaries_Tools_HMSRegisterGlossary, CareMgmtGlossaries_Tools_ImmunizationsGlossary, CareMgmtGlossaries_Tools_PainManagement, CareMgmtGlossaries_Tools_PrenatalGlossary, CareMgmtGlossaries_Tools_SuicideGlossary });
			// 
			// Treatment Prompts Glossary
			// 
			ButtonTool TreatmentPromptsGlossary_80 = new ButtonTool ("Treatment Prompts Glossary");
			Appearance appearance65 = new Appearance ();
			appearance65.Image = "Help.bmp";
			TreatmentPromptsGlossary_80.SharedPropsInternal.AppearancesSmall.Appearance = appearance65;
			TreatmentPromptsGlossary_80.SharedPropsInternal.Caption = "Best Practice Prompts Glossary";
			// 
			// HMS Register Glossary
			// 
			ButtonTool HMSRegisterGlossary_81 = new ButtonTool ("HMS Register Glossary");
			Appearance appearance66 = new Appearance ();
			appearance66.Image = "Help.bmp";
			HMSRegisterGlossary_81.SharedPropsInternal.AppearancesSmall.Appearance = appearance66;
			HMSRegisterGlossary_81.SharedPropsInternal.Caption = "HIV/AIDS Glossary";
			// 
			// Register Layout
			// 
			ButtonTool RegisterLayout_82 = new ButtonTool ("Register Layout");
			Appearance appearance67 = new Appearance ();
			appearance67.Image = "Table.bmp";
			RegisterLayout_82.SharedPropsInternal.AppearancesSmall.Appearance = appearance67;
			RegisterLayout_82.SharedPropsInternal.Caption = "Layout";
			// 
			// Background Jobs
			// 
			ButtonTool BackgroundJobs_83 = new ButtonTool ("Background Jobs");
			Appearance appearance68 = new Appearance ();
			appearance68.Image = "BackgroundWorker.bmp";
			BackgroundJobs_83.SharedPropsInternal.AppearancesSmall.Appearance = appearance68;
			BackgroundJobs_83.SharedPropsInternal.Caption = "Background Jobs";
			// 
			// CMET
			// 
			PopupMenuTool CMET_84 = new PopupMenuTool ("CMET");
			CMET_84.SharedPropsInternal.Caption = "CMET";
			CMET_84.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			PopupMenuTool CMET_Tools_QueuedEvents = new PopupMenuTool ("Queued Events");
			PopupMenuTool CMET_Tools_TrackedEvents = new PopupMenuTool ("Tracked Events");
			PopupMenuTool CMET_Tools_PlannedEvents = new PopupMenuTool ("Planned Events");
			CMET_84.Tools.AddRange (new ToolBase [] { CMET_Tools_QueuedEvents, CMET_Tools_TrackedEvents, CMET_Tools_PlannedEvents });
			// 
			// Queued Events
			// 
			PopupMenuTool QueuedEvents_85 = new PopupMenuTool ("Queued Events");
			QueuedEvents_85.SharedPropsInternal.Caption = "Events";
			ButtonTool QueuedEvents_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			ButtonTool QueuedEvents_Tools_QueuedEventsLayout = new ButtonTool ("Queued Events Layout");
			ButtonTool QueuedEvents_Tools_TrackEvent = new ButtonTool ("Track Event");
			QueuedEvents_Tools_TrackEvent.InstanceProps.IsFirstInGroup = true;
			ButtonTool QueuedEvents_Tools_DontTrackEvent = new ButtonTool ("Don't Track Event");
			ButtonTool QueuedEvents_Tools_PendEvent = new ButtonTool ("Pend Event");
			ButtonTool QueuedEvents_Tools_AddManualEvent = new ButtonTool ("Add Manual Event");
			QueuedEvents_Tools_AddManualEvent.InstanceProps.IsFirstInGroup = true;
			ButtonTool QueuedEvents_Tools_QueuedBatchProcess = new ButtonTool ("Queued Batch Process");
			QueuedEvents_Tools_QueuedBatchProcess.InstanceProps.IsFirstInGroup = true;
			ButtonTool QueuedEvents_Tools_NoteProcess = new ButtonTool ("Note Process");
			QueuedEvents_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			QueuedEvents_85.Tools.AddRange (new ToolBase [] { QueuedEvents_Tools_CopyPatients, QueuedEvents_Tools_QueuedEventsLayout, QueuedEvents_Tools_TrackEvent, QueuedEvents_Tools_DontTrackEvent, QueuedEvents_Tools_PendEvent, QueuedEvents_Tools_AddManualEvent, QueuedEvents_Tools_QueuedBatchProcess, QueuedEvents_Tools_NoteProcess });
			// 
			// Tracked Events
			// 
			PopupMenuTool TrackedEvents_86 = new PopupMenuTool ("Tracked Events");
			TrackedEvents_86.SharedPropsInternal.Caption = "Tracked Events";
			ButtonTool TrackedEvents_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			ButtonTool TrackedEvents_Tools_TrackedEventsLayout = new ButtonTool ("Tracked Events Layout");
			ButtonTool TrackedEvents_Tools_ReopenEvent = new ButtonTool ("Reopen Event");
			TrackedEvents_Tools_ReopenEvent.InstanceProps.IsFirstInGroup = true;
			ButtonTool TrackedEvents_Tools_CloseEvent = new ButtonTool ("Close Event");
			ButtonTool TrackedEvents_Tools_TrackedBatchProcess = new ButtonTool ("Tracked Batch Process");
			TrackedEvents_Tools_TrackedBatchProcess.InstanceProps.IsFirstInGroup = true;
			ButtonTool TrackedEvents_Tools_OpenCMETWorksheet = new ButtonTool ("Open CMET Worksheet");
			TrackedEvents_Tools_OpenCMETWorksheet.InstanceProps.IsFirstInGroup = true;
			ButtonTool TrackedEvents_Tools_NoteProcess = new ButtonTool ("Note Process");
			TrackedEvents_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			TrackedEvents_86.Tools.AddRange (new ToolBase [] { TrackedEvents_Tools_CopyPatients, TrackedEvents_Tools_TrackedEventsLayout, TrackedEvents_Tools_ReopenEvent, TrackedEvents_Tools_CloseEvent, TrackedEvents_Tools_TrackedBatchProcess, TrackedEvents_Tools_OpenCMETWorksheet, TrackedEvents_Tools_NoteProcess });
			// 
			// Track Event
			// 
			ButtonTool TrackEvent_87 = new ButtonTool ("Track Event");
			TrackEvent_87.SharedPropsInternal.Caption = "Track";
			// 
			// Don't Track Event
			// 
			ButtonTool DontTrackEvent_88 = new ButtonTool ("Don't Track Event");
			DontTrackEvent_88.SharedPropsInternal.Caption = "Don't Track";
			// 
			// Pend Event
			// 
			ButtonTool PendEvent_89 = new ButtonTool ("Pend Event");
			PendEvent_89.SharedPropsInternal.Caption = "Pend";
			// 
			// Reopen Event
			// 
			ButtonTool ReopenEvent_90 = new ButtonTool ("Reopen Event");
			ReopenEvent_90.SharedPropsInternal.Caption = "Reopen";
			// 
			// Close Event
			// 
			ButtonTool CloseEvent_91 = new ButtonTool ("Close Event");
			CloseEvent_91.SharedPropsInternal.Caption = "Close";
			// 
			// Queued Batch Process
			// 
			ButtonTool QueuedBatchProcess_92 = new ButtonTool ("Queued Batch Process");
			QueuedBatchProcess_92.SharedPropsInternal.Caption = "Batch Process";
			// 
			// Tracked Batch Process
			// 
			ButtonTool TrackedBatchProcess_93 = new ButtonTool ("Tracked Batch Process");
			TrackedBatchProcess_93.SharedPropsInternal.Caption = "Batch Process";
			// 
			// Asthma Glossary
			// 
			ButtonTool AsthmaGlossary_94 = new ButtonTool ("Asthma Glossary");
			Appearance appearance69 = new Appearance ();
			appearance69.Image = "Help.bmp";
			AsthmaGlossary_94.SharedPropsInternal.AppearancesSmall.Appearance = appearance69;
			AsthmaGlossary_94.SharedPropsInternal.Caption = "Asthma Glossary";
			// 
			// HMS Help
			// 
			ButtonTool HMSHelp_95 = new ButtonTool ("HMS Help");
			Appearance appearance70 = new Appearance ();
			appearance70.Image = "Help.bmp";
			HMSHelp_95.SharedPropsInternal.AppearancesSmall.Appearance = appearance70;
			HMSHelp_95.SharedPropsInternal.Caption = "HIV/AIDS Management Help";
			// 
			// Open CMET Worksheet
			// 
			ButtonTool OpenCMETWorksheet_96 = new ButtonTool ("Open CMET Worksheet");
			OpenCMETWorksheet_96.SharedPropsInternal.Caption = "Open CMET Worksheet";
			// 
			// Queued Events Layout
			// 
			ButtonTool QueuedEventsLayout_97 = new ButtonTool ("Queued Events Layout");
			Appearance appearance71 = new Appearance ();
			appearance71.Image = "Table.bmp";
			QueuedEventsLayout_97.SharedPropsInternal.AppearancesSmall.Appearance = appearance71;
			QueuedEventsLayout_97.SharedPropsInternal.Caption = "&Layout";
			// 
			// Tracked Events Layout
			// 
			ButtonTool TrackedEventsLayout_98 = new ButtonTool ("Tracked Events Layout");
			Appearance appearance72 = new Appearance ();
			appearance72.Image = "Table.bmp";
			TrackedEventsLayout_98.SharedPropsInternal.AppearancesSmall.Appearance = appearance72;
			TrackedEventsLayout_98.SharedPropsInternal.Caption = "&Layout";
			// 
			// Planned Events
			// 
			PopupMenuTool PlannedEvents_99 = new PopupMenuTool ("Planned Events");
			PlannedEvents_99.SharedPropsInternal.Caption = "Follow-up Events";
			ButtonTool PlannedEvents_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			ButtonTool PlannedEvents_Tools_PlannedEventsLayout = new ButtonTool ("Planned Events Layout");
			ButtonTool PlannedEvents_Tools_FollowupOpenCMETWorksheet = new ButtonTool ("Follow-up Open CMET Worksheet");
			PlannedEvents_Tools_FollowupOpenCMETWorksheet.InstanceProps.IsFirstInGroup = true;
			ButtonTool PlannedEvents_Tools_NoteProcess = new ButtonTool ("Note Process");
			PlannedEvents_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			PlannedEvents_99.Tools.AddRange (new ToolBase [] { PlannedEvents_Tools_CopyPatients, PlannedEvents_Tools_PlannedEventsLayout, PlannedEvents_Tools_FollowupOpenCMETWorksheet, PlannedEvents_Tools_NoteProcess });
			// 
			// Planned Events Layout
			// 
			ButtonTool PlannedEventsLayout_100 = new ButtonTool ("Planned Events Layout");
			Appearance appearance73 = new Appearance ();
			appearance73.Image = "Table.bmp";
			PlannedEventsLayout_100.SharedPropsInternal.AppearancesSmall.Appearance = appearance73;
			PlannedEventsLayout_100.SharedPropsInternal.Caption = "&Layout";
			// 
			// CMET Glossary
			// 
			ButtonTool CMETGlossary_101 = new ButtonTool ("CMET Glossary");
			Appearance appearance74 = new Appearance ();
			appearance74.Image = "Help.bmp";
			CMETGlossary_101.SharedPropsInternal.AppearancesSmall.Appearance = appearance74;
			CMETGlossary_101.SharedPropsInternal.Caption = "CMET Glossary";
			CMETGlossary_101.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
			// 
			// Follow-up Open CMET Worksheet
			// 
			ButtonTool FollowupOpenCMETWorksheet_102 = new ButtonTool ("Follow-up Open CMET Worksheet");
			FollowupOpenCMETWorksheet_102.SharedPropsInternal.Caption = "Open CMET Worksheet";
			// 
			// Definition Details
			// 
			PopupMenuTool DefinitionDetails_103 = new PopupMenuTool ("Definition Details");
			DefinitionDetails_103.SharedPropsInternal.Caption = "Definition Details";
			DefinitionDetails_103.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool DefinitionDetails_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool DefinitionDetails_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			DefinitionDetails_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool DefinitionDetails_Tools_DefinitionDetailsLayout = new ButtonTool ("Definition Details Layout");
			ButtonTool DefinitionDetails_Tools_NoteProcess = new ButtonTool ("Note Process");
			DefinitionDetails_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			DefinitionDetails_103.Tools.AddRange (new ToolBase [] { DefinitionDetails_Tools_RemovePatient, DefinitionDetails_Tools_CopyPatients, DefinitionDetails_Tools_DefinitionDetailsLayout, DefinitionDetails_Tools_NoteProcess });
			// 
			// Definition Details Layout
			// 
			ButtonTool DefinitionDetailsLayout_104 = new ButtonTool ("Definition Details Layout");
			Appearance appearance75 = new Appearance ();
			appearance75.Image = "Table.bmp";
			DefinitionDetailsLayout_104.SharedPropsInternal.AppearancesSmall.Appearance = appearance75;
			DefinitionDetailsLayout_104.SharedPropsInternal.Caption = "&Layout";
			// 
			// DT Accept
			// 
			ButtonTool DTAccept_105 = new ButtonTool ("DT Accept");
			Appearance appearance76 = new Appearance ();
			appearance76.Image = 39;
			DTAccept_105.SharedPropsInternal.AppearancesSmall.Appearance = appearance76;
			DTAccept_105.SharedPropsInternal.Caption = "Accept";
			// 
			// DT Not Accept
			// 
			ButtonTool DTNotAccept_106 = new ButtonTool ("DT Not Accept");
			Appearance appearance77 = new Appearance ();
			appearance77.Image = 4;
			DTNotAccept_106.SharedPropsInternal.AppearancesSmall.Appearance = appearance77;
			DTNotAccept_106.SharedPropsInternal.Caption = "Not Accept";
			// 
			// DT Propose
			// 
			ButtonTool DTPropose_107 = new ButtonTool ("DT Propose");
			Appearance appearance78 = new Appearance ();
			appearance78.Image = 27;
			DTPropose_107.SharedPropsInternal.AppearancesSmall.Appearance = appearance78;
			DTPropose_107.SharedPropsInternal.Caption = "Propose";
			// 
			// DT Add Tag
			// 
			ButtonTool DTAddTag_108 = new ButtonTool ("DT Add Tag");
			Appearance appearance79 = new Appearance ();
			appearance79.Image = 0;
			DTAddTag_108.SharedPropsInternal.AppearancesSmall.Appearance = appearance79;
			DTAddTag_108.SharedPropsInternal.Caption = "Add Tag";
			// 
			// iCare Help by Topic
			// 
			PopupMenuTool iCareHelpByTopic_109 = new PopupMenuTool ("iCare Help by Topic");
			iCareHelpByTopic_109.SharedPropsInternal.Caption = "iCare Help by Topic";
			ButtonTool iCareHelpByTopic_Tools_CMET = new ButtonTool ("iCareHelpByTopicCMET");
			ButtonTool iCareHelpByTopic_Tools_HIVAIDSManagement = new ButtonTool ("HIV/AIDS Management");
			ButtonTool iCareHelpByTopic_Tools_NationalMeasures = new ButtonTool ("iCareHelpByTopicNationalMeasures");
			ButtonTool iCareHelpByTopic_Tools_PanelView = new ButtonTool ("iCareHelpByTopicPanelView");
			iCareHelpByTopic_109.Tools.AddRange (new ToolBase [] { iCareHelpByTopic_Tools_CMET, iCareHelpByTopic_Tools_HIVAIDSManagement, iCareHelpByTopic_Tools_NationalMeasures, iCareHelpByTopic_Tools_PanelView });
			// 
			// iCareHelpByTopicCMET
			// 
			ButtonTool HelpByTopicCMET_110 = new ButtonTool ("iCareHelpByTopicCMET");
			Appearance appearance80 = new Appearance ();
			appearance80.Image = "Help.bmp";
			HelpByTopicCMET_110.SharedPropsInternal.AppearancesSmall.Appearance = appearance80;
			HelpByTopicCMET_110.SharedPropsInternal.Caption = "CMET";
			// 
			// iCareHelpByTopiciCare
			// 
			ButtonTool HelpByTopiciCare_111 = new ButtonTool ("iCareHelpByTopiciCare");
			Appearance appearance81 = new Appearance ();
			appearance81.Image = "Help.bmp";
			HelpByTopiciCare_111.SharedPropsInternal.AppearancesSmall.Appearance = appearance81;
			HelpByTopiciCare_111.SharedPropsInternal.Caption = "iCare";
			// 
			// iCareHelpByTopicNationalMeasures
			// 
			ButtonTool HelpByTopicNationalMeasures_112 = new ButtonTool ("iCareHelpByTopicNationalMeasures");
			Appearance appearance82 = new Appearance ();
			appearance82.Image = "Help.bmp";
			HelpByTopicNationalMeasures_112.SharedPropsInternal.AppearancesSmall.Appearance = appearance82;
			HelpByTopicNationalMeasures_112.SharedPropsInternal.Caption = "National Measures";
			// 
			// iCareHelpByTopicPanelView
			// 
			ButtonTool HelpByTopicPanelView_113 = new ButtonTool ("iCareHelpByTopicPanelView");
			Appearance appearance83 = new Appearance ();
			appearance83.Image = "Help.bmp";
			HelpByTopicPanelView_113.SharedPropsInternal.AppearancesSmall.Appearance = appearance83;
			HelpByTopicPanelView_113.SharedPropsInternal.Caption = "Panel View";
			// 
			// HIV/AIDS Management
			// 
			ButtonTool HIVAIDSManagement_114 = new ButtonTool ("HIV/AIDS Management");
			Appearance appearance84 = new Appearance ();
			appearance84.Image = "Help.bmp";
			HIVAIDSManagement_114.SharedPropsInternal.AppearancesSmall.Appearance = appearance84;
			HIVAIDSManagement_114.SharedPropsInternal.Caption = "HIV/AIDS Management";
			// 
			// iCare Online Help
			// 
			ButtonTool iCareOnlineHelp_115 = new ButtonTool ("iCare Online Help");
			Appearance appearance85 = new Appearance ();
			appearance85.Image = "Help.bmp";
			iCareOnlineHelp_115.SharedPropsInternal.AppearancesSmall.Appearance = appearance85;
			iCareOnlineHelp_115.SharedPropsInternal.Caption = "iCare Online Help";
			// 
			// COPD Glossary
			// 
			ButtonTool COPDGlossary_116 = new ButtonTool ("COPD Glossary");
			Appearance appearance86 = new Appearance ();
			appearance86.Image = "Help.bmp";
			COPDGlossary_116.SharedPropsInternal.AppearancesSmall.Appearance = appearance86;
			COPDGlossary_116.SharedPropsInternal.Caption = "COPD Glossary";
			// 
			// Diabetes Glossary
			// 
			ButtonTool DiabetesGlossary_117 = new ButtonTool ("Diabetes Glossary");
			Appearance appearance87 = new Appearance ();
			appearance87.Image = "Help.bmp";
			DiabetesGlossary_117.SharedPropsInternal.AppearancesSmall.Appearance = appearance87;
			DiabetesGlossary_117.SharedPropsInternal.Caption = "Diabetes Glossary";
			// 
			// Prenatal Glossary
			// 
			ButtonTool PrenatalGlossary_118 = new ButtonTool ("Prenatal Glossary");
			Appearance appearance88 = new Appearance ();
			appearance88.Image = "Help.bmp";
			PrenatalGlossary_118.SharedPropsInternal.AppearancesSmall.Appearance = appearance88;
			PrenatalGlossary_118.SharedPropsInternal.Caption = "Prenatal Glossary";
			// 
			// Immunizations Glossary
			// 
			ButtonTool ImmunizationsGlossary_119 = new ButtonTool ("Immunizations Glossary");
			Appearance appearance89 = new Appearance ();
			appearance89.Image = "Help.bmp";
			ImmunizationsGlossary_119.SharedPropsInternal.AppearancesSmall.Appearance = appearance89;
			ImmunizationsGlossary_119.SharedPropsInternal.Caption = "Immunizations Glossary";
			// 
			// DM Audit Glossary
			// 
			ButtonTool DMAuditGlossary_120 = new ButtonTool ("DM Audit Glossary");
			Appearance appearance90 = new Appearance ();
			appearance90.Image = "Help.bmp";
			DMAuditGlossary_120.SharedPropsInternal.AppearancesSmall.Appearance = appearance90;
			DMAuditGlossary_120.SharedPropsInternal.Caption = "DM Audit Glossary";
			// 
			// Referrals
			// 
			PopupMenuTool Referrals_121 = new PopupMenuTool ("Referrals");
			Referrals_121.SharedPropsInternal.Caption = "Referrals";
			Referrals_121.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool Referrals_Tools_AddPatient = new ButtonTool ("Add Patient");
			ButtonTool Referrals_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool Referrals_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			Referrals_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool Referrals_Tools_ReferralsLayout = new ButtonTool ("Referrals Layout");
			ButtonTool Referrals_Tools_NoteProcess = new ButtonTool ("Note Process");
			Referrals_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			Referrals_121.Tools.AddRange (new ToolBase [] { Referrals_Tools_AddPatient, Referrals_Tools_RemovePatient, Referrals_Tools_CopyPatients, Referrals_Tools_ReferralsLayout, Referrals_Tools_NoteProcess });
			// 
			// Consults
			// 
			PopupMenuTool Consults_122 = new PopupMenuTool ("Consults");
			Consults_122.SharedPropsInternal.Caption = "Consults";
			Consults_122.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool Consults_Tools_AddPatient = new ButtonTool ("Add Patient");
			ButtonTool Consults_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool Consults_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			Consults_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool Consults_Tools_ConsultsLayout = new ButtonTool ("Consults Layout");
			ButtonTool Consults_Tools_NoteProcess = new ButtonTool ("Note Process");
			Consults_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			Consults_122.Tools.AddRange (new ToolBase [] { Consults_Tools_AddPatient, Consults_Tools_RemovePatient, Consults_Tools_CopyPatients, Consults_Tools_ConsultsLayout, Consults_Tools_NoteProcess });
			// 
			// Consults Layout
			// 
			ButtonTool ConsultsLayout_123 = new ButtonTool ("Consults Layout");
			Appearance appearance91 = new Appearance ();
			appearance91.Image = "Table.bmp";
			ConsultsLayout_123.SharedPropsInternal.AppearancesSmall.Appearance = appearance91;
			ConsultsLayout_123.SharedPropsInternal.Caption = "&Layout";
			// 
			// Referrals Layout
			// 
			ButtonTool ReferralsLayout_124 = new ButtonTool ("Referrals Layout");
			Appearance appearance92 = new Appearance ();
			appearance92.Image = "Table.bmp";
			ReferralsLayout_124.SharedPropsInternal.AppearancesSmall.Appearance = appearance92;
			ReferralsLayout_124.SharedPropsInternal.Caption = "&Layout";
			// 
			// Create Register
			// 
			ButtonTool CreateRegister_125 = new ButtonTool ("Create Register");
			Appearance appearance93 = new Appearance ();
			appearance93.Image = "EditInformation.bmp";
			CreateRegister_125.SharedPropsInternal.AppearancesSmall.Appearance = appearance93;
			CreateRegister_125.SharedPropsInternal.Caption = "Create\\Update Register";
			// 
			// Update Provider
			// 
			ButtonTool UpdateProvider_126 = new ButtonTool ("Update Provider");
			Appearance appearance94 = new Appearance ();
			appearance94.Image = "Save.bmp";
			UpdateProvider_126.SharedPropsInternal.AppearancesSmall.Appearance = appearance94;
			UpdateProvider_126.SharedPropsInternal.Caption = "Update Provider";
			// 
			// Add Manual Event
			// 
			ButtonTool AddManualEvent_127 = new ButtonTool ("Add Manual Event");
			AddManualEvent_127.SharedPropsInternal.Caption = "Add Manual Event";
			// 
			// COVID Glossary
			// 
			ButtonTool COVIDGlossary_128 = new ButtonTool ("COVID Glossary");
			Appearance appearance95 = new Appearance ();
			appearance95.Image = "Help.bmp";
			COVIDGlossary_128.SharedPropsInternal.AppearancesSmall.Appearance = appearance95;
			COVIDGlossary_128.SharedPropsInternal.Caption = "COVID Glossary";
			// 
			// Note Process
			// 
			ButtonTool NoteProcess_129 = new ButtonTool ("Note Process");
			NoteProcess_129.SharedPropsInternal.Caption = "Note Process";
			// 
			// Orders
			// 
			PopupMenuTool Orders_130 = new PopupMenuTool ("Orders");
			Orders_130.SharedPropsInternal.Caption = "Orders";
			Orders_130.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			ButtonTool Orders_Tools_AddPatient = new ButtonTool ("Add Patient");
			ButtonTool Orders_Tools_RemovePatient = new ButtonTool ("Remove Patient");
			ButtonTool Orders_Tools_CopyPatients = new ButtonTool ("Copy Patient(s)");
			Orders_Tools_CopyPatients.InstanceProps.IsFirstInGroup = true;
			ButtonTool Orders_Tools_ConsultsLayout = new ButtonTool ("Consults Layout");
			ButtonTool Orders_Tools_NoteProcess = new ButtonTool ("Note Process");
			Orders_Tools_NoteProcess.InstanceProps.IsFirstInGroup = true;
			Orders_130.Tools.AddRange (new ToolBase [] { Orders_Tools_AddPatient, Orders_Tools_RemovePatient, Orders_Tools_CopyPatients, Orders_Tools_ConsultsLayout, Orders_Tools_NoteProcess });
			// 
			// Hep C Glossary
			// 
			ButtonTool HepCGlossary_131 = new ButtonTool ("Hep C Glossary");
			Appearance appearance96 = new Appearance ();
			appearance96.Image = global::GalvoZa.iCare.Properties.Resources.Help;
			HepCGlossary_131.SharedPropsInternal.AppearancesSmall.Appearance = appearance96;
			HepCGlossary_131.SharedPropsInternal.Caption = "Hep C Glossary";
			// 
			// Pain Management (HOPE)
			// 
			ButtonTool PainManagement_132 = new ButtonTool ("Pain Management (HOPE)");
			Appearance appearance97 = new Appearance ();
			appearance97.Image = global::GalvoZa.iCare.Properties.Resources.Help;
			PainManagement_132.SharedPropsInternal.AppearancesSmall.Appearance = appearance97;
			PainManagement_132.SharedPropsInternal.Caption = "Pain Management (HOPE)";
			// 
			// Suicide Glossary
			// 
			ButtonTool SuicideGlossary_133 = new ButtonTool ("Suicide Glossary");
			Appearance appearance98 = new Appearance ();
			appearance98.Image = "Help.bmp";
			SuicideGlossary_133.SharedPropsInternal.AppearancesSmall.Appearance = appearance98;
			SuicideGlossary_133.SharedPropsInternal.Caption = "Suicide Glossary";
			// 
			// utbmPanelView.Tools
			// 
			this.utbmPanelView.Tools.AddRange ( new ToolBase [] { NewPanel_0, OpenSelectedPanels_1, DeleteSelectedPanels_2, SharePanel_3, EditPanelProperties_4, CopyPanel_5, File_6, View_7, Refresh_8, ugtb1_9, Spacer_10, Panel_11, Close_12, Save_13, SaveAs_14, Patient_15, AddPatient_16, RemovePatient_17, CopyPatients_18, CutPatients_19, PastePatients_20, SelectAll_21, DeselectAll_22, PanelProperties_23, ViewLayout_24, QuickPatientSearch_25, UserPreferences_26, iCareHelp_27, AboutiCare_28, Tools_29, Help_30, PatientSearchLabel_31, txtPatientSearch_32, btnPatientSearchGo_33, OpenPatient_34, Window_35, OpenWindowList_36, Repopulate_37, DiagnosticTagGlossary_38, GPRAGlossary_39, GPRALayout_40, GridSearch_41, GridExcelExport_42, GridPrint_43, GridCopy_44, Clear_45, Show_46, Table_47, Flags_48, GPRA_49, Print_50, PrintPreview_51, PageSetup_52, Properties_53, RemindersHelp_54, MyMeasuresHelp_55, Edit_56, Reminders_57, MyMeasures_58, RemindersLayout_59, MyMeasuresLayout_60, DiagnosticTags_61, Registers_62, Activity_63, Accept_64, NotAccept_65, Propose_66, AddTag_67, RegisterMain_68, RegisterReminders_69, RegisterUpdate_70, RegisterRefresh_71, RegisterRemindersRefresh_72, RegisterReports_73, WebLinks_74, Glossary_75, ResetView_76, RefreshTab_77, MailMerge_78, CareMgmtGlossaries_79, TreatmentPromptsGlossary_80, HMSRegisterGlossary_81, RegisterLayout_82, BackgroundJobs_83, CMET_84, QueuedEvents_85, TrackedEvents_86, TrackEvent_87, DontTrackEvent_88, PendEvent_89, ReopenEvent_90, CloseEvent_91, QueuedBatchProcess_92, TrackedBatchProcess_93, AsthmaGlossary_94, HMSHelp_95, OpenCMETWorksheet_96, QueuedEventsLayout_97, TrackedEventsLayout_98, PlannedEvents_99, PlannedEventsLayout_100, CMETGlossary_101, FollowupOpenCMETWorksheet_102, DefinitionDetails_103, DefinitionDetailsLayout_104, DTAccept_105, DTNotAccept_106, DTPropose_107, DTAddTag_108, iCareHelpByTopic_109, HelpByTopicCMET_110, HelpByTopiciCare_111, HelpByTopicNationalMeasures_112, HelpByTopicPanelView_113, HIVAIDSManagement_114, iCareOnlineHelp_115, COPDGlossary_116, DiabetesGlossary_117, PrenatalGlossary_118, ImmunizationsGlossary_119, DMAuditGlossary_120, Referrals_121, Consults_122, ConsultsLayout_123, ReferralsLayout_124, CreateRegister_125, UpdateProvider_126, AddManualEvent_127, COVIDGlossary_128, NoteProcess_129, Orders_130, HepCGlossary_131, PainManagement_132, SuicideGlossary_133 } );
		}
		#endregion InitializeComponentPart14
	}
}
