/*
 * Lets Serilog setup code call WriteTo.IikoSink() to add an IikoSink to the logger configuration.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Leaving the provider null defers formatting to the current culture at emit time.
        /// </summary>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
