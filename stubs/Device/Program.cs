// The start: runs the app on the stand-in device (stubs/Android/Device.cs). Each line of standard
// input is one of the device's commands (README.md); the screen is printed after each, and
// `quit` or the end of input ends the run.
using System;
using Android.StandIn;

namespace StandInDevice
{
    static class Program
    {
        static void Main()
        {
            var device = new Device(typeof(ListViewTutorial.Resource).Assembly);
            Console.Write(device.Start());
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                Console.WriteLine();
                Console.Write(device.Run(line));
            }
        }
    }
}
