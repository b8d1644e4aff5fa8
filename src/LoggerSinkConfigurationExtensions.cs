/*
 * Adds an IikoSink method to Serilog's sink configuration so a logger can send its events to the
 * host log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
                                                     IFormatProvider formatProvider = null)
        {
            // A null format provider is passed on as is, and the sink then renders messages with
            // the current culture.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
