/*
 * Compress writes a gzip copy of a file after reading the whole source into memory, while
 * Decompress streams a gzip file back out in 4096-byte chunks. Both swallow any exception, so a
 * caller can detect failure only by inspecting the destination.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;

namespace DMS.Shared.Util
{
    [Guid("73E4540E-3546-4F74-A91D-022D7AEE209B"), ClassInterface(ClassInterfaceType.None), ComVisibleAttribute(false)]
    public class Compressor
    {
        public static void Compress(string source, string destination)
        {
            Byte[] buffer;
            int bytes_read = 0;

            try
            {
                // The destination is opened with FileMode.Create before the source is opened, so a
                // missing source still creates or truncates the destination file.
                using (FileStream _stream_outfile = new FileStream(destination, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    // leaveOpen is true, so the outer using closes the file stream after the gzip
                    // stream has been closed and has flushed its trailer.
                    using (GZipStream _gzip_stream = new GZipStream(_stream_outfile, CompressionMode.Compress, true))
                    {
                        using (FileStream infile = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            // The buffer is sized to the whole file, so memory use grows with the
                            // source size.
                            buffer = new Byte[infile.Length];
                            bytes_read = infile.Read(buffer, 0, buffer.Length);
                            infile.Close();

                            _gzip_stream.Write(buffer, 0, buffer.Length);
                            _gzip_stream.Close();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        public static void Decompress(string source, string destination)
        {
            byte[] buffer = new byte[4096];
            int bytes_read = 0;

            try
            {
                using (FileStream _stream_infile = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (GZipStream _gzip_stream = new GZipStream(_stream_infile, CompressionMode.Decompress, true))
                    {
                        using (FileStream _stream_outfile = new FileStream(destination, FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                            // Read returns 0 only at the end of the decompressed data. A
                            // 10000-byte payload might arrive as 4096, 4096 and 1808 bytes, and
                            // the 0 that follows ends the loop.
                            while (true)
                            {
                                bytes_read = _gzip_stream.Read(buffer, 0, 4096);

                                // Only bytes_read bytes are written, so a short final chunk copies
                                // no stale bytes left from the previous read.
                                if (bytes_read != 0)
                                    _stream_outfile.Write(buffer, 0, bytes_read);

                                if (bytes_read == 0)
                                    break;
                            }

                            _stream_infile.Close();
                            _gzip_stream.Close();
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
