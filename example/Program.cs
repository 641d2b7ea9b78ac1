/*
 * Builds a Serilog logger that writes only through the IikoSink extension, then logs one event at
 * each level from Verbose to Fatal.
 */
using Plugin.Extension;
using Serilog;
using System;

namespace Example
{
    /// <summary>
    /// Plays the host's part: logs one event at each level through the sink.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Serilog defaults to Information, so without Verbose here the Verbose and Debug
            // events would be dropped.
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();

            logger.Verbose("{Plugin} {Version} verbose", Consts.PluginName, Consts.ReleaseVersion);
            logger.Debug("Debug {Sum}", 2.25);
            logger.Information("Information {Sum}", 2.25);
            // The exception is carried in the event's Exception property, not in the message
            // template.
            logger.Warning(new InvalidOperationException("dropped"), "Warning with an exception");
            logger.Error(new InvalidOperationException("handed on"), "Error with an exception");
            logger.Fatal("Fatal");
        }
    }
}
