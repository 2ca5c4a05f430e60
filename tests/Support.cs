using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WelvoLor.Tests
{
    /// <summary>Shared test helpers: private fields, modal windows, the settings file and the stand-in devices.</summary>
    internal static class Support
    {
        /// <summary>A field of the object or of its base types, private ones included.</summary>
        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>The main window as Program opens it after a login of this user, shown.</summary>
        public static MainForm OpenMain(string user = "admin")
        {
            NanoradarLib.UserInfo.GetInstance().UserName_Info = user;
            NanoradarLib.ConfigImpl.loadConfig();
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>Runs the action, closing every modal window (message boxes) it opens; returns how many opened.</summary>
        public static int Boxes(Action action)
        {
            return Modal(action, f => { });
        }

        /// <summary>
        /// Runs the action; every modal window it opens is handed to inside, then closed unless
        /// inside closed it. Returns how many opened.
        /// </summary>
        public static int Modal(Action action, Action<Form> inside)
        {
            int opened = 0;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        opened++;
                        timer.Stop();
                        try { inside(form); }
                        finally { if (!form.IsDisposed && form.Visible) form.Close(); timer.Start(); }
                    }
                };
                timer.Start();
                action();
            }
            return opened;
        }
    }

    /// <summary>Puts Config.xml back as it was when disposed.</summary>
    internal sealed class ConfigBackup : IDisposable
    {
        private static readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
        private readonly string saved = File.ReadAllText(file);

        public void Dispose()
        {
            File.WriteAllText(file, saved);
        }
    }

    /// <summary>
    /// The USB-CAN adapter stand-in (stubs/controlcan): from the next Connect it replays these
    /// frames ("id b0 .. b7" in hex, one a line) and writes what is sent to a file read by Sent.
    /// </summary>
    internal sealed class CanBus : IDisposable
    {
        private readonly string received = Path.GetTempFileName(), sent = Path.GetTempFileName();

        public CanBus(params string[] frames)
        {
            File.WriteAllLines(received, frames);
            Environment.SetEnvironmentVariable("CONTROLCAN_RECEIVE", received);
            Environment.SetEnvironmentVariable("CONTROLCAN_TRANSMIT", sent);
        }

        public string[] Sent { get { return File.ReadAllLines(sent); } }

        public void Dispose()
        {
            Can_Functionl.Close();
            Environment.SetEnvironmentVariable("CONTROLCAN_RECEIVE", null);
            Environment.SetEnvironmentVariable("CONTROLCAN_TRANSMIT", null);
            File.Delete(received);
            File.Delete(sent);
        }
    }

    /// <summary>
    /// The serial radar stand-in (stubs/serial/radar.sh, as root, with tests/run.sh preloading
    /// libptyshim.so): writes the frames (hex bytes, one a line) over and over to /dev/ttyUSB + n.
    /// </summary>
    internal sealed class SerialRadar : IDisposable
    {
        private readonly Process radar;
        public readonly string Port;

        public SerialRadar(int n, params string[] frames) : this(n, 0.05, frames) { }

        /// <summary>As above, one frame every gap seconds.</summary>
        public SerialRadar(int n, double gap, params string[] frames)
        {
            Port = "/dev/ttyUSB" + n;
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, frames);
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/serial/radar.sh");
            radar = Process.Start(new ProcessStartInfo("bash", script + " " + file + " " + n + " " + gap.ToString(System.Globalization.CultureInfo.InvariantCulture)) { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Port); i++) Thread.Sleep(20);
            File.Delete(file);
        }

        public void Dispose()
        {
            Process.Start("kill", radar.Id.ToString()).WaitForExit();
            radar.WaitForExit();
        }
    }
}
