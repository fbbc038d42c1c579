/*
 * Builds a panel whose source is the DIABETES register, keeping only the ACTIVE status, by driving
 * the panel definition dialog through its handlers with the Call and Field helpers. It then saves
 * the panel, reopens it by owner and IEN, and checks the stored source name and patient DFNs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// A panel whose patients come from an RPMS register.
    /// </summary>
    public class RegisterPanelTests
    {
        [Fact]
        public void RegisterPanelHoldsTheRegistersPatientsOfTheChosenStatus()
        {
            // The session is opened before the dialog exists, so its load handler and the register
            // lists below run under it.
            TestSite.LogIn();
            // Owner and IEN are kept outside the using block so the saved panel can be reopened
            // after the dialog is disposed.
            int owner;
            int ien;
            using (var dlg = new DPanelDef())
            {
                Call(dlg, "DPanelDef_Load", dlg, EventArgs.Empty);
                Field<TextBox>(dlg, "txtPanelName2").Text = "Active diabetics";
                Field<RadioButton>(dlg, "radRegister2").Checked = true;
                var registers = Field<ComboBox>(dlg, "cboRegister2");
                // Opening the drop-down fills the combo with DataRowView rows, so the DIABETES row
                // is found by its REG_NAME column rather than by display text.
                Call(dlg, "cboRegister2_DropDown", registers, EventArgs.Empty);
                registers.SelectedIndex = registers.Items.Cast<DataRowView>().ToList().FindIndex(r => r["REG_NAME"].ToString() == "DIABETES");
                // The diabetes register offers its sub registers and statuses: keep only ACTIVE.
                Assert.NotNull(Field<ComboBox>(dlg, "cboSubRegister2").DataSource);
                Answering(() => Call(dlg, "ubtnRegisterStatusEdit2_Click", dlg, EventArgs.Empty), f => PanelDefTests.Add(f, "A"));

                // Validation must pass before UpdateDefinition2 copies the dialog's choices into
                // dlg.Panel, which Save then writes.
                Assert.Equal(true, (bool?)Call(dlg, "ValidateDefinition2"));
                Call(dlg, "UpdateDefinition2");
                dlg.Panel.Save(false, false, false);
                owner = dlg.Panel.Owner;
                ien = dlg.Panel.PanelIEN;
            }

            var saved = new PnlDocument(owner, ien, true);
            Assert.Equal("RPMS REGISTER PATIENTS", saved.SourceName);
            // The stand-in diabetes register has three active patients (one more is transient).
            Assert.Equal(new[] { "1002", "1004", "1008" }, saved.PatientList.Rows.Cast<DataRow>().Select(r => r["DFN"].ToString()).OrderBy(d => d));
        }
    }
}
