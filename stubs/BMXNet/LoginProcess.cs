// Stand-in for the RPMS broker client library: the login (Windows authentication, access/verify codes,
// the login dialog) and the division dialog (GalvoZa.BMXNet.WinForm).
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalvoZa.BMXNet.WinForm.Configuration;

namespace GalvoZa.BMXNet.WinForm
{
    public class LoginProcess
    {
        private readonly WinFramework _framework;

        internal LoginProcess(WinFramework framework)
        {
            _framework = framework;
        }

        public bool HasDefaultConnectionWithUseWindowsAuth
        {
            get
            {
                RpmsConnectionSpec spec = _framework.ConnectionSettings == null ? null : _framework.ConnectionSettings.DefaultConnectionSpec;
                return spec != null && spec.UseWindowsAuthentication;
            }
        }

        public bool WasLoginAttempted { get; private set; }

        public bool WasSuccessful { get; private set; }

        /// <summary>True when the user cancelled the login dialog.</summary>
        public bool Cancel { get; private set; }

        /// <summary>The spec of the successful (or last tried) login.</summary>
        public RpmsConnectionSpec ConnectionSpec { get; private set; }

        /// <summary>Why the last attempt failed.</summary>
        internal string FailureMessage { get; private set; }

        /// <summary>Logs in as the site user that the server maps to this OS account, if its data has one.</summary>
        public void AttemptWindowsAuthLogin(RpmsConnectionSpec spec)
        {
            Attempt(spec, "WIN\n" + Environment.UserName);
        }

        public void AttemptAccessVerifyLogin(RpmsConnectionSpec spec, string accessCode, string verifyCode)
        {
            Attempt(spec, "AV\n" + accessCode + "\n" + verifyCode);
        }

        /// <summary>Shows the login dialog until a login succeeds, the user cancels, or maxAttempts fail.
        /// allowConnectionEdit lets the user change the server and port of the chosen spec.</summary>
        public void AttemptUserInputLogin(string title, int maxAttempts, bool allowConnectionEdit, IWin32Window owner)
        {
            using (LoginDialog dialog = new LoginDialog(this, title, maxAttempts, allowConnectionEdit, _framework.ConnectionSettings))
            {
                DialogResult result = dialog.ShowDialog(owner);
                Cancel = result == DialogResult.Cancel && !WasSuccessful;
            }
        }

        private bool Attempt(RpmsConnectionSpec spec, string credentials)
        {
            WasLoginAttempted = true;
            WasSuccessful = false;
            ConnectionSpec = spec;
            if (spec == null)
            {
                FailureMessage = "No server is chosen.";
                return false;
            }
            BrokerConnection connection = null;
            try
            {
                connection = new BrokerConnection(spec.Server, spec.Port, spec.ReceiveTimeout, spec.SendTimeout);
                string[] answer = connection.Call("LOGIN", credentials).Split('\n');
                RpmsUser user = new RpmsUser(answer[0], answer[1]);
                _framework.LoggedIn(this, new RemoteSession(connection, user, answer[2], null));
                WasSuccessful = true;
                FailureMessage = null;
                return true;
            }
            catch (BMXNetException ex)
            {
                FailureMessage = ex.Message;
            }
            catch (IOException ex)
            {
                FailureMessage = ex.Message;
            }
            if (connection != null)
            {
                connection.Close();
            }
            return false;
        }
    }

    internal class LoginDialog : Form
    {
        private readonly LoginProcess _login;
        private readonly int _maxAttempts;
        private readonly RpmsConnectionSettings _settings;
        private readonly ComboBox _cboSpec = new ComboBox();
        private readonly TextBox _txtServer = new TextBox();
        private readonly TextBox _txtPort = new TextBox();
        private readonly TextBox _txtAccess = new TextBox();
        private readonly TextBox _txtVerify = new TextBox();
        private readonly Label _lblMessage = new Label();
        private int _attempts;

        public LoginDialog(LoginProcess login, string title, int maxAttempts, bool allowConnectionEdit, RpmsConnectionSettings settings)
        {
            _login = login;
            _maxAttempts = maxAttempts;
            _settings = settings;

            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 250);

