using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RememberTheWords.Tests
{
    /// <summary>
    /// Drives the program's windows the way a user does: FormMain started on fresh data, buttons
    /// clicked, keys pressed, and each modal window handled while it is open.
    /// </summary>
    static class Ui
    {
        public static readonly string DataDir = Path.Combine(Path.GetTempPath(), "rtw-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        public static readonly string[] Originals = { "cat", "dog", "fox", "owl", "bee", "elk", "ant", "yak", "emu", "gnu" };
        public static readonly string[] Translations = { "кошка", "собака", "лиса", "сова", "пчела", "лось", "муравей", "як", "эму", "гну" };

        static Ui()
        {
            // The stand-ins for the file manager and the browser opener, as the README's commands have them
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Directory.CreateDirectory(DataDir);
            Environment.CurrentDirectory = DataDir;
        }

        /// <summary>
        /// Fresh settings.ini and database holding the first words of Originals, the last
        /// learned of them learned, then the main window as Program.Main opens it
        /// </summary>
        public static FormMain StartMain(int words = 0, int learned = 0)
        {
            File.Delete(Path.Combine(DataDir, "settings.ini"));
            File.Delete(Path.Combine(DataDir, SQLiteTools.DbFileName));
            Common.cfg = new ConfigFiles.ConfigFile("settings.ini");
            SQLiteTools.InitDb();
            for (int i = 0; i < words; i++)
            {
                TheWord word = new TheWord(null);
                word.List = 1;
                word.Original = Originals[i];
                word.Translation = Translations[i];
                word.Learned = i >= words - learned;
                word.Save();
            }
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static string Text(object form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// A key pressed while the window has the focus
        /// </summary>
        public static void Key(Form form, Keys key)
        {
            Raise(form, "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>
        /// Raises a control's event as its user action would, through its On... method
        /// </summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Clicks the button of a message box or file dialog that bears this text
        /// </summary>
        public static void Press(Form form, string text)
        {
            foreach (Control c in form.Controls)
                if (c is Button && c.Text == text)
                {
                    ((Button)c).PerformClick();
                    return;
                }
            throw new Exception("no button " + text + " in " + form.Text);
        }

        /// <summary>
        /// Types the path into an open or save dialog and confirms it
        /// </summary>
        public static void ChooseFile(Form dialog, string path)
        {
            foreach (Control c in dialog.Controls)
                if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                    c.Text = path;
            Press(dialog, dialog.Text == "Save" || dialog.Text == "Save As" ? "Save" : "Open");
        }

        /// <summary>
        /// The text of a message box, which Mono shows in a window of its own
        /// </summary>
        public static string MessageText(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? null : (string)text.GetValue(box);
        }

        static int depth = 0;

        /// <summary>
        /// Runs trigger; each modal window it opens goes, in turn, to the next handler, which
        /// closes it. An assertion failed in a handler is raised here once trigger has returned.
        /// </summary>
        public static void Modal(Action trigger, params Action<Form>[] handlers)
        {
            int level = ++depth;
            int next = 0;
            Exception failure = null;
            // Windows already open before trigger, such as the one that opens the dialog, are not its
            List<Form> handled = new List<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                if (level != depth)
                    return;
                Form top = null;
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && f.Modal && !handled.Contains(f))
                        top = f;
                if (top == null)
                    return;
                handled.Add(top);
                try
                {
                    if (next >= handlers.Length || failure != null)
                        throw new Exception("unexpected window " + top.Text + ": " + MessageText(top));
                    handlers[next++](top);
                }
                catch (Exception ex)
                {
                    if (failure == null)
                        failure = ex;
                    top.Close();
                }
            };
            timer.Start();
            try
            {
                trigger();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                depth--;
            }
            if (failure != null)
                throw new Exception("in a modal window: " + failure.Message, failure);
            Assert.Equal(handlers.Length, next);
        }
    }
}
