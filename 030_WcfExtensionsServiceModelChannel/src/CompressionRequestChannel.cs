using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WcfExtensions.ServiceModel.Channels
{
  /// <summary>
  /// Client side of request/reply (HTTP): compresses the request, decompresses the reply.
  /// </summary>
  internal class CompressionRequestChannel : CompressionChannel<IRequestChannel>, IRequestChannel
  {
    internal CompressionRequestChannel(ChannelManagerBase channelManagerBase, IRequestChannel innerChannel)
      : base(channelManagerBase, innerChannel)
    {
    }

    public EndpointAddress RemoteAddress
    {
      get { return InnerChannel.RemoteAddress; }
    }

    public Uri Via
    {
      get { return InnerChannel.Via; }
    }

    public Message Request(Message message)
    {
      return Request(message, DefaultSendTimeout);
    }

    public Message Request(Message message, TimeSpan timeout)
    {
      return decompress(InnerChannel.Request(Compressor.CompressMessage(message), timeout));
    }

    public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state)
    {
      return BeginRequest(message, DefaultSendTimeout, callback, state);
    }

    public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state)
    {
      return InnerChannel.BeginRequest(Compressor.CompressMessage(message), timeout, callback, state);
    }

    public Message EndRequest(IAsyncResult result)
    {
      return decompress(InnerChannel.EndRequest(result));
    }

    private static Message decompress(Message reply)
    {
      return reply == null ? null : MessageCompressor.DecompressMessage(reply);
    }
  }

  /// <summary>
  /// Service side of request/reply: each request context hands up the decompressed request and compresses the reply.
  /// </summary>
  internal class CompressionReplyChannel : CompressionChannel<IReplyChannel>, IReplyChannel
  {
    internal CompressionReplyChannel(ChannelManagerBase channelManagerBase, IReplyChannel innerChannel)
      : base(channelManagerBase, innerChannel)
    {
    }

    public EndpointAddress LocalAddress
    {
      get { return InnerChannel.LocalAddress; }
    }

    public RequestContext ReceiveRequest()
    {
      return wrap(InnerChannel.ReceiveRequest());
    }

    public RequestContext ReceiveRequest(TimeSpan timeout)
    {
      return wrap(InnerChannel.ReceiveRequest(timeout));
    }

    public IAsyncResult BeginReceiveRequest(AsyncCallback callback, object state)
    {
      return InnerChannel.BeginReceiveRequest(callback, state);
    }

    public IAsyncResult BeginReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return InnerChannel.BeginReceiveRequest(timeout, callback, state);
    }

    public RequestContext EndReceiveRequest(IAsyncResult result)
    {
      return wrap(InnerChannel.EndReceiveRequest(result));
    }

    public bool TryReceiveRequest(TimeSpan timeout, out RequestContext context)
    {
      bool success = InnerChannel.TryReceiveRequest(timeout, out context);
      context = wrap(context);
      return success;
    }

    public IAsyncResult BeginTryReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return InnerChannel.BeginTryReceiveRequest(timeout, callback, state);
    }

    public bool EndTryReceiveRequest(IAsyncResult result, out RequestContext context)
    {
      bool success = InnerChannel.EndTryReceiveRequest(result, out context);
      context = wrap(context);
      return success;
    }

    public bool WaitForRequest(TimeSpan timeout)
    {
      return InnerChannel.WaitForRequest(timeout);
    }

    public IAsyncResult BeginWaitForRequest(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return InnerChannel.BeginWaitForRequest(timeout, callback, state);
    }

    public bool EndWaitForRequest(IAsyncResult result)
    {
      return InnerChannel.EndWaitForRequest(result);
    }

    private RequestContext wrap(RequestContext context)
    {
      return context == null ? null : new CompressionRequestContext(context, Compressor);
    }
  }

  /// <summary>
  /// A received request with its message decompressed; replies are compressed on their way down.
  /// </summary>
  internal class CompressionRequestContext : RequestContext
  {
    private readonly RequestContext innerContext;
    private readonly MessageCompressor compressor;
    private Message requestMessage;

    internal CompressionRequestContext(RequestContext innerContext, MessageCompressor compressor)
    {
      this.innerContext = innerContext;
      this.compressor = compressor;
    }

    /// <summary>
    /// Decompressed on first use: the inner (security) context may check the message only when it is read, and the
    /// dispatcher must get its exception then.
    /// </summary>
    public override Message RequestMessage
    {
      get
      {
        if (requestMessage == null && innerContext.RequestMessage != null)
          requestMessage = MessageCompressor.DecompressMessage(innerContext.RequestMessage);
        return requestMessage;
      }
    }

    public override void Abort()
    {
      innerContext.Abort();
    }

    public override void Close()
    {
      innerContext.Close();
    }

    public override void Close(TimeSpan timeout)
    {
      innerContext.Close(timeout);
    }

    public override void Reply(Message message)
    {
      innerContext.Reply(message == null ? null : compressor.CompressMessage(message));
    }

    public override void Reply(Message message, TimeSpan timeout)
    {
      innerContext.Reply(message == null ? null : compressor.CompressMessage(message), timeout);
    }

    public override IAsyncResult BeginReply(Message message, AsyncCallback callback, object state)
    {
      return innerContext.BeginReply(message == null ? null : compressor.CompressMessage(message), callback, state);
    }

    public override IAsyncResult BeginReply(Message message, TimeSpan timeout, AsyncCallback callback, object state)
    {
      return innerContext.BeginReply(message == null ? null : compressor.CompressMessage(message), timeout, callback, state);
    }

    public override void EndReply(IAsyncResult result)
    {
      innerContext.EndReply(result);
    }
  }
}
