using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalteRia.Tests
{
    /// <summary>
    /// Runs the program's controls as the main window does: on an STA thread, on a shown form,
    /// reaching their private handlers the way their events would.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static void Run(Action body)
        {
            Exception error = null;
            Thread t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Puts the control on a shown form, so that its Load runs.
        /// </summary>
        public static T Show<T>(T control) where T : Control
        {
            Form f = new Form();
            f.ClientSize = new System.Drawing.Size(1100, 800);
            f.Controls.Add(control);
            f.Show();
            Application.DoEvents();
            return control;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, Any).SetValue(o, value);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(method, Any).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Click(object o, string button)
        {
            Get<Button>(o, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Calls a DragDrop handler with a drop of the files, as Windows Forms would.
        /// </summary>
        public static void DropFiles(object o, string handler, params string[] files)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, files);
            Call(o, handler, o, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// Writes the lines to a new file of that name in a fresh folder and returns its path.
        /// </summary>
        public static string File(string name, params string[] lines)
        {
            string dir = Path.Combine(Path.GetTempPath(), "calteria-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllText(path, string.Join(Environment.NewLine, lines));
            return path;
        }
    }
}
