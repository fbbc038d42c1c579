using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.PanelDef;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace iCare.Tests
{
    /// <summary>
    /// Defining a panel through DPanelDef and PnlDocument on the stand-in server, and the
    /// definition strings of PnlParams and PnlFilters.
    /// </summary>
    public class PanelDefTests
    {
        private static object Call(object target, string method, params object[] args)
        {
            MethodInfo mi = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return mi.Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private static void SelectRow(ComboBox cbo, string column, string value)
        {
            cbo.SelectedIndex = cbo.Items.Cast<DataRowView>().ToList().FindIndex(r => r[column].ToString() == value);
        }

        [Fact]
        public void NewPanelIsRefusedWithoutNameThenSavedAndShownAgainWithItsPatients()
        {
            TestSite.LogIn();
            int owner;
            int ien;
            using (var dlg = new DPanelDef())
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);

                // An empty name is refused, with its message on the name box.
                Field<TextBox>(dlg, "txtPanelName2").Text = "";
                Assert.Equal(false, (bool?)Call(dlg, "ValidateDefinition2"));
                var errors = Field<ErrorProvider>(dlg, "errDPanelDef");
                Assert.Contains("at least 3 characters", errors.GetError(Field<TextBox>(dlg, "txtPanelName2")));

                // Scheduled appointments by date: an end before the start is refused.
                Field<RadioButton>(dlg, "radSchedAppts2").Checked = true;
                Field<RadioButton>(dlg, "radApptRangeByDate").Checked = true;
                Field<UltraDateTimeEditor>(dlg, "udtApptDtFrom2").Value = new DateTime(2026, 3, 10);
                Field<UltraDateTimeEditor>(dlg, "udtApptDtTo2").Value = new DateTime(2026, 3, 1);
                Field<TextBox>(dlg, "txtPanelName2").Text = "Paneldef Test Women";
                Assert.Equal(false, (bool?)Call(dlg, "ValidateDefinition2"));
                Assert.Equal("The end date cannot be before the start date.", errors.GetError(Field<UltraDateTimeEditor>(dlg, "udtApptDtTo2")));

                // Patients whose DPCP is provider 101, filtered to women.
                Field<RadioButton>(dlg, "radPatsAssignedTo2").Checked = true;
                Field<RadioButton>(dlg, "radPatsAssignedToProviders").Checked = true;
                SetProviders(dlg, "101");
                Field<CheckBox>(dlg, "chkDPCP2").Checked = true;
                Field<CheckBox>(dlg, "chkFilters2").Checked = true;
                var gender = Field<ComboBox>(dlg, "cboGender2");
                Call(dlg, "cboGender2_DropDown", gender, EventArgs.Empty);
                SelectRow(gender, "CODE", "F");
                Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));

                Call(dlg, "UpdateDefinition2");
                Assert.True(dlg.Panel.IsDefDirty && dlg.Panel.NeedsPopulate);
                dlg.Panel.Save(false, false, false);
                owner = dlg.Panel.Owner;
                ien = dlg.Panel.PanelIEN;
            }

            var saved = new PnlDocument(owner, ien, true);
            Assert.Equal("P", saved.SourceType);
            Assert.Equal("PATIENTS ASSIGNED TO", saved.SourceName);
            Assert.Equal("PROV=101\u001CTYPE=DPCP", saved.Parameters.BuildRPCString());
            Assert.Equal(new[] { "F" }, saved.Filters["SEX"].FilterValues);
            // The stand-in site has 8 women whose DPCP is 101.
            Assert.Equal(8, saved.PatientList.Rows.Count);
            Assert.All(saved.PatientList.Rows.Cast<DataRow>(), r => Assert.Equal("F", r["SEX"].ToString()));

            // Reopened, the dialog shows the definition that was saved; changed to provider 104,
            // the patients follow.
            using (var dlg = new DPanelDef(saved, null, false))
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                Assert.True(Field<RadioButton>(dlg, "radPatsAssignedToProviders").Checked);
                Assert.Equal("101", ((DataRowView)Field<ListBox>(dlg, "lstPatsAssignedProvs").Items[0])["IEN"].ToString());
                Assert.True(Field<CheckBox>(dlg, "chkDPCP2").Checked);
                Assert.True(Field<CheckBox>(dlg, "chkFilters2").Checked);
                Assert.Equal("F", ((DataRowView)Field<ComboBox>(dlg, "cboGender2").SelectedItem)["CODE"].ToString());
                Assert.False(dlg.IsPanelDirty);

                SetProviders(dlg, "104");
                Call(dlg, "panelIsDefDirty", dlg, EventArgs.Empty, true);
                Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                Call(dlg, "UpdateDefinition2");
                dlg.Panel.Save(false, false, false);
            }
            Assert.Equal(7, new PnlDocument(owner, ien, true).PatientList.Rows.Count);
        }

        private static void SetProviders(DPanelDef dlg, string ien)
        {
            var providers = new DataTable();
            providers.Columns.Add("IEN");
            providers.Columns.Add("Column1");
            providers.Rows.Add(ien, "PROVIDER " + ien);
            var lst = Field<ListBox>(dlg, "lstPatsAssignedProvs");
            lst.DataSource = providers.DefaultView;
            lst.DisplayMember = "Column1";
            lst.ValueMember = "IEN";
        }

        [Fact]
        public void DefinitionStringsKeepNamesAndValuesInOrder()
        {
            var filters = new PnlFilters();
            filters.AddNew("SEX", "F");
            filters.AddNew("AGE", "'<5YRS", "'>10YRS");
            string text = filters.BuildRPCString();
            Assert.Equal("SEX=F\u001CAGE='<5YRS\u001D'>10YRS", text);

            var parsed = new PnlFilters();
            parsed.ParseRPCString(text);
            Assert.Equal(new[] { "'<5YRS", "'>10YRS" }, parsed["AGE"].FilterValues);
            Assert.Null(parsed["DMON"]);

            var parameters = new PnlParams();
            parameters.ParseRPCString("PROV=101\u001D102\u001CTYPE=DPCP");
            Assert.Equal("PROV=101\u001D102\u001CTYPE=DPCP", parameters.BuildRPCString());
            Assert.Equal("102", parameters["PROV"].ParamValues.Values[1].ToString());
        }
    }
}
