using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChargeMaster3.Tests
{
    /// <summary>
    /// Drives the program's windows from a test: pumps the message loop, reads private members
    /// and answers the modal dialogs that the code opens.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The texts of the message boxes closed by <see cref="CloseDialogs"/>.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Called with each other modal form that is open; it closes the form.</summary>
        public static Action<Form> DialogHandler;

        private static System.Windows.Forms.Timer dialogTimer;

        /// <summary>The program's user settings (Properties.Settings.Default).</summary>
        public static ApplicationSettingsBase Settings
        {
            get { return Get<ApplicationSettingsBase>(typeof(MainWindow).Assembly.GetType("ChargeMaster3.Properties.Settings"), "Default"); }
        }

        public static bool Pump(Func<bool> until, int milliseconds = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            object owner = target is Type ? null : target;
            FieldInfo field = type.GetField(name, Members);
            if (field != null)
            {
                return (T)field.GetValue(owner);
            }
            return (T)type.GetProperty(name, Members).GetValue(owner, null);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(name, Members).Invoke(target is Type ? null : target, args);
        }

        /// <summary>
        /// Closes every message box (keeping its text in <see cref="Messages"/>) and hands every
        /// other modal form to <see cref="DialogHandler"/>, while the code waits in ShowDialog.
        /// </summary>
        public static void CloseDialogs()
        {
            Messages.Clear();
            DialogHandler = null;
            if (dialogTimer != null)
            {
                return;
            }
            dialogTimer = new System.Windows.Forms.Timer();
            dialogTimer.Interval = 50;
            dialogTimer.Tick += delegate
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (!form.Modal || !form.Visible)
                    {
                        continue;
                    }
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(Get<string>(form, "msgbox_text"));
                        form.Close();
                    }
                    else if (DialogHandler != null)
                    {
                        DialogHandler(form);
                    }
                }
            };
            dialogTimer.Start();
        }
    }

    /// <summary>
    /// A scripted charger for the USB stand-in: writes the script and names it in CHARGER_DEVICE.
    /// </summary>
    public static class Device
    {
        public static string Plug(string script)
        {
            string path = Path.Combine(Path.GetTempPath(), "charger-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, script);
            Environment.SetEnvironmentVariable("CHARGER_DEVICE", path);
            return path;
        }

        public static string Fixture(string name)
        {
            return Path.Combine(Path.GetDirectoryName(new Uri(typeof(Device).Assembly.CodeBase).LocalPath), name);
        }

        public static void Unplug()
        {
            string path = Environment.GetEnvironmentVariable("CHARGER_DEVICE");
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                File.Delete(path);
            }
            Environment.SetEnvironmentVariable("CHARGER_DEVICE", null);
        }
    }
}
