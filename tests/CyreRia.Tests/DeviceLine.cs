using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace CyreRia.Tests
{
    /// <summary>
    /// A serial line (socat, two linked pseudo-terminals) with the device stand-in on one end;
    /// Tool is the end the tool opens. Everything it starts is stopped by Dispose.
    /// </summary>
    public class DeviceLine : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Tool;
        private readonly string folder;
        private readonly Process socat;
        private Process device;
        private mainForm opened;

        public DeviceLine(string arguments = "")
        {
            folder = Path.Combine(Path.GetTempPath(), "cyreria-line-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Tool = Path.Combine(folder, "tool");
            socat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0}/device pty,raw,echo=0,link={0}/tool", folder));
            for (int i = 0; i < 100 && !(File.Exists(Tool) && File.Exists(folder + "/device")); i++) Thread.Sleep(50);
            StartDevice(arguments);
        }

        public void StartDevice(string arguments)
        {
            device = Process.Start("sh", string.Format("-c \"exec python3 '{0}/stubs/device/device.py' '{1}/device' {2} >> '{1}/device.log' 2>&1\"", Root, folder, arguments));
            for (int i = 0; i < 100 && !Log.Contains("listening"); i++) Thread.Sleep(50);
        }

        public void StopDevice()
        {
            device.Kill();
            device.WaitForExit();
        }

        /// <summary>
        /// What the device printed: one "device: received ..." line per command.
        /// </summary>
        public string Log
        {
            get { return File.Exists(folder + "/device.log") ? File.ReadAllText(folder + "/device.log") : ""; }
        }

        /// <summary>
        /// Opens the line in the main form through Start > COM Settings, as a user does.
        /// </summary>
        public void Open(mainForm main)
        {
            Ui.Answer = form =>
            {
                COM com = form as COM;
                if (com == null) return false;
                com.CB_PORT_COM.Text = Tool;
                ((Button)com.AcceptButton).PerformClick();
                return true;
            };
            Ui.Run(() => Ui.Call(main, "TSMI_COMSETTINGS_MAIN_Click", null, null));
            opened = main;
        }

        public void Dispose()
        {
            if (opened != null) Ui.Run(() => opened.sp.Close());
            foreach (Process process in new[] { device, socat })
            {
                try { process.Kill(); } catch (InvalidOperationException) { }
            }
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }
}
