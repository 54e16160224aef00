using System;
using System.ServiceModel.Channels;

namespace WcfExtensions.ServiceModel.Channels
{
  /// <summary>
  /// Compression algorithm of a CompressionBindingElement.
  /// </summary>
  public enum CompressionAlgorithm
  {
    Gzip
  }

  /// <summary>
  /// How hard the compressor works.
  /// </summary>
  public enum CompressionLevel
  {
    Normal
  }

  /// <summary>
  /// Binding element that compresses the body of every message that passes the channel stack below it and
  /// decompresses what comes up. Placed above the security element, so the compressed body is what gets secured.
  /// Output/input and request/reply shapes (HTTP is request/reply).
  /// </summary>
  public class CompressionBindingElement : BindingElement
  {
    public CompressionBindingElement(CompressionAlgorithm algorithm, CompressionLevel level)
    {
      Algorithm = algorithm;
      Level = level;
    }

    public CompressionAlgorithm Algorithm { get; private set; }

    public CompressionLevel Level { get; private set; }

    public override BindingElement Clone()
    {
      return new CompressionBindingElement(Algorithm, Level);
    }

    public override T GetProperty<T>(BindingContext context)
    {
      return context.GetInnerProperty<T>();
    }

    public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
    {
      return (typeof(TChannel) == typeof(IOutputChannel) || typeof(TChannel) == typeof(IRequestChannel))
        && context.CanBuildInnerChannelFactory<TChannel>();
    }

    public override bool CanBuildChannelListener<TChannel>(BindingContext context)
    {
      return (typeof(TChannel) == typeof(IInputChannel) || typeof(TChannel) == typeof(IReplyChannel))
        && context.CanBuildInnerChannelListener<TChannel>();
    }

    public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
    {
      if (!CanBuildChannelFactory<TChannel>(context))
        throw new ArgumentException("Unsupported channel type: " + typeof(TChannel).Name);
      return new CompressionChannelFactory<TChannel>(new MessageCompressor(Algorithm, Level), context.BuildInnerChannelFactory<TChannel>());
    }

    public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
    {
      if (!CanBuildChannelListener<TChannel>(context))
        throw new ArgumentException("Unsupported channel type: " + typeof(TChannel).Name);
      return new CompressionChannelListener<TChannel>(new MessageCompressor(Algorithm, Level), context.BuildInnerChannelListener<TChannel>());
    }
  }
}
