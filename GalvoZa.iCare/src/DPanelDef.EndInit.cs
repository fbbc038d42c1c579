/*
 * Finishes the form's designer setup by setting the last control properties and form event
 * handlers, then ending initialization and resuming layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BMX;
using BMX.Util;
using BMXNET.DataUpgradeSupport42;
using Infragistics.Win.UltraWinEditors;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare {
  public partial class DPanelDef : Form, IPanelDefHost, ISetError {
    private void InitializeComponentPart5() {
      utscpPanelDef.Location = new System.Drawing.Point(-10000, -10000);
      utscpPanelDef.Name = "utscpPanelDef";
      utscpPanelDef.Size = new System.Drawing.Size(1075, 670);
      // 
      // errDPanelDef
      // 
      this.errDPanelDef.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.errDPanelDef.ContainerControl = this;
      // 
      // hlpPanelDef
      // 
      this.hlpPanelDef.HelpNamespace = "Panel_Definition.chm";
      // 
      // listBox1
      // 
      this.listBox1.Location = new System.Drawing.Point(77, 3);
      this.listBox1.Name = "listBox1";
      this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.None;
      this.listBox1.Size = new System.Drawing.Size(525, 30);
      this.listBox1.TabIndex = 82;
      this.listBox1.TabStop = false;
      // 
      // ultraButton2
      // 
      this.ultraButton2.Location = new System.Drawing.Point(7, 23);
      this.ultraButton2.Name = "ultraButton2";
      this.ultraButton2.Size = new System.Drawing.Size(64, 23);
      this.ultraButton2.TabIndex = 0;
      this.ultraButton2.Text = "Edit";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(4, 3);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(37, 13);
      this.label3.TabIndex = 93;
      this.label3.Text = "Panel:";
      // 
      // checkBox1
      // 
      this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBox1.Enabled = false;
      this.checkBox1.Location = new System.Drawing.Point(5, 32);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(56, 34);
      this.checkBox1.TabIndex = 9;
      this.checkBox1.Text = "Use AND?";
      this.checkBox1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.checkBox1.UseVisualStyleBackColor = true;
      // 
      // listBox2
      // 
      this.listBox2.BackColor = System.Drawing.SystemColors.Window;
      this.listBox2.Location = new System.Drawing.Point(67, 2);
      this.listBox2.Name = "listBox2";
      this.listBox2.Size = new System.Drawing.Size(246, 56);
      this.listBox2.TabIndex = 8;
      this.listBox2.TabStop = false;
      // 
      // ultraButton3
      // 
      this.ultraButton3.Location = new System.Drawing.Point(5, 3);
      this.ultraButton3.Name = "ultraButton3";
      this.ultraButton3.Size = new System.Drawing.Size(54, 23);
      this.ultraButton3.TabIndex = 7;
      this.ultraButton3.Text = "Edit";
      // 
      // ultraToolTipManager1
      // 
      this.ultraToolTipManager1.ContainingControl = this;
      // 
      // DPanelDef
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(1079, 738);
      this.Controls.Add(this.ubtnSave);
      this.Controls.Add(this.ubtnCancel);
      this.Controls.Add(this.utcPanelDef);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.KeyPreview = true;
      this.MinimumSize = new System.Drawing.Size(799, 781);
      this.Name = "DPanelDef";
      this.Closing += new System.ComponentModel.CancelEventHandler(this.DPanelDef_Closing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DPanelDef_FormClosed);
      this.Load += new System.EventHandler(this.DPanelDef_Load);
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DPanelDef_HelpRequested);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DPanelDef_KeyUp);
      this.Resize += new System.EventHandler(this.DPanelDef_Resize);
      this.utpcDefinition2.ResumeLayout(false);
      this.utpcDefinition2.PerformLayout();
      this.splDefinition.Panel1.ResumeLayout(false);
      this.splDefinition.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splDefinition)).EndInit();
      this.splDefinition.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbSearchOptions)).EndInit();
      this.uegbSearchOptions.ResumeLayout(false);
      this.uegbSearchOptions.PerformLayout();
      this.uegbpSearchOptions.ResumeLayout(false);
      this.splParameters.Panel1.ResumeLayout(false);
      this.splParameters.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splParameters)).EndInit();
      this.splParameters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbParameters)).EndInit();
      this.uegbParameters.ResumeLayout(false);
      this.uegbParameters.PerformLayout();
      this.uegbpParameters.ResumeLayout(false);
      this.pnlMyPatients.ResumeLayout(false);
      this.pnlMyPatients.PerformLayout();
      this.pnlPatsAssignedTo2.ResumeLayout(false);
      this.pnlPatsAssignedTo2.PerformLayout();
      this.pnlSchedAppts2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ugbApptRange2)).EndInit();
      this.ugbApptRange2.ResumeLayout(false);
      this.ugbApptRange2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.udtApptDtTo2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udtApptDtFrom2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ugbApptLocations)).EndInit();
      this.ugbApptLocations.ResumeLayout(false);
      this.ugbApptLocations.PerformLayout();
      this.pnlEHRPersonalList.ResumeLayout(false);
      this.pnlEHRPersonalList.PerformLayout();
      this.pnlRegister2.ResumeLayout(false);
      this.pnlRegister2.PerformLayout();
      this.pnlQMan2.ResumeLayout(false);
      this.pnlQMan2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ucboQMan)).EndInit();
      this.pnlInpatient.ResumeLayout(false);
      this.pnlInpatient.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientDischargeRange)).EndInit();
      this.ugbInpatientDischargeRange.ResumeLayout(false);
      this.ugbInpatientDischargeRange.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.udtInpatientDischargeDateTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udtInpatientDischargeDateFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientAdmitRange)).EndInit();
      this.ugbInpatientAdmitRange.ResumeLayout(false);
      this.ugbInpatientAdmitRange.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.udtInpatientAdmitDateTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udtInpatientAdmitDateFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientOther)).EndInit();
      this.ugbInpatientOther.ResumeLayout(false);
      this.pnlER.ResumeLayout(false);
      this.pnlER.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ugbERDischargeRange)).EndInit();
      this.ugbERDischargeRange.ResumeLayout(false);
      this.ugbERDischargeRange.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.udtERDischargeRangeDateTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udtERDischargeRangeDateFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ugbERAdmitRange)).EndInit();
      this.ugbERAdmitRange.ResumeLayout(false);
      this.ugbERAdmitRange.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.udtERAdmitRangeDateTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udtERAdmitDateFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ugbEROther)).EndInit();
      this.ugbEROther.ResumeLayout(false);
      this.pnlReminders.ResumeLayout(false);
      this.pnlReminders.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ugbRemindersRange)).EndInit();
      this.ugbRemindersRange.ResumeLayout(false);
      this.ugbRemindersRange.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.udtRemindersDateTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udtRemindersDateFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uegbFilters)).EndInit();
      this.uegbFilters.ResumeLayout(false);
      this.uegbpFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbOtherFilters)).EndInit();
      this.uegbOtherFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbCRS)).EndInit();
      this.uegbCRS.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbConsults)).EndInit();
      this.uegbConsults.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbReferrals)).EndInit();
      this.uegbReferrals.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbWaitlistFilters)).EndInit();
      this.uegbWaitlistFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbNotesFilters)).EndInit();
      this.uegbNotesFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbOrdersFilters)).EndInit();
      this.uegbOrdersFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbVisitFilters)).EndInit();
      this.uegbVisitFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbReminders)).EndInit();
      this.uegbReminders.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbPOVFilters)).EndInit();
      this.uegbPOVFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbProblemFilters)).EndInit();
      this.uegbProblemFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbPCCFilters)).EndInit();
      this.uegbPCCFilters.ResumeLayout(false);
      this.uegbpPCC.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbPatientEd)).EndInit();
      this.uegbPatientEd.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbMedications)).EndInit();
      this.uegbMedications.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbMeasurements)).EndInit();
      this.uegbMeasurements.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbLabs)).EndInit();
      this.uegbLabs.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbImmunizations)).EndInit();
      this.uegbImmunizations.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbHealthFactors)).EndInit();
      this.uegbHealthFactors.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbExams)).EndInit();
      this.uegbExams.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbCPT)).EndInit();
      this.uegbCPT.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbPatientFilters)).EndInit();
      this.uegbPatientFilters.ResumeLayout(false);
      this.uegbPatientFilters.PerformLayout();
      this.uegbpPatientFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbTribes)).EndInit();
      this.uegbTribes.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbBeneficiary)).EndInit();
      this.uegbBeneficiary.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbRace)).EndInit();
      this.uegbRace.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbEthnicity)).EndInit();
      this.uegbEthnicity.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbAllergies)).EndInit();
      this.uegbAllergies.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbHighRisk)).EndInit();
      this.uegbHighRisk.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbDxTag)).EndInit();
      this.uegbDxTag.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbCommunity)).EndInit();
      this.uegbCommunity.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbDemo)).EndInit();
      this.uegbDemo.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbHRN)).EndInit();
      this.uegbHRN.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uegbCategory)).EndInit();
      this.uegbCategory.ResumeLayout(false);
      this.pnlPatientFilters.ResumeLayout(false);
      this.pnlPatientFilters.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.udtDOBTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udtDOBFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.utcPanelDef)).EndInit();
      this.utcPanelDef.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errDPanelDef)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
