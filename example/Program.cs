/*
 * Builds a Serilog logger that writes through IikoSink, then logs a startup line, a warning and an
 * exception.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
// The :l format renders these strings without quotes.
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Order sync is slow");
log.Error(new InvalidOperationException("Host did not answer"), "Order sync failed");