            AddRow("Server:", _cboSpec, 12);
            AddRow("Address:", _txtServer, 42);
            AddRow("Port:", _txtPort, 72);
            AddRow("Access code:", _txtAccess, 112);
            AddRow("Verify code:", _txtVerify, 142);
            _cboSpec.DropDownStyle = ComboBoxStyle.DropDownList;
            _txtServer.ReadOnly = !allowConnectionEdit;
            _txtPort.ReadOnly = !allowConnectionEdit;
            _txtAccess.PasswordChar = '*';
            _txtVerify.PasswordChar = '*';
            _lblMessage.SetBounds(12, 172, 336, 34);
            _lblMessage.ForeColor = Color.DarkRed;
            Controls.Add(_lblMessage);

            Button btnOk = new Button { Text = "OK" };
            btnOk.SetBounds(192, 214, 75, 25);
            btnOk.Click += OnOk;
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(273, 214, 75, 25);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            if (settings != null)
            {
                foreach (RpmsConnectionSpec spec in settings.ConnectionSpecs)
                {
                    _cboSpec.Items.Add(spec);
                }
                if (settings.DefaultConnectionSpec != null)
                {
                    _cboSpec.SelectedItem = settings.DefaultConnectionSpec;
                }
                else if (_cboSpec.Items.Count > 0)
                {
                    _cboSpec.SelectedIndex = 0;
                }
            }
            _cboSpec.SelectedIndexChanged += delegate { ShowSpec(); };
            ShowSpec();
            ActiveControl = _txtAccess;
        }

        private void AddRow(string caption, Control control, int top)
        {
            Label label = new Label { Text = caption, AutoSize = false };
            label.SetBounds(12, top + 3, 90, 20);
            control.SetBounds(108, top, 240, 22);
            Controls.Add(label);
            Controls.Add(control);
        }

        private void ShowSpec()
        {
            RpmsConnectionSpec spec = _cboSpec.SelectedItem as RpmsConnectionSpec;
            _txtServer.Text = spec == null ? "" : spec.Server;
            _txtPort.Text = spec == null ? "" : spec.Port.ToString();
        }

        private void OnOk(object sender, EventArgs e)
        {
            int port;
            if (_txtServer.Text.Trim().Length == 0 || !int.TryParse(_txtPort.Text.Trim(), out port))
            {
                _lblMessage.Text = "Enter the server's address and port.";
                return;
            }
            RpmsConnectionSpec spec = _cboSpec.SelectedItem as RpmsConnectionSpec;
            if (spec == null)
            {
                spec = new RpmsConnectionSpec { Name = _txtServer.Text.Trim(), NameSpace = "" };
                if (_settings != null)
                {
                    _settings.AddConnectionSpec(spec);
                }
            }
            spec.Server = _txtServer.Text.Trim();
            spec.Port = port;

            Cursor = Cursors.WaitCursor;
            _login.AttemptAccessVerifyLogin(spec, _txtAccess.Text, _txtVerify.Text);
            bool ok = _login.WasSuccessful;
            Cursor = Cursors.Default;
            if (ok)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            _attempts++;
            if (_attempts >= _maxAttempts)
            {
                MessageBox.Show(this, _login.FailureMessage + "\n\nThe number of login attempts is used up.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Abort;
                return;
            }
            _lblMessage.Text = _login.FailureMessage;
            _txtVerify.Text = "";
            _txtAccess.SelectAll();
            _txtAccess.Focus();
        }
    }

    internal class DivisionDialog : Form
    {
        private readonly ListBox _lstDivisions = new ListBox();
        private readonly DataTable _divisions;

        public DivisionDialog(string title, DataTable divisions)
        {
            _divisions = divisions;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 230);

            Label label = new Label { Text = "Select a division:" };
            label.SetBounds(12, 10, 296, 18);
            _lstDivisions.SetBounds(12, 32, 296, 150);
            foreach (DataRow row in divisions.Rows)
            {
                int index = _lstDivisions.Items.Add(row["NAME"]);
                if ((string)row["DEFAULT"] == "1")
                {
                    _lstDivisions.SelectedIndex = index;
                }
            }
            if (_lstDivisions.SelectedIndex < 0)
            {
                _lstDivisions.SelectedIndex = 0;
            }
            _lstDivisions.DoubleClick += delegate { DialogResult = DialogResult.OK; };

            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            btnOk.SetBounds(152, 194, 75, 25);
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(233, 194, 75, 25);
            Controls.Add(label);
            Controls.Add(_lstDivisions);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public string SelectedIen
        {
            get { return (string)_divisions.Rows[_lstDivisions.SelectedIndex]["IEN"]; }
        }
    }
}
