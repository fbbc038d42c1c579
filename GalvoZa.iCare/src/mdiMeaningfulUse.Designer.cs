using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Controls;
namespace GalvoZa.iCare
{
    partial class mdiMeaningfulUse : Form
    {
        private void InitMUHospitalCQM()
        {
            string sRPCCmd = "BQI GET MU CQ MEASURES^H";
            System.Data.DataTable tblHospitalAccountability = iCareDocumentManager.Current.RPMSDataTable(sRPCCmd, "HospitalCQMMeasures"    );
            #region Adjust Column Names to Work With Infragistics TreeView
            tblHospitalAccountability.Columns["ID"].ColumnName = "CODE";
            tblHospitalAccountability.Columns["TYPE"].ColumnName = "CATEGORY1";
            tblHospitalAccountability.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            tblHospitalAccountability.Columns.Add("CATEGORY2");
            tblHospitalAccountability.Columns.Add("CATEGORY3");
            tblHospitalAccountability.AcceptChanges();
            #endregion
            System.Data.DataTable copyHospitalAccountability = tblHospitalAccountability.Copy();

            string sParms = "";

            sRPCCmd = "";
            sRPCCmd = "BQI GET MU PREFS^HCQ";
            System.Data.DataTable tblUsers = iCareDocumentManager.Current.RPMSDataTable(sRPCCmd, "tmp_UserMUHospitalCQM");
            if(tblUsers.Rows.Count == 1)
            {
                sParms = iCareUtilities.RowToValStr(tblUsers.Rows[0], "PARMS");
                foreach (string p in sParms.Split('\u001C'))
                {
                    string[] keyValue = p.Split('=');
                    if (keyValue.Length != 2) continue;
                    switch (keyValue[0].ToString())
                    {
                        case "PREV":
                            if (keyValue[1].ToString() == "Y") cbHospitalCQPrevious.Checked = true;
                            else cbHospitalCQPrevious.Checked = false;
                            break;
                        case "MLIST":
                            utrHospitalCQMeasures.SelectedNodes.Clear();
                            if (keyValue[1].Length == 0) return;

                            string[] selectedHospitalCQMeasures = keyValue[1].Split('\u001D');
                            System.Data.DataTable hospitalCQMDataTable = tblHospitalAccountability.Copy();
                            hospitalCQMDataTable.CaseSensitive = true;
                            System.Data.DataColumn codeColumn = hospitalCQMDataTable.Columns["CODE"];
                            System.Data.DataColumn[] pkColumn = { codeColumn };
                            hospitalCQMDataTable.PrimaryKey = pkColumn;
                            hospitalCQMDataTable.TableName = "Available";
                            Infragistics.Win.UltraWinTree.UltraTree availableHospitalCQMTree = new Infragistics.Win.UltraWinTree.UltraTree();
                            iCareUtilities.BuildTreeview(hospitalCQMDataTable, availableHospitalCQMTree, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                            utrHospitalCQMeasures.Nodes.Clear();
                            int iMeasure = 0;

                            foreach (string sSelectedHospitalCQM in selectedHospitalCQMeasures)
                            {
                                copyHospitalAccountability.DefaultView.RowFilter = "CODE = '" + sSelectedHospitalCQM.Replace("'", "''") + "'";
                                System.Data.DataTable tmpDT = copyHospitalAccountability.DefaultView.ToTable();
                                if (tmpDT.Rows.Count == 1)
                                {
                                    System.Data.DataRow hospitalCQMRow = tmpDT.Rows[0];
                                    Infragistics.Win.UltraWinTree.UltraTreeNode correspondingNode = availableHospitalCQMTree.GetNodeByKey(iCareUtilities.NodeKey(hospitalCQMRow));
                                    if (correspondingNode != null) if (!correspondingNode.IsRootLevelNode) iMeasure = iCareUtilities.CopyChildNodes(correspondingNode, utrHospitalCQMeasures, iMeasure);
                                }
                            }
                            break;
                    }
                }
            }
            else
            {
                cbHospitalCQPrevious.Checked = true;
            }
        }
        public void ClearView()
        {
            bInitializing = true;

            string sRPCCmd = string.Empty;
            sRPCCmd = "BQI GET MU DATES^";
            System.Data.DataTable tmp_MUDates = iCareDocumentManager.Current.RPMSDataTable(sRPCCmd, "tmp_MUDates");
            System.Data.DataTable tmp_ProvidersCQTimeFrame         = tmp_MUDates.Copy();
            System.Data.DataTable tmp_PerformanceByDivisionTimeFrame  = tmp_MUDates.Copy();
            System.Data.DataTable tmp_FacilityTimeFrame = tmp_MUDates.Copy();
            System.Data.DataTable tmp_HospitalCQTimeFrame = tmp_MUDates.Copy();
            System.Data.DataTable tmp_CQMByDivisionTimeFrame = tmp_MUDates.Copy();
            System.Data.DataTable tmp_ProvidersTimeFrame = tmp_MUDates.Copy();

            // Only set the default comboboxes once. No need to do it each time this is called.
            if (cboProvidersTimeFrame.DataSource == null)
            {
                cboProvidersTimeFrame.DisplayMember        = "Column1";
                cboProvidersTimeFrame.ValueMember          = "ID";
                cboProvidersTimeFrame.DataSource           = tmp_ProvidersTimeFrame.DefaultView;
                cboProvidersTimeFrame.SelectedIndex        = 0;
            }
            if (cboPerformanceByDivisionTimeFrame.DataSource == null)
            {
                cboPerformanceByDivisionTimeFrame.DisplayMember        = "Column1";
                cboPerformanceByDivisionTimeFrame.ValueMember          = "ID";
                cboPerformanceByDivisionTimeFrame.DataSource           = tmp_PerformanceByDivisionTimeFrame.DefaultView;
                cboPerformanceByDivisionTimeFrame.SelectedIndex        = 0;
            }
            if (cboFacilityTimeFrame.DataSource == null)
            {
                cboFacilityTimeFrame.DisplayMember = "Column1";
                cboFacilityTimeFrame.ValueMember = "ID";
                cboFacilityTimeFrame.DataSource = tmp_FacilityTimeFrame.DefaultView;
                cboFacilityTimeFrame.SelectedIndex = 0;
            }
            if (cboProvidersCQTimeframe.DataSource == null)
            {
                cboProvidersCQTimeframe.DisplayMember = "Column1";
                cboProvidersCQTimeframe.ValueMember = "ID";
                cboProvidersCQTimeframe.DataSource = tmp_ProvidersCQTimeFrame.DefaultView;
                cboProvidersCQTimeframe.SelectedIndex = 0;
            }
            if (cboCQMByDivisionTimeFrame.DataSource == null)
            {
                cboCQMByDivisionTimeFrame.DisplayMember = "Column1";
                cboCQMByDivisionTimeFrame.ValueMember = "ID";
                cboCQMByDivisionTimeFrame.DataSource = tmp_CQMByDivisionTimeFrame.DefaultView;
                cboCQMByDivisionTimeFrame.SelectedIndex = 0;
            }
            if (cboHospitalCQTimeframe.DataSource == null)
            {
                cboHospitalCQTimeframe.DisplayMember = "Column1";
                cboHospitalCQTimeframe.ValueMember = "ID";
                cboHospitalCQTimeframe.DataSource = tmp_HospitalCQTimeFrame.DefaultView;
                cboHospitalCQTimeframe.SelectedIndex = 0;
            }

            sRPCCmd = "BQI MU GET SITE PARAMETERS";
            System.Data.DataTable tmp_siteParams = iCareDocumentManager.Current.RPMSDataTable(sRPCCmd, "tmp_SiteParams");
            string sTimeframe = string.Empty;
            if (tmp_siteParams.Rows.Count > 0)
            {
                System.Data.DataRow tmpRow = tmp_siteParams.Rows[0];
                sTimeframe = iCareUtilities.RowToValStr(tmpRow, "TIMEFRAME");
                if (!(sTimeframe == string.Empty))
                {
                    string[] tmp_Timeframe = sTimeframe.Split(Convert.ToChar(28));
                    cboProvidersTimeFrame.SelectedValue = tmp_Timeframe[0].ToString();
                    cboPerformanceByDivisionTimeFrame.SelectedValue = tmp_Timeframe[0].ToString();
                    cboFacilityTimeFrame.SelectedValue = tmp_Timeframe[0].ToString();
                    cboProvidersCQTimeframe.SelectedValue = tmp_Timeframe[0].ToString();
                    cboCQMByDivisionTimeFrame.SelectedValue = tmp_Timeframe[0].ToString();
                    cboHospitalCQTimeframe.SelectedValue = tmp_Timeframe[0].ToString();
                }
            }

            ulblProviderPerformance.SuspendLayout();
            ulblProviderPerformance.Text = "";
            ulblProviderPerformance.ResumeLayout();

            if (ugdProviders.DataSource != null)
            {
                if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformance") != -1)
                {
                    dsMeaningfulUse.Tables["AsyncProvidersPerformance"].Clear();
                    ugdProviders.DataSource = dsMeaningfulUse.Tables["AsyncProvidersPerformance"].DefaultView;
                    ugdProviders.Tag = "Refresh";
                }
                iCareUtilities.UpdateStatusBarRowCounts(ugdProviders, ustsProviders);
            }
            if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformanceTooltips") != -1)
            {
                dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformanceTooltips");
            }

            ulblPerformanceByDivision.Text = "";
            if (ugdPerformanceByDivision.DataSource != null)
            {                
                if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1)
                {
                    dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].Clear();
                    ugdPerformanceByDivision.DataSource = dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].DefaultView;
                    ugdPerformanceByDivision.Tag = "Refresh";
                }
            }
            if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivisionTooltips") != -1)
            {
                dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivisionTooltips");
            }

