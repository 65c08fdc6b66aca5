using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CASE;
using Xunit;

namespace CASE.Tests
{
    /// <summary>Reaches the forms' private controls and handlers, as a user reaches them on screen.</summary>
    public static class UI
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                    return (T)f.GetValue(form);
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null)
                    return (T)p.GetValue(form);
            }
            throw new MissingMemberException(form.GetType().Name, name);
        }

        public static void Set(object form, string name, object value)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                {
                    f.SetValue(form, value);
                    return;
                }
            }
            throw new MissingMemberException(form.GetType().Name, name);
        }

        public static string Text(object form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        public static void Type(object form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        /// <summary>Runs an event handler or method of the form; parameters left out are passed as (sender, EventArgs.Empty).</summary>
        public static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethods(All).First(x => x.Name == method && (args.Length == 0 || x.GetParameters().Length == args.Length));
            if (args.Length == 0 && m.GetParameters().Length == 2)
                args = new object[] { form, EventArgs.Empty };
            try
            {
                return m.Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Runs act on the dialog of type T once it is shown modally by the next call.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Shows the form, which runs its Load handler.</summary>
        public static void Load(Form form)
        {
            form.Show();
            Application.DoEvents();
        }

        /// <summary>Presses key through the form's ProcessCmdKey, with Ctrl held down on the X keyboard when ctrl is set, as the windows read Control.ModifierKeys.</summary>
        public static void PressKey(Form form, Keys key, bool ctrl = false)
        {
            if (ctrl)
                HoldCtrl("windowfocus --sync " + form.Handle.ToInt64() + " keydown ctrl", Keys.Control);
            Call(form, "ProcessCmdKey", Message.Create(form.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero), key);
            if (ctrl)
                HoldCtrl("keyup ctrl", Keys.None);
        }

        /// <summary>Presses or lets go of Ctrl on the X keyboard through xdotool and waits until Control.ModifierKeys reads expected.</summary>
        private static void HoldCtrl(string xdotool, Keys expected)
        {
            System.Diagnostics.Process.Start("xdotool", xdotool).WaitForExit();
            for (int i = 0; i < 100 && Control.ModifierKeys != expected; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal(expected, Control.ModifierKeys);
        }
    }

    /// <summary>
    /// Answers the program's message boxes while a test runs, noting each text: the button named
    /// in Answer when the box has it, else its first button.
    /// </summary>
    public static class Dialogs
    {
        public static readonly List<string> Shown = new List<string>();
        public static string Answer = "Yes";
        private static readonly System.Threading.Timer Poll = new System.Threading.Timer(Tick, null, 100, 100);

        public static void Reset(string answer = "Yes")
        {
            lock (Shown)
                Shown.Clear();
            Answer = answer;
        }

        public static string All
        {
            get
            {
                lock (Shown)
                    return string.Join(" | ", Shown);
            }
        }

        private static void Tick(object state)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                if (box.Tag as string == "answered")
                    continue;
                box.Tag = "answered";
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                lock (Shown)
                    Shown.Add(text);
                box.BeginInvoke(new MethodInvoker(() =>
                {
                    List<Button> buttons = box.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == Answer) ?? buttons.First()).PerformClick();
                }));
            }
        }
    }

    /// <summary>
    /// The program folder the code reads (Application.StartupPath: beside the host that runs the
    /// tests), given the files the build puts beside CASE.exe.
    /// </summary>
    public static class ProgramFolder
    {
        public static readonly string Path = Application.StartupPath;

        static ProgramFolder()
        {
            string built = System.IO.Path.GetDirectoryName(typeof(ProgramFolder).Assembly.Location);
            Directory.CreateDirectory(System.IO.Path.Combine(Path, "Data"));
            foreach (string file in new[] { "DdCom.case", "Master.sql", "Data/Resources.SDF" })
                File.Copy(System.IO.Path.Combine(built, file), System.IO.Path.Combine(Path, file), true);
        }

        public static string Data
        {
            get { return System.IO.Path.Combine(Path, "Data"); }
        }
    }

    /// <summary>A company made through FrmCompany in a folder of its own, removed afterwards.</summary>
    public sealed class TestCompany : IDisposable
    {
        public const string User = "admin", UserPassword = "user1", ManagerPassword = "mgr1";
        public readonly string Alias = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
        public readonly string Name;
        public readonly string Folder;

        public TestCompany(string name = "Test Traders", string state = "Delhi")
        {
            Name = name;
            Folder = System.IO.Path.Combine(ProgramFolder.Data, Alias);
            Dialogs.Reset();
            using (FrmCompany form = new FrmCompany { ServerType = "COMPACT", DisplayMode = "New" })
            {
                UI.Load(form);
                UI.Type(form, "tbxCompName", name);
                UI.Type(form, "tbxAlias", Alias);
                UI.Type(form, "tbxUN", User);
                UI.Type(form, "tbxUPW", UserPassword);
                UI.Type(form, "tbxAPW", ManagerPassword);
                UI.Get<ComboBox>(form, "cboState").Text = state;
                UI.Call(form, "btnSave_Click");
            }
        }

        /// <summary>Signs in through SelCompany as a user does: the company's row, Enter, name, password, OK.</summary>
        public SelCompany SignIn(string password, string user = User, string mode = "SignIn")
        {
            SelCompany form = new SelCompany();
            UI.Load(form);
            UI.Set(form, "SelectedCompany", Name);
            UI.Set(form, "SelectedPath", Folder);
            UI.Set(form, "SelectedCompanyAlias", Alias);
            UI.Set(form, "msMode", mode);
            UI.Type(form, "tbxUN", user);
            UI.Type(form, "tbxPW", password);
            UI.Call(form, "btnOK_Click");
            return form;
        }

        public void Dispose()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }

    /// <summary>Fixture data and checks through the program's data helper, on the signed-in company's year file unless another file is named.</summary>
    public static class Db
    {
        public static void Sql(string sql, string conn = null)
        {
            Assert.NotEqual("Error", Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sql, conn ?? TELRIBEX.ConnStrLOC));
        }

        public static DataTable Query(string sql, string conn = null)
        {
            return Datas.GetDataTable(TELRIBEX.SERVERTYPE, sql, "", "t", "", conn ?? TELRIBEX.ConnStrLOC);
        }
    }

    /// <summary>
    /// A local SMTP sink on 127.0.0.1: takes one message and keeps what the client sent.
    /// </summary>
    public sealed class SmtpSink : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Thread thread;
        public readonly StringBuilder Received = new StringBuilder();

        /// <summary>Listens on the port given, or on a free one.</summary>
        public SmtpSink(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        private void Serve()
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                writer.WriteLine("220 sink");
                bool data = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lock (Received)
                        Received.AppendLine(line);
                    if (data)
                    {
                        if (line == ".")
                        {
                            data = false;
                            writer.WriteLine("250 queued");
                        }
                    }
                    else if (line.StartsWith("DATA"))
                    {
                        data = true;
                        writer.WriteLine("354 go on");
                    }
                    else if (line.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                        writer.WriteLine("250 ok");
                }
            }
        }

        public string Text
        {
            get
            {
                thread.Join(10000);
                lock (Received)
                    return Received.ToString();
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
