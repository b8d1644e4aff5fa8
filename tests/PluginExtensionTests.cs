/*
 * Checks how the plugin's Serilog sink maps events into the host log, by reading the console text
 * that log prints. HostLog redirects Console.Out, builds a logger that writes only to the sink,
 * runs the caller's writes, then restores the console and returns the printed lines. Every test
 * asserts on that array. Tests that change the process-wide Console.Out or CurrentCulture put them
 * back in finally blocks.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class PluginExtensionTests
    {
        /// <summary>
        /// Logs as a caller does and returns the lines that the host log (the stand-in in stubs/) printed.
        /// </summary>
        private static String[] HostLog(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The Verbose minimum lets every level through, so which levels appear and how
                // they map rests on the sink alone.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                // Restoring in finally keeps a failed write from leaving later tests printing into
                // this buffer.
                Console.SetOut(console);
            }
            // An exception's text lands on its own line, so an Error with an exception gives
            // ["ERROR Event", "System.Exception: Lost"].
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void RegisteredSinkWritesToTheHostLog()
        {
            Assert.Equal(new[] { "INFO Order 42 paid" }, HostLog(logger => logger.Information("Order {Number} paid", 42)));
        }

        [Theory]
        [InlineData(LogEventLevel.Error, true, "ERROR Event", "System.Exception: Lost")]
        [InlineData(LogEventLevel.Error, false, "ERROR Event")]
        [InlineData(LogEventLevel.Debug, false, "WARN Event")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR Event", "System.Exception: Lost")]
        public void EachLevelGoesToItsHostLevel(LogEventLevel level, Boolean withException, params String[] expected)
        {
            // A null exception takes the message-only path, and the Debug case expects the host's
            // WARN line.
            Assert.Equal(expected, HostLog(logger => logger.Write(level, withException ? new Exception("Lost") : null, "Event")));
        }

        [Fact]
        public void RendersWithTheGivenFormatProviderElseTheCurrentCulture()
        {
            var current = CultureInfo.CurrentCulture;
            // de-DE uses a comma as the decimal separator, so 1.5 prints as "1,5" unless the
            // invariant provider is passed.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(new[] { "INFO 1.5" }, HostLog(logger => logger.Information("{Sum}", 1.5), CultureInfo.InvariantCulture));
                Assert.Equal(new[] { "INFO 1,5" }, HostLog(logger => logger.Information("{Sum}", 1.5)));
            }
            finally
            {
                CultureInfo.CurrentCulture = current;
            }
        }

        [Fact]
        public void ConstsHoldThePluginSettings()
        {
            Assert.Equal("IxtanoPlugin", Consts.PluginName);
        }
    }
}
