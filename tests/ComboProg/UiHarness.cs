using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    [CollectionDefinition("ComboProg UI", DisableParallelization = true)]
    public class UiCollection
    {
    }

    /// <summary>
    /// The program as its Main starts it, on its own UI thread, for the tests: the real
    /// DeviceDetectorForm handed to DeviceManager and run. A timer on that thread answers what
    /// would wait for a user: message boxes (texts kept in Messages), file dialogs (NextFile typed
    /// in, or cancelled) and the dialogs a test registers in Dialogs.
    /// </summary>
    public static class Ui
    {
        private static Thread thread;
        public static DeviceDetectorForm Main;
        public static readonly List<string> Messages = new List<string>();
        public static readonly Dictionary<Type, Action<Form>> Dialogs = new Dictionary<Type, Action<Form>>();
        public static string NextFile;
        /// <summary>The button to press in a message box with the given text (null: Yes or OK).</summary>
        public static Func<string, string> Answer = text => null;
        public static string Dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "comboprog-test");

        public static void Start()
        {
            if (thread != null)
            {
                return;
            }
            Directory.CreateDirectory(Dir);
            // Mono's file dialogs open in the desktop folder and refuse to work where it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolderOption.DoNotVerify));
            File.Delete(Settings.FileName);
            typeof(Settings).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            ManualResetEvent ready = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Main = new DeviceDetectorForm();
                DeviceManager.instance().DeviceDetectorForm = Main;
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 150 };
                answer.Tick += (s, e) => AnswerDialogs();
                answer.Start();
                Main.Shown += (s, e) => ready.Set();
                Application.Run(Main);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(ready.WaitOne(30000), "main window did not open");
        }

        /// <summary>Back to the main window alone, whatever an earlier test left open.</summary>
        public static void Reset()
        {
            Dialogs.Clear();
            NextFile = null;
            Answer = text => null;
            Post(() =>
            {
                foreach (DetectDeviceForm f in Application.OpenForms.OfType<DetectDeviceForm>().ToArray())
                {
                    f.Close();
                }
                Form window = DeviceManager.instance().CurrentWindow as Form;
                if (window != null)
                {
                    window.Close();
                }
            });
            Assert.True(WaitFor(() => DeviceManager.instance().CurrentWindow == null && !Application.OpenForms.OfType<DetectDeviceForm>().Any()));
            Do(() => DeviceManager.instance().DeviceDetectorForm.ShowWindow(true));
            if (!Get(() => Field<Button>(Main, "tcpipConnect").Enabled))
            {
                Do(() => Click(Main, "tcpipDisconnect_Click"));
                WaitFor(() => Field<Button>(Main, "tcpipConnect").Enabled);
            }
        }

        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x))
                {
                    yield return y;
                }
            }
        }

        private static void Click(Form f, Func<Button, bool> which)
        {
            Button b = All(f).OfType<Button>().FirstOrDefault(which);
            if (b != null)
            {
                f.BeginInvoke((Action)(() => b.PerformClick()));
            }
        }

        private static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                string type = f.GetType().FullName;
                if (type.Contains("MessageBoxForm"))
                {
                    string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    lock (Messages)
                    {
                        if (f.Tag == null)
                        {
                            Messages.Add(text);
                        }
                    }
                    f.Tag = "answered";
                    string button = Answer(text);
                    Click(f, b => button == null ? b.Text.Contains("Yes") || b.Text.Contains("OK") : b.Text.Contains(button));
                }
                else if (type.Contains("CommonDialog+DialogForm"))
                {
                    if (NextFile == null)
                    {
                        Click(f, b => b.Text == "Cancel");
                    }
                    else
                    {
                        ComboBox name = All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        name.Text = NextFile;
                        Click(f, b => b.Text == "Open" || b.Text == "Save");
                    }
                }
                else if (f.Modal && Dialogs.ContainsKey(f.GetType()) && f.Tag == null)
                {
                    f.Tag = "answered";
                    Dialogs[f.GetType()](f);
                }
            }
        }

        /// <summary>Runs the action on the UI thread and waits for it (it must not open a modal dialog).</summary>
        public static void Do(Action a)
        {
            Get<object>(() =>
            {
                a();
                return null;
            });
        }

        /// <summary>Evaluates on the UI thread; a UI thread that stays busy fails the test instead of hanging the run.</summary>
        public static T Get<T>(Func<T> f)
        {
            if (!Main.InvokeRequired)
            {
                return f();
            }
            T result = default(T);
            Exception error = null;
            IAsyncResult done = Main.BeginInvoke((Action)(() =>
            {
                try
                {
                    result = f();
                }
                catch (Exception e)
                {
                    error = e;
                }
            }));
            if (!done.AsyncWaitHandle.WaitOne(120000))
            {
                throw new TimeoutException("the UI thread did not answer");
            }
            if (error != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        /// <summary>Starts the action on the UI thread without waiting (for handlers that open dialogs).</summary>
        public static void Post(Action a)
        {
            Main.BeginInvoke(a);
        }

        /// <summary>Waits until the condition, evaluated on the UI thread, holds.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (Get(condition))
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return false;
        }

        public static string WaitForMessage(Func<string, bool> match, int ms = 20000)
        {
            string found = null;
            WaitFor(() =>
            {
                lock (Messages)
                {
                    found = Messages.FirstOrDefault(match);
                }
                return found != null;
            }, ms);
            return found;
        }

        /// <summary>A private field of a form (its controls, its state).</summary>
        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (fi != null)
                {
                    return (T)fi.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Calls a form's own (private) method, e.g. an event handler.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    return m.Invoke(m.IsStatic ? null : o, args);
                }
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>A handler with the (sender, EventArgs) signature, called as a click would.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static void ClearMessages()
        {
            lock (Messages)
            {
                Messages.Clear();
            }
        }
    }
}
