namespace GalvoZa.iCare
{
    public partial class DiCareMain : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiCareMain));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("iCareMain");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Split View", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Preferences...");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Patient Search Label");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPatientSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPatientSearchGo");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Patient Search Label");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPatientSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPatientSearchGo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Panel");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Selected Panels");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Selected Panels");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Share Panel");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Panel Properties");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Panel");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Patient Search Label");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool3 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPatientSearch");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPatientSearchGo");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change RPMS Server");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change RPMS Division");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Recent Panels");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lock iCare");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit iCare");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change RPMS Server");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change RPMS Login");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change RPMS Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit iCare");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Split View", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Split View", "");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Quick Patient Search");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Templates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Preferences...");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Notifications");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Taxonomy Maintenance Menu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Package Manager");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset User");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Community Alerts");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tag Maintenance");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tag Maintenance Option 2");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tag Maintenance Option 3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DGenEditTest");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("iCare Site Parameters");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Web Links");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View iCare Log");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Online Help");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("iCare Help by Topic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment Prompts Glossary");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Care Mgmt Glossaries");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Community Alerts Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diagnostic Tag Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reminders Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CMET Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPC Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Measures Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About iCare");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("What's New?");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Quick Patient Search");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Preferences...");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Help");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About iCare");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Panels");
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool1 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("Open Panel List");
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool2 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("Open Panel List");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Recent Panels");
            Infragistics.Win.UltraWinToolbars.ListTool listTool1 = new Infragistics.Win.UltraWinToolbars.ListTool("MRUList");
            Infragistics.Win.UltraWinToolbars.ListTool listTool2 = new Infragistics.Win.UltraWinToolbars.ListTool("MRUList");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
            Infragistics.Win.UltraWinToolbars.ListTool listTool3 = new Infragistics.Win.UltraWinToolbars.ListTool("OpenWindowList");
            Infragistics.Win.UltraWinToolbars.ListTool listTool4 = new Infragistics.Win.UltraWinToolbars.ListTool("30840c56-1f95-4fbe-82c5-b28ebf75c9d5");
            Infragistics.Win.UltraWinToolbars.ListTool listTool5 = new Infragistics.Win.UltraWinToolbars.ListTool("OpenWindowList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset User");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taxonomy Maintenance");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Notifications");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Table");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diagnostic Tag Glossary");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Glossary");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tag Maintenance");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Register");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Patient");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Register");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Patient");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tag Maintenance Option 2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Register Option 2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Panel Option 2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Patient Option 2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Panel Option 2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Register Option 2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Patient Option 2");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tag Maintenance Option 3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Register3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Panel3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Patient3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Register3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Panel3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Patient3");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Deselect All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Deselect All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reminders Glossary");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Measures Glossary");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Community Alerts");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Community Alerts Glossary");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DGenEditTest");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Web Links");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CDC NND");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CDC NND");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare User Access");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View iCare Log");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Package Manager");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare User Access");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HMS Turn Off Date");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reassign Panels");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Unlock Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HMS Turn Off Date");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Taxonomy Maintenance Menu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taxonomy Maintenance");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taxonomy User Access");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taxonomy User Access");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Care Mgmt Glossaries");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Asthma Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("COPD Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("COVID Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diabetes Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DM Audit Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hep C Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HMS Register Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool113 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Immunizations Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pain Management (HOPE)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Prenatal Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suicide Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HMS Register Glossary");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment Prompts Glossary");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool119 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Chart View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool120 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CMET Site Parameters");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Test Choice Dialog");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool122 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Asthma Glossary");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool123 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reassign Panels");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool124 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CMET Glossary");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool125 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Templates");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool126 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lock iCare");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool33 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("iCare Site Parameters");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool127 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HOPE (Pain)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool128 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pregnancy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool129 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inactivity Time Out");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CMET Site Parameters");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPC Site Parameters");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool132 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Divisions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool133 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DMAudit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool134 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Community Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HOPE (Pain)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool136 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pregnancy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool137 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inactivity Time Out");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool138 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPC Site Parameters");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool139 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPC Glossary");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Divisions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool34 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("iCare Help by Topic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CMET");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool142 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HIV/AIDS Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool143 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Improving Patient Care");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool144 = new Infragistics.Win.UltraWinToolbars.ButtonTool("National Measures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool145 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Panel Definition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool146 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Panel List");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool147 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Panel View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool148 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Patient Record");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool149 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taxonomy Maintenance Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool150 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CMET");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool151 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Improving Patient Care");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool152 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Panel Definition");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool153 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Panel List");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool154 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool155 = new Infragistics.Win.UltraWinToolbars.ButtonTool("National Measures");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool156 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Panel View");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool157 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Patient Record");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool158 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HIV/AIDS Management");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool159 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Online Help");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool160 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SNOMED CT Search");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool161 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taxonomy Maintenance Help");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool162 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DMAudit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool163 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DM Audit Glossary");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool164 = new Infragistics.Win.UltraWinToolbars.ButtonTool("COPD Glossary");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool165 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diabetes Glossary");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool166 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Immunizations Glossary");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool167 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Prenatal Glossary");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool168 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Community Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool169 = new Infragistics.Win.UltraWinToolbars.ButtonTool("COVID Glossary");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool170 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Unlock Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool171 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hep C Glossary");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool172 = new Infragistics.Win.UltraWinToolbars.ButtonTool("What's New?");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool173 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pain Management (HOPE)");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool174 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suicide Glossary");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            this.imageListiCareMain = new System.Windows.Forms.ImageList(this.components);
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.ultraMDIDiCareMain = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this._DiCareMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmDiCareMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DiCareMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DiCareMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DiCareMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.hlpIPC = new System.Windows.Forms.HelpProvider();
            this.hlpEnhancements = new System.Windows.Forms.HelpProvider();
            this.hlpCMET = new System.Windows.Forms.HelpProvider();
            this.hlpPanelList = new System.Windows.Forms.HelpProvider();
            this.hlpPanelDefinition = new System.Windows.Forms.HelpProvider();
            this.hlpNatlMeasures = new System.Windows.Forms.HelpProvider();
            this.hlpPanelView = new System.Windows.Forms.HelpProvider();
            this.hlpPatientRecord = new System.Windows.Forms.HelpProvider();
            this.hlpHIVAIDS = new System.Windows.Forms.HelpProvider();
            this.hlpTaxMaint = new System.Windows.Forms.HelpProvider();
            this.hlpCommAlerts = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMDIDiCareMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmDiCareMain)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListiCareMain
            // 
            this.imageListiCareMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListiCareMain.ImageStream")));
            this.imageListiCareMain.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListiCareMain.Images.SetKeyName(0, "AddTable.bmp");
            this.imageListiCareMain.Images.SetKeyName(1, "Zoom.bmp");
            this.imageListiCareMain.Images.SetKeyName(2, "Copy.bmp");
            this.imageListiCareMain.Images.SetKeyName(3, "Cut.bmp");
            this.imageListiCareMain.Images.SetKeyName(4, "Delete.bmp");
            this.imageListiCareMain.Images.SetKeyName(5, "DeleteTable.bmp");
            this.imageListiCareMain.Images.SetKeyName(6, "Document.bmp");
            this.imageListiCareMain.Images.SetKeyName(7, "EditInformation.bmp");
            this.imageListiCareMain.Images.SetKeyName(8, "EditTable.bmp");
            this.imageListiCareMain.Images.SetKeyName(9, "Find.bmp");
            this.imageListiCareMain.Images.SetKeyName(10, "Help.bmp");
            this.imageListiCareMain.Images.SetKeyName(11, "NavForward.bmp");
            this.imageListiCareMain.Images.SetKeyName(12, "NewCard.bmp");
            this.imageListiCareMain.Images.SetKeyName(13, "NewDocument.bmp");
            this.imageListiCareMain.Images.SetKeyName(14, "Open.bmp");
            this.imageListiCareMain.Images.SetKeyName(15, "OpenSelectedItem.bmp");
            this.imageListiCareMain.Images.SetKeyName(16, "Paste.bmp");
            this.imageListiCareMain.Images.SetKeyName(17, "Print.bmp");
            this.imageListiCareMain.Images.SetKeyName(18, "PrintPreview.bmp");
            this.imageListiCareMain.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
            this.imageListiCareMain.Images.SetKeyName(20, "Properties.bmp");
            this.imageListiCareMain.Images.SetKeyName(21, "Refresh.bmp");
            this.imageListiCareMain.Images.SetKeyName(22, "RefreshDocView.bmp");
            this.imageListiCareMain.Images.SetKeyName(23, "Save.bmp");
            this.imageListiCareMain.Images.SetKeyName(24, "Search.bmp");
            this.imageListiCareMain.Images.SetKeyName(25, "Table.bmp");
            this.imageListiCareMain.Images.SetKeyName(26, "OpenFolder.bmp");
            this.imageListiCareMain.Images.SetKeyName(27, "Run.bmp");
            this.imageListiCareMain.Images.SetKeyName(28, "share.bmp");
            this.imageListiCareMain.Images.SetKeyName(29, "sharedFolder.bmp");
            this.imageListiCareMain.Images.SetKeyName(30, "Computer.ico");
            this.imageListiCareMain.Images.SetKeyName(31, "user.ico");
            this.imageListiCareMain.Images.SetKeyName(32, "ArrangeSideBySide.bmp");
            this.imageListiCareMain.Images.SetKeyName(33, "appwindow_info_annotation_16.bmp");
            this.imageListiCareMain.Images.SetKeyName(34, "gear_32.bmp");
            this.imageListiCareMain.Images.SetKeyName(35, "excel-ultra.bmp");
            this.imageListiCareMain.Images.SetKeyName(36, "Handtrans.gif");
            this.imageListiCareMain.Images.SetKeyName(37, "Alert.bmp");
            this.imageListiCareMain.Images.SetKeyName(38, "Edit_Undo.bmp");
            this.imageListiCareMain.Images.SetKeyName(39, "Envelope.bmp");
            this.imageListiCareMain.Images.SetKeyName(40, "BackgroundWorker.bmp");
            // 
            // ultraMDIDiCareMain
            // 
            this.ultraMDIDiCareMain.MdiParent = this;
            this.ultraMDIDiCareMain.TabGroupSettings.AllowDrop = Infragistics.Win.DefaultableBoolean.False;
            this.ultraMDIDiCareMain.TabGroupSettings.AutoSelect = Infragistics.Win.DefaultableBoolean.False;
            this.ultraMDIDiCareMain.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.None;
            this.ultraMDIDiCareMain.TabGroupSettings.ScrollButtons = Infragistics.Win.UltraWinTabbedMdi.DefaultableTabScrollButtons.NextPrevious | Infragistics.Win.UltraWinTabbedMdi.DefaultableTabScrollButtons.FirstLast;
            this.ultraMDIDiCareMain.TabGroupSettings.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraMDIDiCareMain.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            this.ultraMDIDiCareMain.TabSettings.AllowDrag = Infragistics.Win.UltraWinTabbedMdi.MdiTabDragStyle.None;
            this.ultraMDIDiCareMain.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.False;
            this.ultraMDIDiCareMain.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.False;
            this.ultraMDIDiCareMain.TabSettings.TabCloseAction = Infragistics.Win.UltraWinTabbedMdi.MdiTabCloseAction.None;
            this.ultraMDIDiCareMain.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2003;
            this.ultraMDIDiCareMain.TabSelected += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.ultraMDIDiCareMain_TabSelected);
            this.ultraMDIDiCareMain.TabDisplayed += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.ultraMDIDiCareMain_TabDisplayed);
            // 
            // _DiCareMain_Toolbars_Dock_Area_Left
            // 
            this._DiCareMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DiCareMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._DiCareMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DiCareMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DiCareMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._DiCareMain_Toolbars_Dock_Area_Left.Name = "_DiCareMain_Toolbars_Dock_Area_Left";
            this._DiCareMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 655);
            this._DiCareMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmDiCareMain;
            // 
            // utbmDiCareMain
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmDiCareMain.Appearance = appearance1;
            this.utbmDiCareMain.DesignerFlags = 1;
            this.utbmDiCareMain.DockWithinContainer = this;
            this.utbmDiCareMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmDiCareMain.ImageListSmall = this.imageListiCareMain;
            this.utbmDiCareMain.LockToolbars = true;
            this.utbmDiCareMain.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmDiCareMain.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmDiCareMain.ShowFullMenusDelay = 500;
            this.utbmDiCareMain.ShowQuickCustomizeButton = false;
            this.utbmDiCareMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 1;
            ultraToolbar1.IsStockToolbar = false;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            labelTool1.InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.True;
            labelTool1.InstanceProps.Width = 137;
            textBoxTool1.InstanceProps.Width = 200;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool1,
            buttonTool2,
            labelTool1,
            textBoxTool1,
            buttonTool3});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.ShowInToolbarList = false;
            ultraToolbar1.Text = "iCareMain";
            ultraToolbar1.Visible = false;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsMainMenuBar = true;
            ultraToolbar2.IsStockToolbar = false;
            labelTool2.InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            labelTool2,
            textBoxTool2,
            buttonTool4});
            ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.Text = "utbMainMenu";
            this.utbmDiCareMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            this.utbmDiCareMain.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            appearance2.Image = "NewDocument.bmp";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool5.SharedPropsInternal.Caption = "New Panel...";
            buttonTool5.SharedPropsInternal.ToolTipText = "New Panel";
            appearance3.Image = "OpenSelectedItem.bmp";
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool6.SharedPropsInternal.Caption = "Open Selected Panel(s)...";
            buttonTool6.SharedPropsInternal.ToolTipText = "Open Selected Panel(s)";
            appearance4.Image = "DeleteTable.bmp";
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool7.SharedPropsInternal.Caption = "Delete Selected Panels";
            buttonTool7.SharedPropsInternal.ToolTipText = "Delete Selected Panel(s)";
            appearance5.Image = "Print.bmp";
            buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool8.SharedPropsInternal.Caption = "&Print";
            buttonTool8.SharedPropsInternal.MergeOrder = 2;
            buttonTool8.SharedPropsInternal.ToolTipText = "Print";
            appearance6.Image = "sharedFolder.bmp";
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool9.SharedPropsInternal.Caption = "Share Panel";
            buttonTool9.SharedPropsInternal.ToolTipText = "Share Selected Panel(s)";
            appearance7.Image = "Properties.bmp";
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool10.SharedPropsInternal.Caption = "Edit Panel Properties";
            buttonTool10.SharedPropsInternal.ToolTipText = "Edit Panel Properties";
            appearance8.Image = "Copy.bmp";
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool11.SharedPropsInternal.Caption = "Copy Panel";
            buttonTool11.SharedPropsInternal.Spring = true;
            buttonTool11.SharedPropsInternal.ToolTipText = "Copy Selected Panel";
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            labelTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            labelTool3.SharedPropsInternal.Caption = "Quick Patient Search:";
            labelTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            labelTool3.SharedPropsInternal.Spring = true;
            appearance10.BackColor = System.Drawing.Color.White;
            textBoxTool3.EditAppearance = appearance10;
            textBoxTool3.MaxLength = 50;
            appearance11.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            textBoxTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            textBoxTool3.SharedPropsInternal.Caption = "TextBoxTool1";
            textBoxTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            textBoxTool3.SharedPropsInternal.ToolTipText = "Enter Patient Name, HRN, SSN, or DOB";
            textBoxTool3.SharedPropsInternal.ToolTipTextFormatted = "<span style=\"color:Black_x003B__x0020_background-color:White_x003B_\">Enter Patient Name, HRN, SSN, or DOB</span>";
            textBoxTool3.SharedPropsInternal.Width = 150;
            appearance12.Image = "NavForward.bmp";
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool12.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool12.SharedPropsInternal.Spring = true;
            buttonTool12.SharedPropsInternal.ToolTipText = "Execute Search";
            buttonTool12.SharedPropsInternal.ToolTipTextFormatted = "<span style=\"color:Black_x003B__x0020_background-color:White_x003B_\">Execute Search</span>";
            popupMenuTool7.Settings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
            popupMenuTool7.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            popupMenuTool7.Settings.SideStripAppearance = appearance13;
            popupMenuTool7.SharedPropsInternal.Caption = "&File";
            popupMenuTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupMenuTool7.SharedPropsInternal.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.MergeItems;
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            popupMenuTool8.InstanceProps.IsFirstInGroup = true;
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            buttonTool19.InstanceProps.IsFirstInGroup = true;
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
            popupMenuTool8,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            appearance14.Image = "Computer.ico";
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool21.SharedPropsInternal.Caption = "Change &RPMS Server/Login";
            buttonTool21.SharedPropsInternal.MergeOrder = 2;
            appearance15.Image = "user.ico";
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonTool22.SharedPropsInternal.Caption = "Change RPMS &Login...";
            buttonTool22.SharedPropsInternal.MergeOrder = 2;
            buttonTool23.SharedPropsInternal.Caption = "Change RPMS &Division...";
            buttonTool23.SharedPropsInternal.MergeOrder = 2;
            buttonTool24.SharedPropsInternal.Caption = "E&xit iCare";
            buttonTool24.SharedPropsInternal.MergeOrder = 3;
            popupMenuTool9.SharedPropsInternal.Caption = "&View";
            popupMenuTool9.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            buttonTool25.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool2,
            buttonTool25});
            stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            appearance16.Image = "ArrangeSideBySide.bmp";
            stateButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            stateButtonTool3.SharedPropsInternal.Caption = "&Split View";
            appearance17.Image = "Refresh.bmp";
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool26.SharedPropsInternal.Caption = "&Refresh";
            buttonTool26.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            popupMenuTool10.SharedPropsInternal.Caption = "&Tools";
            popupMenuTool10.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool32.InstanceProps.IsFirstInGroup = true;
            popupMenuTool13.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool14.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
            popupMenuTool15.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
            buttonTool38.InstanceProps.IsFirstInGroup = true;
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            popupMenuTool11,
            popupMenuTool12,
            buttonTool35,
            buttonTool36,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            buttonTool37,
            popupMenuTool16,
            popupMenuTool17,
            buttonTool38});
            popupMenuTool18.SharedPropsInternal.Caption = "&Help";
            popupMenuTool18.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool41.InstanceProps.IsFirstInGroup = true;
            buttonTool49.InstanceProps.IsFirstInGroup = true;
            popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool39,
            buttonTool40,
            popupMenuTool19,
            buttonTool41,
            popupMenuTool20,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50});
            appearance18.Image = "Zoom.bmp";
            buttonTool51.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool51.SharedPropsInternal.Caption = "&Quick Patient Search...";
            buttonTool51.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool51.SharedPropsInternal.MergeOrder = 1;
            buttonTool51.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F8;
            buttonTool51.SharedPropsInternal.ToolTipText = "Quick Patient Search";
            appearance19.Image = "Properties.bmp";
            buttonTool52.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool52.SharedPropsInternal.Caption = "&User Preferences";
            buttonTool52.SharedPropsInternal.MergeOrder = 31;
            buttonTool52.SharedPropsInternal.ToolTipText = "User Preferences";
            appearance20.Image = "Help.bmp";
            buttonTool53.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool53.SharedPropsInternal.Caption = "iCare &Help";
            buttonTool53.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F1;
            buttonTool53.SharedPropsInternal.ToolTipText = "Help";
            buttonTool54.SharedPropsInternal.Caption = "&About iCare";
            popupMenuTool21.SharedPropsInternal.Caption = "Panels";
            popupMenuTool21.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mdiWindowListTool1});
            mdiWindowListTool2.SharedPropsInternal.Caption = "Open Panel List";
            popupMenuTool22.SharedPropsInternal.Caption = "Recent Pa&nels";
            popupMenuTool22.SharedPropsInternal.MergeOrder = 2;
            popupMenuTool22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            listTool1});
            listTool2.DisplayCheckmark = false;
            listTool2.MaxItemsToDisplay = 6;
            listTool2.SharedPropsInternal.Caption = "MRUList";
            popupMenuTool23.SharedPropsInternal.Caption = "&Window";
            popupMenuTool23.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            listTool3});
            listTool4.SharedPropsInternal.Caption = "&Window";
            listTool5.DisplayCheckmark = false;
            listTool5.MaxItemsToDisplay = 15;
            listTool5.SharedPropsInternal.Caption = "OpenWindowList";
            buttonTool55.SharedPropsInternal.Caption = "Reset User";
            buttonTool55.SharedPropsInternal.Enabled = false;
            buttonTool55.SharedPropsInternal.MergeOrder = 99;
            buttonTool55.SharedPropsInternal.Visible = false;
            appearance21.Image = "gear_32.bmp";
            buttonTool56.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool56.SharedPropsInternal.Caption = "Ta&xonomy View/Edit...";
            buttonTool56.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance22.Image = "appwindow_info_annotation_16.bmp";
            buttonTool57.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool57.SharedPropsInternal.Caption = "View iCare &Notifications...";
            buttonTool57.SharedPropsInternal.MergeOrder = 32;
            appearance23.Image = 24;
            buttonTool58.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool58.SharedPropsInternal.Caption = "&Search";
            buttonTool58.SharedPropsInternal.MergeOrder = 15;
            buttonTool58.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance24.Image = "excel-ultra.bmp";
            buttonTool59.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonTool59.SharedPropsInternal.Caption = "&Excel Export";
            buttonTool59.SharedPropsInternal.MergeOrder = 16;
            buttonTool59.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            appearance25.Image = 17;
            buttonTool60.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            buttonTool60.SharedPropsInternal.Caption = "&Print";
            buttonTool60.SharedPropsInternal.MergeOrder = 17;
            buttonTool60.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance26.Image = 2;
            buttonTool61.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            buttonTool61.SharedPropsInternal.Caption = "&Copy Rows to Clipboard";
            buttonTool61.SharedPropsInternal.MergeOrder = 18;
            buttonTool61.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            buttonTool62.SharedPropsInternal.Caption = "Page Set&up...";
            buttonTool62.SharedPropsInternal.MergeOrder = 2;
            popupMenuTool24.SharedPropsInternal.Caption = "&Table";
            appearance27.Image = "Help.bmp";
            buttonTool63.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool63.SharedPropsInternal.Caption = "&Diagnostic Tag Glossary";
            appearance28.Image = "Help.bmp";
            buttonTool64.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            buttonTool64.SharedPropsInternal.Caption = "&Natl Measures Glossary";
            appearance29.Image = 19;
            buttonTool65.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool65.SharedPropsInternal.Caption = "Print Pre&view";
            buttonTool65.SharedPropsInternal.MergeOrder = 2;
            popupMenuTool25.SharedPropsInternal.Caption = "Tag Maintenance Option 1";
            popupMenuTool25.SharedPropsInternal.Enabled = false;
            popupMenuTool25.SharedPropsInternal.Visible = false;
            popupMenuTool25.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool66,
            buttonTool67,
            buttonTool68});
            buttonTool69.SharedPropsInternal.Caption = "By Register";
            buttonTool70.SharedPropsInternal.Caption = "By Panel";
            buttonTool71.SharedPropsInternal.Caption = "By Patient";
            popupMenuTool26.SharedPropsInternal.Caption = "Tag Maintenance Option 2";
            popupMenuTool26.SharedPropsInternal.Enabled = false;
            popupMenuTool26.SharedPropsInternal.Visible = false;
            popupMenuTool26.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool72,
            buttonTool73,
            buttonTool74});
            buttonTool75.SharedPropsInternal.Caption = "By Panel";
            buttonTool76.SharedPropsInternal.Caption = "By Register";
            buttonTool77.SharedPropsInternal.Caption = "By Patient";
            popupMenuTool27.SharedPropsInternal.Caption = "Tag Maintenance Option 3";
            popupMenuTool27.SharedPropsInternal.Enabled = false;
            popupMenuTool27.SharedPropsInternal.Visible = false;
            popupMenuTool27.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool78,
            buttonTool79,
            buttonTool80});
            buttonTool81.SharedPropsInternal.Caption = "By Register";
            buttonTool82.SharedPropsInternal.Caption = "By Panel";
            buttonTool83.SharedPropsInternal.Caption = "By Patient";
            popupMenuTool28.SharedPropsInternal.Caption = "Edit";
            popupMenuTool28.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool84,
            buttonTool85});
            appearance30.Image = 12;
            buttonTool86.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            buttonTool86.SharedPropsInternal.Caption = "Select All";
            buttonTool86.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            buttonTool87.SharedPropsInternal.Caption = "Deselect All";
            appearance31.Image = "Help.bmp";
            buttonTool88.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            buttonTool88.SharedPropsInternal.Caption = "&Reminders Glossary";
            appearance32.Image = "Help.bmp";
            buttonTool89.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            buttonTool89.SharedPropsInternal.Caption = "&My Measures Glossary";
            buttonTool89.SharedPropsInternal.Enabled = false;
            buttonTool89.SharedPropsInternal.Visible = false;
            appearance33.Image = 37;
            buttonTool90.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            buttonTool90.SharedPropsInternal.Caption = "Community Alerts";
            buttonTool90.SharedPropsInternal.MergeOrder = 13;
            buttonTool90.SharedPropsInternal.Visible = false;
            appearance34.Image = "Help.bmp";
            buttonTool91.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
            buttonTool91.SharedPropsInternal.Caption = "Community Alerts Glossary";
            buttonTool91.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool92.SharedPropsInternal.Caption = "DGenEditTest";
            buttonTool92.SharedPropsInternal.Enabled = false;
            buttonTool92.SharedPropsInternal.Visible = false;
            popupMenuTool29.SharedPropsInternal.Caption = "&Web Links";
            popupMenuTool29.SharedPropsInternal.MergeOrder = 37;
            popupMenuTool29.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool93});
            buttonTool94.SharedPropsInternal.Caption = "CDC NND";
            appearance35.Image = "user.ico";
            buttonTool95.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
            buttonTool95.SharedPropsInternal.Caption = "&iCare User Access Management";
            buttonTool95.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance36.Image = "BackgroundWorker.bmp";
            buttonTool96.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
            buttonTool96.SharedPropsInternal.Caption = "Background Jobs";
            buttonTool96.SharedPropsInternal.MergeOrder = 2;
            buttonTool97.SharedPropsInternal.Caption = "View iCare Log";
            buttonTool97.SharedPropsInternal.MergeOrder = 100;
            popupMenuTool30.SharedPropsInternal.Caption = "iCare Package &Manager";
            popupMenuTool30.SharedPropsInternal.MergeOrder = 33;
            popupMenuTool30.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool98,
            buttonTool99,
            buttonTool100,
            buttonTool101});
            appearance37.Image = "Table.bmp";
            buttonTool102.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            buttonTool102.SharedPropsInternal.Caption = "&HMS Turn Off Date...";
            buttonTool102.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool102.SharedPropsInternal.Enabled = false;
            buttonTool102.SharedPropsInternal.MergeOrder = 1;
            buttonTool102.SharedPropsInternal.Visible = false;
            popupMenuTool31.SharedPropsInternal.Caption = "&Taxonomy Maintenance";
            popupMenuTool31.SharedPropsInternal.MergeOrder = 35;
            popupMenuTool31.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool103,
            buttonTool104});
            appearance38.Image = "user.ico";
            buttonTool105.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
            buttonTool105.SharedPropsInternal.Caption = "Taxonomy User Access...";
            buttonTool105.SharedPropsInternal.MergeOrder = 1;
            popupMenuTool32.SharedPropsInternal.Caption = "Care Mgmt Glossaries";
            popupMenuTool32.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool106,
            buttonTool107,
            buttonTool108,
            buttonTool109,
            buttonTool110,
            buttonTool111,
            buttonTool112,
            buttonTool113,
            buttonTool114,
            buttonTool115,
            buttonTool116});
            appearance39.Image = "Help.bmp";
            buttonTool117.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
            buttonTool117.SharedPropsInternal.Caption = "HIV/AIDS Glossary";
            appearance40.Image = "Help.bmp";
            buttonTool118.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            buttonTool118.SharedPropsInternal.Caption = "Best Practice Prompts Glossary";
            buttonTool119.SharedPropsInternal.Caption = "Chart View";
            buttonTool120.SharedPropsInternal.Caption = "CMET Site Parameters";
            buttonTool121.SharedPropsInternal.Caption = "Test Choice Dialog";
            appearance41.Image = "Help.bmp";
            buttonTool122.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
            buttonTool122.SharedPropsInternal.Caption = "Asthma Glossary";
            buttonTool123.SharedPropsInternal.Caption = "Reassign Panels";
            appearance42.Image = "Help.bmp";
            buttonTool124.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
            buttonTool124.SharedPropsInternal.Caption = "CMET Glossary";
            buttonTool124.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance43.Image = "Table.bmp";
            buttonTool125.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            buttonTool125.SharedPropsInternal.Caption = "Manage Templates";
            buttonTool125.SharedPropsInternal.MergeOrder = 30;
            buttonTool126.SharedPropsInternal.Caption = "Lock iCare";
            buttonTool126.SharedPropsInternal.MergeOrder = 4;
            popupMenuTool33.SharedPropsInternal.Caption = "iCare Site Parameters";
            popupMenuTool33.SharedPropsInternal.MergeOrder = 34;
            popupMenuTool33.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool127,
            buttonTool128,
            buttonTool129,
            buttonTool130,
            buttonTool131,
            buttonTool132,
            buttonTool133,
            buttonTool134});
            buttonTool135.SharedPropsInternal.Caption = "HOPE (Pain)";
            buttonTool136.SharedPropsInternal.Caption = "Pregnancy";
            buttonTool137.SharedPropsInternal.Caption = "Inactivity Time Out";
            buttonTool138.SharedPropsInternal.Caption = "IPC Site Parameters";
            appearance44.Image = "Help.bmp";
            buttonTool139.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
            buttonTool139.SharedPropsInternal.Caption = "IPC Glossary";
            buttonTool139.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool140.SharedPropsInternal.Caption = "Divisions";
            popupMenuTool34.SharedPropsInternal.Caption = "iCare Help by Topic";
            popupMenuTool34.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool141,
            buttonTool142,
            buttonTool143,
            buttonTool144,
            buttonTool145,
            buttonTool146,
            buttonTool147,
            buttonTool148,
            buttonTool149});
            appearance45.Image = "Help.bmp";
            buttonTool150.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
            buttonTool150.SharedPropsInternal.Caption = "CMET";
            appearance46.Image = "Help.bmp";
            buttonTool151.SharedPropsInternal.AppearancesSmall.Appearance = appearance46;
            buttonTool151.SharedPropsInternal.Caption = "Improving Patient Care";
            appearance47.Image = "Help.bmp";
            buttonTool152.SharedPropsInternal.AppearancesSmall.Appearance = appearance47;
            buttonTool152.SharedPropsInternal.Caption = "Panel Definition";
            appearance48.Image = "Help.bmp";
            buttonTool153.SharedPropsInternal.AppearancesSmall.Appearance = appearance48;
            buttonTool153.SharedPropsInternal.Caption = "Panel List";
            appearance49.Image = "Help.bmp";
            buttonTool154.SharedPropsInternal.AppearancesSmall.Appearance = appearance49;
            buttonTool154.SharedPropsInternal.Caption = "iCare";
            appearance50.Image = "Help.bmp";
            buttonTool155.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
            buttonTool155.SharedPropsInternal.Caption = "National Measures";
            appearance51.Image = "Help.bmp";
            buttonTool156.SharedPropsInternal.AppearancesSmall.Appearance = appearance51;
            buttonTool156.SharedPropsInternal.Caption = "Panel View";
            appearance52.Image = "Help.bmp";
            buttonTool157.SharedPropsInternal.AppearancesSmall.Appearance = appearance52;
            buttonTool157.SharedPropsInternal.Caption = "Patient Record";
            appearance53.Image = "Help.bmp";
            buttonTool158.SharedPropsInternal.AppearancesSmall.Appearance = appearance53;
            buttonTool158.SharedPropsInternal.Caption = "HIV/AIDS Management";
            appearance54.Image = "Help.bmp";
            buttonTool159.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
            buttonTool159.SharedPropsInternal.Caption = "iCare Online Help";
            appearance55.Image = "Zoom.bmp";
            buttonTool160.SharedPropsInternal.AppearancesSmall.Appearance = appearance55;
            buttonTool160.SharedPropsInternal.Caption = "SNOMED CT Search";
            buttonTool160.SharedPropsInternal.MergeOrder = 34;
            appearance56.Image = 10;
            buttonTool161.SharedPropsInternal.AppearancesSmall.Appearance = appearance56;
            buttonTool161.SharedPropsInternal.Caption = "Taxonomy Maintenance";
            buttonTool162.SharedPropsInternal.Caption = "DM Audit";
            appearance57.Image = 10;
            buttonTool163.SharedPropsInternal.AppearancesSmall.Appearance = appearance57;
            buttonTool163.SharedPropsInternal.Caption = "DM Audit Glossary";
            appearance58.Image = 10;
            buttonTool164.SharedPropsInternal.AppearancesSmall.Appearance = appearance58;
            buttonTool164.SharedPropsInternal.Caption = "COPD Glossary";
            appearance59.Image = 10;
            buttonTool165.SharedPropsInternal.AppearancesSmall.Appearance = appearance59;
            buttonTool165.SharedPropsInternal.Caption = "Diabetes Glossary";
            appearance60.Image = 10;
            buttonTool166.SharedPropsInternal.AppearancesSmall.Appearance = appearance60;
            buttonTool166.SharedPropsInternal.Caption = "Immunizations Glossary";
            appearance61.Image = 10;
            buttonTool167.SharedPropsInternal.AppearancesSmall.Appearance = appearance61;
            buttonTool167.SharedPropsInternal.Caption = "Prenatal Glossary";
            buttonTool168.SharedPropsInternal.Caption = "Community Alerts Export";
            appearance62.Image = 10;
            buttonTool169.SharedPropsInternal.AppearancesSmall.Appearance = appearance62;
            buttonTool169.SharedPropsInternal.Caption = "COVID Glossary";
            buttonTool170.SharedPropsInternal.Caption = "Unlock Panel";
            appearance63.Image = global::GalvoZa.iCare.Properties.Resources.Help;
            buttonTool171.SharedPropsInternal.AppearancesSmall.Appearance = appearance63;
            buttonTool171.SharedPropsInternal.Caption = "Hep C Glossary";
            buttonTool172.SharedPropsInternal.Caption = "What's New?";
            appearance64.Image = global::GalvoZa.iCare.Properties.Resources.Help;
            buttonTool173.SharedPropsInternal.AppearancesSmall.Appearance = appearance64;
            buttonTool173.SharedPropsInternal.Caption = "Pain Management (HOPE)";
            appearance65.Image = "Help.bmp";
            buttonTool174.SharedPropsInternal.AppearancesSmall.Appearance = appearance65;
            buttonTool174.SharedPropsInternal.Caption = "Suicide Glossary";
            buttonTool174.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            this.utbmDiCareMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            labelTool3,
            textBoxTool3,
            buttonTool12,
            popupMenuTool7,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            popupMenuTool9,
            stateButtonTool3,
            buttonTool26,
            popupMenuTool10,
            popupMenuTool18,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            popupMenuTool21,
            mdiWindowListTool2,
            popupMenuTool22,
            listTool2,
            popupMenuTool23,
            listTool4,
            listTool5,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62,
            popupMenuTool24,
            buttonTool63,
            buttonTool64,
            buttonTool65,
            popupMenuTool25,
            buttonTool69,
            buttonTool70,
            buttonTool71,
            popupMenuTool26,
            buttonTool75,
            buttonTool76,
            buttonTool77,
            popupMenuTool27,
            buttonTool81,
            buttonTool82,
            buttonTool83,
            popupMenuTool28,
            buttonTool86,
            buttonTool87,
            buttonTool88,
            buttonTool89,
            buttonTool90,
            buttonTool91,
            buttonTool92,
            popupMenuTool29,
            buttonTool94,
            buttonTool95,
            buttonTool96,
            buttonTool97,
            popupMenuTool30,
            buttonTool102,
            popupMenuTool31,
            buttonTool105,
            popupMenuTool32,
            buttonTool117,
            buttonTool118,
            buttonTool119,
            buttonTool120,
            buttonTool121,
            buttonTool122,
            buttonTool123,
            buttonTool124,
            buttonTool125,
            buttonTool126,
            popupMenuTool33,
            buttonTool135,
            buttonTool136,
            buttonTool137,
            buttonTool138,
            buttonTool139,
            buttonTool140,
            popupMenuTool34,
            buttonTool150,
            buttonTool151,
            buttonTool152,
            buttonTool153,
            buttonTool154,
            buttonTool155,
            buttonTool156,
            buttonTool157,
            buttonTool158,
            buttonTool159,
            buttonTool160,
            buttonTool161,
            buttonTool162,
            buttonTool163,
            buttonTool164,
            buttonTool165,
            buttonTool166,
            buttonTool167,
            buttonTool168,
            buttonTool169,
            buttonTool170,
            buttonTool171,
            buttonTool172,
            buttonTool173,
            buttonTool174});
            this.utbmDiCareMain.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.utbmDiCareMain_BeforeShortcutKeyProcessed);
            this.utbmDiCareMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmDiCareMain_ToolClick);
            this.utbmDiCareMain.ToolKeyPress += new Infragistics.Win.UltraWinToolbars.ToolKeyPressEventHandler(this.utbmDiCareMain_ToolKeyPress);
            // 
            // _DiCareMain_Toolbars_Dock_Area_Right
            // 
            this._DiCareMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DiCareMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._DiCareMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DiCareMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DiCareMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(920, 26);
            this._DiCareMain_Toolbars_Dock_Area_Right.Name = "_DiCareMain_Toolbars_Dock_Area_Right";
            this._DiCareMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 655);
            this._DiCareMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmDiCareMain;
            // 
            // _DiCareMain_Toolbars_Dock_Area_Top
            // 
            this._DiCareMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DiCareMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._DiCareMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DiCareMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DiCareMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DiCareMain_Toolbars_Dock_Area_Top.Name = "_DiCareMain_Toolbars_Dock_Area_Top";
            this._DiCareMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(920, 26);
            this._DiCareMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmDiCareMain;
            // 
            // _DiCareMain_Toolbars_Dock_Area_Bottom
            // 
            this._DiCareMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DiCareMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._DiCareMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DiCareMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DiCareMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 681);
            this._DiCareMain_Toolbars_Dock_Area_Bottom.Name = "_DiCareMain_Toolbars_Dock_Area_Bottom";
            this._DiCareMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(920, 0);
            this._DiCareMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmDiCareMain;
            // 
            // help providers
            // 
            this.hlpIPC.HelpNamespace = "Improving_Patient_Care.chm";
            this.hlpEnhancements.HelpNamespace = "Enhancements.chm";
            this.hlpCMET.HelpNamespace = "CMET.chm";
            this.hlpPanelList.HelpNamespace = "Panel_List.chm";
            this.hlpPanelDefinition.HelpNamespace = "Panel_Definition.chm";
            this.hlpNatlMeasures.HelpNamespace = "Natl_Meaures.chm";
            this.hlpPanelView.HelpNamespace = "Panel_View.chm";
            this.hlpPatientRecord.HelpNamespace = "Patient_Record.chm";
            this.hlpHIVAIDS.HelpNamespace = "HIV_AIDS.chm";
            this.hlpTaxMaint.HelpNamespace = "Taxonomy_Maintenance.chm";
            this.hlpCommAlerts.HelpNamespace = "BQI_CommunityAlerts.chm";
            // 
            // DiCareMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(920, 681);
            this.Controls.Add(this._DiCareMain_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DiCareMain_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DiCareMain_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DiCareMain_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "DiCareMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DiCareMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiCareMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DiCareMain_FormClosed);
            this.Load += new System.EventHandler(this.DiCareMain_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DiCareMain_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DiCareMain_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DiCareMain_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ultraMDIDiCareMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmDiCareMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
