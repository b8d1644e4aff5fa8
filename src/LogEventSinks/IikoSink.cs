using System;
using System.Globalization;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Every event is routed to the host log by level. Error or Fatal with an exception keeps
            // the exception, bare Error goes as error, Information as info, and every other level,
            // Debug and bare Fatal included, is logged as a warning.
            var renderMessage = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);

            // This check must stay ahead of the plain Error check, or the exception would be
            // dropped.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(renderMessage, logEvent.Exception);
                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(renderMessage);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(renderMessage);
                return;
            }

            Resto.Front.Api.PluginContext.Log.Warn(renderMessage);
        }
    }
}
