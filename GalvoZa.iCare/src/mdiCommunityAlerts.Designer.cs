namespace GalvoZa.iCare
{
    partial class mdiCommunityAlerts
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMUNITY");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALERT_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE_LINK");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DX_CAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUM_CASES");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TWEN_CASES");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISITDATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMUNITY_TYPE", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMM_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAB_NUM");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbAlertsTools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Detail");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CommunityAlertsHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CommunityAlertsHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Detail");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiCommunityAlerts));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HRN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DPCP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DCAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALERT_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DX_CAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISITDATE");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LABDATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMUNITY_TYPE");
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
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbAlertsTools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CommunityAlertsHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool8 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool9 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool10 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool11 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CommunityAlertsHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool12 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LOCATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMUNITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALERT_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DX_CAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE_SORT");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbAlertsTools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool13 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CommunityAlertsHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool14 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool15 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool16 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool17 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CommunityAlertsHeader");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool18 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Diagnosis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Location");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Community");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Diagnosis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Location");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Community");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel10 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel11 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel12 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMDIMerge");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Community Alerts");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Community Details");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Community History");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Community Alerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Detail");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Community Details");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Community History");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph It!");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Diagnosis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Community");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Location");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Diagnosis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Community");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("By Location");
            this.utpcAlerts = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugdCommunityAlerts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugtbCommunityAlerts = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this._utpcAlerts_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmCommunityAlerts = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageListCommunityAlerts = new System.Windows.Forms.ImageList(this.components);
            this._utpcAlerts_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._utpcAlerts_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ustsCommunityAlerts = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._utpcAlerts_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utpcDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugdCommunityDetails = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugtbCommunityDetails = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ultraToolbarsDockArea7 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmCommunityDetails = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ultraToolbarsDockArea8 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea6 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ustsCommunityDetails = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraToolbarsDockArea5 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utpcReports = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlCommunityAlertsReportsGrid = new System.Windows.Forms.Panel();
            this.ugtbCommunityHistory = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdCommunityHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmCommunityHistory = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageListIPC = new System.Windows.Forms.ImageList(this.components);
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbCommunityAlertsReportsFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpProviderAggregated = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboHistoryAggregatedBy = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPATimeframe = new System.Windows.Forms.Label();
            this.cboHistoryTimeframe = new System.Windows.Forms.ComboBox();
            this.ustsCommunityHistory = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.pictureUpdateAnim = new System.Windows.Forms.PictureBox();
            this.imageListAlerts = new System.Windows.Forms.ImageList(this.components);
            this.panelFlagFill = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.utcCommunityAlerts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.utscpCommunityAlerts = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ulblCommunityAlertsHeader = new Infragistics.Win.Misc.UltraLabel();
            this.tftbCommunityAlerts = new GalvoZa.iCare.Controls.TabFormattedTextBox();
            this.uegbPatientDetailTips = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpPatientDetailTips = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblPatientDetailTipsText = new System.Windows.Forms.Label();
            this.ttpCommAlerts = new System.Windows.Forms.ToolTip(this.components);
            this._mdiFlags_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmMDIMerge = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._mdiFlags_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._mdiFlags_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._mdiFlags_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utpcAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommunityAlerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCommunityAlerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsCommunityAlerts)).BeginInit();
            this.utpcDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommunityDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCommunityDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsCommunityDetails)).BeginInit();
            this.utpcReports.SuspendLayout();
            this.pnlCommunityAlertsReportsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommunityHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCommunityHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCommunityAlertsReportsFilters)).BeginInit();
            this.uegbCommunityAlertsReportsFilters.SuspendLayout();
            this.uegbpProviderAggregated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ustsCommunityHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnim)).BeginInit();
            this.panelFlagFill.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcCommunityAlerts)).BeginInit();
            this.utcCommunityAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPatientDetailTips)).BeginInit();
            this.uegbPatientDetailTips.SuspendLayout();
            this.uegbpPatientDetailTips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).BeginInit();
            this.SuspendLayout();
            // 
            // utpcAlerts
            // 
            this.utpcAlerts.Controls.Add(this.ugdCommunityAlerts);
            this.utpcAlerts.Controls.Add(this.ugtbCommunityAlerts);
            this.utpcAlerts.Controls.Add(this._utpcAlerts_Toolbars_Dock_Area_Left);
            this.utpcAlerts.Controls.Add(this._utpcAlerts_Toolbars_Dock_Area_Right);
            this.utpcAlerts.Controls.Add(this._utpcAlerts_Toolbars_Dock_Area_Bottom);
            this.utpcAlerts.Controls.Add(this.ustsCommunityAlerts);
            this.utpcAlerts.Controls.Add(this._utpcAlerts_Toolbars_Dock_Area_Top);
            this.utpcAlerts.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcAlerts.Name = "utpcAlerts";
            this.utpcAlerts.Size = new System.Drawing.Size(985, 428);
            // 
            // ugdCommunityAlerts
            // 
            this.ugdCommunityAlerts.AllowDrop = true;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCommunityAlerts.DisplayLayout.Appearance = appearance3;
            ultraGridBand1.ColHeaderLines = 2;
            appearance4.TextHAlignAsString = "Left";
            ultraGridColumn1.Header.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "Community";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn1.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn1.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.Header.Caption = "Alert_Type_Hidden";
            ultraGridColumn2.Header.VisiblePosition = 8;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn2.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn2.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn2.Width = 91;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn3.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn3.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn4.Header.Caption = "Diagnosis";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.OnlyWhenSorted;
            ultraGridColumn4.Width = 108;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Header.Caption = "Cases Past 30 Days";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 80;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Header.Caption = "Cases Yesterday";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 80;
            ultraGridColumn7.Header.Caption = "Most Recent Occurrence";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.Header.Caption = "Type";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn8.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn8.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn8.Width = 115;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 84;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 84;
            ultraGridColumn11.Header.Caption = "Lab Confirmed";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            appearance7.TextHAlignAsString = "Left";
            ultraGridBand1.Header.Appearance = appearance7;
            this.ugdCommunityAlerts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdCommunityAlerts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommunityAlerts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommunityAlerts.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommunityAlerts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ugdCommunityAlerts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommunityAlerts.DisplayLayout.GroupByBox.Hidden = true;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommunityAlerts.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ugdCommunityAlerts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCommunityAlerts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCommunityAlerts.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            this.ugdCommunityAlerts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCommunityAlerts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdCommunityAlerts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCommunityAlerts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommunityAlerts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommunityAlerts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommunityAlerts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCommunityAlerts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCommunityAlerts.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCommunityAlerts.DisplayLayout.Override.CellAppearance = appearance13;
            this.ugdCommunityAlerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdCommunityAlerts.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommunityAlerts.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCommunityAlerts.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ugdCommunityAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCommunityAlerts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdCommunityAlerts.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ugdCommunityAlerts.DisplayLayout.Override.RowAppearance = appearance16;
            this.ugdCommunityAlerts.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdCommunityAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommunityAlerts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCommunityAlerts.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ugdCommunityAlerts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommunityAlerts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommunityAlerts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance83.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCommunityAlerts.DisplayLayout.Override.TemplateAddRowAppearance = appearance83;
            this.ugdCommunityAlerts.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommunityAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCommunityAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCommunityAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdCommunityAlerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCommunityAlerts.Location = new System.Drawing.Point(0, 47);
            this.ugdCommunityAlerts.Name = "ugdCommunityAlerts";
            this.ugdCommunityAlerts.Size = new System.Drawing.Size(985, 359);
            this.ugdCommunityAlerts.TabIndex = 73;
            this.ugdCommunityAlerts.Text = "ultraGrid1";
            this.ugdCommunityAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdCommunityAlerts_InitializeLayout);
            this.ugdCommunityAlerts.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdCommunityAlerts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdCommunityAlerts_DoubleClickRow);
            this.ugdCommunityAlerts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdCommunityAlerts.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdCommunityAlerts.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdCommunityAlerts.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdCommunityAlerts.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdCommunityAlerts.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdCommunityAlerts.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdCommunityAlerts.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // ugtbCommunityAlerts
            // 
            this.ugtbCommunityAlerts.BackColor = System.Drawing.Color.Transparent;
            this.ugtbCommunityAlerts.ExcelExportConfHeader = "";
            this.ugtbCommunityAlerts.ExcelExportDocumentTitle = "";
            this.ugtbCommunityAlerts.IsAutoPositioning = false;
            this.ugtbCommunityAlerts.Location = new System.Drawing.Point(747, 13);
            this.ugtbCommunityAlerts.Name = "ugtbCommunityAlerts";
            this.ugtbCommunityAlerts.PreventHeader = false;
            this.ugtbCommunityAlerts.Size = new System.Drawing.Size(165, 22);
            this.ugtbCommunityAlerts.TabIndex = 8;
            this.ugtbCommunityAlerts.TabStop = false;
            this.ugtbCommunityAlerts.ultraGridBinding = this.ugdCommunityAlerts;
            this.ugtbCommunityAlerts.UserInitials = "";
            // 
            // _utpcAlerts_Toolbars_Dock_Area_Left
            // 
            this._utpcAlerts_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcAlerts_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcAlerts_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcAlerts_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcAlerts_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcAlerts_Toolbars_Dock_Area_Left.Name = "_utpcAlerts_Toolbars_Dock_Area_Left";
            this._utpcAlerts_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 359);
            this._utpcAlerts_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmCommunityAlerts;
            // 
            // utbmCommunityAlerts
            // 
            this.utbmCommunityAlerts.DesignerFlags = 1;
            this.utbmCommunityAlerts.DockWithinContainer = this.utpcAlerts;
            this.utbmCommunityAlerts.ImageListSmall = this.imageListCommunityAlerts;
            this.utbmCommunityAlerts.LockToolbars = true;
            this.utbmCommunityAlerts.MdiMergeable = false;
            this.utbmCommunityAlerts.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmCommunityAlerts.ShowFullMenusDelay = 500;
            this.utbmCommunityAlerts.ShowQuickCustomizeButton = false;
            this.utbmCommunityAlerts.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(233, 208);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(567, 40);
            ultraToolbar1.IsStockToolbar = false;
            controlContainerTool1.ControlName = "ulblCommunityAlertsHeader";
            controlContainerTool1.InstanceProps.Width = 8;
            controlContainerTool2.ControlName = "pictureUpdateAnim";
            controlContainerTool2.InstanceProps.Width = 47;
            labelTool1.InstanceProps.Width = 25;
            controlContainerTool3.ControlName = "ugtbCommunityAlerts";
            controlContainerTool3.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool3.InstanceProps.Width = 165;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            controlContainerTool1,
            controlContainerTool2,
            buttonTool3,
            labelTool1,
            controlContainerTool3});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.Text = "utbAlertsTools";
            this.utbmCommunityAlerts.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance18.Image = "DeleteTable.bmp";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool4.SharedPropsInternal.Caption = "Hide (F3)";
            appearance19.Image = "Edit_Redo.bmp";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool5.SharedPropsInternal.Caption = "Show (F4)";
            appearance20.Image = "Refresh.bmp";
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool6.SharedPropsInternal.Caption = "Refresh";
            buttonTool6.SharedPropsInternal.ToolTipText = "Refresh Flag List";
            labelTool2.SharedPropsInternal.Spring = true;
            controlContainerTool4.ControlName = "ugtbCommunityAlerts";
            controlContainerTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool4.SharedPropsInternal.Width = 165;
            controlContainerTool5.ControlName = "ulblCommunityAlertsHeader";
            controlContainerTool5.SharedPropsInternal.Caption = "CommunityAlertsHeader";
            controlContainerTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool5.SharedPropsInternal.Width = 8;
            appearance21.Image = "Help.bmp";
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool7.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool6.ControlName = "pictureUpdateAnim";
            controlContainerTool6.SharedPropsInternal.Width = 47;
            appearance22.Image = "HTMLPage.bmp";
            buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool8.SharedPropsInternal.Caption = "Web Link";
            buttonTool8.SharedPropsInternal.ToolTipText = "Web Link for CDC NND";
            appearance23.Image = "PrintPreviewDialog.bmp";
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool9.SharedPropsInternal.Caption = "View Detail";
            buttonTool9.SharedPropsInternal.Enabled = false;
            buttonTool9.SharedPropsInternal.Visible = false;
            appearance24.Image = "BackgroundWorker.bmp";
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonTool10.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            this.utbmCommunityAlerts.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6,
            labelTool2,
            controlContainerTool4,
            controlContainerTool5,
            buttonTool7,
            controlContainerTool6,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            this.utbmCommunityAlerts.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmCommunityAlerts_ToolClick);
            // 
            // imageListCommunityAlerts
            // 
            this.imageListCommunityAlerts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCommunityAlerts.ImageStream")));
            this.imageListCommunityAlerts.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListCommunityAlerts.Images.SetKeyName(0, "AddTable.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(1, "Zoom.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(2, "Copy.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(3, "Cut.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(4, "Delete.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(5, "DeleteTable.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(6, "Document.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(7, "EditInformation.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(8, "EditTable.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(9, "Find.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(10, "Help.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(11, "NavForward.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(12, "NewCard.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(13, "NewDocument.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(14, "Open.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(15, "OpenSelectedItem.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(16, "Paste.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(17, "Print.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(18, "PrintPreview.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(20, "Properties.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(21, "Refresh.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(22, "RefreshDocView.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(23, "Save.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(24, "Search.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(25, "Table.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(26, "OpenFolder.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(27, "sharedFolder.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(28, "user.ico");
            this.imageListCommunityAlerts.Images.SetKeyName(29, "search4people.ico");
            this.imageListCommunityAlerts.Images.SetKeyName(30, "Flag_red.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(31, "RestrictedPermission_document.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(32, "excel-ultra.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(33, "Edit_Undo.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(34, "warning.ico");
            this.imageListCommunityAlerts.Images.SetKeyName(35, "CheckBoxHS.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(36, "Alert.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(37, "Breakpoint.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(38, "Serious.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(39, "OK.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(40, "HTMLPage.bmp");
            this.imageListCommunityAlerts.Images.SetKeyName(41, "BackgroundWorker.bmp");
            // 
            // _utpcAlerts_Toolbars_Dock_Area_Right
            // 
            this._utpcAlerts_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcAlerts_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcAlerts_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcAlerts_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcAlerts_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(985, 47);
            this._utpcAlerts_Toolbars_Dock_Area_Right.Name = "_utpcAlerts_Toolbars_Dock_Area_Right";
            this._utpcAlerts_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 359);
            this._utpcAlerts_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmCommunityAlerts;
            // 
            // _utpcAlerts_Toolbars_Dock_Area_Bottom
            // 
            this._utpcAlerts_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcAlerts_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcAlerts_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcAlerts_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcAlerts_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 406);
            this._utpcAlerts_Toolbars_Dock_Area_Bottom.Name = "_utpcAlerts_Toolbars_Dock_Area_Bottom";
            this._utpcAlerts_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(985, 0);
            this._utpcAlerts_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmCommunityAlerts;
            // 
            // ustsCommunityAlerts
            // 
            this.ustsCommunityAlerts.Location = new System.Drawing.Point(0, 406);
            this.ustsCommunityAlerts.Name = "ustsCommunityAlerts";
            this.ustsCommunityAlerts.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel1.Key = "Spring";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance25.TextHAlignAsString = "Center";
            ultraStatusPanel2.Appearance = appearance25;
            ultraStatusPanel2.Key = "Selected";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Resizable;
            ultraStatusPanel2.Text = "Total Rows:";
            appearance26.TextHAlignAsString = "Center";
            ultraStatusPanel3.Appearance = appearance26;
            ultraStatusPanel3.Key = "Visible";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Resizable;
            ultraStatusPanel3.Text = "Visible Rows:";
            appearance27.TextHAlignAsString = "Center";
            ultraStatusPanel4.Appearance = appearance27;
            ultraStatusPanel4.Key = "Total";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Resizable;
            ultraStatusPanel4.Text = "Selected Rows:";
            this.ustsCommunityAlerts.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.ustsCommunityAlerts.Size = new System.Drawing.Size(985, 22);
            this.ustsCommunityAlerts.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsCommunityAlerts.TabIndex = 72;
            this.ustsCommunityAlerts.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _utpcAlerts_Toolbars_Dock_Area_Top
            // 
            this._utpcAlerts_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcAlerts_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcAlerts_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcAlerts_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcAlerts_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcAlerts_Toolbars_Dock_Area_Top.Name = "_utpcAlerts_Toolbars_Dock_Area_Top";
            this._utpcAlerts_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(985, 47);
            this._utpcAlerts_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmCommunityAlerts;
            // 
            // utpcDetails
            // 
            this.utpcDetails.Controls.Add(this.ugdCommunityDetails);
            this.utpcDetails.Controls.Add(this.ugtbCommunityDetails);
            this.utpcDetails.Controls.Add(this.ultraToolbarsDockArea7);
            this.utpcDetails.Controls.Add(this.ultraToolbarsDockArea8);
            this.utpcDetails.Controls.Add(this.ultraToolbarsDockArea6);
            this.utpcDetails.Controls.Add(this.ustsCommunityDetails);
            this.utpcDetails.Controls.Add(this.ultraToolbarsDockArea5);
            this.utpcDetails.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcDetails.Name = "utpcDetails";
            this.utpcDetails.Size = new System.Drawing.Size(985, 428);
            // 
            // ugdCommunityDetails
            // 
            this.ugdCommunityDetails.AllowDrop = true;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCommunityDetails.DisplayLayout.Appearance = appearance28;
            ultraGridColumn12.Header.Caption = "Patient Name";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn14.Header.Caption = "Sex";
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn15.Header.Caption = "Age";
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn17.Header.Caption = "Designated PCP";
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn18.Header.Caption = "Community";
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.Caption = "Alert_Type_Hidden";
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "Diagnosis";
            ultraGridColumn21.Header.VisiblePosition = 10;
            appearance29.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn22.CellAppearance = appearance29;
            ultraGridColumn22.Header.Caption = "Most Recent Occurrence";
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.Caption = "Lab Date";
            ultraGridColumn25.Header.VisiblePosition = 14;
            ultraGridColumn26.Header.Caption = "Type";
            ultraGridColumn26.Header.VisiblePosition = 7;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.ugdCommunityDetails.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdCommunityDetails.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommunityDetails.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommunityDetails.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommunityDetails.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.ugdCommunityDetails.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommunityDetails.DisplayLayout.GroupByBox.Hidden = true;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommunityDetails.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.ugdCommunityDetails.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCommunityDetails.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCommunityDetails.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            this.ugdCommunityDetails.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCommunityDetails.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdCommunityDetails.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCommunityDetails.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommunityDetails.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommunityDetails.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommunityDetails.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCommunityDetails.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCommunityDetails.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCommunityDetails.DisplayLayout.Override.CellAppearance = appearance35;
            this.ugdCommunityDetails.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdCommunityDetails.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommunityDetails.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCommunityDetails.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.ugdCommunityDetails.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCommunityDetails.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdCommunityDetails.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.ugdCommunityDetails.DisplayLayout.Override.RowAppearance = appearance38;
            this.ugdCommunityDetails.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdCommunityDetails.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommunityDetails.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance39.BackColor = System.Drawing.SystemColors.Highlight;
            appearance39.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCommunityDetails.DisplayLayout.Override.SelectedRowAppearance = appearance39;
            this.ugdCommunityDetails.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommunityDetails.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommunityDetails.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCommunityDetails.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.ugdCommunityDetails.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommunityDetails.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCommunityDetails.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCommunityDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdCommunityDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCommunityDetails.Location = new System.Drawing.Point(0, 47);
            this.ugdCommunityDetails.Name = "ugdCommunityDetails";
            this.ugdCommunityDetails.Size = new System.Drawing.Size(985, 359);
            this.ugdCommunityDetails.TabIndex = 74;
            this.ugdCommunityDetails.Text = "ultraGrid1";
            this.ugdCommunityDetails.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdCommunityDetails_InitializeLayout);
            this.ugdCommunityDetails.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdCommunityDetails.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdCommunityDetails_DoubleClickRow);
            this.ugdCommunityDetails.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdCommunityDetails.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdCommunityDetails.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdCommunityDetails.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdCommunityDetails.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdCommunityDetails.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdCommunityDetails.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // ugtbCommunityDetails
            // 
            this.ugtbCommunityDetails.BackColor = System.Drawing.Color.Transparent;
            this.ugtbCommunityDetails.ExcelExportConfHeader = "";
            this.ugtbCommunityDetails.ExcelExportDocumentTitle = "";
            this.ugtbCommunityDetails.IsAutoPositioning = false;
            this.ugtbCommunityDetails.Location = new System.Drawing.Point(655, 13);
            this.ugtbCommunityDetails.Name = "ugtbCommunityDetails";
            this.ugtbCommunityDetails.PreventHeader = false;
            this.ugtbCommunityDetails.Size = new System.Drawing.Size(165, 22);
            this.ugtbCommunityDetails.TabIndex = 78;
            this.ugtbCommunityDetails.TabStop = false;
            this.ugtbCommunityDetails.ultraGridBinding = this.ugdCommunityDetails;
            this.ugtbCommunityDetails.UserInitials = "";
            // 
            // ultraToolbarsDockArea7
            // 
            this.ultraToolbarsDockArea7.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea7.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea7.Location = new System.Drawing.Point(0, 47);
            this.ultraToolbarsDockArea7.Name = "ultraToolbarsDockArea7";
            this.ultraToolbarsDockArea7.Size = new System.Drawing.Size(0, 359);
            this.ultraToolbarsDockArea7.ToolbarsManager = this.utbmCommunityDetails;
            // 
            // utbmCommunityDetails
            // 
            this.utbmCommunityDetails.DesignerFlags = 1;
            this.utbmCommunityDetails.DockWithinContainer = this.utpcDetails;
            this.utbmCommunityDetails.ImageListSmall = this.imageListCommunityAlerts;
            this.utbmCommunityDetails.LockToolbars = true;
            this.utbmCommunityDetails.MdiMergeable = false;
            this.utbmCommunityDetails.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmCommunityDetails.ShowFullMenusDelay = 500;
            this.utbmCommunityDetails.ShowQuickCustomizeButton = false;
            this.utbmCommunityDetails.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.FloatingLocation = new System.Drawing.Point(233, 208);
            ultraToolbar2.FloatingSize = new System.Drawing.Size(415, 43);
            ultraToolbar2.IsStockToolbar = false;
            controlContainerTool7.ControlName = "ulblCommunityAlertsHeader";
            controlContainerTool7.InstanceProps.Width = 8;
            controlContainerTool8.ControlName = "pictureUpdateAnim";
            controlContainerTool8.InstanceProps.Width = 47;
            labelTool3.InstanceProps.Width = 25;
            controlContainerTool9.ControlName = "ugtbCommunityDetails";
            controlContainerTool9.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool9.InstanceProps.Width = 165;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            controlContainerTool7,
            controlContainerTool8,
            buttonTool13,
            labelTool3,
            controlContainerTool9});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar2.Text = "utbAlertsTools";
            this.utbmCommunityDetails.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            appearance41.Image = "DeleteTable.bmp";
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
            buttonTool14.SharedPropsInternal.Caption = "Hide (F3)";
            appearance42.Image = "Edit_Redo.bmp";
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
            buttonTool15.SharedPropsInternal.Caption = "Show (F4)";
            appearance43.Image = "Refresh.bmp";
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            buttonTool16.SharedPropsInternal.Caption = "Refresh";
            buttonTool16.SharedPropsInternal.ToolTipText = "Refresh Flag List";
            labelTool4.SharedPropsInternal.Spring = true;
            controlContainerTool10.ControlName = "ugtbCommunityDetails";
            controlContainerTool10.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool10.SharedPropsInternal.Width = 165;
            controlContainerTool11.ControlName = "ulblCommunityAlertsHeader";
            controlContainerTool11.SharedPropsInternal.Caption = "CommunityAlertsHeader";
            controlContainerTool11.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool11.SharedPropsInternal.Width = 8;
            appearance44.Image = "Help.bmp";
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
            buttonTool17.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool12.ControlName = "pictureUpdateAnim";
            controlContainerTool12.SharedPropsInternal.Width = 47;
            appearance45.Image = "HTMLPage.bmp";
            buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
            buttonTool18.SharedPropsInternal.Caption = "Web Link";
            buttonTool18.SharedPropsInternal.ToolTipText = "Web Link for CDC NND";
            buttonTool19.SharedPropsInternal.Caption = "Create Panel";
            appearance46.Image = "BackgroundWorker.bmp";
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance46;
            buttonTool20.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            this.utbmCommunityDetails.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15,
            buttonTool16,
            labelTool4,
            controlContainerTool10,
            controlContainerTool11,
            buttonTool17,
            controlContainerTool12,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            this.utbmCommunityDetails.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmCommunityDetails_ToolClick);
            // 
            // ultraToolbarsDockArea8
            // 
            this.ultraToolbarsDockArea8.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea8.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea8.Location = new System.Drawing.Point(985, 47);
            this.ultraToolbarsDockArea8.Name = "ultraToolbarsDockArea8";
            this.ultraToolbarsDockArea8.Size = new System.Drawing.Size(0, 359);
            this.ultraToolbarsDockArea8.ToolbarsManager = this.utbmCommunityDetails;
            // 
            // ultraToolbarsDockArea6
            // 
            this.ultraToolbarsDockArea6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea6.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea6.Location = new System.Drawing.Point(0, 406);
            this.ultraToolbarsDockArea6.Name = "ultraToolbarsDockArea6";
            this.ultraToolbarsDockArea6.Size = new System.Drawing.Size(985, 0);
            this.ultraToolbarsDockArea6.ToolbarsManager = this.utbmCommunityDetails;
            // 
            // ustsCommunityDetails
            // 
            this.ustsCommunityDetails.Location = new System.Drawing.Point(0, 406);
            this.ustsCommunityDetails.Name = "ustsCommunityDetails";
            this.ustsCommunityDetails.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel5.Key = "Spring";
            ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance47.TextHAlignAsString = "Center";
            ultraStatusPanel6.Appearance = appearance47;
            ultraStatusPanel6.Key = "Selected";
            ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Resizable;
            ultraStatusPanel6.Text = "Total Rows:";
            appearance48.TextHAlignAsString = "Center";
            ultraStatusPanel7.Appearance = appearance48;
            ultraStatusPanel7.Key = "Visible";
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Resizable;
            ultraStatusPanel7.Text = "Visible Rows:";
            appearance49.TextHAlignAsString = "Center";
            ultraStatusPanel8.Appearance = appearance49;
            ultraStatusPanel8.Key = "Total";
            ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Resizable;
            ultraStatusPanel8.Text = "Selected Rows:";
            this.ustsCommunityDetails.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8});
            this.ustsCommunityDetails.Size = new System.Drawing.Size(985, 22);
            this.ustsCommunityDetails.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsCommunityDetails.TabIndex = 78;
            this.ustsCommunityDetails.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // ultraToolbarsDockArea5
            // 
            this.ultraToolbarsDockArea5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this.ultraToolbarsDockArea5.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea5.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea5.Name = "ultraToolbarsDockArea5";
            this.ultraToolbarsDockArea5.Size = new System.Drawing.Size(985, 47);
            this.ultraToolbarsDockArea5.ToolbarsManager = this.utbmCommunityDetails;
            // 
            // utpcReports
            // 
            this.utpcReports.Controls.Add(this.pnlCommunityAlertsReportsGrid);
            this.utpcReports.Controls.Add(this.uegbCommunityAlertsReportsFilters);
            this.utpcReports.Controls.Add(this.ustsCommunityHistory);
            this.utpcReports.Location = new System.Drawing.Point(2, 21);
            this.utpcReports.Name = "utpcReports";
            this.utpcReports.Size = new System.Drawing.Size(985, 428);
            // 
            // pnlCommunityAlertsReportsGrid
            // 
            this.pnlCommunityAlertsReportsGrid.Controls.Add(this.ugtbCommunityHistory);
            this.pnlCommunityAlertsReportsGrid.Controls.Add(this.ugdCommunityHistory);
            this.pnlCommunityAlertsReportsGrid.Controls.Add(this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left);
            this.pnlCommunityAlertsReportsGrid.Controls.Add(this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right);
            this.pnlCommunityAlertsReportsGrid.Controls.Add(this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom);
            this.pnlCommunityAlertsReportsGrid.Controls.Add(this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top);
            this.pnlCommunityAlertsReportsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCommunityAlertsReportsGrid.Location = new System.Drawing.Point(210, 0);
            this.pnlCommunityAlertsReportsGrid.Name = "pnlCommunityAlertsReportsGrid";
            this.pnlCommunityAlertsReportsGrid.Size = new System.Drawing.Size(775, 406);
            this.pnlCommunityAlertsReportsGrid.TabIndex = 83;
            // 
            // ugtbCommunityHistory
            // 
            this.ugtbCommunityHistory.BackColor = System.Drawing.Color.Transparent;
            this.ugtbCommunityHistory.ExcelExportConfHeader = "";
            this.ugtbCommunityHistory.ExcelExportDocumentTitle = "";
            this.ugtbCommunityHistory.IsAutoPositioning = false;
            this.ugtbCommunityHistory.Location = new System.Drawing.Point(607, 3);
            this.ugtbCommunityHistory.Name = "ugtbCommunityHistory";
            this.ugtbCommunityHistory.PreventHeader = false;
            this.ugtbCommunityHistory.Size = new System.Drawing.Size(165, 22);
            this.ugtbCommunityHistory.TabIndex = 78;
            this.ugtbCommunityHistory.TabStop = false;
            this.ugtbCommunityHistory.ultraGridBinding = this.ugdCommunityHistory;
            this.ugtbCommunityHistory.UserInitials = "";
            // 
            // ugdCommunityHistory
            // 
            this.ugdCommunityHistory.AllowDrop = true;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCommunityHistory.DisplayLayout.Appearance = appearance50;
            ultraGridColumn27.Header.Caption = "Location";
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn28.Header.Caption = "Community";
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn29.Header.Caption = "Alert_Type_Hidden";
            ultraGridColumn29.Header.VisiblePosition = 4;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.Caption = "Diagnosis";
            ultraGridColumn30.Header.VisiblePosition = 3;
            ultraGridColumn31.Header.Caption = "Type";
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            this.ugdCommunityHistory.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ugdCommunityHistory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommunityHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommunityHistory.DisplayLayout.GroupByBox.Appearance = appearance51;
            appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommunityHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance52;
            this.ugdCommunityHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCommunityHistory.DisplayLayout.GroupByBox.Hidden = true;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance53.BackColor2 = System.Drawing.SystemColors.Control;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCommunityHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance53;
            this.ugdCommunityHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCommunityHistory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCommunityHistory.DisplayLayout.Override.ActiveCellAppearance = appearance54;
            this.ugdCommunityHistory.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCommunityHistory.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdCommunityHistory.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCommunityHistory.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommunityHistory.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommunityHistory.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCommunityHistory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCommunityHistory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCommunityHistory.DisplayLayout.Override.CardAreaAppearance = appearance55;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCommunityHistory.DisplayLayout.Override.CellAppearance = appearance56;
            this.ugdCommunityHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdCommunityHistory.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            appearance57.BackColor = System.Drawing.SystemColors.Control;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCommunityHistory.DisplayLayout.Override.GroupByRowAppearance = appearance57;
            appearance58.TextHAlignAsString = "Left";
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCommunityHistory.DisplayLayout.Override.HeaderAppearance = appearance58;
            this.ugdCommunityHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCommunityHistory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdCommunityHistory.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            this.ugdCommunityHistory.DisplayLayout.Override.RowAppearance = appearance59;
            this.ugdCommunityHistory.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdCommunityHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommunityHistory.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance60.BackColor = System.Drawing.SystemColors.Highlight;
            appearance60.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCommunityHistory.DisplayLayout.Override.SelectedRowAppearance = appearance60;
            this.ugdCommunityHistory.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommunityHistory.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdCommunityHistory.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance61.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCommunityHistory.DisplayLayout.Override.TemplateAddRowAppearance = appearance61;
            this.ugdCommunityHistory.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCommunityHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCommunityHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCommunityHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdCommunityHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCommunityHistory.Location = new System.Drawing.Point(0, 47);
            this.ugdCommunityHistory.Name = "ugdCommunityHistory";
            this.ugdCommunityHistory.Size = new System.Drawing.Size(775, 359);
            this.ugdCommunityHistory.TabIndex = 74;
            this.ugdCommunityHistory.Text = "ultraGrid1";
            this.ugdCommunityHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdCommunityHistory_InitializeLayout);
            this.ugdCommunityHistory.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdCommunityHistory.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdCommunityHistory.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdCommunityHistory.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdCommunityHistory.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdCommunityHistory.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdCommunityHistory.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdCommunityHistory.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // _pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left
            // 
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left.Name = "_pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left";
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 359);
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmCommunityHistory;
            // 
            // utbmCommunityHistory
            // 
            this.utbmCommunityHistory.DesignerFlags = 1;
            this.utbmCommunityHistory.DockWithinContainer = this.pnlCommunityAlertsReportsGrid;
            this.utbmCommunityHistory.ImageListSmall = this.imageListIPC;
            this.utbmCommunityHistory.LockToolbars = true;
            this.utbmCommunityHistory.MdiMergeable = false;
            this.utbmCommunityHistory.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmCommunityHistory.ShowFullMenusDelay = 500;
            this.utbmCommunityHistory.ShowQuickCustomizeButton = false;
            this.utbmCommunityHistory.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.FloatingLocation = new System.Drawing.Point(233, 208);
            ultraToolbar3.FloatingSize = new System.Drawing.Size(567, 40);
            ultraToolbar3.IsStockToolbar = false;
            controlContainerTool13.ControlName = "ulblCommunityAlertsHeader";
            controlContainerTool13.InstanceProps.Width = 8;
            controlContainerTool14.ControlName = "pictureUpdateAnim";
            controlContainerTool14.InstanceProps.Width = 47;
            labelTool5.InstanceProps.Width = 25;
            controlContainerTool15.ControlName = "ugtbCommunityHistory";
            controlContainerTool15.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool15.InstanceProps.Width = 165;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21,
            popupMenuTool1,
            controlContainerTool13,
            controlContainerTool14,
            buttonTool22,
            labelTool5,
            controlContainerTool15});
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar3.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar3.Text = "utbAlertsTools";
            this.utbmCommunityHistory.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            appearance62.Image = "DeleteTable.bmp";
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance62;
            buttonTool23.SharedPropsInternal.Caption = "Hide (F3)";
            appearance63.Image = "Edit_Redo.bmp";
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance63;
            buttonTool24.SharedPropsInternal.Caption = "Show (F4)";
            appearance64.Image = "Refresh.bmp";
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance64;
            buttonTool25.SharedPropsInternal.Caption = "Refresh";
            buttonTool25.SharedPropsInternal.ToolTipText = "Refresh Flag List";
            labelTool6.SharedPropsInternal.Spring = true;
            controlContainerTool16.ControlName = "ugtbCommunityHistory";
            controlContainerTool16.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool16.SharedPropsInternal.Width = 165;
            controlContainerTool17.ControlName = "ulblCommunityAlertsHeader";
            appearance65.Image = 42;
            controlContainerTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance65;
            controlContainerTool17.SharedPropsInternal.Caption = "CommunityAlertsHeader";
            controlContainerTool17.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool17.SharedPropsInternal.Width = 8;
            appearance66.Image = "Help.bmp";
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance66;
            buttonTool26.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool18.ControlName = "pictureUpdateAnim";
            controlContainerTool18.SharedPropsInternal.Width = 47;
            appearance67.Image = "HTMLPage.bmp";
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance67;
            buttonTool27.SharedPropsInternal.Caption = "Web Link";
            buttonTool27.SharedPropsInternal.ToolTipText = "Web Link for CDC NND";
            appearance68.Image = "BackgroundWorker.bmp";
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance68;
            buttonTool28.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            appearance84.Image = 46;
            popupMenuTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance84;
            popupMenuTool2.SharedPropsInternal.Caption = "Graph It!";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29,
            buttonTool30,
            buttonTool31});
            buttonTool32.SharedPropsInternal.Caption = "By Diagnosis";
            buttonTool33.SharedPropsInternal.Caption = "By Location";
            buttonTool33.SharedPropsInternal.Visible = false;
            buttonTool34.SharedPropsInternal.Caption = "By Community";
            this.utbmCommunityHistory.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool23,
            buttonTool24,
            buttonTool25,
            labelTool6,
            controlContainerTool16,
            controlContainerTool17,
            buttonTool26,
            controlContainerTool18,
            buttonTool27,
            buttonTool28,
            popupMenuTool2,
            buttonTool32,
            buttonTool33,
            buttonTool34});
            this.utbmCommunityHistory.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmCommunityHistory_ToolClick);
            // 
            // imageListIPC
            // 
            this.imageListIPC.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIPC.ImageStream")));
            this.imageListIPC.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListIPC.Images.SetKeyName(0, "AddTable.bmp");
            this.imageListIPC.Images.SetKeyName(1, "Zoom.bmp");
            this.imageListIPC.Images.SetKeyName(2, "Copy.bmp");
            this.imageListIPC.Images.SetKeyName(3, "Cut.bmp");
            this.imageListIPC.Images.SetKeyName(4, "Delete.bmp");
            this.imageListIPC.Images.SetKeyName(5, "DeleteTable.bmp");
            this.imageListIPC.Images.SetKeyName(6, "Document.bmp");
            this.imageListIPC.Images.SetKeyName(7, "EditInformation.bmp");
            this.imageListIPC.Images.SetKeyName(8, "EditTable.bmp");
            this.imageListIPC.Images.SetKeyName(9, "Find.bmp");
            this.imageListIPC.Images.SetKeyName(10, "Help.bmp");
            this.imageListIPC.Images.SetKeyName(11, "NavForward.bmp");
            this.imageListIPC.Images.SetKeyName(12, "NewCard.bmp");
            this.imageListIPC.Images.SetKeyName(13, "NewDocument.bmp");
            this.imageListIPC.Images.SetKeyName(14, "Open.bmp");
            this.imageListIPC.Images.SetKeyName(15, "OpenSelectedItem.bmp");
            this.imageListIPC.Images.SetKeyName(16, "Paste.bmp");
            this.imageListIPC.Images.SetKeyName(17, "Print.bmp");
            this.imageListIPC.Images.SetKeyName(18, "PrintPreview.bmp");
            this.imageListIPC.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
            this.imageListIPC.Images.SetKeyName(20, "Properties.bmp");
            this.imageListIPC.Images.SetKeyName(21, "Refresh.bmp");
            this.imageListIPC.Images.SetKeyName(22, "RefreshDocView.bmp");
            this.imageListIPC.Images.SetKeyName(23, "Save.bmp");
            this.imageListIPC.Images.SetKeyName(24, "Search.bmp");
            this.imageListIPC.Images.SetKeyName(25, "Table.bmp");
            this.imageListIPC.Images.SetKeyName(26, "OpenFolder.bmp");
            this.imageListIPC.Images.SetKeyName(27, "sharedFolder.bmp");
            this.imageListIPC.Images.SetKeyName(28, "user.ico");
            this.imageListIPC.Images.SetKeyName(29, "search4people.ico");
            this.imageListIPC.Images.SetKeyName(30, "Flag_red.bmp");
            this.imageListIPC.Images.SetKeyName(31, "RestrictedPermission_document.bmp");
            this.imageListIPC.Images.SetKeyName(32, "excel-ultra.bmp");
            this.imageListIPC.Images.SetKeyName(33, "Edit_Undo.bmp");
            this.imageListIPC.Images.SetKeyName(34, "warning.ico");
            this.imageListIPC.Images.SetKeyName(35, "CheckBoxHS.bmp");
            this.imageListIPC.Images.SetKeyName(36, "Alert.bmp");
            this.imageListIPC.Images.SetKeyName(37, "Breakpoint.bmp");
            this.imageListIPC.Images.SetKeyName(38, "Serious.bmp");
            this.imageListIPC.Images.SetKeyName(39, "OK.bmp");
            this.imageListIPC.Images.SetKeyName(40, "HTMLPage.bmp");
            this.imageListIPC.Images.SetKeyName(41, "BackgroundWorker.bmp");
            this.imageListIPC.Images.SetKeyName(42, "Golden-Eagle-Feather-icon.png");
            this.imageListIPC.Images.SetKeyName(43, "Envelope.bmp");
            this.imageListIPC.Images.SetKeyName(44, "radar2.gif");
            this.imageListIPC.Images.SetKeyName(45, "DownloadDocument.bmp");
            this.imageListIPC.Images.SetKeyName(46, "Graph.bmp");
            this.imageListIPC.Images.SetKeyName(47, "IPC.png");
            // 
            // _pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right
            // 
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(775, 47);
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right.Name = "_pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right";
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 359);
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmCommunityHistory;
            // 
            // _pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom
            // 
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 406);
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom.Name = "_pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom";
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(775, 0);
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmCommunityHistory;
            // 
            // _pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top
            // 
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top.Name = "_pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top";
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(775, 47);
            this._pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmCommunityHistory;
            // 
            // uegbCommunityAlertsReportsFilters
            // 
            this.uegbCommunityAlertsReportsFilters.Controls.Add(this.uegbpProviderAggregated);
            this.uegbCommunityAlertsReportsFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbCommunityAlertsReportsFilters.ExpandedSize = new System.Drawing.Size(210, 406);
            this.uegbCommunityAlertsReportsFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbCommunityAlertsReportsFilters.Name = "uegbCommunityAlertsReportsFilters";
            this.uegbCommunityAlertsReportsFilters.Size = new System.Drawing.Size(210, 406);
            this.uegbCommunityAlertsReportsFilters.TabIndex = 84;
            this.uegbCommunityAlertsReportsFilters.Text = "Filters";
            this.uegbCommunityAlertsReportsFilters.ExpandedStateChanged += new System.EventHandler(this.uegbCommunityAlertsReportsFilters_ExpandedStateChanged);
            // 
            // uegbpProviderAggregated
            // 
            this.uegbpProviderAggregated.Controls.Add(this.label1);
            this.uegbpProviderAggregated.Controls.Add(this.cboHistoryAggregatedBy);
            this.uegbpProviderAggregated.Controls.Add(this.label8);
            this.uegbpProviderAggregated.Controls.Add(this.lblPATimeframe);
            this.uegbpProviderAggregated.Controls.Add(this.cboHistoryTimeframe);
            this.uegbpProviderAggregated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpProviderAggregated.Location = new System.Drawing.Point(3, 19);
            this.uegbpProviderAggregated.Name = "uegbpProviderAggregated";
            this.uegbpProviderAggregated.Size = new System.Drawing.Size(204, 384);
            this.uegbpProviderAggregated.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Aggregated by";
            // 
            // cboHistoryAggregatedBy
            // 
            this.cboHistoryAggregatedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHistoryAggregatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHistoryAggregatedBy.Items.AddRange(new object[] {
            "Community",
            "Location"});
            this.cboHistoryAggregatedBy.Location = new System.Drawing.Point(8, 59);
            this.cboHistoryAggregatedBy.Name = "cboHistoryAggregatedBy";
            this.cboHistoryAggregatedBy.Size = new System.Drawing.Size(189, 21);
            this.cboHistoryAggregatedBy.TabIndex = 9;
            this.cboHistoryAggregatedBy.SelectedIndexChanged += new System.EventHandler(this.cboHistoryAggregatedBy_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(7, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(190, 23);
            this.label8.TabIndex = 0;
            this.label8.Text = "Modify the measures view";
            // 
            // lblPATimeframe
            // 
            this.lblPATimeframe.AutoSize = true;
            this.lblPATimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPATimeframe.Location = new System.Drawing.Point(3, 97);
            this.lblPATimeframe.Name = "lblPATimeframe";
            this.lblPATimeframe.Size = new System.Drawing.Size(69, 13);
            this.lblPATimeframe.TabIndex = 5;
            this.lblPATimeframe.Text = "Timeframe:";
            // 
            // cboHistoryTimeframe
            // 
            this.cboHistoryTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHistoryTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHistoryTimeframe.Location = new System.Drawing.Point(10, 124);
            this.cboHistoryTimeframe.Name = "cboHistoryTimeframe";
            this.cboHistoryTimeframe.Size = new System.Drawing.Size(187, 21);
            this.cboHistoryTimeframe.TabIndex = 6;
            this.cboHistoryTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboHistoryTimeframe_SelectedIndexChanged);
            // 
            // ustsCommunityHistory
            // 
            this.ustsCommunityHistory.Location = new System.Drawing.Point(0, 406);
            this.ustsCommunityHistory.Name = "ustsCommunityHistory";
            this.ustsCommunityHistory.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel9.Key = "Spring";
            ultraStatusPanel9.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance69.TextHAlignAsString = "Center";
            ultraStatusPanel10.Appearance = appearance69;
            ultraStatusPanel10.Key = "Selected";
            ultraStatusPanel10.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Resizable;
            ultraStatusPanel10.Text = "Total Rows:";
            appearance70.TextHAlignAsString = "Center";
            ultraStatusPanel11.Appearance = appearance70;
            ultraStatusPanel11.Key = "Visible";
            ultraStatusPanel11.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Resizable;
            ultraStatusPanel11.Text = "Visible Rows:";
            appearance71.TextHAlignAsString = "Center";
            ultraStatusPanel12.Appearance = appearance71;
            ultraStatusPanel12.Key = "Total";
            ultraStatusPanel12.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Resizable;
            ultraStatusPanel12.Text = "Selected Rows:";
            this.ustsCommunityHistory.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel9,
            ultraStatusPanel10,
            ultraStatusPanel11,
            ultraStatusPanel12});
            this.ustsCommunityHistory.Size = new System.Drawing.Size(985, 22);
            this.ustsCommunityHistory.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsCommunityHistory.TabIndex = 75;
            this.ustsCommunityHistory.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // pictureUpdateAnim
            // 
            this.pictureUpdateAnim.BackColor = System.Drawing.Color.Transparent;
            this.pictureUpdateAnim.Image = ((System.Drawing.Image)(resources.GetObject("pictureUpdateAnim.Image")));
            this.pictureUpdateAnim.Location = new System.Drawing.Point(-10000, -10000);
            this.pictureUpdateAnim.Name = "pictureUpdateAnim";
            this.pictureUpdateAnim.Size = new System.Drawing.Size(47, 12);
            this.pictureUpdateAnim.TabIndex = 13;
            this.pictureUpdateAnim.TabStop = false;
            // 
            // imageListAlerts
            // 
            this.imageListAlerts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAlerts.ImageStream")));
            this.imageListAlerts.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListAlerts.Images.SetKeyName(0, "Delete.bmp");
            this.imageListAlerts.Images.SetKeyName(1, "Refresh_Cancel.bmp");
            this.imageListAlerts.Images.SetKeyName(2, "Edit_Redo.bmp");
            this.imageListAlerts.Images.SetKeyName(3, "Refresh.bmp");
            this.imageListAlerts.Images.SetKeyName(4, "DeleteTable.bmp");
            this.imageListAlerts.Images.SetKeyName(5, "DOWNLOAD_00.gif");
            this.imageListAlerts.Images.SetKeyName(6, "RestrictedPermission_document.bmp");
            // 
            // panelFlagFill
            // 
            this.panelFlagFill.Controls.Add(this.panelMain);
            this.panelFlagFill.Controls.Add(this.uegbPatientDetailTips);
            this.panelFlagFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFlagFill.Location = new System.Drawing.Point(0, 22);
            this.panelFlagFill.Name = "panelFlagFill";
            this.panelFlagFill.Size = new System.Drawing.Size(989, 544);
            this.panelFlagFill.TabIndex = 8;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.utcCommunityAlerts);
            this.panelMain.Controls.Add(this.ulblCommunityAlertsHeader);
            this.panelMain.Controls.Add(this.pictureUpdateAnim);
            this.panelMain.Controls.Add(this.tftbCommunityAlerts);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 90);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(989, 454);
            this.panelMain.TabIndex = 90;
            // 
            // utcCommunityAlerts
            // 
            this.utcCommunityAlerts.Controls.Add(this.utscpCommunityAlerts);
            this.utcCommunityAlerts.Controls.Add(this.utpcAlerts);
            this.utcCommunityAlerts.Controls.Add(this.utpcDetails);
            this.utcCommunityAlerts.Controls.Add(this.utpcReports);
            this.utcCommunityAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcCommunityAlerts.Location = new System.Drawing.Point(0, 3);
            this.utcCommunityAlerts.Name = "utcCommunityAlerts";
            this.utcCommunityAlerts.SharedControlsPage = this.utscpCommunityAlerts;
            this.utcCommunityAlerts.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcCommunityAlerts.Size = new System.Drawing.Size(989, 451);
            this.utcCommunityAlerts.TabIndex = 88;
            ultraTab1.Key = "Alerts";
            ultraTab1.TabPage = this.utpcAlerts;
            ultraTab1.Text = "Alerts";
            ultraTab2.Key = "Details";
            ultraTab2.TabPage = this.utpcDetails;
            ultraTab2.Text = "Details";
            ultraTab2.Visible = false;
            ultraTab3.Key = "History";
            ultraTab3.TabPage = this.utpcReports;
            ultraTab3.Text = "History";
            this.utcCommunityAlerts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.utcCommunityAlerts.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.utcCommunityAlerts.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcCommunityAlerts_SelectedTabChanged);
            // 
            // utscpCommunityAlerts
            // 
            this.utscpCommunityAlerts.Location = new System.Drawing.Point(-10000, -10000);
            this.utscpCommunityAlerts.Name = "utscpCommunityAlerts";
            this.utscpCommunityAlerts.Size = new System.Drawing.Size(985, 428);
            // 
            // ulblCommunityAlertsHeader
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            appearance72.TextHAlignAsString = "Left";
            appearance72.TextVAlignAsString = "Middle";
            this.ulblCommunityAlertsHeader.Appearance = appearance72;
            this.ulblCommunityAlertsHeader.AutoSize = true;
            this.ulblCommunityAlertsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulblCommunityAlertsHeader.Location = new System.Drawing.Point(0, 0);
            this.ulblCommunityAlertsHeader.Name = "ulblCommunityAlertsHeader";
            this.ulblCommunityAlertsHeader.Size = new System.Drawing.Size(8, 0);
            this.ulblCommunityAlertsHeader.TabIndex = 78;
            // 
            // tftbCommunityAlerts
            // 
            appearance73.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.tftbCommunityAlerts.Appearance = appearance73;
            this.tftbCommunityAlerts.AutoSize = true;
            this.tftbCommunityAlerts.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbCommunityAlerts.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbCommunityAlerts.Location = new System.Drawing.Point(0, 0);
            this.tftbCommunityAlerts.Name = "tftbCommunityAlerts";
            this.tftbCommunityAlerts.ReadOnly = true;
            this.tftbCommunityAlerts.Size = new System.Drawing.Size(989, 3);
            this.tftbCommunityAlerts.TabIndex = 83;
            this.tftbCommunityAlerts.TabStop = false;
            this.tftbCommunityAlerts.Value = "";
            // 
            // uegbPatientDetailTips
            // 
            this.uegbPatientDetailTips.Controls.Add(this.uegbpPatientDetailTips);
            this.uegbPatientDetailTips.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPatientDetailTips.ExpandedSize = new System.Drawing.Size(989, 90);
            this.uegbPatientDetailTips.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.uegbPatientDetailTips.Location = new System.Drawing.Point(0, 0);
            this.uegbPatientDetailTips.Name = "uegbPatientDetailTips";
            this.uegbPatientDetailTips.Size = new System.Drawing.Size(989, 90);
            this.uegbPatientDetailTips.TabIndex = 89;
            this.uegbPatientDetailTips.Text = "Tips";
            // 
            // uegbpPatientDetailTips
            // 
            this.uegbpPatientDetailTips.AutoSize = true;
            this.uegbpPatientDetailTips.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpPatientDetailTips.Controls.Add(this.lblPatientDetailTipsText);
            this.uegbpPatientDetailTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPatientDetailTips.Location = new System.Drawing.Point(3, 16);
            this.uegbpPatientDetailTips.Name = "uegbpPatientDetailTips";
            this.uegbpPatientDetailTips.Size = new System.Drawing.Size(983, 71);
            this.uegbpPatientDetailTips.TabIndex = 0;
            // 
            // lblPatientDetailTipsText
            // 
            this.lblPatientDetailTipsText.AutoEllipsis = true;
            this.lblPatientDetailTipsText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPatientDetailTipsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientDetailTipsText.Location = new System.Drawing.Point(0, 0);
            this.lblPatientDetailTipsText.Name = "lblPatientDetailTipsText";
            this.lblPatientDetailTipsText.Size = new System.Drawing.Size(983, 71);
            this.lblPatientDetailTipsText.TabIndex = 0;
            this.lblPatientDetailTipsText.Text = resources.GetString("lblPatientDetailTipsText.Text");
            // 
            // _mdiFlags_Toolbars_Dock_Area_Left
            // 
            this._mdiFlags_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._mdiFlags_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._mdiFlags_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._mdiFlags_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._mdiFlags_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._mdiFlags_Toolbars_Dock_Area_Left.Name = "_mdiFlags_Toolbars_Dock_Area_Left";
            this._mdiFlags_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 544);
            this._mdiFlags_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMDIMerge;
            // 
            // utbmMDIMerge
            // 
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.Control;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmMDIMerge.Appearance = appearance74;
            this.utbmMDIMerge.DesignerFlags = 1;
            this.utbmMDIMerge.DockWithinContainer = this;
            this.utbmMDIMerge.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmMDIMerge.ImageListSmall = this.imageListCommunityAlerts;
            this.utbmMDIMerge.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.utbmMDIMerge.LockToolbars = true;
            this.utbmMDIMerge.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmMDIMerge.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmMDIMerge.ShowFullMenusDelay = 500;
            this.utbmMDIMerge.ShowQuickCustomizeButton = false;
            this.utbmMDIMerge.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedRow = 0;
            ultraToolbar4.IsMainMenuBar = true;
            ultraToolbar4.IsStockToolbar = false;
            ultraToolbar4.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool3,
            popupMenuTool4});
            ultraToolbar4.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Text = "utbMDIMerge";
            this.utbmMDIMerge.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar4});
            popupMenuTool5.SharedPropsInternal.Caption = "&File";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool8});
            popupMenuTool9.SharedPropsInternal.Caption = "Community Alerts";
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool35,
            buttonTool36});
            appearance75.Image = "DeleteTable.bmp";
            buttonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance75;
            buttonTool37.SharedPropsInternal.Caption = "&Hide";
            buttonTool37.SharedPropsInternal.Enabled = false;
            buttonTool37.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
            buttonTool37.SharedPropsInternal.Visible = false;
            appearance76.Image = "Edit_Redo.bmp";
            buttonTool38.SharedPropsInternal.AppearancesSmall.Appearance = appearance76;
            buttonTool38.SharedPropsInternal.Caption = "&Show";
            buttonTool38.SharedPropsInternal.Enabled = false;
            buttonTool38.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
            buttonTool38.SharedPropsInternal.Visible = false;
            appearance77.Image = "Refresh.bmp";
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance77;
            buttonTool39.SharedPropsInternal.Caption = "&Refresh";
            buttonTool39.SharedPropsInternal.MergeOrder = 14;
            buttonTool39.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            popupMenuTool10.SharedPropsInternal.Caption = "&Tools";
            buttonTool40.InstanceProps.IsFirstInGroup = true;
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool40,
            buttonTool41,
            buttonTool42});
            appearance78.Image = "Help.bmp";
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance78;
            buttonTool43.SharedPropsInternal.Caption = "Glossary";
            buttonTool43.SharedPropsInternal.MergeOrder = 12;
            appearance79.Image = "Edit_Undo.bmp";
            buttonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance79;
            buttonTool44.SharedPropsInternal.Caption = "Reset View";
            buttonTool44.SharedPropsInternal.MergeOrder = 13;
            appearance80.Image = "HTMLPage.bmp";
            buttonTool45.SharedPropsInternal.AppearancesSmall.Appearance = appearance80;
            buttonTool45.SharedPropsInternal.Caption = "Web Link";
            appearance81.Image = "PrintPreviewDialog.bmp";
            buttonTool46.SharedPropsInternal.AppearancesSmall.Appearance = appearance81;
            buttonTool46.SharedPropsInternal.Caption = "View Detail";
            buttonTool46.SharedPropsInternal.Enabled = false;
            popupMenuTool11.SharedPropsInternal.Caption = "Community Details";
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool47,
            buttonTool48,
            buttonTool49});
            popupMenuTool12.SharedPropsInternal.Caption = "Community History";
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool50,
            buttonTool51,
            popupMenuTool13});
            appearance82.Image = "PrintPreviewDialog.bmp";
            buttonTool52.SharedPropsInternal.AppearancesSmall.Appearance = appearance82;
            buttonTool52.SharedPropsInternal.Caption = "Create Panel";
            buttonTool52.SharedPropsInternal.Enabled = false;
            popupMenuTool14.SharedPropsInternal.Caption = "Graph It!";
            popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool53,
            buttonTool54,
            buttonTool55});
            buttonTool56.SharedPropsInternal.Caption = "By Diagnosis";
            buttonTool57.SharedPropsInternal.Caption = "By Community";
            buttonTool58.SharedPropsInternal.Caption = "By Location";
            buttonTool58.SharedPropsInternal.Visible = false;
            this.utbmMDIMerge.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool5,
            popupMenuTool9,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            popupMenuTool10,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            popupMenuTool11,
            popupMenuTool12,
            buttonTool52,
            popupMenuTool14,
            buttonTool56,
            buttonTool57,
            buttonTool58});
            this.utbmMDIMerge.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMDIMerge_ToolClick);
            // 
            // _mdiFlags_Toolbars_Dock_Area_Right
            // 
            this._mdiFlags_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._mdiFlags_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._mdiFlags_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._mdiFlags_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._mdiFlags_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(989, 22);
            this._mdiFlags_Toolbars_Dock_Area_Right.Name = "_mdiFlags_Toolbars_Dock_Area_Right";
            this._mdiFlags_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 544);
            this._mdiFlags_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMDIMerge;
            // 
            // _mdiFlags_Toolbars_Dock_Area_Top
            // 
            this._mdiFlags_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._mdiFlags_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._mdiFlags_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._mdiFlags_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._mdiFlags_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._mdiFlags_Toolbars_Dock_Area_Top.Name = "_mdiFlags_Toolbars_Dock_Area_Top";
            this._mdiFlags_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(989, 22);
            this._mdiFlags_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMDIMerge;
            // 
            // _mdiFlags_Toolbars_Dock_Area_Bottom
            // 
            this._mdiFlags_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._mdiFlags_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._mdiFlags_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._mdiFlags_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._mdiFlags_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
            this._mdiFlags_Toolbars_Dock_Area_Bottom.Name = "_mdiFlags_Toolbars_Dock_Area_Bottom";
            this._mdiFlags_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(989, 0);
            this._mdiFlags_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMDIMerge;
            // 
            // mdiCommunityAlerts
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(989, 566);
            this.Controls.Add(this.panelFlagFill);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.Name = "mdiCommunityAlerts";
            this.Text = "mdiCommunityAlerts";
            this.utpcAlerts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommunityAlerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCommunityAlerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsCommunityAlerts)).EndInit();
            this.utpcDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommunityDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCommunityDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsCommunityDetails)).EndInit();
            this.utpcReports.ResumeLayout(false);
            this.pnlCommunityAlertsReportsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommunityHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCommunityHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCommunityAlertsReportsFilters)).EndInit();
            this.uegbCommunityAlertsReportsFilters.ResumeLayout(false);
            this.uegbpProviderAggregated.ResumeLayout(false);
            this.uegbpProviderAggregated.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ustsCommunityHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnim)).EndInit();
            this.panelFlagFill.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcCommunityAlerts)).EndInit();
            this.utcCommunityAlerts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbPatientDetailTips)).EndInit();
            this.uegbPatientDetailTips.ResumeLayout(false);
            this.uegbPatientDetailTips.PerformLayout();
            this.uegbpPatientDetailTips.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
