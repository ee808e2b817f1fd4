// Stands in for the PELDEBEX client's action broker (PELDEBEX.Client.Framework.Actions), through which a module
// asks another module of the host for something without knowing it.
using System;
using System.Collections.Generic;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// Calls handlers that the host's modules registered under a module name and an action key.
    /// </summary>
    public static class Actions
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<string, Func<object, object, EventArgs>> Handlers =
            new Dictionary<string, Func<object, object, EventArgs>>(StringComparer.Ordinal);

        /// <summary>
        /// Registers the handler of a module's action, replacing the one registered before under the same names.
        /// </summary>
        /// <param name="module">Name of the module, e.g. "PatientModule".</param>
        /// <param name="key">Key of the action, e.g. "GetSelectedEntities".</param>
        /// <param name="handler">Called with the sender and the argument; returns the action's result.</param>
        public static void Register(string module, string key, Func<object, object, EventArgs> handler)
        {
            if (module == null)
            {
                throw new ArgumentNullException(nameof(module));
            }
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            if (handler == null)
            {
                throw new ArgumentNullException(nameof(handler));
            }

            lock (Sync)
            {
                Handlers[Name(module, key)] = handler;
            }
        }

        /// <summary>
        /// Calls the handler registered for <paramref name="module"/> and <paramref name="key"/> and returns its result.
        /// </summary>
        /// <param name="module">Name of the module.</param>
        /// <param name="key">Key of the action.</param>
        /// <param name="sender">The caller.</param>
        /// <param name="argument">The action's argument, or null.</param>
        /// <exception cref="InvalidOperationException">No handler is registered for that module and key.</exception>
        public static EventArgs PerformAction(string module, string key, object sender, object argument)
        {
            Func<object, object, EventArgs> handler;
            lock (Sync)
            {
                Handlers.TryGetValue(Name(module, key), out handler);
            }

            if (handler == null)
            {
                throw new InvalidOperationException($"No module registered the action '{key}' of module '{module}'.");
            }
            return handler(sender, argument);
        }

        private static string Name(string module, string key) => module + "\u001f" + key;
    }
}
