/*
 * A Serilog sink that writes each event to the iiko Front API log, rendering the message with the
 * given format provider.
 */
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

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
            string msg = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal go to Error, with the exception attached when one is present.
            // Verbose, Debug and Information go to Info. Only Warning reaches Warn.
            if ((logEvent.Level >= LogEventLevel.Error) && logEvent.Exception != null)
            {
                PluginContext.Log.Error(msg, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(msg);
            }
            else if (logEvent.Level <= LogEventLevel.Information)
            {
                PluginContext.Log.Info(msg);
            }
            else
            {
                PluginContext.Log.Warn(msg);
            }
        }
    }
}
