/*
 * Wraps an inner input channel so that each non-null message received through it comes back
 * decompressed. Synchronous receives decompress right after the inner call returns. Asynchronous
 * Begin calls pass straight through, and decompression happens only in the matching End call, so
 * each Begin must be paired with the End on this wrapper. Waiting and the local address are
 * delegated unchanged because they carry no message body.
 */
#region Using Directives

using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

#endregion

namespace WcfExtensions.ServiceModel.Channels {
    class CompressionInputChannel<TChannelShape> : CompressionChannel<TChannelShape>, IInputChannel where TChannelShape : class, IInputChannel {
        internal CompressionInputChannel(ChannelManagerBase channelManagerBase, TChannelShape innerChannel)
            : base(channelManagerBase, innerChannel) {
        }

        /// <summary>
        /// Begin calls forward the callback and state unchanged, and the result is the inner
        /// channel's. EndReceive or EndTryReceive here then resolves that result.
        /// </summary>
        public IAsyncResult BeginReceive(TimeSpan timeout, AsyncCallback callback, object state) {
            return InnerChannel.BeginReceive(timeout, callback, state);
        }

        public IAsyncResult BeginReceive(AsyncCallback callback, object state) {
            return InnerChannel.BeginReceive(callback, state);
        }

        public IAsyncResult BeginTryReceive(TimeSpan timeout, AsyncCallback callback, object state) {
            return InnerChannel.BeginTryReceive(timeout, callback, state);
        }

        public IAsyncResult BeginWaitForMessage(TimeSpan timeout, AsyncCallback callback, object state) {
            return InnerChannel.BeginWaitForMessage(timeout, callback, state);
        }

        public Message EndReceive(IAsyncResult result) {
            Message message = InnerChannel.EndReceive(result);

            // A null from the inner channel is returned as is, so it never reaches the
            // decompressor.
            if (message != null)
                return MessageCompressor.DecompressMessage(message);

            return message;
        }

        public bool EndTryReceive(IAsyncResult result, out Message message) {
            bool success = InnerChannel.EndTryReceive(result, out message);
            // Decompression runs only when the try succeeded and produced a message. On failure,
            // the false result and the inner channel's out value pass through untouched.
            if (success && (message != null))
                message = MessageCompressor.DecompressMessage(message);
            return success;
        }

        public bool EndWaitForMessage(IAsyncResult result) {
            return InnerChannel.EndWaitForMessage(result);
        }

        public EndpointAddress LocalAddress {
            get { return InnerChannel.LocalAddress; }
        }

        public Message Receive(TimeSpan timeout) {
            Message message = InnerChannel.Receive(timeout);

            if (message != null)
                return MessageCompressor.DecompressMessage(message);

            return message;
        }

        public Message Receive() {
            Message message = InnerChannel.Receive();

            if (message != null)
                return MessageCompressor.DecompressMessage(message);

            return message;
        }

        public bool TryReceive(TimeSpan timeout, out Message message) {
            bool success = InnerChannel.TryReceive(timeout, out message);
            // Same rule as EndTryReceive: only a successful, non-null receive is decompressed.
            if (success && (message != null))
                message = MessageCompressor.DecompressMessage(message);
            return success;
        }

        public bool WaitForMessage(TimeSpan timeout) {
            return InnerChannel.WaitForMessage(timeout);
        }
    }
}
