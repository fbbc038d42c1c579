using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.BMXNet.WinForm;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Init;
using iCareCore.Message;
using Infragistics.Win.UltraWinTabbedMdi;
using Xunit;

namespace iCare.Tests
{
    /// <summary>
    /// Logs in to a fresh stand-in server started in this process and makes the program's
    /// document manager use that session, as the program does after its login; and the helpers
    /// the test classes share.
    /// </summary>
    internal static class TestSite
    {
        public static iCareDocumentManager LogIn(string access = "ICMGR1", string verify = "ICMGR1!", string division = "1", string dataFolder = null)
        {
            LookupInitialization.InitializeTableLookups();
            WinFramework framework = BrokerTestSite.Login(BrokerTestSite.StartServer(dataFolder), access, verify);
            framework.PrimaryRemoteSession.AppContext = "BQIRPC";
            // The division the program's login sets (through the division dialog when the user
            // has several); the forms read its name and IEN.
            typeof(WinFramework).GetMethod("SetDivision", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(framework, new object[] { division });
            var manager = new iCareDocumentManager { Framework = framework, RemoteSession = framework.PrimaryRemoteSession };
            typeof(iCareDocumentManager).GetField("_current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, manager);
            return manager;
        }

        /// <summary>Calls the method of that name whose parameters take the arguments (a static one when target is a Type).</summary>
        internal static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo mi = type.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length
                    && m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(b => b));
            return mi.Invoke(target is Type ? null : target, args);
        }

        /// <summary>The value of the field of that name, declared by the target's class or a base class.</summary>
        internal static T Field<T>(object target, string name)
        {
            const BindingFlags all = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            Type type = target.GetType();
            while (type.GetField(name, all) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, all).GetValue(target);
        }

        /// <summary>The message of a message box (Mono's is a Form with field msgbox_text); null for another window.</summary>
        internal static string Message(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : text.GetValue(f).ToString();
        }

        internal static DataTable Server(string rpc)
        {
            return iCareDocumentManager.Current.RemoteSession.TableFromCommand(rpc);
        }

