/*
 * Handles selection changes on the patient view's report and timeframe combo boxes by building
 * caret-delimited RPC strings that carry the patient's DFN, fetching tables through
 * DocManager.RPMSDataTable, and showing the results. Each fetched table is copied into
 * m_dsPatientView under a fixed temporary name, after any older table of that name is removed. The
 * report type combo drives the sub-type combo: a supplement-style type fills the sub-type list,
 * and picking a sub-type then fetches report text into rtbpGenReports. The visit, appointment and
 * problem-list handlers rebind their grids to the refreshed tables, and the referrals handler
 * delegates to RefreshReferrals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.iCare
{
  /// <summary>
  /// Summary description for DPatientView.
  /// </summary>
  public partial class DPatientView : System.Windows.Forms.Form
  {
    /// <summary>
    /// Builds the sub-report request as the report type's RPC, the patient DFN and the sub-type id,
    /// for example "RPC^123^7" when DFN is 123 and the id is 7. It then writes the report text or a
    /// status message into rtbpGenReports. Any exception, including a failed cast of either combo's
    /// SelectedValue, is caught and shown as the generic help-desk message.
    /// </summary>
    private void cboGenRptSubType_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.Update();
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        cboGenRptSubType.Refresh();

        // The report type and RPC name always come from the parent combo's row, and the sub-type
        // id comes from this combo's row.
        DataRowView drv = (DataRowView)cboGenRptType.SelectedValue;
        string strRptType = drv["REPORT_NAME"].ToString();
        string strRPC = drv["RPC"].ToString();
        string strDFN = Patient.DFN.ToString();
        string strSubRptId = string.Empty;

        // An index of -1 means nothing is selected, which is the state the Supplement and Wellness
        // cases leave this combo in after loading. In that case the text box is cleared and no
        // request is made.
        if (cboGenRptSubType.SelectedIndex != -1)
        {
          // From here on drv refers to the sub-type row, so the TAX_CHECK and SUPPLEMENT_NAME
          // lookups below read this row, not the report type row.
          drv = (DataRowView)this.cboGenRptSubType.SelectedValue;

          // Each of the three report types keeps its id in a different column. Any other report
          // name leaves strSubRptId empty, which clears the display.
          switch (strRptType)
          {
            case "Health Summary":
              strSubRptId = drv["HEALTH_SUMMARY_TYPE"].ToString();
              break;
            case "Supplement":
              strSubRptId = drv["SUPPLEMENT_IEN"].ToString();
              break;
            case "Patient Wellness Handout":
              strSubRptId = drv["PATIENT_WELLNESS_TYPE"].ToString();
              break;
          }

          if (strSubRptId != string.Empty)
          {
            // If 'TAX_CHECK' is in the dataset passed, then get the 
            // TAX_CHECK value which should be our list of related taxonomies
            if (drv.DataView.Table.Columns.Contains("TAX_CHECK"))
            {
              string tax_check = drv["TAX_CHECK"].ToString();
              if (tax_check.Length > 0)
              {
                // The name passed to the taxonomy check is always read from the SUPPLEMENT_NAME
                // column, whichever of the three report types is selected.
                string report_name = drv["SUPPLEMENT_NAME"].ToString();
                // If TaxonomyReportCheck returns false, the method returns before any request is
                // sent, so tmp_Report keeps its previous contents.
                if (!iCareUtilities.TaxonomyReportCheck(tax_check, report_name))
                {
                  rtbpGenReports.Text = "{User Cancelled Display}";
                  return;
                }
              }
            }

            DataTable dtRpt;

            strRPC = strRPC + "^" + strDFN + "^" + strSubRptId;

            dtRpt = DocManager.RPMSDataTable(strRPC, "tmp_Report");
            // Removing the old table first keeps the dataset from holding two tables with the same
            // name. The dataset gets a copy, while dtRpt itself is used for the display checks
            // below.
            if (m_dsPatientView.Tables.IndexOf("tmp_Report") != -1)
            {
              m_dsPatientView.Tables.Remove("tmp_Report");
            }
            m_dsPatientView.Tables.Add(dtRpt.Copy());

            if (dtRpt.Rows.Count > 0)
            {
              // Only the first row is read. A REPORT_TEXT that is empty or only whitespace shows
              // "{No Data Available}" instead.
              if (dtRpt.Columns.IndexOf("REPORT_TEXT") != -1)
              {
                DataRow dr = dtRpt.Rows[0];
                if (dr["REPORT_TEXT"].ToString().Trim().Length > 0)
                {
                  rtbpGenReports.Text = dr["REPORT_TEXT"].ToString();
                }
                else
                {
                  rtbpGenReports.Text = "{No Data Available}";
                }
              }
              else if (dtRpt.Columns.IndexOf("RESULT") != -1)
              {
                // A RESULT table without a MESSAGE column shows the error text too.
                if (dtRpt.Columns.IndexOf("MESSAGE") != -1)
                {
                  // "RPC Failed:" is 11 characters long, so Substring(11) drops exactly that
                  // prefix. For example, "RPC Failed: timeout" becomes " timeout", leading space
                  // kept.
                  if (iCareUtilities.RowToValStr(dtRpt.Rows[0], "MESSAGE").StartsWith("RPC Failed:"))
                  {
                    string msg = iCareUtilities.RowToValStr(dtRpt.Rows[0], "MESSAGE");
                    rtbpGenReports.Text = msg.Substring(11);
                  }
                  else
                  {
                    rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
                  }
                }
                else
                {
                  rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
                }
              }
              else
              {
                rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
              }
            }
            else
            {
              rtbpGenReports.Text = "{No Data Available}";
            }
          }
          else
          {
            rtbpGenReports.Text = string.Empty;
          }
        }
        else
        {
          rtbpGenReports.Text = string.Empty;
        }
      }
      catch
      {
        rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Reacts to a new report type. A non-empty DEFINITION marks a supplement-style type, which
    /// fills the sub-type combo with choices. Otherwise the report is fetched at once with only the
    /// DFN appended to its RPC. Exceptions inside the try are shown as the generic help-desk
    /// message.
    /// </summary>
    private void cboGenRptType_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.Update();
      // A non-empty Tag skips all fetching and just hides the sub-type combo and clears the report
      // text.
      if (cboGenRptType.Tag.ToString() == "") // this is used to stop the update if the refresh is being used
      {
        try
        {
          Cursor.Current = Cursors.WaitCursor;
          cboGenRptType.Refresh();

          DataRowView drv = (DataRowView)this.cboGenRptType.SelectedValue;

          // A null row hides the sub-type combo and clears the text instead of fetching anything.
          if (drv != null) // check to see if the report is a null row.
          {
            string strRptType = drv["REPORT_NAME"].ToString();
            string strRPC;

            if (drv["DEFINITION"].ToString() != string.Empty)  // indicates that the report is a supplement
            {
              switch (strRptType)
              {
                case "Health Summary":
                  this.utbmGenReports.Tools["cboGenRptSubType"].SharedProps.Visible = true;
                  // Clearing DataSource first drops the old bound list before the new sub-type
                  // list is bound.
                  cboGenRptSubType.DataSource = null;
                  cboGenRptSubType.Refresh();

                  strRPC = "BQI HEALTH SUMMARY TYPE";

                  if (m_dsPatientView.Tables.IndexOf("tmp_HealthSummTypes") != -1)
                  {
                    m_dsPatientView.Tables.Remove("tmp_HealthSummTypes");
                  }

                  DataTable dt;

                  dt = DocManager.RPMSDataTable(strRPC, "tmp_HealthSummTypes");
                  // The sort is set on the view that the combo binds to. The copy added to the
                  // dataset is a separate table.
                  dt.DefaultView.Sort = "HEALTH_SUMMARY_TYPE_NM";
                  m_dsPatientView.Tables.Add(dt.Copy());

                  cboGenRptSubType.DisplayMember = "HEALTH_SUMMARY_TYPE_NM";
                  cboGenRptSubType.DataSource = dt.DefaultView;

                  this.Update();

                  // This loop preselects "ADULT REGULAR" when it is in the list. Setting
                  // SelectedIndex raises the sub-type handler, so that summary is fetched right
                  // away. If the name is absent, nothing is selected.
                  for (int cnt = 0; cnt < cboGenRptSubType.Items.Count; cnt++)
                  {
                    drv = (DataRowView)cboGenRptSubType.Items[cnt];
                    if (drv["HEALTH_SUMMARY_TYPE_NM"].ToString() == "ADULT REGULAR")
                    {
                      cboGenRptSubType.SelectedIndex = cnt;
                      break;
                    }
                  }
                  break;
                case "Supplement":
                  this.utbmGenReports.Tools["cboGenRptSubType"].SharedProps.Visible = true;
                  cboGenRptSubType.DataSource = null;
                  cboGenRptSubType.Refresh();

                  strRPC = "BQI SUPPLEMENT TYPE";

                  if (m_dsPatientView.Tables.IndexOf("tmp_SupplTypes") != -1)
                  {
                    m_dsPatientView.Tables.Remove("tmp_SupplTypes");
                  }

                  DataTable dt_Suppl;

                  dt_Suppl = DocManager.RPMSDataTable(strRPC, "tmp_SupplTypes");
                  dt_Suppl.DefaultView.Sort = "SUPPLEMENT_NAME";
                  m_dsPatientView.Tables.Add(dt_Suppl.Copy());

                  cboGenRptSubType.DisplayMember = "SUPPLEMENT_NAME";
                  cboGenRptSubType.DataSource = dt_Suppl.DefaultView;

                  // Supplements start with no selection, so no report is fetched until the user
                  // picks one.
                  cboGenRptSubType.SelectedIndex = -1;

                  this.Update();
                  break;

                case "Patient Wellness Handout":
                  this.utbmGenReports.Tools["cboGenRptSubType"].SharedProps.Visible = true;
                  cboGenRptSubType.DataSource = null;
                  cboGenRptSubType.Refresh();

                  strRPC = "BQI PATIENT WELLNESS TYPE";

                  if (m_dsPatientView.Tables.IndexOf("tmp_WellSummTypes") != -1)
                  {
                    m_dsPatientView.Tables.Remove("tmp_WellSummTypes");
                  }

                  DataTable dt_Wellness;

                  dt_Wellness = DocManager.RPMSDataTable(strRPC, "tmp_WellSummTypes");
                  dt_Wellness.DefaultView.Sort = "PATIENT_WELLNESS_TYPE_NM";
                  m_dsPatientView.Tables.Add(dt_Wellness.Copy());

                  cboGenRptSubType.DisplayMember = "PATIENT_WELLNESS_TYPE_NM";
                  cboGenRptSubType.DataSource = dt_Wellness.DefaultView;

                  // As with supplements, the handout is only fetched once the user chooses a
                  // wellness type.
                  cboGenRptSubType.SelectedIndex = -1;

                  this.Update();
                  break;
                default:
                  // Unrecognised supplement-style types get no sub-type list and an empty display.
                  this.utbmGenReports.Tools["cboGenRptSubType"].SharedProps.Visible = false;
                  cboGenRptSubType.DataSource = null;
                  rtbpGenReports.Text = string.Empty;
                  break;
              }
            }
            else // This indicates the report is a generic health summary type report
            {
              // If 'TAX_CHECK' is in the dataset passed, then get the 
              // TAX_CHECK value which should be our list of related taxonomies
              if (drv.DataView.Table.Columns.Contains("TAX_CHECK"))
              {
                string tax_check = drv["TAX_CHECK"].ToString();
                if (tax_check.Length > 0)
                {
                  // For generic reports, the taxonomy check uses the report type's own name, and a
                  // false result stops before any request is made.
                  if (!iCareUtilities.TaxonomyReportCheck(tax_check, strRptType))
                  {
                    rtbpGenReports.Text = "{User Cancelled Display}";
                    return;
                  }
                }
              }

              DataTable dtRpt;

              strRPC = drv["RPC"].ToString();

              string strDFN = Patient.DFN.ToString();

              // Generic reports take only the DFN, for example "RPC^123", with no sub-type id.
              strRPC = strRPC + "^" + strDFN;

              // The sub-type combo is hidden and unbound before the request, so it stays hidden
              // even if the request throws.
              this.utbmGenReports.Tools["cboGenRptSubType"].SharedProps.Visible = false;
              cboGenRptSubType.DataSource = null;

              dtRpt = DocManager.RPMSDataTable(strRPC, "tmp_Report");
              if (m_dsPatientView.Tables.IndexOf("tmp_Report") != -1)
              {
                m_dsPatientView.Tables.Remove("tmp_Report");
              }
              m_dsPatientView.Tables.Add(dtRpt.Copy());

              if (dtRpt.Rows.Count > 0)
              {
                if (dtRpt.Columns.IndexOf("REPORT_TEXT") != -1)
                {
                  DataRow dr = dtRpt.Rows[0];
                  if (dr["REPORT_TEXT"].ToString().Trim().Length > 0)
                  {
                    rtbpGenReports.Text = dr["REPORT_TEXT"].ToString();
                  }
                  else
                  {
                    rtbpGenReports.Text = "{No Data Available}";
                  }
                }
                else if (dtRpt.Columns.IndexOf("RESULT") != -1)
                {
                  if (dtRpt.Columns.IndexOf("MESSAGE") != -1)
                  {
                    if (iCareUtilities.RowToValStr(dtRpt.Rows[0], "MESSAGE").StartsWith("RPC Failed:"))
                    {
                      string msg = iCareUtilities.RowToValStr(dtRpt.Rows[0], "MESSAGE");
                      // Removes the 11-character "RPC Failed:" prefix, in the same way as the
                      // sub-type handler.
                      rtbpGenReports.Text = msg.Substring(11);
                    }
                    else
                    {
                      rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
                    }
                  }
                  else
                  {
                    rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
                  }
                }
                else
                {
                  rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
                }
              }
              else
              {
                rtbpGenReports.Text = "{No Data Available}";
              }
            }
          }
          else
          {
            this.utbmGenReports.Tools["cboGenRptSubType"].SharedProps.Visible = false;
            cboGenRptSubType.DataSource = null;
            rtbpGenReports.Text = string.Empty;
          }
        }
        catch
        {
          rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }
      else
      {
        this.utbmGenReports.Tools["cboGenRptSubType"].SharedProps.Visible = false;
        cboGenRptSubType.DataSource = null;
        rtbpGenReports.Text = string.Empty;
      }
    }

    /// <summary>
    /// Reloads the recent-visits grid for the chosen count. There is no try/catch here, so a failed
    /// request propagates to the caller.
    /// </summary>
    private void cboLastVisit_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.Update();
      Cursor.Current = Cursors.WaitCursor;
      // update the datagrid with a refreshed dataset.
      string numVisits = cboLastVisit.SelectedValue.ToString();
      // "ALL" is sent as an empty parameter, giving for example "BQI PATIENT RECENT VISITS^123^".
      if (numVisits == "ALL")
      {
        numVisits = "";
      }

      // add the patient id to the rpc variable
      string dfn = Patient.DFN.ToString();
      string rpc = "BQI PATIENT RECENT VISITS^" + dfn;
      rpc = rpc + "^" + numVisits;

      //send the prepared string to Datamanager to get prepared data for dataset
      DataTable dt = DocManager.RPMSDataTable(rpc, "tmp_PtVisits");
      if (m_dsPatientView.Tables.IndexOf("tmp_PtVisits") != -1)
      {
        m_dsPatientView.Tables.Remove("tmp_PtVisits");
      }
      m_dsPatientView.Tables.Add(dt.Copy());

      // The grid binds to the table held in the dataset, not to dt itself.
      ugdRecentVisits.DataSource = m_dsPatientView.Tables["tmp_PtVisits"];
      iCareUtilities.SetUGDisplayFormats(ugdRecentVisits);
      // The old selection is cleared, then the first row is activated, selected and made the pivot
      // item, so range selection starts from it.
      ugdRecentVisits.Selected.Rows.Clear();
      if (ugdRecentVisits.Rows.Count > 0)
      {
        ugdRecentVisits.Rows[0].Activate();
        ugdRecentVisits.Rows[0].Selected = true;
        ((Infragistics.Win.ISelectionManager)ugdRecentVisits).SetPivotItem(ugdRecentVisits.Rows[0], false);
      }

      ugdRecentVisits.Rows.Band.SortedColumns.Clear();
      // VST_DT is re-added as the only sort column. The true argument makes the sort descending.
      ugdRecentVisits.Rows.Band.SortedColumns.Add("VST_DT", true);
    }

    /// <summary>
    /// Reloads the scheduled-appointments grid for the chosen window, in the same pattern as the
    /// visits handler.
    /// </summary>
    private void cboNextAppt_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.Update();
      Cursor.Current = Cursors.WaitCursor;
      // update the datagrid with a refreshed dataset.
      string numDays = cboNextAppt.SelectedValue.ToString(); ;
      // "ALL" is replaced by the literal "T+1000M" before it is appended to the RPC string.
      if (numDays == "ALL")
      {
        numDays = "T+1000M";
      }


      // add the patient id to the rpc variable
      string dfn = Patient.DFN.ToString();
      string rpc = "BQI PATIENT SCHEDULED APPTS^" + dfn;
      rpc = rpc + "^" + numDays;

      //send the prepared string to Datamanager to get prepared data for dataset
      DataTable dt = DocManager.RPMSDataTable(rpc, "tmp_PtAppts");
      if (m_dsPatientView.Tables.IndexOf("tmp_PtAppts") != -1)
      {
        m_dsPatientView.Tables.Remove("tmp_PtAppts");
      }
      m_dsPatientView.Tables.Add(dt.Copy());

      ugdSchedAppts.DataSource = m_dsPatientView.Tables["tmp_PtAppts"];
      iCareUtilities.SetUGDisplayFormats(ugdSchedAppts);
      // AP_DATE gets the shared date-time display format on top of the general formats applied on
      // the line above.
      ugdSchedAppts.Rows.Band.Columns["AP_DATE"].Format = iCareUtilities.DateTimeDispFormat();
      ugdSchedAppts.Selected.Rows.Clear();
      if (ugdSchedAppts.Rows.Count > 0)
      {
        ugdSchedAppts.Rows[0].Activate();
        ugdSchedAppts.Rows[0].Selected = true;
        ((Infragistics.Win.ISelectionManager)ugdSchedAppts).SetPivotItem(ugdSchedAppts.Rows[0], false);
      }
    }

    /// <summary>
    /// Reloads the problem-list grid for the chosen number of months, with "ALL" sent as an empty
    /// parameter.
    /// </summary>
    private void cboProbListTimeframe_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.Update();
      Cursor.Current = Cursors.WaitCursor;
      // update the datagrid with a refreshed dataset.
      string numMonths = cboProbListTimeframe.SelectedValue.ToString();
      if (numMonths == "ALL")
      {
        numMonths = "";
      }

      // add the patient id to the rpc variable
      string dfn = Patient.DFN.ToString();
      string rpc = "BQI PATIENT PROBLEM LIST^" + dfn;
      rpc = rpc + "^" + numMonths;

      //send the prepared string to Datamanager to get prepared data for dataset
      DataTable dt = DocManager.RPMSDataTable(rpc, "tmp_PtProbs");
      if (m_dsPatientView.Tables.IndexOf("tmp_PtProbs") != -1)
      {
        m_dsPatientView.Tables.Remove("tmp_PtProbs");
      }
      m_dsPatientView.Tables.Add(dt.Copy());

      ugdProblemList.DataSource = m_dsPatientView.Tables["tmp_PtProbs"];
      // Row counts in the status bar are updated right after binding, so they match the new table.
      iCareUtilities.UpdateStatusBarRowCounts(ugdProblemList, ustsProblemList);
      iCareUtilities.SetUGDisplayFormats(ugdProblemList);
      // Each row is auto-sized so that multi-line problem text fits.
      foreach (UltraGridRow ugr in ugdProblemList.Rows)
      {
        ugr.PerformAutoSize();
      }
    }

    /// <summary>
    /// Sets the referrals grid's Tag to "Update" before RefreshReferrals runs, so the tag is
    /// already in place during the refresh.
    /// </summary>
    private void cboRefTimeframe_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.Update();
      ugdRefs.Tag = "Update";
      RefreshReferrals();
    }
  }
}
