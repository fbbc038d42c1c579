using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    partial class mdiMeaningfulUse
    {
        private void ugd_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            if (sender != null)
            {
                switch (((Infragistics.Win.UltraWinGrid.UltraGrid)sender).Name.ToString())
                {
                    case "ugdProviders":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, ustsProviders);
                        break;
                    case "ugdProvidersCQ":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, ustsProvidersCQ);
                        break;
                    case "ugdProvidersCQReports":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, ustsProvidersCQReports);
                        break;
                    case "ugdHospital":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, ustsHospital);
                        break;
                    case "ugdHospitalCQ":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, ustsHospitalCQ);
                        break;
                    case "ugdCQMByDivision":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, ustsCQMByDivision);
                        break;
                    case "ugdPerformanceByDivision":
                        iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, ustsPerformanceByDivision);
                        break;
                }
            }
        }

        private void ugd_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (sender != null)
            {
                switch (((Infragistics.Win.UltraWinGrid.UltraGrid)sender).Name.ToString())
                {
                    case "ugdProviders":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsProviders);
                        break;
                    case "ugdProvidersCQ":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsProvidersCQ);
                        break;
                    case "ugdProvidersCQReports":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsProvidersCQReports);
                        break;
                    case "ugdHospital":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsHospital);
                        break;
                    case "ugdHospitalCQ":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsHospitalCQ);
                        break;
                    case "ugdCQMByDivision":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsCQMByDivision);
                        break;
                    case "ugdPerformanceByDivision":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsPerformanceByDivision);
                        break;
                }
            }
        }

        private void ugd_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;
            ((UltraGrid)sender).Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            ((ISelectionManager)(UltraGrid)sender).SetPivotItem(e.Cell.Row, false);
        }

        private void utbmMDIMerge_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch(e.Tool.Key)
            {
                case "Refresh":
                    if (utcMeaningfulUseMain.SelectedTab.Key == "Performance")
                        {
                        if(utcPerformance.SelectedTab.Key == "Providers")
                        {
                            GetProvidersPerformanceAsync();
                            GetProvidersPerformanceTooltipsAsync();
                        }
                        else if(utcPerformance.SelectedTab.Key == "By Division")
                        {
                            GetPerformanceByDivisionAsync();
                            GetPerformanceByDivisionTooltipsAsync();
                        }
                        else if(utcPerformance.SelectedTab.Key == "Hospitals/CAHs")
                        {
                            GetFacilityAsync();
                        }
                    }
                    else
                    {
                        if(utcClinicalQualityMeasures.SelectedTab.Key == "Providers CQ")
                        {
                            GetProvidersCQAsync();
                            GetProvidersCQTooltipsAsync();
                        }
                        else if(utcClinicalQualityMeasures.SelectedTab.Key == "By Division" )
                        {
                            GetCQMByDivisionAsync();
                            GetCQMByDivisionTooltipsAsync();
                        }
                        else if(utcClinicalQualityMeasures.SelectedTab.Key == "Hospitals/CAHs CQ")
                        {
                            GetFacilityQCAsync();
                        }
                    }
                    break;
                case "Reset View":
                    if (utcMeaningfulUseMain.SelectedTab.Key == "Performance")
                    {
                        if (utcPerformance.SelectedTab.Key == "Providers")
                        {
                            if (ugdProviders.Layouts.Exists("DesignTime"))
                            {
                                ugdProviders.DisplayLayout.Load(ugdProviders.Layouts["DesignTime"]);
                                iCareUtilities.UpdateStatusBarRowCounts(ugdProviders, ustsProviders);
                            }
                        }
                        else if (utcPerformance.SelectedTab.Key == "By Division")
                        {
                            if (ugdPerformanceByDivision.Layouts.Exists("DesignTime"))
                            {
                                ugdPerformanceByDivision.DisplayLayout.Load(ugdPerformanceByDivision.Layouts["DesignTime"]);
                                iCareUtilities.UpdateStatusBarRowCounts(ugdPerformanceByDivision, ustsPerformanceByDivision);
                            }
                        }
                        else if (utcPerformance.SelectedTab.Key == "Hospitals/CAHs")
                        {
                            if (ugdHospital.Layouts.Exists("DesignTime"))
                            {
                                ugdHospital.DisplayLayout.Load(ugdHospital.Layouts["DesignTime"]);
                                iCareUtilities.UpdateStatusBarRowCounts(ugdHospital, ustsHospital);
                            }
                        }
                    }
                    else
                    {
                        if (utcClinicalQualityMeasures.SelectedTab.Key == "Providers CQ")
                        {
                            if (ugdProvidersCQ.Layouts.Exists("DesignTime"))
                            {
                                ugdProvidersCQ.DisplayLayout.Load(ugdProvidersCQ.Layouts["DesignTime"]);
                                iCareUtilities.UpdateStatusBarRowCounts(ugdProvidersCQ, ustsProvidersCQ);
                            }
                        }
                        else if (utcClinicalQualityMeasures.SelectedTab.Key == "By Division")
                        {
                            if (ugdCQMByDivision.Layouts.Exists("DesignTime"))
                            {
                                ugdCQMByDivision.DisplayLayout.Load(ugdCQMByDivision.Layouts["DesignTime"]);
                                iCareUtilities.UpdateStatusBarRowCounts(ugdCQMByDivision, ustsCQMByDivision);
                            }
                        }
                        else if (utcClinicalQualityMeasures.SelectedTab.Key == "Hospitals/CAHs CQ")
                        {
                            if (ugdHospitalCQ.Layouts.Exists("DesignTime"))
                            {
                                ugdHospitalCQ.DisplayLayout.Load(ugdHospitalCQ.Layouts["DesignTime"]);
                                iCareUtilities.UpdateStatusBarRowCounts(ugdHospitalCQ, ustsHospitalCQ);
                            }
                        }
                    }
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void ugdtProviders_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    if (ugdProviders.Layouts.Exists("DesignTime"))
                    {
                        ugdProviders.DisplayLayout.Load(ugdProviders.Layouts["DesignTime"]);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdProviders, ustsProviders);
                    }
                    break;
                case "Refresh":
                    GetProvidersPerformanceAsync();
                    GetProvidersPerformanceTooltipsAsync();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void ugtbPerformanceByDivision_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    if (ugdPerformanceByDivision.Layouts.Exists("DesignTime"))
                    {
                        ugdPerformanceByDivision.DisplayLayout.Load(ugdPerformanceByDivision.Layouts["DesignTime"]);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdPerformanceByDivision, ustsPerformanceByDivision);
                    }
                    break;
                case "Refresh":
                    GetPerformanceByDivisionAsync();
                    GetPerformanceByDivisionTooltipsAsync();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void ugdtProvidersCQ_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    if (ugdProvidersCQ.Layouts.Exists("DesignTime"))
                    {
                        ugdProvidersCQ.DisplayLayout.Load(ugdProvidersCQ.Layouts["DesignTime"]);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdProvidersCQ, ustsProvidersCQ);
                    }
                    break;
                case "Refresh":
                    GetProvidersCQAsync();
                    GetProvidersCQTooltipsAsync();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void ugdtProvidersCQReports_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    if (ugdProvidersCQReports.Layouts.Exists("DesignTime"))
                    {
                        ugdProvidersCQReports.DisplayLayout.Load(ugdProvidersCQReports.Layouts["DesignTime"]);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdProvidersCQReports, ustsProvidersCQReports);
                    }
                    break;
                case "Refresh":
                    GetProvidersCQReportsAsync();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void ugtbCQMByDivision_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    if (ugdCQMByDivision.Layouts.Exists("DesignTime"))
                    {
                        ugdCQMByDivision.DisplayLayout.Load(ugdCQMByDivision.Layouts["DesignTime"]);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdCQMByDivision, ustsCQMByDivision);
                    }
                    break;
                case "Refresh":
                    GetCQMByDivisionAsync();
                    GetCQMByDivisionTooltipsAsync();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void ugdtHospital_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    if (ugdHospital.Layouts.Exists("DesignTime"))
                    {
                        ugdHospital.DisplayLayout.Load(ugdHospital.Layouts["DesignTime"]);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdHospital, ustsHospital);
                    }
                    break;
                case "Refresh":
                    GetFacilityAsync();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void ugdtHospitalCQ_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    if (ugdHospitalCQ.Layouts.Exists("DesignTime"))
                    {
                        ugdHospitalCQ.DisplayLayout.Load(ugdHospitalCQ.Layouts["DesignTime"]);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdHospitalCQ, ustsHospitalCQ);
                    }
                    break;
                case "Refresh":
                    GetFacilityQCAsync();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void utbmProviders_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Background Jobs":
                    DBackProcProperties dbackProcProp = new DBackProcProperties();
                    dbackProcProp.ShowDialog();
                    dbackProcProp.Dispose();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void utbmProvidersCQ_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Background Jobs":
                    DBackProcProperties dbackProcProp = new DBackProcProperties();
                    dbackProcProp.ShowDialog();
                    dbackProcProp.Dispose();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void utbmHospitals_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Background Jobs":
                    DBackProcProperties dbackProcProp = new DBackProcProperties();
                    dbackProcProp.ShowDialog();
                    dbackProcProp.Dispose();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }

        private void utbmHospitalsCQ_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Background Jobs":
                    DBackProcProperties dbackProcProp = new DBackProcProperties();
                    dbackProcProp.ShowDialog();
                    dbackProcProp.Dispose();
                    break;
                case "Glossary":
                    iCareUtilities.DisplayMUGlossary();
                    break;
            }
        }
    }
}