        internal static void WaitUntil(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action and hands each modal window it opens to answer, which must close it;
        /// returns the windows met, as "type: text" (a message box: its message).
        /// </summary>
        internal static List<string> Answering(Action run, Action<Form> answer)
        {
            var met = new List<string>();
            var answered = new Dictionary<Form, DateTime>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in answered.Keys.ToList())
                    {
                        // A window that its answer did not close fails the test instead of hanging the run.
                        if (f.Visible && DateTime.Now - answered[f] > TimeSpan.FromSeconds(20))
                        {
                            met.Add("Left open: " + f.GetType().Name);
                            f.Dispose();
                        }
                        if (f.IsDisposed || !f.Visible)
                        {
                            answered.Remove(f);
                        }
                    }
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.Modal && f.Visible && !answered.ContainsKey(f))
                        {
                            answered[f] = DateTime.Now;
                            string message = Message(f);
                            met.Add(message != null ? "MessageBox: " + message : f.GetType().Name + ": " + f.Text);
                            answer(f);
                        }
                    }
                };
                timer.Start();
                run();
            }
            return met;
        }

        /// <summary>Closes the window as its OK (a DInputBox: after typing the text).</summary>
        internal static void Ok(Form f, string input = null)
        {
            if (f is DInputBox && input != null)
            {
                Field<TextBox>(f, "txtInput").Text = input;
            }
            // A dialog shown again still holds the answer it closed with last time.
            f.DialogResult = DialogResult.None;
            f.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Puts the tab in the main window under its key, as the main window's start does (the
        /// jobs find the other tabs and open records through the main window).
        /// </summary>
        internal static void Host(Form tab, string key)
        {
            iCareDocumentManager.DiCareMain.DocManager = iCareDocumentManager.Current;
            Assert.NotEqual(IntPtr.Zero, iCareDocumentManager.DiCareMain.Handle);
            tab.MdiParent = iCareDocumentManager.DiCareMain;
            tab.Show();
            Application.DoEvents();
            iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups[0].Key = "Main";
            iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups[0].Tabs.Cast<MdiTab>().First(t => t.Form == tab).Key = key;
        }

        /// <summary>Closes the hosted tab, which leaves the main window with it.</summary>
        internal static void Unhost(Form tab)
        {
            tab.Close();
            tab.Dispose();
        }

        /// <summary>
        /// Runs the action in a scratch working folder holding an executable at the relative path
        /// target (a URL reads as one: "https:/host/page"), so that a shell open of target runs it
        /// where no browser exists (Mono execs the target itself); returns what it was called as,
        /// or null when nothing ran it.
        /// </summary>
        internal static string Launched(string target, Action run)
        {
            string dir = Path.Combine(Path.GetTempPath(), "icare-open-" + Guid.NewGuid().ToString("N"));
            string marker = Path.Combine(dir, "opened.txt");
            string exe = Path.Combine(dir, target);
            Directory.CreateDirectory(Path.GetDirectoryName(exe));
            File.WriteAllText(exe, "#!/bin/sh\necho \"$0\" > '" + marker + "'\n");
            Process.Start("chmod", "+x '" + exe + "'").WaitForExit();
            string before = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                run();
                WaitUntil(() => File.Exists(marker) && File.ReadAllText(marker).EndsWith("\n"));
                // Mono runs it by its full path: what was opened is the part under the folder.
                return File.Exists(marker) ? File.ReadAllText(marker).Trim().Replace(dir + "/", "") : null;
            }
            finally
            {
                Environment.CurrentDirectory = before;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Lets the view's background load finish and its completion run.
        /// </summary>
        internal static void WaitForLoad(DPanelView view)
        {
            var worker = Field<BackgroundWorker>(view, "bw1");
            DateTime until = DateTime.Now.AddSeconds(30);
            while ((worker.IsBusy || Field<string>(view, "m_strLoadingTabKey") != string.Empty) && DateTime.Now < until)
            {
                Application.DoEvents();
            }
            Application.DoEvents();
        }

        /// <summary>
        /// The main window with its panel list tab, which a view that closes for a background
        /// repopulation marks (as the program's main window has it from its start).
        /// </summary>
        internal static mdiPanelList PanelListInMainWindow()
        {
            DiCareMain main = iCareDocumentManager.DiCareMain;
            main.DocManager = iCareDocumentManager.Current;
            var list = new mdiPanelList { Text = "Panel List", Name = "Panel List", MdiParent = main };
            list.Show();
            main.ultraMDIDiCareMain.TabGroups[0].Key = "Main";
            var tabs = main.ultraMDIDiCareMain.TabGroups[0].Tabs;
            for (int i = 0; i < tabs.Count; i++)
            {
                tabs[i].Key = tabs[i].Form == list ? "PanelList" : "";
            }
            list.InitializeForm();
            return list;
        }

        /// <summary>The program's main window (the document manager's), which a test may replace with one of its own.</summary>
        internal static readonly FieldInfo MainWindow = typeof(iCareDocumentManager).GetField("m_DiCareMain", BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>
        /// Writes the connection spec of the server at the port where a new login reads it
        /// (ApplicationData, which Mono takes from XDG_CONFIG_HOME, here under folder); returns the
        /// XDG_CONFIG_HOME it replaced.
        /// </summary>
        internal static string SpecsAt(string folder, int port)
        {
            string specs = Path.Combine(folder, "config", "GalvoZa", "iCare");
            Directory.CreateDirectory(specs);
            File.WriteAllText(Path.Combine(specs, "ConnectionSpecs.user.xml"),
                "<ConnectionSpecs><ConnectionSpec Name=\"Test\" Server=\"127.0.0.1\" Port=\"" + port
                + "\" NameSpace=\"TEST\" UseWindowsAuthentication=\"false\" IsDefault=\"true\" /></ConnectionSpecs>");
            string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(folder, "config"));
            return saved;
        }

        /// <summary>Types the codes into the login dialog's boxes and presses its OK, as the user does.</summary>
        internal static void TypeLogin(Form login, string access, string verify)
        {
            var controls = login.Controls.Cast<Control>().ToList();
            controls[controls.FindIndex(c => c is Label && c.Text == "Access code:") + 1].Text = access;
            controls[controls.FindIndex(c => c is Label && c.Text == "Verify code:") + 1].Text = verify;
            login.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
        }

        internal sealed class MessageRecorder : IMessageProvider
        {
            public readonly List<string> Messages = new List<string>();

            public MessageResponse Show(string message, string title, MessageOptions options, MessageType type, IWin32Window owner)
            {
                Messages.Add(message);
                return MessageResponse.OK;
            }
        }
    }
}
