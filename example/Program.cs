/*
 * Fills a database's channel assignment with the channel numbers given as arguments and prints
 * that assignment in several forms. It then opens a per-thread environment scope over the host
 * stub, and after that a constant one, printing the live-environment count each time. Main returns
 * 1 when an argument is rejected and 0 otherwise.
 */
namespace Example
{
    using System;
    using System.Linq;
    using System.Threading;
    using Host;
    using Vector.CANalyzer;
    using Vector.CANalyzer.Database;

    /// <summary>
    /// Assigns the channels given as arguments to a database, prints the assignment, then opens
    /// the analysis-thread environment scopes over the host stand-in.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            DatabaseInfo info = new DatabaseInfo { Name = "Example", ChannelAssignment = new ChannelMapping() };
            // Only ArgumentException is caught, which the tests expect for channels such as 0 or
            // 65. A non-numeric or too-large argument makes ushort.Parse throw FormatException or
            // OverflowException, and that exception leaves Main.
            try
            {
                foreach (string channel in args)
                {
                    info.ChannelAssignment.AddChannel(ushort.Parse(channel));
                }
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("Rejected: " + e.Message);
                return 1;
            }

            ChannelMapping mapping = info.ChannelAssignment;
            Console.WriteLine("Database: " + info.Name);
            Console.WriteLine("Channels: " + string.Join(", ", mapping.GetAllChannels().Select(c => c.ToString()).ToArray()));
            Console.WriteLine("Count: " + mapping.GetNrOfChannels());
            // For the arguments 1 3, the tests' expectations give 65535 here, since
            // ushort.MaxValue marks several channels. The next line then prints 0x5, which is bits
            // 0 and 2.
            Console.WriteLine("Single channel: " + mapping.ConvertToSingleChannel());
            Console.WriteLine("Bit mask: 0x" + mapping.GetBitMask().ToString("X"));

            HostApplication host = new HostApplication();
            // The tests expect the stub to count 1 inside each scope and 0 once it is disposed.
            using (new NonConstantAnlyzThreadEnvironment(host, Thread.CurrentThread.ManagedThreadId))
            {
                Console.WriteLine("Live environments in the thread scope: " + host.EnvironmentControl.LiveEnvironments);
            }
            using (new ConstantAnlyzThreadEnvironment(host))
            {
                Console.WriteLine("Live environments in the constant scope: " + host.EnvironmentControl.LiveEnvironments);
            }
            Console.WriteLine("Live environments after both: " + host.EnvironmentControl.LiveEnvironments);
            return 0;
        }
    }
}
