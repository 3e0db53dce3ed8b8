using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevOperate;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("AppClient.Tests.ByName", "AppClient.Tests")]
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppClient.Tests
{
    /// <summary>
    /// Runs the program once per test process as Program.Main does, on a UI thread of its own:
    /// FrmMain's constructor shows FrmApp, which connects to the simulated device. Tests act on
    /// the forms through Ui/UiAsync. App is the front panel; Main leaves it through its own
    /// Advanced button and password dialog, so front-panel tests run first (classes run in name
    /// order: Job02... before Job03...).
    /// </summary>
    static class TestApp
    {
        public const string FactoryPassword = "99999999";
        static Thread _ui;
        static Control _invoker;
        static FrmApp _app;
        static FrmMain _main;

        public static DevMess Mess { get { return CSysMess.CurDevRow["mess"] as DevMess; } }

        public static string Key { get { return CSysMess.CurDevRow["guid"].ToString(); } }

        /// <summary>The device stand-in is left absent (DSP_ABSENT=1): App and Main then only wait for their forms.</summary>
        public static readonly bool Absent = Environment.GetEnvironmentVariable("DSP_ABSENT") == "1";

        /// <summary>The front panel, online with the device's parameters read.</summary>
        public static FrmApp App
        {
            get
            {
                if (_ui == null)
                {
                    _ui = new Thread(() =>
                    {
                        _invoker = new Control();
                        _invoker.CreateControl();
                        // The runtime aborts this thread when the runner exits; without a handler
                        // WinForms would answer that with Application.Exit and FrmMain's closing
                        // question, which keeps the process alive.
                        Application.ThreadException += (s, e) =>
                        {
                            if (!(e.Exception is ThreadAbortException)) Console.Error.WriteLine(e.Exception);
                        };
                        Application.Run(new FrmMain());
                    });
                    _ui.SetApartmentState(ApartmentState.STA);
                    _ui.IsBackground = true;
                    _ui.Start();
                    Assert.True(WaitFor(() => Settled(() => (_app = Open<FrmApp>()) != null && _app.IsHandleCreated
                        && (Absent || Mess.Online && !Get<bool>(_app, "_isRead"))), 30000), "FrmApp did not come online");
                }
                return _app;
            }
        }

        /// <summary>FrmMain, reached through FrmApp's Advanced button and the factory password, online.</summary>
        public static FrmMain Main
        {
            get
            {
                if (_main == null)
                {
                    FrmApp app = App;
                    UiAsync(() => Call(app, "btn_Adv_Click", app, EventArgs.Empty));
                    Frm010 pw = null;
                    Assert.True(WaitFor(() => (pw = Open<Frm010>()) != null && pw.Visible));
                    Ui(() =>
                    {
                        Get<TextBox>(pw, "txt_Pw").Text = FactoryPassword;
                        Call(pw, "btn_Ok_Click", pw, EventArgs.Empty);
                    });
                    // FrmMain shows its connect button selected only once it found the device itself.
                    Assert.True(WaitFor(() => Settled(() => (_main = Open<FrmMain>()) != null && _main.Visible
                        && (Absent || Get<SelectButton>(_main, "btn_Connect").Selected && Mess.Online && !Get<bool>(_main, "_isRead"))), 30000), "FrmMain did not come online");
                }
                return _main;
            }
        }

        public static void Ui(Action a)
        {
            _invoker.Invoke(a);
        }

        /// <summary>Starts an action that opens a modal dialog; returns at once.</summary>
        public static void UiAsync(Action a)
        {
            _invoker.BeginInvoke(a);
        }

        /// <summary>Clicks a control as the user does (its OnClick, then its Click handlers).</summary>
        public static void Click(Control c)
        {
            Ui(() => Call(c, "OnClick", EventArgs.Empty));
        }

        /// <summary>Clicks a control whose handler opens a modal dialog; returns at once.</summary>
        public static void ClickAsync(Control c)
        {
            UiAsync(() => Call(c, "OnClick", EventArgs.Empty));
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Visible, loaded and its Shown raised. Mono makes a window Visible before its Load has
        /// run and pumps callbacks meanwhile, so a dialog is acted on only once it is shown.
        /// </summary>
        public static bool IsShown(Form f)
        {
            return f.Visible && Get<bool>(f, "shown_raised");
        }

        /// <summary>The open dialog of type T once it is shown.</summary>
        public static T Shown<T>() where T : Form
        {
            T f = null;
            Assert.True(WaitFor(() => (f = Application.OpenForms.OfType<T>().FirstOrDefault(IsShown)) != null), typeof(T).Name + " not shown");
            return f;
        }

        /// <summary>
        /// The text a modal FrmMessBox shows, after closing it with answer (OK: the default button; Yes for a question);
        /// null when none opened. The box is closed on its own thread (a timer may have opened it).
        /// </summary>
        public static string CloseMessage(int ms = 5000, DialogResult answer = DialogResult.OK)
        {
            FrmMessBox box = null;
            if (!WaitFor(() => (box = Application.OpenForms.OfType<FrmMessBox>().FirstOrDefault(IsShown)) != null, ms))
                return null;
            string text = null;
            box.Invoke((Action)(() =>
            {
                text = string.Join(" ", box.Controls.Cast<Control>().SelectMany(Texts));
                box.DialogResult = answer;
                box.Close();
            }));
            Assert.True(WaitFor(() => !box.Visible), "message did not close");
            return text;
        }

        static System.Collections.Generic.IEnumerable<string> Texts(Control c)
        {
            return new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Texts));
        }

        /// <summary>done holds now and still 200 ms later (a form marks the device online just before its read starts).</summary>
        public static bool Settled(Func<bool> done)
        {
            if (!done()) return false;
            Thread.Sleep(200);
            return done();
        }

        public static bool WaitFor(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                try { if (done()) return true; }
                catch (Exception) { }
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>Waits until every queued frame went to the device and was answered.</summary>
        public static void Drain()
        {
            Assert.True(WaitFor(() => DataSend.DevFrameList[Key].Count == 0 && UsbDataSend.Pending == null), "frames not sent");
            Thread.Sleep(100);
        }

        /// <summary>Reads a block back from the device into the current DevMess.</summary>
        public static void ReadBack(ProBase part)
        {
            Drain();
            FrameBuild.BuildFrame(CSysMess.CurDevRow, part, (ushort)(part is ProMcuBase ? FunCodes_Pro.ParamRead : FunCodes_Pro.ProjectRead), false);
            Drain();
        }

        /// <summary>Types a path into the open (Mono) file dialog and presses its Open/Save button.</summary>
        public static void ChooseFile(string path)
        {
            Form d = null;
            Assert.True(WaitFor(() => (d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible
                && f.GetType().DeclaringType == typeof(CommonDialog))) != null), "no file dialog");
            Ui(() =>
            {
                FileDialog fd = Get<FileDialog>(d, "owner");
                Get<ComboBox>(fd, "fileNameComboBox").Text = path;
                Get<Button>(fd, "openSaveButton").PerformClick();
            });
        }

        /// <summary>The name the device holds for a preset slot, read into the current DevMess.</summary>
        public static string PresetName(uint no)
        {
            Drain();
            Mess.ArchiveNames[no] = null;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, new ProPresetSave { PresetNo = no, PresetName = new byte[1] }, (ushort)FunCodes_Pro.PreName, false);
            Drain();
            return Mess.ArchiveNames[no];
        }

        public static object Call(object o, string method, params object[] args)
        {
            MethodInfo m = null;
            for (Type t = o.GetType(); m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(m.IsStatic ? null : o, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Get<T>(object o, string field)
        {
            return (T)Field(o.GetType(), field).GetValue(o);
        }

        public static void Set(object o, string field, object value)
        {
            Field(o.GetType(), field).SetValue(o, value);
        }

        static FieldInfo Field(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }
    }

    /// <summary>Runs the test classes in the order of their names.</summary>
    public class ByName : ITestCollectionOrderer
    {
        public System.Collections.Generic.IEnumerable<ITestCollection> OrderTestCollections(System.Collections.Generic.IEnumerable<ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }
}
