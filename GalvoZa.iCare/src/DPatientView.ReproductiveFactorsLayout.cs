namespace GalvoZa.iCare
{
    partial class DPatientView
    {
        /// <summary>
        /// Finishes the Family History grid of the snapshot and places the Reproductive Factors
        /// group (left column) and the right column's split containers with the Last Measurements
        /// group, whose grid and tool bar InitializeComponentPart10 finishes.
        /// </summary>
        private void InitializeComponentPart9()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            //
            // ugdFamilyHistory (continued)
            //
            this.ugdFamilyHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdFamilyHistory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdFamilyHistory.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdFamilyHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdFamilyHistory.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance1.BackColor = System.Drawing.SystemColors.Highlight;
            appearance1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdFamilyHistory.DisplayLayout.Override.SelectedRowAppearance = appearance1;
            this.ugdFamilyHistory.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdFamilyHistory.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdFamilyHistory.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.ugdFamilyHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdFamilyHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdFamilyHistory.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdFamilyHistory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugdFamilyHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdFamilyHistory.Location = new System.Drawing.Point(0, 24);
            this.ugdFamilyHistory.Name = "ugdFamilyHistory";
            this.ugdFamilyHistory.Size = new System.Drawing.Size(373, 102);
            this.ugdFamilyHistory.TabIndex = 5;
            this.ugdFamilyHistory.Text = "ultraGrid1";
            this.ugdFamilyHistory.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdFamilyHistory.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugdFamilyHistory_AfterSortChange);
            this.ugdFamilyHistory.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
            this.ugdFamilyHistory.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
            this.ugdFamilyHistory.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdFamilyHistory.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // ugdtFamilyHistory
            //
            this.ugdtFamilyHistory.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ugdtFamilyHistory.BackColor = System.Drawing.Color.Transparent;
            this.ugdtFamilyHistory.ExcelExportConfHeader = "";
            this.ugdtFamilyHistory.ExcelExportDocumentTitle = "";
            this.ugdtFamilyHistory.IsAutoPositioning = true;
            this.ugdtFamilyHistory.Location = new System.Drawing.Point(301, 0);
            this.ugdtFamilyHistory.Name = "ugdtFamilyHistory";
            this.ugdtFamilyHistory.PreventHeader = false;
            this.ugdtFamilyHistory.Size = new System.Drawing.Size(72, 21);
            this.ugdtFamilyHistory.TabIndex = 76;
            this.ugdtFamilyHistory.TabStop = false;
            this.ugdtFamilyHistory.ultraGridBinding = this.ugdFamilyHistory;
            this.ugdtFamilyHistory.UserInitials = "";
            // 
            // uegbReproductiveFactors
            //
            this.uegbReproductiveFactors.Controls.Add(this.uegbpReproductiveFactors);
            this.uegbReproductiveFactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbReproductiveFactors.ExpandedSize = new System.Drawing.Size(379, 148);
            this.uegbReproductiveFactors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegbReproductiveFactors.ForeColor = System.Drawing.SystemColors.WindowText;
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uegbReproductiveFactors.HeaderAppearance = appearance2;
            this.uegbReproductiveFactors.Location = new System.Drawing.Point(0, 0);
            this.uegbReproductiveFactors.Name = "uegbReproductiveFactors";
            this.uegbReproductiveFactors.Size = new System.Drawing.Size(379, 148);
            this.uegbReproductiveFactors.TabIndex = 120;
            this.uegbReproductiveFactors.TabStop = false;
            this.uegbReproductiveFactors.Text = "Reproductive Factors";
            this.uegbReproductiveFactors.ExpandedStateChanged += new System.EventHandler(this.uegbReproductiveFactors_ExpandedStateChanged);
            this.uegbReproductiveFactors.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbReproductiveFactors_ExpandedStateChanging);
            this.uegbReproductiveFactors.Resize += new System.EventHandler(this.uegbReproductiveFactors_Resize);
            // 
            // uegbpReproductiveFactors
            // 
            this.uegbpReproductiveFactors.AutoSize = true;
            this.uegbpReproductiveFactors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpReproductiveFactors.Controls.Add(this.ubtnEditReproductiveFactors);
            this.uegbpReproductiveFactors.Controls.Add(this.ugdReproductiveFactors);
            this.uegbpReproductiveFactors.Controls.Add(this.ugdtReproductiveFactors);
            this.uegbpReproductiveFactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpReproductiveFactors.Location = new System.Drawing.Point(3, 19);
            this.uegbpReproductiveFactors.Name = "uegbpReproductiveFactors";
            this.uegbpReproductiveFactors.Size = new System.Drawing.Size(373, 126);
            this.uegbpReproductiveFactors.TabIndex = 0;
            // 
            // ubtnEditReproductiveFactors
            // 
            this.ubtnEditReproductiveFactors.Location = new System.Drawing.Point(23, 1);
            this.ubtnEditReproductiveFactors.Name = "ubtnEditReproductiveFactors";
            this.ubtnEditReproductiveFactors.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ubtnEditReproductiveFactors.Size = new System.Drawing.Size(63, 22);
            this.ubtnEditReproductiveFactors.TabIndex = 77;
            this.ubtnEditReproductiveFactors.Text = "Edit";
            this.ubtnEditReproductiveFactors.Click += new System.EventHandler(this.ubtnEditReproductiveFactors_Click);
            // 
            // ugdReproductiveFactors
            //
            this.ugdReproductiveFactors.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugdReproductiveFactors.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdReproductiveFactors.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdReproductiveFactors.DisplayLayout.GroupByBox.Hidden = true;
            this.ugdReproductiveFactors.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdReproductiveFactors.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugdReproductiveFactors.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdReproductiveFactors.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdReproductiveFactors.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdReproductiveFactors.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdReproductiveFactors.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdReproductiveFactors.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdReproductiveFactors.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdReproductiveFactors.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdReproductiveFactors.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdReproductiveFactors.DisplayLayout.Override.SelectedRowAppearance = appearance3;
            this.ugdReproductiveFactors.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdReproductiveFactors.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdReproductiveFactors.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.ugdReproductiveFactors.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdReproductiveFactors.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdReproductiveFactors.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugdReproductiveFactors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdReproductiveFactors.Location = new System.Drawing.Point(0, 24);
            this.ugdReproductiveFactors.Name = "ugdReproductiveFactors";
            this.ugdReproductiveFactors.Size = new System.Drawing.Size(373, 102);
            this.ugdReproductiveFactors.TabIndex = 5;
            this.ugdReproductiveFactors.Text = "ultraGrid1";
            this.ugdReproductiveFactors.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdReproductiveFactors.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
            this.ugdReproductiveFactors.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
            this.ugdReproductiveFactors.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdReproductiveFactors.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // ugdtReproductiveFactors
            //
            this.ugdtReproductiveFactors.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ugdtReproductiveFactors.BackColor = System.Drawing.Color.Transparent;
            this.ugdtReproductiveFactors.ExcelExportConfHeader = "";
            this.ugdtReproductiveFactors.ExcelExportDocumentTitle = "";
            this.ugdtReproductiveFactors.IsAutoPositioning = true;
            this.ugdtReproductiveFactors.Location = new System.Drawing.Point(301, 0);
            this.ugdtReproductiveFactors.Name = "ugdtReproductiveFactors";
            this.ugdtReproductiveFactors.PreventHeader = false;
            this.ugdtReproductiveFactors.Size = new System.Drawing.Size(72, 21);
            this.ugdtReproductiveFactors.TabIndex = 76;
            this.ugdtReproductiveFactors.TabStop = false;
            this.ugdtReproductiveFactors.ultraGridBinding = this.ugdReproductiveFactors;
            this.ugdtReproductiveFactors.UserInitials = "";
            // 
            // splSnapShotRightCol
            // 
            this.splSnapShotRightCol.BackColor = System.Drawing.SystemColors.Window;
            this.splSnapShotRightCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splSnapShotRightCol.Location = new System.Drawing.Point(0, 0);
            this.splSnapShotRightCol.Name = "splSnapShotRightCol";
            this.splSnapShotRightCol.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splSnapShotRightCol.Panel1
            // 
            this.splSnapShotRightCol.Panel1.Controls.Add(this.splSnapShotRightColTop);
            // 
            // splSnapShotRightCol.Panel2
            // 
            this.splSnapShotRightCol.Panel2.Controls.Add(this.uegbCMET);
            this.splSnapShotRightCol.Size = new System.Drawing.Size(401, 450);
            this.splSnapShotRightCol.SplitterDistance = 300;
            this.splSnapShotRightCol.TabIndex = 0;
            // 
            // splSnapShotRightColTop
            // 
            this.splSnapShotRightColTop.BackColor = System.Drawing.SystemColors.Window;
            this.splSnapShotRightColTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splSnapShotRightColTop.Location = new System.Drawing.Point(0, 0);
            this.splSnapShotRightColTop.Name = "splSnapShotRightColTop";
            this.splSnapShotRightColTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splSnapShotRightColTop.Panel1
            // 
            this.splSnapShotRightColTop.Panel1.Controls.Add(this.uegbLastMeasurements);
            // 
            // splSnapShotRightColTop.Panel2
            // 
            this.splSnapShotRightColTop.Panel2.Controls.Add(this.uegbLastRoutineEvents);
            this.splSnapShotRightColTop.Size = new System.Drawing.Size(401, 300);
            this.splSnapShotRightColTop.SplitterDistance = 148;
            this.splSnapShotRightColTop.TabIndex = 0;
            // 
            // uegbLastMeasurements
            //
            this.uegbLastMeasurements.Controls.Add(this.uegbpLastMeasurements);
            this.uegbLastMeasurements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbLastMeasurements.ExpandedSize = new System.Drawing.Size(401, 148);
            this.uegbLastMeasurements.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegbLastMeasurements.ForeColor = System.Drawing.SystemColors.WindowText;
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uegbLastMeasurements.HeaderAppearance = appearance4;
            this.uegbLastMeasurements.Location = new System.Drawing.Point(0, 0);
            this.uegbLastMeasurements.Name = "uegbLastMeasurements";
            this.uegbLastMeasurements.Size = new System.Drawing.Size(401, 148);
            this.uegbLastMeasurements.TabIndex = 121;
            this.uegbLastMeasurements.TabStop = false;
            this.uegbLastMeasurements.Text = "Last Measurements";
            this.uegbLastMeasurements.ExpandedStateChanged += new System.EventHandler(this.uegbLastMeasurements_ExpandedStateChanged);
            this.uegbLastMeasurements.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbLastMeasurements_ExpandedStateChanging);
            this.uegbLastMeasurements.Resize += new System.EventHandler(this.uegbLastMeasurements_Resize);
            // 
            // uegbpLastMeasurements
            // 
            this.uegbpLastMeasurements.AutoSize = true;
            this.uegbpLastMeasurements.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpLastMeasurements.Controls.Add(this.ugdLastMeasurements);
            this.uegbpLastMeasurements.Controls.Add(this.ugdtLastMeasurements);
            this.uegbpLastMeasurements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpLastMeasurements.Location = new System.Drawing.Point(3, 19);
            this.uegbpLastMeasurements.Name = "uegbpLastMeasurements";
            this.uegbpLastMeasurements.Size = new System.Drawing.Size(395, 126);
            this.uegbpLastMeasurements.TabIndex = 0;
            // 
            // ugdLastMeasurements
            // 
            this.ugdLastMeasurements.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugdLastMeasurements.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdLastMeasurements.DisplayLayout.GroupByBox.Hidden = true;
            this.ugdLastMeasurements.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdLastMeasurements.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdLastMeasurements.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdLastMeasurements.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdLastMeasurements.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdLastMeasurements.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.ugdLastMeasurements.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugdLastMeasurements.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdLastMeasurements.Location = new System.Drawing.Point(0, 24);
        }
    }
}
