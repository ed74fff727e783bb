// Stand-in for the host program's plugin API: only what this library calls.
// Its own log writes each entry to the console, led by its level.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Info(string message) => Console.WriteLine("INFO " + message);
            public void Warn(string message) => Console.WriteLine("WARN " + message);
            public void Error(string message) => Console.WriteLine("ERROR " + message);
            public void Error(string message, Exception exception) => Error(message + Environment.NewLine + exception);
        }
    }
}
