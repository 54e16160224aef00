using System;
using System.Runtime.Serialization;

namespace Dalmevio.Development.Tools.Exceptions
{
    /// <summary>
    /// Exception for Depricated Code.
    /// </summary>
    [Serializable]
    public class DepricatedException : Exception
    {

        /// <summary>
        /// Construct a <c>DepricatedException</c>.
        /// </summary>
        public DepricatedException() {}

        /// <summary>
        /// Construct a <c>DepricatedException</c> with a message.
        /// </summary>
        /// <param name="message">Some useful help message.</param>
        public DepricatedException(string message) : base(message) {}

        /// <summary>
        /// Construct a <c>DepricatedException</c> with a message and an inner exception.
        /// </summary>
        /// <param name="message">Some useful help message.</param>
        /// <param name="inner">Inner exception.</param>
        public DepricatedException(string message, Exception inner) : base(message, inner) {}

        /// <summary>
        /// Constructor needed for serialization when exception propagates from a remoting server to the client.
        /// </summary>
        /// <param name="info">Serialization Information.</param>
        /// <param name="context">Streaming Context.</param>
        protected DepricatedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
