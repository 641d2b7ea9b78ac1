// Stand-in for the host's plug-in API: only the members the sink calls, writing the host log to
// standard output. The host itself is not rebuilt.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly HostLog Log = new HostLog();
    }

    public class HostLog
    {
        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Error(message + Environment.NewLine + exception);
    }
}
