using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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

        /// <summary>Shows the form, which runs its Load handler.</summary>
        public static void Load(Form form)
        {
            form.Show();
            Application.DoEvents();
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
}
