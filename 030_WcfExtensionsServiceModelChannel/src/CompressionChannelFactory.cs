using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WcfExtensions.ServiceModel.Channels
{
  /// <summary>
  /// Client side: wraps each channel of the inner factory in a compression channel of the same shape.
  /// </summary>
  internal class CompressionChannelFactory<TChannel> : ChannelFactoryBase<TChannel>, ICompressionChannelManager
  {
    private readonly IChannelFactory<TChannel> innerChannelFactory;

    internal CompressionChannelFactory(MessageCompressor compressor, IChannelFactory<TChannel> innerChannelFactory)
    {
      Compressor = compressor;
      this.innerChannelFactory = innerChannelFactory;
    }

    public MessageCompressor Compressor { get; private set; }

    public override T GetProperty<T>()
    {
      return innerChannelFactory.GetProperty<T>() ?? base.GetProperty<T>();
    }

    protected override TChannel OnCreateChannel(EndpointAddress address, Uri via)
    {
      object inner = innerChannelFactory.CreateChannel(address, via);
      if (typeof(TChannel) == typeof(IRequestChannel))
        return (TChannel)(object)new CompressionRequestChannel(this, (IRequestChannel)inner);
      return (TChannel)(object)new CompressionOutputChannel<IOutputChannel>(this, (IOutputChannel)inner);
    }

    protected override void OnOpen(TimeSpan timeout)
    {
      innerChannelFactory.Open(timeout);
    }

    protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return innerChannelFactory.BeginOpen(timeout, callback, state);
    }

    protected override void OnEndOpen(IAsyncResult result)
    {
      innerChannelFactory.EndOpen(result);
    }

    protected override void OnClose(TimeSpan timeout)
    {
      base.OnClose(timeout);
      innerChannelFactory.Close(timeout);
    }

    protected override void OnAbort()
    {
      base.OnAbort();
      innerChannelFactory.Abort();
    }
  }
}
