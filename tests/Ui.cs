using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CALROBEX;

namespace Tests
{
    /// <summary>
    /// Drives the program the way its own events do: private handlers through reflection,
    /// modal dialogs answered from a timer that runs inside their message loop.
    /// </summary>
    static class Ui
    {
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// A fresh temporary working folder, made current.
        /// </summary>
        public static string NewWorkFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "calrobex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            return folder;
        }

        /// <summary>
        /// When a form that matches is shown, runs act on it and then closes it. Returns a flag
        /// that is set once that happened.
        /// </summary>
        public static Func<bool> WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            bool done = false;
            Timer timer = new Timer { Interval = 5 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Visible || !match(form))
                        continue;
                    timer.Stop();
                    timer.Dispose();
                    act(form);
                    if (form.Visible)
                        form.Close();
                    done = true;
                    return;
                }
            };
            timer.Start();
            return () => done;
        }

        public static Func<bool> WhenShown<T>(Action<T> act) where T : Form
        {
            return WhenShown(form => form is T, form => act((T)form));
        }

        /// <summary>
        /// Answers the next message box, returning its text and caption.
        /// </summary>
        public static Func<string> WhenMessageBox(DialogResult answer)
        {
            string seen = null;
            WhenShown(form => form.GetType().Name.Contains("MessageBox"), form =>
            {
                seen = form.Text + "|" + AllText(form);
                form.DialogResult = answer;
            });
            return () => seen;
        }

        private static string AllText(Control control)
        {
            string text = "";
            foreach (Control child in control.Controls)
                text += child.Text + AllText(child);
            return text + (string)control.GetType().GetField("msgbox_text", Any)?.GetValue(control);
        }

        /// <summary>
        /// MAIN as the program makes it: FormInit is answered with the board at boardIndex (or
        /// just closed when -1). Its timers are stopped so tests tick them by hand.
        /// </summary>
        public static MAIN NewMain(int boardIndex = -1)
        {
            WhenShown<FormInit>(form =>
            {
                if (boardIndex < 0)
                    return;
                Get<ListBox>(form, "listBox_Board").SelectedIndex = boardIndex;
                Get<Button>(form, "button_ok").PerformClick();
            });
            MAIN main = new MAIN();
            Get<Timer>(main, "timer_FunData").Enabled = false;
            Get<Timer>(main, "timer_MainLoop").Enabled = false;
            return main;
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, Any);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Calls an event handler as its event does.
        /// </summary>
        public static void Raise(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, Any);
                if (info != null)
                    return (T)info.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Any).SetValue(target, value);
        }

        /// <summary>
        /// Whether a lamp is lit: the lamp widget's own state.
        /// </summary>
        public static bool Lit(Control led)
        {
            return Get<bool>(led, "active");
        }
    }
}
