using System;
using System.IO;
using System.IO.Compression;
using System.ServiceModel.Channels;
using System.Xml;

namespace WcfExtensions.ServiceModel.Channels
{
  /// <summary>
  /// Replaces a message's body by its gzip-compressed binary XML and back. The headers and properties stay as they
  /// are; a "Compression" header names the algorithm, so a message without it (e.g. a fault made by a lower layer)
  /// passes DecompressMessage unchanged. Faults are not compressed.
  /// </summary>
  public class MessageCompressor
  {
    internal const string Namespace = "http://schemas.wcfextensions.org/compression";
    internal const string HeaderName = "Compression";
    private const string BodyName = "CompressedBody";

    private readonly CompressionAlgorithm algorithm;

    public MessageCompressor(CompressionAlgorithm algorithm, CompressionLevel level)
    {
      this.algorithm = algorithm;
    }

    public Message CompressMessage(Message message)
    {
      if (message.IsFault || message.IsEmpty)
        return message;

      byte[] data;
      using (MemoryStream buffer = new MemoryStream())
      {
        using (GZipStream zip = new GZipStream(buffer, System.IO.Compression.CompressionLevel.Optimal, true))
        using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(zip))
        {
          writer.WriteStartElement(BodyName, Namespace);
          message.WriteBodyContents(writer);
          writer.WriteEndElement();
        }
        data = buffer.ToArray();
      }

      Message compressed = Message.CreateMessage(message.Version, null, new CompressedBodyWriter(data));
      compressed.Headers.CopyHeadersFrom(message);
      compressed.Properties.CopyProperties(message.Properties);
      compressed.Headers.Add(MessageHeader.CreateHeader(HeaderName, Namespace, algorithm.ToString()));
      return compressed;
    }

    public static Message DecompressMessage(Message message)
    {
      int index = message.Headers.FindHeader(HeaderName, Namespace);
      if (index < 0)
        return message;
      CompressionAlgorithm algorithm = (CompressionAlgorithm)Enum.Parse(typeof(CompressionAlgorithm), message.Headers.GetHeader<string>(index));

      byte[] data;
      using (XmlDictionaryReader body = message.GetReaderAtBodyContents())
        data = body.ReadElementContentAsBase64();

      XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(
        new GZipStream(new MemoryStream(data), CompressionMode.Decompress), XmlDictionaryReaderQuotas.Max);
      reader.ReadStartElement(BodyName, Namespace);
      Message decompressed = reader.NodeType == XmlNodeType.EndElement
        ? Message.CreateMessage(message.Version, (string)null)
        : Message.CreateMessage(message.Version, null, reader);
      for (int i = 0; i < message.Headers.Count; i++)
      {
        if (i != index)
          decompressed.Headers.CopyHeaderFrom(message, i);
      }
      decompressed.Properties.CopyProperties(message.Properties);
      return decompressed;
    }

    private class CompressedBodyWriter : BodyWriter
    {
      private readonly byte[] data;

      public CompressedBodyWriter(byte[] data)
        : base(true)
      {
        this.data = data;
      }

      protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
      {
        writer.WriteStartElement(BodyName, Namespace);
        writer.WriteBase64(data, 0, data.Length);
        writer.WriteEndElement();
      }
    }
  }
}
