/*
 * Checks that the sink hands Serilog events to the host's PluginContext.Log. The test class
 * implements ILog itself and records each call as a string that starts with its level. xUnit makes
 * a new instance for every test, so the constructor points PluginContext.Log at a fresh, empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;
using Xunit;

public class IikoSinkTests : ILog
{
    private readonly List<string> _entries = new List<string>();

    public IikoSinkTests() => PluginContext.Log = this;

    void ILog.Info(string message) => _entries.Add("Info " + message);
    void ILog.Warn(string message) => _entries.Add("Warn " + message);
    void ILog.Error(string message) => _entries.Add("Error " + message);
    void ILog.Error(string message, Exception exception) => _entries.Add("Error " + message + " " + exception.Message);

    [Fact]
    public void RoutesEachLevelToTheHostLog()
    {
        var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
        logger.Debug("d");
        logger.Information("i");
        logger.Warning("w");
        logger.Error("e");
        logger.Error(new Exception("x"), "ex");
        logger.Fatal(new Exception("y"), "f");
        // Debug lands in Info and Fatal in Error. An exception adds only its Message after the
        // rendered text.
        Assert.Equal(new[] { "Info d", "Info i", "Warn w", "Error e", "Error ex x", "Error f y" }, _entries);
    }

    [Fact]
    public void RendersWithTheFormatProvider()
    {
        // The de-DE culture renders 1.5 as 1,5.
        new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger().Information("{Value}", 1.5);
        Assert.Equal(new[] { "Info 1,5" }, _entries);
    }
}
