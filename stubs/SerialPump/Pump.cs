// Stand-in for the DataReceived event of System.IO.Ports.SerialPort, which Mono never raises: a
// worker thread raises it on the watched port while that port is open and bytes wait to be read,
// through the port's own internal OnDataReceived, so every attached handler runs as on Windows.
// Main is the launcher: it starts the pump on the tool's port and runs the tool's entry point.
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace SerialPump
{
    public static class Pump
    {
        private static readonly MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null,
            new Type[] { typeof(SerialDataReceivedEventArgs) }, null);

        /// <summary>
        /// Watches the port that port() names (it may change or be null) until the process ends.
        /// </summary>
        public static void Start(Func<SerialPort> port)
        {
            object[] chars = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) };
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        SerialPort sp = port();
                        if (sp != null && sp.IsOpen && sp.BytesToRead > 0)
                        {
                            raise.Invoke(sp, chars);
                        }
                    }
                    catch (Exception e)
                    {
                        // The port closed between the checks, or a handler failed; as on Windows,
                        // the event source goes on.
                        Console.Error.WriteLine("pump: " + e.GetBaseException().Message);
                    }
                    Thread.Sleep(10);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// SerialPump.exe TOOL.exe: runs the tool with the pump on Program.mainform.sp.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // The tool's libraries lie beside it, not beside the launcher.
            string folder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            Assembly tool = Assembly.LoadFrom(args[0]);
            FieldInfo mainform = tool.GetType("CyreRia.Program").GetField("mainform");
            Start(() =>
            {
                object form = mainform.GetValue(null);
                return form == null ? null : (SerialPort)form.GetType().GetField("sp").GetValue(form);
            });
            tool.EntryPoint.Invoke(null, null);
        }
    }
}
