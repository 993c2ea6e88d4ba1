// Stand-in for the receive events of the serial port: Mono 6.8 never raises SerialPort.DataReceived
// on Linux. ReceivePump raises it on SerialCommunication._serialPort, through SerialPort's internal
// OnDataReceived, whenever the port is open with bytes to read, on its own thread as Windows does.
// Launcher runs VoicePager's Main with the program's arguments beside the pump.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using VoicePager;

namespace Launcher
{
    public static class ReceivePump
    {
        private static Thread thread;

        public static void Start()
        {
            if (thread != null) return;
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        private static void Run()
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo args = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(SerialData) }, null);
            while (true)
            {
                SerialPort port = SerialCommunication._serialPort;
                try
                {
                    if (port.IsOpen && port.BytesToRead > 0)
                        raise.Invoke(port, new[] { args.Invoke(new object[] { SerialData.Chars }) });
                }
                catch (Exception)
                {
                    // The port was closed under the pump; the next pass looks again.
                }
                Thread.Sleep(5);
            }
        }
    }

    internal static class Launcher
    {
        [STAThread]
        private static void Main(string[] args)
        {
            ReceivePump.Start();
            typeof(SerialCommunication).Assembly.GetType("VoicePager.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
        }
    }
}
