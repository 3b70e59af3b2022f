/*
 * Wraps a FileStream as a forward-only stream that XORs each byte with a rolling key. The key
 * starts at 0x57 for each open and, after every byte, is derived from that byte's plain value.
 * Reads and writes advance the same key, so the file must be processed from its start in order.
 * Seeking and changing length are refused. The file is kept hidden.
 */
using System;
using System.IO;

namespace Zaltelio.Metrology.Storage
{
    class EncodedStream : Stream
    {
        private FileStream iStream = null;
        byte iCodeByte = 0;

        public string Path
        {
            get { return iStream.Name; }
        }

        public override bool CanRead
        {
            get { return iStream.CanRead; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return iStream.CanWrite; }
        }

        public override long Length
        {
            get { return iStream.Length; }
        }

        public override long Position
        {
            get { return iStream.Position; }
            set { throw new NotSupportedException(); }
        }

        public EncodedStream(bool aCreate, string aPath)
        {
            // Create truncates or makes a new file; Open requires an existing one.
            FileMode mode = aCreate ? FileMode.Create : FileMode.Open;
            // Windows refuses to truncate a hidden file, and every file opened here is hidden.
            if (aCreate && File.Exists(aPath))
            {
                File.SetAttributes(aPath, File.GetAttributes(aPath) & ~FileAttributes.Hidden);
            }
            iStream = new FileStream(aPath, mode);
            // Key for the first byte of the file. It matches only because every open starts at
            // position zero.
            iCodeByte = 0x57;
            FileInfo info = new FileInfo(aPath);
            // Hidden is set after opening, so it is set again even on a file whose attribute was
            // just cleared for truncation.
            if (0 == (info.Attributes & FileAttributes.Hidden))
            {
                info.Attributes |= FileAttributes.Hidden;
            }
        }

        public override void Flush()
        {
            iStream.Flush();
        }

        /// <summary>
        /// Decodes one byte at a time, updating the key from the decoded value. At end of file it
        /// returns the count read so far, which is 0 when nothing is left.
        /// </summary>
        public override int Read(byte[] aBuffer, int aOffset, int aCount)
        {
            for (int i = 0; i < aCount; i++)
            {
                int bin = iStream.ReadByte();
                if (bin < 0)
                {
                    return i;
                }
                
                byte b = (byte)(bin ^ iCodeByte);
                aBuffer[aOffset + i] = b;
                iCodeByte = NextCodeByte(b);
            }
            return aCount;
        }

        public override long Seek(long aOffset, SeekOrigin aOrigin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long aValue)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Encodes with the current key, then derives the next key from the plain byte, mirroring
        /// Read so the same key sequence decodes the data.
        /// </summary>
        public override void Write(byte[] aBuffer, int aOffset, int aCount)
        {
            for (int i = 0; i < aCount; i++)
            {
                byte b = aBuffer[aOffset + i];
                iStream.WriteByte((byte)(b ^ iCodeByte));
                iCodeByte = NextCodeByte(b);
            }
        }

        protected override void Dispose(bool aDisposing)
        {
            base.Dispose(aDisposing);

            if (aDisposing)
            {
                iStream.Close();
            }
        }

        /// <summary>
        /// Next key is plain*31+113, kept to the low byte. For example, writing plain 0x00 first
        /// stores 0x57, and the next key becomes 113 (0x71).
        /// </summary>
        private byte NextCodeByte(byte aCodeByte)
        {
            return (byte)((aCodeByte * 31) + 113);
        }
    }
}
