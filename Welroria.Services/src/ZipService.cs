/*
 * Compresses strings to Base64 text and back, using GZip over UTF-8 bytes. The encoded form is a
 * 4-byte prefix holding the uncompressed byte count, written with BitConverter in the machine's
 * byte order, followed by the GZip data. DecompressString reads that prefix to size its output
 * buffer, so it expects text in this same layout.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Welroria.Services
{
    public static class ZipService
    {
        public static string CompressString(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            var memoryStream = new MemoryStream();
            // leaveOpen is true so the MemoryStream stays usable after the GZip stream is
            // disposed; disposing it flushes the final compressed block before the bytes are read
            // back.
            using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Compress, true))
            {
                gZipStream.Write(buffer, 0, buffer.Length);
            }

            memoryStream.Position = 0;

            var compressedData = new byte[memoryStream.Length];
            memoryStream.Read(compressedData, 0, compressedData.Length);

            // Bytes 0-3 hold the original length (11 for "hello world"), and the compressed bytes
            // start at offset 4.
            var gZipBuffer = new byte[compressedData.Length + 4];
            Buffer.BlockCopy(compressedData, 0, gZipBuffer, 4, compressedData.Length);
            Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gZipBuffer, 0, 4);
            return Convert.ToBase64String(gZipBuffer);
        }
        public static string DecompressString(string compressedText)
        {
            byte[] gZipBuffer = Convert.FromBase64String(compressedText);
            using (var memoryStream = new MemoryStream())
            {
                int dataLength = BitConverter.ToInt32(gZipBuffer, 0);
                memoryStream.Write(gZipBuffer, 4, gZipBuffer.Length - 4);

                var buffer = new byte[dataLength];

                memoryStream.Position = 0;
                using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                {
                    int offset = 0, read;
                    // Read may return fewer bytes than requested, so the loop continues until the
                    // buffer is full or the stream ends.
                    while (offset < buffer.Length && (read = gZipStream.Read(buffer, offset, buffer.Length - offset)) > 0)
                        offset += read;
                }

                return Encoding.UTF8.GetString(buffer);
            }
        }
    }
}
