// Stand-in for the host application's plugin API, Resto.Front.Api, with only the members that the plugin
// calls: its log prints each line to the console with its level.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(String message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + Environment.NewLine + exception);
        }

        public void Error(String message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Info(String message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(String message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
