/*
 * Forwards Serilog events to the front API plugin log, rendering each message with the given
 * format provider and mapping each event level onto one of that log's methods.
 */
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;
using System.Globalization;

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
            // With a null provider the current culture is read on every emit, so culture changes
            // made after construction still apply.
            var message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);

            // This check must come before the plain Error branch, which would otherwise drop the
            // attached exception.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Fatal, Warning, Debug and Verbose events all end up here as warnings.
            PluginContext.Log.Warn(message);
        }
    }
}
