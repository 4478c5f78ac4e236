using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyveTro.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, and answers the modal dialogs the
    /// program opens: message boxes with the queued Answers (OK when none is queued), other
    /// dialogs through OnDialog.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static Action<Form> OnDialog;

        static Form host;
        static readonly HashSet<Form> seen = new HashSet<Form>();

        static void Start()
        {
            if (host != null)
            {
                return;
            }
            KeepMonoSettings();
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(delegate ()
            {
                host = new Form { ShowInTaskbar = false };
                IntPtr handle = host.Handle;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
                timer.Tick += delegate { Answer(); };
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        /// <summary>
        /// Mono's file and folder dialogs start in the folder its settings file (~/.mono/mwf_config)
        /// names and write the folder they end in back into it. The tests' dialogs read and write a
        /// new settings file of their own instead, so that the user's file neither steers nor is
        /// changed by them.
        /// </summary>
        static void KeepMonoSettings()
        {
            FieldInfo instance = typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")?.GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static);
            if (instance == null)
            {
                return;
            }
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            instance.SetValue(null, Activator.CreateInstance(instance.FieldType, Path.Combine(folder, "mwf_config")));
        }

        /// <summary>Runs the action on the UI thread, after closing what the last test left open.</summary>
        public static void Run(Action action)
        {
            Start();
            Exception error = null;
            host.Invoke((MethodInvoker)delegate
            {
                Messages.Clear();
                Answers.Clear();
                OnDialog = null;
                Gate.Shut();
                try { action(); }
                catch (Exception e) { error = e; }
                finally { CloseAll(); }
            });
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Mono's libgdiplus, fontconfig and pango are not safe when the finalizer thread frees the
        /// fonts and graphics a test left while this thread draws: such runs crashed or hung now and
        /// then. While a test runs the finalizer thread waits in a Gate; CloseAll lets it finalize
        /// what the test left while this thread waits.
        /// </summary>
        sealed class Gate
        {
            static readonly ManualResetEvent open = new ManualResetEvent(true);
            static readonly ManualResetEvent shut = new ManualResetEvent(false);

            ~Gate()
            {
                if (!open.WaitOne(0))
                {
                    shut.Set();
                    open.WaitOne();
                }
            }

            /// <summary>Mono scans stacks conservatively and may keep a gate alive: another is made until one waits.</summary>
            public static void Shut()
            {
                shut.Reset();
                open.Reset();
                do
                {
                    new Gate();
                    GC.Collect();
                }
                while (!shut.WaitOne(100));
            }

            public static void Open()
            {
                open.Set();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        static void CloseAll()
        {
            MainForm.isMainFormExits = true;
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList())
            {
                f.Dispose();
            }
            seen.Clear();
            Gate.Open();
        }

        static void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || seen.Contains(f))
                {
                    continue;
                }
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    Messages.Add(text);
                    f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                }
                else if (OnDialog != null)
                {
                    OnDialog(f);
                }
            }
        }

        /// <summary>A control of the form by its Name.</summary>
        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A private field or property of the object.</summary>
        public static T Field<T>(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null)
            {
                return (T)field.GetValue(target);
            }
            return (T)type.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }
    }
}
