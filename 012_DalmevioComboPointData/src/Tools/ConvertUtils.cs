/*
 * Converts images to JPEG byte arrays and back to Bitmaps, passing null through as null; the bytes
 * from toByteArray are the input toImage expects.
 */
using System.Drawing;
using System.IO;

namespace Dalmevio.Combo.PointData.Tools
{
    public class ConvertUtils
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] toByteArray(Image image)
        {
            if (image == null) return null;
            using (MemoryStream stream = new MemoryStream())
            {
                // Copying into a new Bitmap means the image is always saved as JPEG, whatever
                // format the source had.
                using (Bitmap bitmap = new Bitmap(image))
                {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    // ToArray copies all written bytes, whatever the stream position, before both
                    // usings dispose the stream and the copy.
                    return stream.ToArray();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Image toImage(byte[] imageBytes)
        {
            if (imageBytes == null) return null;
            // The stream is left open because the Bitmap reads from it for its whole lifetime.
            MemoryStream stream = new MemoryStream();
            {
                stream.Write(imageBytes, 0, imageBytes.Length);
                return new Bitmap(stream);
            }
        }
    }
}
