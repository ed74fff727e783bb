/*
 * Adds an IikoSink method to Serilog's sink configuration, so a logger's events can be sent to the
 * iiko log.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Returns the LoggerConfiguration so that setup calls can be chained.
        /// </summary>
        public static LoggerConfiguration IikoSink(
                  this LoggerSinkConfiguration loggerConfiguration,
                  IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
