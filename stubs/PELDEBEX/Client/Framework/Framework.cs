// Stands in for the PELDEBEX client's action broker (PELDEBEX.Client.Framework.Actions), through which a module asks
// another module of the host for something, and its logger factory (PELDEBEX.Client.Framework.AppLogger).
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace PELDEBEX.Client.Framework
{
    public static class Actions
    {
        private static readonly Dictionary<string, Func<object, object, EventArgs>> Handlers = new Dictionary<string, Func<object, object, EventArgs>>();

        public static void Register(string module, string key, Func<object, object, EventArgs> handler)
        {
            Handlers[module + "/" + key] = handler;
        }

        public static EventArgs PerformAction(string module, string key, object sender, object argument)
        {
            return Handlers[module + "/" + key](sender, argument);
        }
    }

    public static class AppLogger
    {
        private static readonly ILoggerFactory Factory = LoggerFactory.Create(builder => builder.AddConsole());

        /// <summary>A console logger named after <paramref name="type"/>.</summary>
        public static ILogger CreateLogger(Type type)
        {
            return Factory.CreateLogger(type.FullName);
        }
    }
}
