// Stand-in for the RPMS broker client library: its About box (GalvoZa.BMXNet.WinForm.AboutDialog).
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.BMXNet.WinForm
{
    public class AboutDialog : Form
    {
        public AboutDialog()
        {
            Text = "About the RPMS broker client";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 110);

            Label label = new Label
            {
                Text = "RPMS broker client (stand-in)\nVersion " + typeof(AboutDialog).Assembly.GetName().Version,
            };
            label.SetBounds(12, 12, 276, 50);
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            btnOk.SetBounds(213, 74, 75, 25);
            Controls.Add(label);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }
    }
}
