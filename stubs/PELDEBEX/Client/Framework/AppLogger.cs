// Stands in for the PELDEBEX client's logger factory (PELDEBEX.Client.Framework.AppLogger).
using System;
using Microsoft.Extensions.Logging;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// Creates the loggers of the host's classes; they write to the console.
    /// </summary>
    public static class AppLogger
    {
        private static readonly ILoggerFactory Factory = CreateFactory();

        /// <summary>
        /// A logger whose category is the full name of <paramref name="type"/> ("PELDEBEX" when null).
        /// </summary>
        /// <param name="type">The class that logs.</param>
        public static ILogger CreateLogger(Type type)
        {
            return Factory.CreateLogger(type?.FullName ?? "PELDEBEX");
        }

        private static ILoggerFactory CreateFactory()
        {
            ILoggerFactory factory = LoggerFactory.Create(builder => builder.AddSimpleConsole(options =>
            {
                options.SingleLine = true;
                options.TimestampFormat = "HH:mm:ss ";
            }));

            // The console provider writes from a queue: disposing the factory at exit writes what is left.
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => factory.Dispose();
            return factory;
        }
    }
}
