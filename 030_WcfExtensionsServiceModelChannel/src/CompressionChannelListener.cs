using System;
using System.ServiceModel.Channels;

namespace WcfExtensions.ServiceModel.Channels
{
  /// <summary>
  /// Service side: wraps each channel the inner listener accepts in a compression channel of the same shape.
  /// </summary>
  internal class CompressionChannelListener<TChannel> : ChannelListenerBase<TChannel>, ICompressionChannelManager
    where TChannel : class, IChannel
  {
    private readonly IChannelListener<TChannel> innerChannelListener;

    internal CompressionChannelListener(MessageCompressor compressor, IChannelListener<TChannel> innerChannelListener)
    {
      Compressor = compressor;
      this.innerChannelListener = innerChannelListener;
    }

    public MessageCompressor Compressor { get; private set; }

    public override Uri Uri
    {
      get { return innerChannelListener.Uri; }
    }

    public override T GetProperty<T>()
    {
      return innerChannelListener.GetProperty<T>() ?? base.GetProperty<T>();
    }

    private TChannel wrap(TChannel inner)
    {
      if (inner == null)
        return null;
      if (typeof(TChannel) == typeof(IReplyChannel))
        return (TChannel)(object)new CompressionReplyChannel(this, (IReplyChannel)inner);
      return (TChannel)(object)new CompressionInputChannel<IInputChannel>(this, (IInputChannel)inner);
    }

    protected override TChannel OnAcceptChannel(TimeSpan timeout)
    {
      return wrap(innerChannelListener.AcceptChannel(timeout));
    }

    protected override IAsyncResult OnBeginAcceptChannel(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return innerChannelListener.BeginAcceptChannel(timeout, callback, state);
    }

    protected override TChannel OnEndAcceptChannel(IAsyncResult result)
    {
      return wrap(innerChannelListener.EndAcceptChannel(result));
    }

    protected override bool OnWaitForChannel(TimeSpan timeout)
    {
      return innerChannelListener.WaitForChannel(timeout);
    }

    protected override IAsyncResult OnBeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return innerChannelListener.BeginWaitForChannel(timeout, callback, state);
    }

    protected override bool OnEndWaitForChannel(IAsyncResult result)
    {
      return innerChannelListener.EndWaitForChannel(result);
    }

    protected override void OnOpen(TimeSpan timeout)
    {
      innerChannelListener.Open(timeout);
    }

    protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return innerChannelListener.BeginOpen(timeout, callback, state);
    }

    protected override void OnEndOpen(IAsyncResult result)
    {
      innerChannelListener.EndOpen(result);
    }

    protected override void OnClose(TimeSpan timeout)
    {
      innerChannelListener.Close(timeout);
    }

    protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return innerChannelListener.BeginClose(timeout, callback, state);
    }

    protected override void OnEndClose(IAsyncResult result)
    {
      innerChannelListener.EndClose(result);
    }

    protected override void OnAbort()
    {
      innerChannelListener.Abort();
    }
  }
}
