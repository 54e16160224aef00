using System;
using System.ServiceModel.Channels;

namespace WcfExtensions.ServiceModel.Channels
{
  /// <summary>
  /// Made by the compression factory and listener; holds the compressor of the binding element that built them.
  /// </summary>
  internal interface ICompressionChannelManager
  {
    MessageCompressor Compressor { get; }
  }

  /// <summary>
  /// Base of the compression channels: a layered channel whose state follows the inner channel.
  /// </summary>
  internal abstract class CompressionChannel<TChannelShape> : ChannelBase where TChannelShape : class, IChannel
  {
    protected CompressionChannel(ChannelManagerBase channelManagerBase, TChannelShape innerChannel)
      : base(channelManagerBase)
    {
      InnerChannel = innerChannel;
      Compressor = ((ICompressionChannelManager)channelManagerBase).Compressor;
    }

    protected TChannelShape InnerChannel { get; private set; }

    protected MessageCompressor Compressor { get; private set; }

    public override T GetProperty<T>()
    {
      return InnerChannel.GetProperty<T>() ?? base.GetProperty<T>();
    }

    protected override void OnAbort()
    {
      InnerChannel.Abort();
    }

    protected override void OnOpen(TimeSpan timeout)
    {
      InnerChannel.Open(timeout);
    }

    protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return InnerChannel.BeginOpen(timeout, callback, state);
    }

    protected override void OnEndOpen(IAsyncResult result)
    {
      InnerChannel.EndOpen(result);
    }

    protected override void OnClose(TimeSpan timeout)
    {
      InnerChannel.Close(timeout);
    }

    protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return InnerChannel.BeginClose(timeout, callback, state);
    }

    protected override void OnEndClose(IAsyncResult result)
    {
      InnerChannel.EndClose(result);
    }
  }
}
