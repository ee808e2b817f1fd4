// Stands in for the PELDEBEX client's value-carrying event arguments
// (PELDEBEX.Client.Framework.Default.EventArgs.ParameterEventArgs<T>).
namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    public class ParameterEventArgs<T> : System.EventArgs
    {
        public ParameterEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
