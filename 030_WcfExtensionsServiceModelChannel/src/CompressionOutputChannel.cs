/*
 * Wraps an inner output channel so that each outgoing message is replaced by the result of
 * Compressor.CompressMessage before the inner channel sends it. Every send path, synchronous or
 * asynchronous, with or without a timeout, does the same null check and then delegates. A null
 * message skips compression and goes to the inner channel unchanged. EndSend, RemoteAddress and
 * Via pass straight through to the inner channel.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace WcfExtensions.ServiceModel.Channels
{
  /// <summary>
  /// Implements the IOutputChannel for the Compression encoder.
  /// </summary>
  internal class CompressionOutputChannel<TChannelShape> : CompressionChannel<TChannelShape>, IOutputChannel
    where TChannelShape : class, IOutputChannel
  {
    /// <summary>
    /// Constructor
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal CompressionOutputChannel(ChannelManagerBase channelManagerBase, TChannelShape innerChannel)
      : base(channelManagerBase, innerChannel)
    {
    }

    #region IOutputChannel Members
    
    /// <summary>
    /// BeginSend
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IAsyncResult BeginSend(System.ServiceModel.Channels.Message message, TimeSpan timeout, AsyncCallback callback, object state)
    {
      // Compression runs on the caller's thread before the inner BeginSend is called, so its time
      // is not counted against the timeout given to the inner channel.
      return this.InnerChannel.BeginSend(message==null ? message : Compressor.CompressMessage(message), timeout, callback, state);
    }

    /// <summary>
    /// BeginSend
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IAsyncResult BeginSend(System.ServiceModel.Channels.Message message, AsyncCallback callback, object state)
    {
      // With no timeout argument, the inner channel's own overload decides the timeout.
      return this.InnerChannel.BeginSend(message == null ? message : Compressor.CompressMessage(message), callback, state);
    }

    /// <summary>
    /// EndSend
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void EndSend(IAsyncResult result)
    {
      // The IAsyncResult came from the inner channel's BeginSend, so it must be completed there;
      // no compression work is left to finish here.
      this.InnerChannel.EndSend(result);
    }

    /// <summary>
    /// RemoteAddress
    /// </summary>
    public EndpointAddress RemoteAddress
    {
      // The wrapper adds no addressing of its own and reports whatever the inner channel holds.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return this.InnerChannel.RemoteAddress; }
    }

    /// <summary>
    /// Send
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Send(System.ServiceModel.Channels.Message message, TimeSpan timeout)
    {
      // Null is forwarded untouched, so the inner channel decides how to handle it.
      this.InnerChannel.Send(message == null ? message : Compressor.CompressMessage(message), timeout);
    }

    /// <summary>
    /// Send
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Send(System.ServiceModel.Channels.Message message)
    {
      this.InnerChannel.Send(message == null ? message : Compressor.CompressMessage(message));
    }

    /// <summary>
    /// Via
    /// </summary>
    public Uri Via
    {
      // Like RemoteAddress, this reads the inner channel's value on every call.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return this.InnerChannel.Via; }
    }
    #endregion
  }
}
