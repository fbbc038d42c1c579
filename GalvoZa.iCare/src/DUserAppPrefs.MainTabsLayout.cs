/*
 * Lays out the user preferences dialog: an eleven-tab preferences control that fills the form, a
 * nested six-tab IPC control, and a bottom-docked panel of OK, Cancel, Next and Back buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace GalvoZa.iCare
{
	/// <summary>
	/// This class represents the form for the application user preferences of iCare.  It is the form
	/// the user goes through to set, update or review their user preferences.
	/// This class inherits from the System.Windows.Forms.Form class.
	/// </summary>
	public partial class DUserAppPrefs : Form
	{        
        /// <summary>
        /// Ends with ResumeLayout and EndInit on the tab pages, grids and tab controls, so it must
        /// run after the steps that suspended their layout and began their initialization.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DUserAppPrefs));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.utcIPC.Controls.Add(this.ultraTabPageControl11);
            this.utcIPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcIPC.Location = new System.Drawing.Point(0, 0);
            this.utcIPC.Name = "utcIPC";
            this.utcIPC.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.utcIPC.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcIPC.Size = new System.Drawing.Size(1052, 633);
            this.utcIPC.TabIndex = 1;
            ultraTab1.Key = "Patient Detail";
            ultraTab1.TabPage = this.ultraTabPageControl8;
            ultraTab1.Text = "Patient Detail";
            ultraTab2.Key = "Provider Detail";
            ultraTab2.TabPage = this.ultraTabPageControl9;
            ultraTab2.Text = "Panel Detail";
            ultraTab3.Key = "Clinic Detail";
            ultraTab3.TabPage = this.ultraTabPageControl11;
            ultraTab3.Text = "Clinic Detail";
            ultraTab12.Key = "Provider Aggregated";
            ultraTab12.TabPage = this.ultraTabPageControl5;
            ultraTab12.Text = "Provider Aggregated";
            ultraTab13.Key = "Facility Aggregated";
            ultraTab13.TabPage = this.ultraTabPageControl6;
            ultraTab13.Text = "Facility Aggregated";
            ultraTab14.Key = "Team Aggregated";
            ultraTab14.TabPage = this.ultraTabPageControl7;
            ultraTab14.Text = "Team Aggregated";
            this.utcIPC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab12,
            ultraTab13,
            ultraTab14});
            this.utcIPC.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(1048, 610);
            // 
            // ubtnOK
            // 
            this.ubtnOK.AccessibleDescription = "OK button to save changes to user preferences and close the window";
            this.ubtnOK.AccessibleName = "OK button";
            this.ubtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.Location = new System.Drawing.Point(886, 3);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(80, 26);
            this.ubtnOK.TabIndex = 0;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.AccessibleDescription = "Cancel button to quit user preferences without saving";
            this.ubtnCancel.AccessibleName = "Cancel button";
            this.ubtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancel.CausesValidation = false;
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(972, 3);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(80, 26);
            this.ubtnCancel.TabIndex = 1;
            this.ubtnCancel.Text = "Cancel";
            // 
            // ubtnNext
            // 
            this.ubtnNext.AccessibleDescription = "Button to navigate to the next tab or save the setup if on the last tab";
            this.ubtnNext.AccessibleName = "Next button";
            this.ubtnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnNext.Location = new System.Drawing.Point(971, 3);
            this.ubtnNext.Name = "ubtnNext";
            this.ubtnNext.Size = new System.Drawing.Size(80, 26);
            this.ubtnNext.TabIndex = 15;
            this.ubtnNext.Text = "Next >>";
            this.ubtnNext.Click += new System.EventHandler(this.ubtnNext_Click);
            // 
            // ubtnBack
            // 
            this.ubtnBack.AccessibleDescription = "Button to navigate to the previous tab";
            this.ubtnBack.AccessibleName = "Back button";
            this.ubtnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnBack.Location = new System.Drawing.Point(886, 3);
            this.ubtnBack.Name = "ubtnBack";
            this.ubtnBack.Size = new System.Drawing.Size(80, 26);
            this.ubtnBack.TabIndex = 14;
            this.ubtnBack.Text = "<< Back";
            this.ubtnBack.Click += new System.EventHandler(this.ubtnBack_Click);
            // 
            // imgDUserAppPrefs
            // 
            this.imgDUserAppPrefs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDUserAppPrefs.ImageStream")));
            this.imgDUserAppPrefs.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imgDUserAppPrefs.Images.SetKeyName(0, "EditInformation.bmp");
            // 
            // errDUserAppPrefs
            // 
            this.errDUserAppPrefs.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ubtnOK);
            this.panel1.Controls.Add(this.ubtnCancel);
            this.panel1.Controls.Add(this.ubtnNext);
            this.panel1.Controls.Add(this.ubtnBack);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 656);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1056, 32);
            this.panel1.TabIndex = 16;
            // 
            // helpIPC
            // 
            this.helpIPC.HelpNamespace = "Improving_Patient_Care.chm";
            // 
            // helpCMET
            // 
            this.helpCMET.HelpNamespace = "CMET.chm";
            // 
            // helpPanelList
            // 
            this.helpPanelList.HelpNamespace = "Panel_List.chm";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "(none)",
            "Definition Details High Risk Default"});
            this.comboBox1.Location = new System.Drawing.Point(832, 220);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 21);
            this.comboBox1.TabIndex = 93;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(724, 223);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 92;
            this.label25.Text = "High Risk";
            
            //
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1052, 633);
            // 
            // utbcUserPrefs
            // 
            this.utbcUserPrefs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utbcUserPrefs.Controls.Add(this.utpcStartupView);
            this.utbcUserPrefs.Controls.Add(this.utpcFlagSetup);
            this.utbcUserPrefs.Controls.Add(this.utpcDefMyPats);
            this.utbcUserPrefs.Controls.Add(this.utpcIntro);
            this.utbcUserPrefs.Controls.Add(this.utpcPatientViewDefaultTab);
            this.utbcUserPrefs.Controls.Add(this.utpcLayouts);
            this.utbcUserPrefs.Controls.Add(this.ultraTabPageControl2);
            this.utbcUserPrefs.Controls.Add(this.ultraTabPageControl4);
            this.utbcUserPrefs.Controls.Add(this.ultraTabPageControl1);
            this.utbcUserPrefs.Controls.Add(this.ultraTabPageControl3);
            this.utbcUserPrefs.Controls.Add(this.ultraTabPageControl12);
            this.utbcUserPrefs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utbcUserPrefs.Location = new System.Drawing.Point(0, 0);
            this.utbcUserPrefs.Name = "utbcUserPrefs";
            this.utbcUserPrefs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utbcUserPrefs.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utbcUserPrefs.Size = new System.Drawing.Size(1056, 656);
            this.utbcUserPrefs.TabIndex = 10;
            ultraTab4.Key = "Introduction";
            ultraTab4.TabPage = this.utpcIntro;
            ultraTab4.Text = "Introduction";
            ultraTab5.Key = "Define My Patients";
            ultraTab5.TabPage = this.utpcDefMyPats;
            ultraTab5.Text = "Define My Patients";
            ultraTab7.Key = "Flag Setup";
            ultraTab7.TabPage = this.utpcFlagSetup;
            ultraTab7.Text = "Flag Setup";
            ultraTab8.Key = "Comm Alert Setup";
            ultraTab8.TabPage = this.ultraTabPageControl2;
            ultraTab8.Text = "Comm Alert Setup";
            ultraTab9.Key = "Startup View";
            ultraTab9.TabPage = this.utpcStartupView;
            ultraTab9.Text = "Startup View";
            ultraTab11.Key = "Patient View";
            ultraTab11.TabPage = this.utpcPatientViewDefaultTab;
            ultraTab11.Text = "Patient View";
            ultraTab10.Key = "Care Mgmt Group";
            ultraTab10.TabPage = this.ultraTabPageControl12;
            ultraTab10.Text = "Care Mgmt Group";
            ultraTab16.Key = "Panel View";
            ultraTab16.TabPage = this.ultraTabPageControl1;
            ultraTab16.Text = "Panel View";
            ultraTab17.Key = "Layouts";
            ultraTab17.TabPage = this.utpcLayouts;
            ultraTab17.Text = "Layouts";
            ultraTab18.Key = "CMET";
            ultraTab18.TabPage = this.ultraTabPageControl4;
            ultraTab18.Text = "CMET";
            ultraTab15.Key = "IPC";
            ultraTab15.TabPage = this.ultraTabPageControl3;
            ultraTab15.Text = "IPC";
            this.utbcUserPrefs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab11,
            ultraTab10,
            ultraTab16,
            ultraTab17,
            ultraTab18,
            ultraTab15});
            this.utbcUserPrefs.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.utbcUserPrefs.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utbcUserPrefs_SelectedTabChanging);
            this.utbcUserPrefs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utbcUserPrefs_SelectedTabChanged);
            //
            // cboSuicideManagementDefault
            //
            this.cboSuicideManagementDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuicideManagementDefault.FormattingEnabled = true;
            this.cboSuicideManagementDefault.Items.AddRange(new object[] {
            "(none)",
            "Vision Default"});
            this.cboSuicideManagementDefault.Location = new System.Drawing.Point(486, 447);
            this.cboSuicideManagementDefault.Name = "cboSuicideManagementDefault";
            this.cboSuicideManagementDefault.Size = new System.Drawing.Size(175, 21);
            this.cboSuicideManagementDefault.TabIndex = 119;
            this.cboSuicideManagementDefault.Tag = "SU";
            this.cboSuicideManagementDefault.SelectedIndexChanged += new System.EventHandler(this.cboDefault_SelectedIndexChanged);
            // 
            // lblSuicideManagement
            // 
            this.lblSuicideManagement.AutoSize = true;
            this.lblSuicideManagement.BackColor = System.Drawing.Color.Transparent;
            this.lblSuicideManagement.Location = new System.Drawing.Point(378, 450);
            this.lblSuicideManagement.Name = "lblSuicideManagement";
            this.lblSuicideManagement.Size = new System.Drawing.Size(42, 13);
            this.lblSuicideManagement.TabIndex = 118;
            this.lblSuicideManagement.Text = "Suicide";
            // 
            // DUserAppPrefs
            // 
            this.AcceptButton = this.ubtnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(1056, 688);
            this.Controls.Add(this.utbcUserPrefs);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.Name = "DUserAppPrefs";
            this.Text = "RPMS iCare - User Preferences";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.DUserAppPrefs_HelpButtonClicked);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.DUserAppPrefs_Closing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DUserAppPrefs_HelpRequested);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DUserAppPrefs_KeyUp);
            this.utpcMainEvents.ResumeLayout(false);
            this.utpcMainEvents.PerformLayout();
            this.utpcMainTrackedEvents.ResumeLayout(false);
            this.utpcMainTrackedEvents.PerformLayout();
            this.utpcFollowupEvents.ResumeLayout(false);
            this.utpcFollowupEvents.PerformLayout();
            this.utpcPanelEvents.ResumeLayout(false);
            this.utpcPanelEvents.PerformLayout();
            this.utpcMandatory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommAlertsMandatory)).EndInit();
            this.utpcRecommended.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommAlertsRecommended)).EndInit();
            this.utpcOptional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommAlertsOptional)).EndInit();
            this.utpcMainView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utciCareMain)).EndInit();
            this.utciCareMain.ResumeLayout(false);
            this.utpcPanelView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrPatientMeasureSet)).EndInit();
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrProviderMeasureSet)).EndInit();
            this.ultraTabPageControl11.ResumeLayout(false);
            this.ultraTabPageControl11.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            this.utpcIntro.ResumeLayout(false);
            this.utpcDefMyPats.ResumeLayout(false);
            this.utpcDefMyPats.PerformLayout();
            this.utpcFlagSetup.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcCommAlerts)).EndInit();
            this.utcCommAlerts.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceDisplayCommunityAlertsPopup)).EndInit();
            this.utpcStartupView.ResumeLayout(false);
            this.utpcPatientViewDefaultTab.ResumeLayout(false);
            this.utpcPatientViewDefaultTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPatientTabs)).EndInit();
            this.ultraTabPageControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdCareMgmtGroups)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPanelTabs)).EndInit();
            this.utpcLayouts.ResumeLayout(false);
            this.utpcLayouts.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcCMET)).EndInit();
            this.utcCMET.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcIPC)).EndInit();
            this.utcIPC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errDUserAppPrefs)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbcUserPrefs)).EndInit();
            this.utbcUserPrefs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
