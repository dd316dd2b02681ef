using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PaletteStar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PaletteStar.Tests
{
    /// <summary>
    /// Answers the program's modal boxes while a test runs: every MessageBox is recorded by its
    /// caption and answered (OK unless a test queued another answer), and a test may act on any
    /// other form that opens. The program is never registered: the "Unregistered" notice is
    /// answered like any other box.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public Func<Form, bool> OnForm;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly HashSet<Form> offered = new HashSet<Form>();
        private readonly SynchronizationContext testContext = SynchronizationContext.Current;

        public FormHarness()
        {
            // As under Application.Run, background workers report back on this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Visible || !f.Modal)
                        continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Captions.Add(f.Text);
                        f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                    }
                    else if (OnForm != null && offered.Add(f))
                    {
                        // Acted on after this tick, so a box the form then opens is answered too.
                        Func<Form, bool> handler = OnForm;
                        f.BeginInvoke(new Action(delegate
                        {
                            if (handler(f))
                                OnForm = OnForm == handler ? null : OnForm;
                            else
                                offered.Remove(f);
                        }));
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Builds and shows the main form as Main does, past the unregistered notice.</summary>
        public PaletteStarMainForm Start(params string[] args)
        {
            PaletteStarMainForm form = new PaletteStarMainForm(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs the message loop until the condition holds, or the seconds run out.</summary>
        public static bool Pump(Func<bool> until, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return until();
        }

        /// <summary>A new empty folder for a test's files.</summary>
        public static string NewDir()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            return dir;
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length
                    && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        public void Dispose()
        {
            timer.Dispose();
            SynchronizationContext.SetSynchronizationContext(testContext);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                f.Dispose();
            }
        }
    }
}