            ulblHospital.Text = "";
            if (ugdHospital.DataSource != null)
            {
                if (dsMeaningfulUse.Tables.IndexOf("AsyncFacility") != -1)
                {
                    dsMeaningfulUse.Tables["AsyncFacility"].Clear();
                    ugdHospital.DataSource = dsMeaningfulUse.Tables["AsyncFacility"].DefaultView;
                    ugdHospital.Tag = "Refresh";
                }
                iCareUtilities.UpdateStatusBarRowCounts(ugdHospital, ustsHospital);
            }
            ulblProvidersCQ.Text = "";
            if (ugdProvidersCQ.DataSource != null)
            {
                if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQ") != -1)
                {
                    dsMeaningfulUse.Tables["AsyncProvidersCQ"].Clear();
                    ugdProvidersCQ.DataSource = dsMeaningfulUse.Tables["AsyncProvidersCQ"].DefaultView;
                    ugdProvidersCQ.Tag = "Refresh";
                }
                iCareUtilities.UpdateStatusBarRowCounts(ugdProvidersCQ, ustsProvidersCQ);
            }
            if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQTooltips") != -1)
            {
                dsMeaningfulUse.Tables.Remove("AsyncProvidersCQTooltips");
            }
            ulblCQMByDivision.Text = "";
            if (ugdCQMByDivision.DataSource != null)
            {
                if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivision") != -1)
                {
                    dsMeaningfulUse.Tables["AsyncCQMByDivision"].Clear();
                    ugdCQMByDivision.DataSource = dsMeaningfulUse.Tables["AsyncCQMByDivision"].DefaultView;
                    ugdCQMByDivision.Tag = "Refresh";
                }
                iCareUtilities.UpdateStatusBarRowCounts(ugdCQMByDivision, ustsCQMByDivision);
            }
            if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivisionTooltips") != -1)
            {
                dsMeaningfulUse.Tables.Remove("AsyncCQMByDivisionTooltips");
            }
            ulblHospitalCQ.Text = "";
            if (ugdHospitalCQ.DataSource != null)
            {
                if (dsMeaningfulUse.Tables.IndexOf("AsyncFacilityCQ") != -1)
                {
                    dsMeaningfulUse.Tables["AsyncFacilityCQ"].Clear();
                    ugdHospitalCQ.DataSource = dsMeaningfulUse.Tables["AsyncFacilityCQ"].DefaultView;
                    ugdHospitalCQ.Tag = "Refresh";
                }
                iCareUtilities.UpdateStatusBarRowCounts(ugdHospitalCQ, ustsHospitalCQ);
            }
            bInitializing = false;            
        }
        public void RefreshView()
        {
            bInitializing = true;

            string sRPCCmd = "BQI MU GET SITE PARAMETERS";
            System.Data.DataTable tmp_siteParams = iCareDocumentManager.Current.RPMSDataTable(sRPCCmd, "tmp_SiteParams");
            string sTimeframe = string.Empty;
            if (tmp_siteParams.Rows.Count > 0)
            {
                System.Data.DataRow tmpRow = tmp_siteParams.Rows[0];
                sTimeframe = iCareUtilities.RowToValStr(tmpRow, "TIMEFRAME");
                if (!(sTimeframe == string.Empty))
                {
                    string[] tmp_Timeframe = sTimeframe.Split(Convert.ToChar(28));
                    cboFacilityTimeFrame.SelectedValue = tmp_Timeframe[0].ToString();
                    cboProvidersTimeFrame.SelectedValue = tmp_Timeframe[0].ToString();
                    cboHospitalCQTimeframe.SelectedValue = tmp_Timeframe[0].ToString();
                    cboProvidersCQTimeframe.SelectedValue = tmp_Timeframe[0].ToString();
                    cboCQMByDivisionTimeFrame.SelectedValue = tmp_Timeframe[0].ToString();
                    cboPerformanceByDivisionTimeFrame.SelectedValue = tmp_Timeframe[0].ToString();
                }
            }
            bInitializing = false;

            GetProvidersPerformanceAsync();
            GetProvidersPerformanceTooltipsAsync();
        }

        public ultraGridToolbar GetActiveugtb()
        {
            switch (utcMeaningfulUseMain.ActiveTab.Key)
            {
                case "Performance":
                    switch (utcClinicalQualityMeasures.ActiveTab.Key)
                    {
                        case "Providers":
                            return ugdtProviders;
                        case "Hospitals/CAHs":
                            return ugdtHospital;
                        case "By Division":
                            return ugtbPerformanceByDivision;
                        default:
                            return null;
                    }
                case "CQM":
                    switch (utcClinicalQualityMeasures.ActiveTab.Key)
                    {
                        case "By Division":
                            return ugtbCQMByDivision;
                        case "Providers CQ":
                            return ugdtProvidersCQ;
                        case "Providers CQ Reports":
                            return ugdtProvidersCQReports;
                        case "Hospitals/CAHs CQ":
                            return ugdtHospitalCQ;
                        default:
                            return null;
                    }
                default:
                    return null;
            }
        }
        public UltraGrid GetActiveugd()
        {
            switch (utcMeaningfulUseMain.ActiveTab.Key)
            {
                case "Performance":
                    switch (utcClinicalQualityMeasures.ActiveTab.Key)
                    {
                        case "Providers":
                            return ugdProviders;
                        case "Hospitals/CAHs":
                            return ugdHospital;
                        case "By Division":
                            return ugdPerformanceByDivision;
                        default:
                            return null;
                    }
                case "CQM":
                    switch (utcClinicalQualityMeasures.ActiveTab.Key)
                    {
                        case "By Division":
                            return ugdCQMByDivision;
                        case "Providers CQ":
                            return ugdProvidersCQ;
                        case "Providers CQ Reports":
                            return ugdProvidersCQReports;
                        case "Hospitals/CAHs CQ":
                            return ugdHospitalCQ;
                        default:
                            return null;
                    }
                default:
                    return null;
            }
        }
        public UltraStatusBar GetActiveusts()
        {
            switch (utcClinicalQualityMeasures.ActiveTab.Key)
            {
                case "Providers":
                    return ustsProviders;
                case "Hospitals/CAHs":
                    return ustsHospital;
                case "Providers CQ":
                    return ustsProvidersCQ;
                case "Providers CQ Reports":
                    return ustsProvidersCQReports;
                case "Hospitals/CAHs CQ":
                    return ustsHospitalCQ;
                default:
                    return null;
            }
        }                          
        public void CancelFacilityAsync()
        {
            if (FacilityDataTableFuture != null)
            {
                FacilityDataTableFuture.Cancel();
            }
            ulblHospital.Text                                                     = "";
            pictureUpdateAnimHospital.Visible                                     = false;
            ((ControlContainerTool)utbmHospital.Tools["UpdatingAnimation"]).SharedProps.Visible = false;
            string[] sEnabledTools = {"Refresh", "ugtb", "FacilityTimeFrame", "FacilityStartingMonth"};
            foreach (string sEnabledTool in sEnabledTools)
            {
                utbmHospital.Tools[sEnabledTool].SharedProps.Enabled              = true;
            }
            cboFacilityTimeFrame.Enabled                                          = true;
            cboHospitalsPerfStartingMonth.Enabled                                   = true;
            FacilityLoading                                                       = false;            
        }

        public void CancelFacilityCQAsync()
        {
            if (FacilityCQDataTableFuture != null)
            {
                FacilityCQDataTableFuture.Cancel();
            }
            ulblHospitalCQ.Text                                                     = "";
            pictureUpdateAnimHospitalCQ.Visible                                     = false;
            ((ControlContainerTool)utbmHospitalCQ.Tools["UpdatingAnimation"]).SharedProps.Visible = false;
            string[] sEnabledTools = { "Refresh", "ugtb", "FacilityTimeFrame" };
            foreach (string sEnabledTool in sEnabledTools)
            {
                utbmHospitalCQ.Tools[sEnabledTool].SharedProps.Enabled              = true;
            }
            cboHospitalCQTimeframe.Enabled                                          = true;
            cboFacilityCQPeriod.Enabled                                             = true;
            FacilityCQLoading                                                       = false;
        }

        public void CancelProvidersPerformanceAsync()
        {
            if (ProvidersPerformanceDataTableFuture != null)
            {
                ProvidersPerformanceDataTableFuture.Cancel();
            }

            ulblProviderPerformance.SuspendLayout();
            ulblProviderPerformance.Text = "";
            ulblProviderPerformance.ResumeLayout();

            pictureUpdateAnimProvPerf.Visible = false;
            ((ControlContainerTool)utbmProviders.Tools["UpdatingAnimation"]).SharedProps.Visible = false;
            ugdtProviders.Enabled = true;
            cboProvidersTimeFrame.Enabled = true;            
            ProvidersPerformanceLoading = false;
        }
        public void CancelPerformanceByDivisionAsync()
        {
            if (PerformanceByDivisionDataTableFuture != null)
            {
                PerformanceByDivisionDataTableFuture.Cancel();
            }
            pictureUpdateAnimPerformanceByDivision.Visible = false;
            ((ControlContainerTool)utbmPerformanceByDivision.Tools["UpdatingAnimation"]).SharedProps.Visible = false;
            string[] sEnabledTools = { "ugtb", "TimeFrame", "StartingMonth", "Division" };
            foreach (string sEnabledTool in sEnabledTools)
            {
                utbmPerformanceByDivision.Tools[sEnabledTool].SharedProps.Enabled              = true;
            }
            cboPerformanceByDivisionTimeFrame.Enabled = true;
            cboPerformanceByDivisionStartingMonth.Enabled = true;
            PerformanceByDivisionLoading = false;
        }
        public void CancelCQMByDivisionAsync()
        {
            if (CQMByDivisionDataTableFuture != null)
            {
                CQMByDivisionDataTableFuture.Cancel();
            }
            pictureUpdateAnimCQMByDivision.Visible = false;
            ((ControlContainerTool)utbmCQMByDivision.Tools["UpdatingAnimation"]).SharedProps.Visible = false;
            string[] sEnabledTools = { "ugtb", "TimeFrame", "StartingMonth", "Division" };
            foreach (string sEnabledTool in sEnabledTools)
            {
                utbmCQMByDivision.Tools[sEnabledTool].SharedProps.Enabled              = true;
            }
            cboCQMByDivisionTimeFrame.Enabled = true;
            cboCQMByDivisionStartingMonth.Enabled = true;
            CQMByDivisionLoading = false;
        }
        public void CancelProvidersCQAsync()
        {
            if (ProvidersCQDataTableFuture != null)
            {
                ProvidersCQDataTableFuture.Cancel();
            }
            ulblProvidersCQ.Text = "";
            pictureUpdateAnimProvCQ.Visible = false;
            ((ControlContainerTool)utbmProvidersCQ.Tools["UpdatingAnimation"]).SharedProps.Visible = false;
            string[] sEnabledTools = { "ugtb", "ProvidersCQTimeFrame", "ProvidersCQStartingMonth" };
            foreach (string sEnabledTool in sEnabledTools)
            {
                utbmProvidersCQ.Tools[sEnabledTool].SharedProps.Enabled              = true;
            }
            cboProvidersCQTimeframe.Enabled = true;
            cboProvidersCQStartingDate.Enabled = true;
            ProvidersCQLoading = false;
        }
        public void CancelProvidersCQReportsAsync()
        {
            pictureUpdateAnimProvidersCQReports.Visible = false;
            ((ControlContainerTool)utbmProvidersCQReports.Tools["UpdatingAnimation"]).SharedProps.Visible = false;
            string[] sEnabledTools = { "ugtb" };
            foreach (string sEnabledTool in sEnabledTools)
            {
                utbmProvidersCQReports.Tools[sEnabledTool].SharedProps.Enabled              = true;
            }
            ugdProvidersCQReports.Enabled = true;
            cboProvidersCQReportsTimeFrame.Enabled = true;
            udtProvidersCQReportsStartingDate.Enabled = true;
            ubtnEditProvidersCQReportsProviders.Enabled = true;
            radProvidersCQReportsMeasureSet.Enabled = true;
            cbProvidersCQReportsCore.Enabled = true;
            cbProvidersCQReportsAlternate.Enabled = true;
            cbProvidersCQReportsMenuSet.Enabled = true;
            radProvidersCQReportsMeasure.Enabled = true;
            ubtnEditProvidersCQReportsMeasures.Enabled = true;
            ubtnParameterProvidersCQReports.Enabled = true;
            ustsProvidersCQReports.Panels["Status"].Text = "";
            ustsProvidersCQReports.Panels["Progress"].Text = "";
        }
        public void CancelProvidersPerformanceTooltipsAsync()
        {
            if (ProvidersPerformanceTooltipsDataTableFuture != null)
            {
                ProvidersPerformanceTooltipsDataTableFuture.Cancel();
            }
            ProvidersPerformanceTooltipsLoading = false;
        }
        public void CancelPerformanceByDivisionTooltipsAsync()
        {
            if (PerformanceByDivisionTooltipsDataTableFuture != null)
            {
                PerformanceByDivisionTooltipsDataTableFuture.Cancel();
            }
            PerformanceByDivisionTooltipsLoading = false;
        }
        public void CancelCQMByDivisionTooltipsAsync()
        {
            if (CQMByDivisionTooltipsDataTableFuture != null)
            {
                CQMByDivisionTooltipsDataTableFuture.Cancel();
            }
            CQMByDivisionTooltipsLoading = false;
        }
        public void CancelProvidersCQTooltipsAsync()
        {
            if (ProvidersCQTooltipsDataTableFuture != null)
            {
                ProvidersCQTooltipsDataTableFuture.Cancel();
            }
            ProvidersCQTooltipsLoading = false;
        }
    }
}
