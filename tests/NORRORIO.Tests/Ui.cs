using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NORRORIO.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread, as the program does, and answers the dialogs
    /// they open: message boxes get OK (their text is kept in Messages), and a form type with a
    /// handler registered through OnDialog gets that handler once it shows.
    /// </summary>
    public static class Ui
    {
        private static readonly Form pump;
        private static readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private static readonly HashSet<Form> handled = new HashSet<Form>();
        private static readonly Dictionary<Form, DateTime> waiting = new Dictionary<Form, DateTime>();
        private static readonly HashSet<Form> seen = new HashSet<Form>();
        private static readonly FieldInfo messageText =
            typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>The texts of the message boxes shown since the last Run began.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Exceptions the forms' event handlers let out while a Run lasted.</summary>
        private static readonly List<Exception> unhandled = new List<Exception>();

        /// <summary>The answer the next message boxes get.</summary>
        public static DialogResult Answer = DialogResult.OK;

        static Ui()
        {
            Form ready = null;
            Exception failed = null;
            ManualResetEvent started = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                try
                {
                    ready = new Form { ShowInTaskbar = false };
                    IntPtr handle = ready.Handle;
                }
                catch (Exception e)
                {
                    // No display, for instance: every test then fails with this, instead of waiting.
                    failed = e;
                    started.Set();
                    return;
                }
                Application.ThreadException += (s, e) => unhandled.Add(e.Exception);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate { AnswerDialogs(); };
                timer.Start();
                started.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            started.WaitOne();
            if (failed != null)
            {
                throw new InvalidOperationException("The UI thread could not start: " + failed.Message, failed);
            }
            pump = ready;
        }

        /// <summary>Runs the action on the UI thread and waits for it; its exception is rethrown.</summary>
        public static void Run(Action action)
        {
            Run<object>(() => { action(); return null; });
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Exception error = null;
            pump.Invoke((MethodInvoker)delegate
            {
                Messages.Clear();
                unhandled.Clear();
                Answer = DialogResult.OK;
                try
                {
                    result = func();
                    if (unhandled.Count > 0)
                    {
                        error = unhandled[0];
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    handlers.Clear();
                    // The forms a run showed go with it: Mono's X11 driver grows unstable with many
                    // windows left alive.
                    seen.UnionWith(Application.OpenForms.Cast<Form>());
                    foreach (Form form in seen.Where(f => f != pump && !f.IsDisposed).ToList())
                    {
                        form.Dispose();
                    }
                    seen.Clear();
                    handled.Clear();
                    waiting.Clear();
                }
            });
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
            return result;
        }

        /// <summary>While the current Run lasts, a form of type T that opens gets the handler.</summary>
        public static void OnDialog<T>(Action<T> handler) where T : Form
        {
            OnDialog(typeof(T), f => handler((T)f));
        }

        public static void OnDialog(Type type, Action<Form> handler)
        {
            handlers[type] = handler;
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                seen.Add(form);
                if (unhandled.Count > 0 && form.Modal)
                {
                    // A handler failed inside a dialog: close it, so that the Run ends and reports it.
                    form.Close();
                    continue;
                }
                if (!form.Visible || handled.Contains(form))
                {
                    continue;
                }
                if (messageText.DeclaringType.IsInstanceOfType(form))
                {
                    handled.Add(form);
                    Messages.Add((string)messageText.GetValue(form));
                    form.DialogResult = Answer;
                    continue;
                }
                Action<Form> handler;
                if (handlers.TryGetValue(form.GetType(), out handler))
                {
                    // Run after this tick returns: the timer doesn't tick while its handler runs,
                    // and the handler may open message boxes that the next ticks answer.
                    handled.Add(form);
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        try
                        {
                            handler(form);
                        }
                        catch (Exception e)
                        {
                            unhandled.Add(e);
                        }
                    });
                }
                else if (form.Modal)
                {
                    // A dialog the test doesn't answer would wait for ever: after 20 s it fails the Run.
                    if (!waiting.ContainsKey(form))
                    {
                        waiting[form] = DateTime.Now;
                    }
                    else if (DateTime.Now - waiting[form] > TimeSpan.FromSeconds(20))
                    {
                        unhandled.Add(new TimeoutException("No answer to the dialog " + form.GetType().Name + " \"" + form.Text + "\""));
                    }
                }
            }
        }

        /// <summary>A private field of a form (its controls are fields).</summary>
        public static T Get<T>(object owner, string field)
        {
            return (T)Member(owner.GetType(), field).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            Member(owner.GetType(), field).SetValue(owner, value);
        }

        /// <summary>Calls a handler or method of a form by name, as its control's event would.</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            // With no arguments given, an event handler (sender, e) gets (null, EventArgs.Empty).
            MethodInfo[] named = owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(x => x.Name == method).ToArray();
            MethodInfo m = named.FirstOrDefault(x => x.GetParameters().Length == args.Length)
                ?? named.FirstOrDefault(x => args.Length == 0 && x.GetParameters().Length == 2);
            if (m == null)
            {
                throw new MissingMethodException(owner.GetType().Name, method);
            }
            object[] actual = m.GetParameters().Length == args.Length ? args : new object[] { null, EventArgs.Empty };
            try
            {
                return m.Invoke(owner, actual);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static FieldInfo Member(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return f;
                }
            }
            throw new MissingFieldException(type.Name, name);
        }
    }
}
