// Stands in for the PELDEBEX client's value-carrying event arguments
// (PELDEBEX.Client.Framework.Default.EventArgs.ParameterEventArgs<T>).
namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    /// <summary>
    /// Event arguments that carry one value, e.g. the result of an action.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    public class ParameterEventArgs<T> : System.EventArgs
    {
        /// <summary>
        /// Creates the arguments carrying <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value carried.</param>
        public ParameterEventArgs(T value)
        {
            Value = value;
        }

        /// <summary>
        /// The value carried.
        /// </summary>
        public T Value { get; }
    }
}
