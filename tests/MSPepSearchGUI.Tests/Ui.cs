using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSPepSearchGUI.Tests
{
    /// <summary>
    /// Starts the program through Program.Main on its own UI thread and drives Form1 and its
    /// dialogs as a user does. Under Mono each dialog and message box is a Form in
    /// Application.OpenForms.
    /// </summary>
    public class Ui : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly Form1 Form;
        public readonly string Dir;
        readonly Thread thread;
        IAsyncResult clicked;

        /// <summary>Starts the program with dir (a new folder when null) as working directory.</summary>
        public Ui(string dir = null)
        {
            Dir = dir ?? NewDir();
            // the search program's stand-in sits in the working directory, as the README's start puts it
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MSPepSearch.exe"), Path.Combine(Dir, "MSPepSearch.exe"), true);
            Directory.SetCurrentDirectory(Dir);
            MethodInfo main = typeof(Form1).Assembly.GetType("MSPepSearchGUI.Program").GetMethod("Main", Any);
            thread = new Thread(() => main.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Mono's Form raises Shown once Load has run
            FieldInfo shown = typeof(Form).GetField("shown_raised", Any);
            Form = (Form1)WaitFor(() => Application.OpenForms.OfType<Form1>().FirstOrDefault(f => (bool)shown.GetValue(f)));
        }

        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mspepsearch-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static object WaitFor(Func<object> found, int seconds = 20)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(50))
            {
                object result = found();
                if (result != null && !false.Equals(result))
                {
                    return result;
                }
            }
            throw new TimeoutException("timed out waiting");
        }

        /// <summary>Waits until the last click's handler has returned.</summary>
        void Handled()
        {
            if (clicked != null)
            {
                WaitFor(() => clicked.IsCompleted);
            }
        }

        /// <summary>Runs action on the UI thread once the last click's handler has returned,
        /// and waits for it.</summary>
        public T On<T>(Func<T> action)
        {
            Handled();
            return (T)Form.Invoke(action);
        }

        public void On(Action action)
        {
            On(() => { action(); return true; });
        }

        /// <summary>A private field of Form1, such as a control or a remembered folder.</summary>
        public T Get<T>(string name)
        {
            return On(() => (T)typeof(Form1).GetField(name, Any).GetValue(Form));
        }

        /// <summary>Presses a button through its private click handler, once the last one has
        /// returned, without waiting, since it may open a dialog.</summary>
        public void Click(string handler)
        {
            MethodInfo method = typeof(Form1).GetMethod(handler, Any);
            Handled();
            clicked = Form.BeginInvoke(new Action(() => method.Invoke(Form, new object[] { Form, EventArgs.Empty })));
        }

        /// <summary>The open dialog or message box.</summary>
        public static Form Dialog()
        {
            return (Form)WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1) && f.Visible));
        }

        /// <summary>Answers the open message box or dialog with the button named answer, after
        /// typing the file name when one is given, and returns the message's text.</summary>
        public static string Answer(string answer, string typed = null)
        {
            Form box = Dialog();
            FieldInfo message = box.GetType().GetField("msgbox_text", Any);
            string text = message == null ? box.Text : (string)message.GetValue(box);
            box.Invoke(new Action(() =>
            {
                if (typed != null)
                {
                    box.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = typed;
                }
                box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
            }));
            WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(box));
            return text;
        }

        /// <summary>True once the program's window has closed. Under Mono the UI thread's loop
        /// may outlive a file dialog and Application.Exit, so the thread is not awaited.</summary>
        public bool Exited()
        {
            return (bool)WaitFor(() => Form.IsDisposed);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.BeginInvoke(new Action(() => Application.Exit()));
            }
            thread.Join(2000);
        }
    }
}
