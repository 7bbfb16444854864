using System;

namespace WandModel
{
    /// <summary>
    /// Thrown by PrimaNota when an entry does not hold the rows a receipt or payment needs.
    /// </summary>
    public class PrimaNotaException : Exception
    {
        public PrimaNotaException(string message)
            : base(message)
        {
        }
    }
}
