/*
 * Edits a panel category's name and colour in a small dialog and saves them with one server
 * request. The colour list holds named colours drawn with swatches. Save checks the input, builds
 * the request from the user, the mode and the category's IEN, and closes with OK only when the
 * server returns a positive IEN, kept in Result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Adds ("A") or edits ("E") a panel category: its name and colour. Save stores it on the
    /// server; Result is then the category's IEN.
    /// </summary>
    public class DColorPicker : Form
    {
        private readonly string strMode;
        private readonly int iCategoryIEN;
        private Label lblName;
        private TextBox txtName;
        private Label lblColor;
        private ComboBox cboColor;
        private Button btnSave;
        private Button btnCancel;

        public DColorPicker(string strMode, string strTitle, string strName, string strColor, int iCategoryIEN)
        {
            InitializeComponent();
            this.strMode = strMode;
            this.iCategoryIEN = iCategoryIEN;
            this.Text = strTitle;
            this.txtName.Text = strName;
            // Keeps opaque named colours only: system colours and any with alpha below 255, such
            // as Transparent, are left out; the items are the colour names.
            this.cboColor.Items.AddRange(Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>()
                .Select(kc => Color.FromKnownColor(kc))
                .Where(c => !c.IsSystemColor && c.A == 255)
                .Select(c => (object)c.Name).ToArray());
            // A colour name not in the list leaves nothing selected, so Save then asks for a
            // colour.
            this.cboColor.SelectedItem = strColor;
        }

        /// <summary>
        /// The IEN of the category that was saved.
        /// </summary>
        public int Result { get; private set; }

        /// <summary>
        /// Each item gets a 30-pixel swatch inset 2 pixels, then its name 36 pixels from the left.
        /// </summary>
        private void cboColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw; only the background and focus rectangle
            // are drawn then.
            if (e.Index >= 0)
            {
                string strName = this.cboColor.Items[e.Index].ToString();
                using (SolidBrush brush = new SolidBrush(Color.FromName(strName)))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds.Left + 2, e.Bounds.Top + 2, 30, e.Bounds.Height - 4);
                }
                TextRenderer.DrawText(e.Graphics, strName, e.Font, new Point(e.Bounds.Left + 36, e.Bounds.Top), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strName = this.txtName.Text.Trim();
            if (strName.Length == 0 || this.cboColor.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please enter a category name and select a color.", "RPMS iCare");
                return;
            }
            if (strName.IndexOfAny(new[] { '^', '\u001C', '\u001D' }) != -1)
            {
                MessageBox.Show(this, "The \"^\" character is not allowed in the category name.", "RPMS iCare");
                return;
            }
            string strRequest = "BQI SET PANEL CATEGORIES^" + iCareDocumentManager.Current.RemoteSession.User.Duz + "^" +
                this.strMode + "^" + (this.strMode == "A" ? string.Empty : this.iCategoryIEN.ToString()) + "^" +
                "NAME=" + strName + "\u001C" + "COLOR=" + this.cboColor.SelectedItem;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRequest, "NewPanelCategory");
            // A reply without rows counts as 0; any result of 0 or less keeps the dialog open with
            // a warning.
            int iResult = dt.Rows.Count > 0 ? iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") : 0;
            if (iResult <= 0)
            {
                MessageBox.Show(this, "Unable to save the category, please try again later.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Result = iResult;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblColor = new Label();
            this.cboColor = new ComboBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(12, 15);
            this.lblName.Text = "Category Name:";
            this.txtName.Location = new Point(110, 12);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(218, 20);
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new Point(12, 43);
            this.lblColor.Text = "Color:";
            this.cboColor.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboColor.Location = new Point(110, 40);
            this.cboColor.Name = "cboColor";
            this.cboColor.Size = new Size(218, 21);
            this.cboColor.DrawItem += new DrawItemEventHandler(this.cboColor_DrawItem);
            this.btnSave.Location = new Point(172, 76);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(253, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 110);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.cboColor);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DColorPicker";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
