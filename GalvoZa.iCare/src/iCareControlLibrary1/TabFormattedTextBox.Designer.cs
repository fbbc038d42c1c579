using Infragistics.Win.FormattedLinkLabel;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace iCareControlLibrary1
{
    /// <summary>
    /// A read-only tab text box with bold text, docked to the top
    /// </summary>
    public class TabFormattedTextBox : UltraFormattedTextEditor
    {
        /// <summary>
        /// Creates a new instance of the TabFormattedTextBox class
        /// </summary>
        public TabFormattedTextBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates a new instance of the TabFormattedTextBox class
        /// </summary>
        /// <param name="DisplayText">The text to be displayed on the tab formatted text box</param>
        public TabFormattedTextBox(string DisplayText)
        {
            InitializeComponent();
            this.Text = DisplayText;
        }
        #region InitializeComponent
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.SuspendLayout();
            appearance1.FontData.BoldAsString = "True";
            this.Appearance = appearance1;
            this.AutoSize = true;
            this.DisplayStyle = EmbeddableElementDisplayStyle.Office2003;
            this.Dock = DockStyle.Top;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ufteTabText";
            this.ReadOnly = true;
            this.Size = new System.Drawing.Size(0, 2);
            this.TabIndex = 79;
            this.TabStop = false;
            this.Value = "";
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// A formatted text editor field
        /// </summary>
        public UltraFormattedTextEditor ufteTabText;
        /// <summary>
        /// We may need some components
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
