/*
 * Checks the Serilog sink that IikoSink registers by capturing what the host log prints to
 * standard output. HostLog runs the given calls on a verbose logger and returns the printed lines,
 * so each test compares lines.
 */
using Serilog;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> log)
        {
            // Console output is restored in finally, so a failing call cannot leave later output
            // going into this buffer.
            var output = new StringWriter();
            var standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            // TrimEnd drops the last newline, so no empty final element appears.
            return output.ToString().TrimEnd().Split(Environment.NewLine);
        }

        [Fact]
        public void EachLevelArrivesAsMappedAndOnlyErrorsHandOnTheirException()
        {
            var lines = HostLog(null, logger =>
            {
                logger.Verbose("v");
                logger.Debug("d");
                logger.Information("i");
                logger.Warning(new Exception("dropped"), "w");
                logger.Error(new Exception("handed on"), "e");
                logger.Error("e2");
                logger.Fatal("f");
            });

            // An unthrown exception prints only its type and message, so an Error with an
            // exception gives exactly two lines.
            Assert.Equal(new[] { "WARN v", "WARN d", "INFO i", "WARN w", "ERROR e", "System.Exception: handed on", "ERROR e2", "WARN f" }, lines);
        }

        [Fact]
        public void RendersWithTheGivenProviderElseTheCurrentCulture()
        {
            var culture = CultureInfo.CurrentCulture;
            // In fr-FR, 2.25 renders as 2,25, so the two assertions differ only through the
            // provider.
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal(new[] { "INFO 2.25" }, HostLog(CultureInfo.InvariantCulture, logger => logger.Information("{Sum}", 2.25)));
                Assert.Equal(new[] { "INFO 2,25" }, HostLog(null, logger => logger.Information("{Sum}", 2.25)));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
