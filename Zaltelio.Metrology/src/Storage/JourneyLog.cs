/*
 * Keeps a journey log as a run of JourneyLogEntry records in JourneyLog.dat under a "Meter"
 * subfolder. It also keeps timetable, tariff, capabilities and ghost-tariff data as separate .dat
 * files, each with a .bak copy of the previous version. Open, saves and tidying do nothing unless
 * the log was enabled, while loads always try to read. Open must come before ReadEntry or
 * WriteEntry. Entries are written as big-endian fields plus a one-byte additive checksum; data
 * files hold a 16-bit length, the bytes and the same kind of checksum. File errors in opening,
 * closing, writing entries, saving, loading and tidying are caught and passed to HandleException,
 * so callers see false, null or nothing written.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Zaltelio.Metrology.Storage
{
    public class JourneyLog : IDisposable
    {
        private const string KDirname = "Meter";
        private const string KTimetable = "Timetable";
        private const string KTariff = "Tariff";
        private const string KCapabilities = "Capabilities";
        /// <summary>
        /// Ghost-tariff files are named with this base plus the tariff id, for example Data42.dat;
        /// TidyDataFiles matches on this prefix.
        /// </summary>
        private const string KGhostTariff = "Data";
        private const string KFilename = "JourneyLog";
        private const string KDataExtension = ".dat";
        private const string KBackupExtension = ".bak";

        private string iDirectory;
        private FileStream iStream;
        /// <summary>
        /// iEnable gates Open, the Save methods and tidying. iWriting must be true as well as the
        /// stream being open for WriteEntry to write.
        /// </summary>
        private bool iEnable;
        private bool iWriting;

        public bool Writing
        {
            set
            {
                iWriting = value;
            }
        }

        public JourneyLog(string aRootFolder, bool aEnable)
        {
            iDirectory = Path.Combine(aRootFolder, KDirname);
            iEnable = aEnable;
        }

        /// <summary>
        /// aTariffIds are the ids whose ghost-tariff files must be kept; they are turned into
        /// strings to compare with the part of each file name after the base name.
        /// </summary>
        public void TidyGhostTariffs(IEnumerable<long> aTariffIds)
        {
            if (iEnable)
            {
                List<string> ids = new List<string>();
                foreach (long tariffId in aTariffIds)
                {
                    ids.Add(tariffId.ToString());
                }

                TidyDataFiles(KGhostTariff, ids);
            }
        }

        public void SaveTimetable(byte aMeterClass, byte[] aRawData)
        {
            if (iEnable)
            {
                // For example, meter class 3 is stored as Timetable3.dat, with Timetable3.bak
                // holding the version before it.
                SaveDataFile(KTimetable + aMeterClass.ToString(), aRawData);
            }
        }

        public void SaveTariff(byte aTariffId, byte[] aRawData)
        {
            if (iEnable)
            {
                SaveDataFile(KTariff + aTariffId.ToString(), aRawData);
            }
        }

        public void SaveCapabilities(byte[] aRawData)
        {
            if (iEnable)
            {
                SaveDataFile(KCapabilities, aRawData);
            }
        }

        public void SaveGhostTariff(long aTariffId, byte[] aRawData)
        {
            if (iEnable)
            {
                SaveDataFile(KGhostTariff + aTariffId.ToString(), aRawData);
            }
        }

        public byte[] LoadTimetable(byte aMeterClass)
        {
            return LoadDataFile(KTimetable + aMeterClass.ToString());
        }

        public byte[] LoadTariff(byte aTariffId)
        {
            return LoadDataFile(KTariff + aTariffId.ToString());
        }

        public byte[] LoadCapabilities()
        {
            return LoadDataFile(KCapabilities);
        }

        public byte[] LoadGhostTariff(long aTariffId)
        {
            return LoadDataFile(KGhostTariff + aTariffId.ToString());
        }

        /// <summary>
        /// Writing uses FileMode.Create, which truncates any existing log. Reading uses
        /// FileMode.Open, which fails when no log exists; that failure is caught and gives false.
        /// Also returns false when disabled.
        /// </summary>
        public bool Open(bool aWriting)
        {
            if (iEnable)
            {
                iWriting = aWriting;
                try
                {
                    FileMode fileMode = aWriting ? FileMode.Create : FileMode.Open;

                    Directory.CreateDirectory(iDirectory);
                    iStream = File.Open(Path.Combine(iDirectory, KFilename + KDataExtension), fileMode);
                    return true;
                }
                catch (Exception aException)
                {
                    HandleException(aException);
                }
            }

            return false;
        }

        /// <summary>
        /// The file name is read before Close, since the stream is dropped afterwards. A failed
        /// delete is caught.
        /// </summary>
        public void Close(bool aDelete)
        {
            if (iStream != null)
            {
                // Take the name from the stream
                string name = iStream.Name;

                iStream.Close();
                iStream = null;

                if (aDelete)
                {
                    try
                    {
                        File.Delete(name);
                    }
                    catch (Exception aException)
                    {
                        HandleException(aException);
                    }
                }
            }
        }

        /// <summary>
        /// The stream must already be open. Reads one entry while bytes remain and returns null at
        /// the end. A truncated or bad entry throws from the JourneyLogEntry constructor, and that
        /// is not caught here.
        /// </summary>
        public JourneyLogEntry ReadEntry()
        {
            if (iStream.Position < iStream.Length)
            {
                return new JourneyLogEntry(iStream);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Does nothing unless a stream is open and writing is on. Flushing after every entry
        /// pushes each record to the file as soon as it is written.
        /// </summary>
        public void WriteEntry(JourneyLogEntry aEntry)
        {
            if (iStream != null && iWriting)
            {
                try
                {
                    aEntry.Write(iStream);
                    iStream.Flush();
                }
                catch (Exception aException)
                {
                    HandleException(aException);
                }
            }
        }

        // Implements IDisposable
        public void Dispose()
        {
            Close(false);
        }

        /// <summary>
        /// Acts only when more than 100 files start with aBasename; .dat and .bak files both count.
        /// Each kept-out base name is listed once, keyed by its age, and the oldest pairs are
        /// deleted first. At most 20 pairs go per call, so 130 matching files would lose up to 40
        /// of them.
        /// </summary>
        private void TidyDataFiles(string aBasename, IList<string> aTariffIds)
        {
            try
            {
                if (Directory.Exists(iDirectory))
                {
                    string[] files = Directory.GetFiles(iDirectory, aBasename + "*");
                    if (files.Length > 100)
                    {
                        // Too many files - delete 20 files.
                        // Order the files by age (oldest first)
                        SortedList<DateTime, string> sortedFiles = new SortedList<DateTime, string>();
                        foreach (string file in files)
                        {
                            FileInfo info = new FileInfo(file);
                            // The name without its extension, for example Data12, so the .dat and
                            // .bak of one pair map to the same entry.
                            string filename = info.Name.Substring(0, info.Name.Length - info.Extension.Length);

                            // Skips names already listed through the other extension, and names
                            // whose id suffix (for example "12" from Data12) is in the keep list.
                            if (!sortedFiles.ContainsValue(filename) &&
                                !aTariffIds.Contains(filename.Substring(aBasename.Length)))
                            {
                                DateTime date = info.CreationTime;
                                // A pair's age is the newer of its two creation times, so a pair
                                // counts as recent if either file is recent.
                                string otherOne = Path.ChangeExtension(file,
                                    info.Extension == KDataExtension ? KBackupExtension : KDataExtension);
                                FileInfo otherOneInfo = new FileInfo(otherOne);
                                if (otherOneInfo.Exists && otherOneInfo.CreationTime > date)
                                {
                                    date = otherOneInfo.CreationTime;
                                }
                                // SortedList keys must be unique, so equal times are nudged
                                // forward one tick at a time until free.
                                while (sortedFiles.ContainsKey(date))
                                {
                                    date = date.AddTicks(1);
                                }
                                sortedFiles.Add(date, filename);
                            }
                        }

                        // Delete both the data file and the backup file of each entry
                        int deletedFiles = 0;
                        // SortedList enumerates keys in ascending order, so the oldest pairs come
                        // first.
                        foreach (string filename in sortedFiles.Values)
                        {
                            File.Delete(Path.Combine(iDirectory, filename + KDataExtension));
                            File.Delete(Path.Combine(iDirectory, filename + KBackupExtension));
                            deletedFiles++;

                            if (deletedFiles >= 20)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception aException)
            {
                HandleException(aException);
            }
        }

        /// <summary>
        /// The old .bak is deleted before the move because File.Move fails when the target exists.
        /// The current .dat then becomes the new .bak before the new .dat is written. If writing
        /// fails after the move, LoadDataFile can still fall back to the previous data in .bak.
        /// </summary>
        private void SaveDataFile(string aBasename, byte[] aData)
        {
            try
            {
                string filepath = Path.Combine(iDirectory, aBasename + KDataExtension);
                string backupPath = Path.Combine(iDirectory, aBasename + KBackupExtension);

                // (Delete the old backup file, overwrite the current file and create a new backup file)
                if (File.Exists(filepath))
                {
                    File.Delete(backupPath);
                    File.Move(filepath, backupPath);
                }
                else
                {
                    Directory.CreateDirectory(iDirectory);
                }

                // Write the data
                using (FileStream stream = File.Create(filepath))
                {
                    JourneyLogEntry.WriteData(stream, aData);
                }
            }
            catch (Exception aException)
            {
                HandleException(aException);
            }
        }

        /// <summary>
        /// Falls back to .bak when the .dat is missing, cannot be read, or fails its length or
        /// checksum check (ReadData returns null).
        /// </summary>
        private byte[] LoadDataFile(string aBasename)
        {
            // Try to load the main file first
            byte[] data = TryLoadDataFile(aBasename, KDataExtension);

            // If that fails, load from the backup file
            if (data == null)
            {
                data = TryLoadDataFile(aBasename, KBackupExtension);
            }

            return data;
        }

        private byte[] TryLoadDataFile(string aBasename, string aExtension)
        {
            try
            {
                string path = Path.Combine(iDirectory, aBasename + aExtension);
                if (File.Exists(path))
                {
                    using (FileStream stream = File.OpenRead(path))
                    {
                        return JourneyLogEntry.ReadData(stream);
                    }
                }
            }
            catch (Exception aException)
            {
                HandleException(aException);
            }

            return null;
        }

        private void HandleException(Exception aException)
        {
            string exceptionDetail = aException.Message;
        }
    }

    /// <summary>
    /// One log record: a type byte, a 32-bit time, a payload whose layout depends on Type, and a
    /// checksum byte.
    /// </summary>
    public class JourneyLogEntry
    {
        /// <summary>
        /// Values run from 0 upwards in declaration order, and the numeric value is what goes into
        /// the file. Inserting or reordering members would change how stored logs are read.
        /// </summary>
        public enum Tag : byte
        {
            None = 0,
            Class,
            Tariff,
            Distance,
            Waiting,
            Charging,
            Extras,
            ForcedTariff,
            ResetTime,
            Timestamp,
            GhostTariff,
            SystemExtras,
            FreeWaitingTime,
            GpsLost,
            GpsRecovered,
        }

        private Tag iType;
        private Int32 iTime;
        private Byte iId;
        private UInt64 iValue;
        private Byte[] iBlob;

        public Tag Type { get { return iType; } }
        public Int32 Time { get { return iTime; } }
        public UInt64 Value { get { return iValue; } }
        public Byte Id { get { return iId; } }
        /// <summary>
        /// The bool constructor stores 1 or 0 in iId; any non-zero id reads back as true.
        /// </summary>
        public bool Flag { get { return iId != 0; } }
        /// <summary>
        /// Only the low 32 bits of iValue; this is also all that Write stores for ForcedTariff.
        /// </summary>
        public UInt32 FixedPrice { get { return (UInt32)iValue; } }
        /// <summary>
        /// iValue holds DateTime ticks, read back as UTC.
        /// </summary>
        public DateTime Timestamp { get { return new DateTime((Int64)iValue, DateTimeKind.Utc); } }

        public Byte[] Blob { get { return iBlob; } }

        public JourneyLogEntry(Tag aType, Int32 aTime, bool aFlag)
        {
            iType = aType;
            iTime = aTime;
            iId = aFlag ? (Byte)1 : (Byte)0;
        }

        public JourneyLogEntry(Tag aType, Int32 aTime, Byte aId)
        {
            iType = aType;
            iTime = aTime;
            iId = aId;
        }

        public JourneyLogEntry(Tag aType, Int32 aTime, UInt64 aValue)
        {
            iType = aType;
            iTime = aTime;
            iValue = aValue;
        }

        public JourneyLogEntry(Tag aType, Int32 aTime, Byte[] aBlob)
        {
            iType = aType;
            iTime = aTime;
            iBlob = aBlob;
        }

        public JourneyLogEntry(Int32 aTime, Byte aTariff, UInt32 aFixedPrice)
        {
            iType = Tag.ForcedTariff;
            iTime = aTime;
            iId = aTariff;
            iValue = aFixedPrice;
        }

        public JourneyLogEntry(Int32 aTime, DateTime aUtcTime)
        {
            iType = Tag.Timestamp;
            iTime = aTime;
            iValue = (UInt64)aUtcTime.Ticks;
        }

        /// <summary>
        /// Reads the layout Write produces, tag by tag. Tags not listed, such as None and
        /// ResetTime, have no payload. Every byte read is added into checksum, wrapping at 256. The
        /// stored checksum byte is read with a separate zero accumulator, so it does not count
        /// towards the sum.
        /// </summary>
        public JourneyLogEntry(Stream aStream)
        {
            Byte checksum = 0;

            iType = (Tag)ReadByte(aStream, ref checksum);
            iTime = (Int32)ReadUInt32(aStream, ref checksum);

            switch (iType)
            {
                case Tag.Class:
                case Tag.Tariff:
                case Tag.Waiting:
                case Tag.Charging:
                    iId = ReadByte(aStream, ref checksum);
                    break;

                case Tag.Distance:
                case Tag.Extras:
                case Tag.Timestamp:
                case Tag.GhostTariff:
                case Tag.GpsRecovered:
                    iValue = ReadUInt64(aStream, ref checksum);
                    break;

                case Tag.SystemExtras:
                case Tag.FreeWaitingTime:
                    iValue = ReadUInt32(aStream, ref checksum);
                    break;

                case Tag.ForcedTariff:
                    iId = ReadByte(aStream, ref checksum);
                    iValue = ReadUInt32(aStream, ref checksum);
                    break;

                case Tag.GpsLost:
                    iBlob = ReadBlob(aStream, ref checksum);
                    break;
            }

            // Check the checksum by reading the test byte
            Byte zero = 0;
            if (checksum != ReadByte(aStream, ref zero))
            {
                throw new Exception("JourneyLogEntry: Invalid checksum");
            }
        }

        /// <summary>
        /// Must match the reading constructor case for case. Any tag whose payload changes here
        /// must change there too, or older and newer logs stop reading back.
        /// </summary>
        public void Write(Stream aStream)
        {
            Byte checksum = 0;

            Write(aStream, (Byte)iType, ref checksum);
            Write(aStream, (UInt32)iTime, ref checksum);
            switch (iType)
            {
                case Tag.Class:
                case Tag.Tariff:
                case Tag.Waiting:
                case Tag.Charging:
                    Write(aStream, iId, ref checksum);
                    break;

                case Tag.Distance:
                case Tag.Extras:
                case Tag.Timestamp:
                case Tag.GhostTariff:
                case Tag.GpsRecovered:
                    Write(aStream, iValue, ref checksum);
                    break;

                case Tag.SystemExtras:
                case Tag.FreeWaitingTime:
                    Write(aStream, (UInt32)iValue, ref checksum);
                    break;

                case Tag.ForcedTariff:
                    Write(aStream, iId, ref checksum);
                    Write(aStream, FixedPrice, ref checksum);
                    break;

                case Tag.GpsLost:
                    Write(aStream, iBlob, ref checksum);
                    break;
            }

            // Write the checksum
            aStream.WriteByte(checksum);
        }

        // Provide a simple data writer/reader for the timetable/tariff data
        public static Byte[] ReadData(Stream aStream)
        {
            Byte checksum = 0;

            // The length is two big-endian bytes and counts towards the checksum along with the
            // data. A short Read, or a checksum mismatch, returns null. ReadByte returns -1 at end
            // of stream, which never equals a byte checksum. End of stream inside the length
            // throws EndOfStreamException instead.
            int dataLength = ReadUInt16(aStream, ref checksum);
            if (dataLength >= 0 && dataLength < 65536)
            {
                Byte[] data = new Byte[dataLength];

                if (aStream.Read(data, 0, dataLength) == dataLength)
                {
                    for (int i = 0; i < dataLength; ++i)
                    {
                        checksum += data[i];
                    }

                    if (checksum == aStream.ReadByte())
                    {
                        return data;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Example: data {1, 2, 3} is written as 0x00 0x03 0x01 0x02 0x03 and then checksum 0 + 3 +
        /// 1 + 2 + 3 = 9.
        /// </summary>
        public static void WriteData(Stream aStream, Byte[] aData)
        {
            Byte checksum = 0;

            int dataLength = aData.Length;
            Write(aStream, (UInt16)dataLength, ref checksum);
            aStream.Write(aData, 0, dataLength);

            for (int i = 0; i < dataLength; ++i)
            {
                checksum += aData[i];
            }
            aStream.WriteByte(checksum);
        }

        /// <summary>
        /// End of stream throws instead of returning -1, so a truncated entry always fails and
        /// never reads back padded.
        /// </summary>
        private static Byte ReadByte(Stream aStream, ref Byte aChecksum)
        {
            int value = aStream.ReadByte();
            if (value < 0)
            {
                throw new System.IO.EndOfStreamException("JourneyLogEntry: EOF");
            }

            aChecksum += (Byte)value;
            return (Byte)value;
        }

        /// <summary>
        /// High byte first: bytes 0x01 0x02 give 258. The wider reads below are built from this in
        /// the same big-endian order.
        /// </summary>
        private static UInt16 ReadUInt16(Stream aStream, ref Byte aChecksum)
        {
            int value = ReadByte(aStream, ref aChecksum) << 8;
            value += ReadByte(aStream, ref aChecksum);
            return (UInt16)value;
        }

        private static UInt32 ReadUInt32(Stream aStream, ref Byte aChecksum)
        {
            int value = ReadUInt16(aStream, ref aChecksum) << 16;
            value += ReadUInt16(aStream, ref aChecksum);
            return (UInt32)value;
        }

        private static UInt64 ReadUInt64(Stream aStream, ref Byte aChecksum)
        {
            UInt64 value = (UInt64)ReadUInt32(aStream, ref aChecksum) << 32;
            value += ReadUInt32(aStream, ref aChecksum);
            return value;
        }

        /// <summary>
        /// The length fits in one byte, so a blob read back holds 0 to 255 bytes.
        /// </summary>
        private static Byte[] ReadBlob(Stream aStream, ref Byte aChecksum)
        {
            Byte length = ReadByte(aStream, ref aChecksum);

            Byte[] blob = new Byte[length];

            for (Byte ii = 0; ii < length; ++ii)
            {
                blob[ii] = ReadByte(aStream, ref aChecksum);
            }

            return blob;
        }

        private static void Write(Stream aStream, Byte aByte, ref Byte aChecksum)
        {
            aStream.WriteByte(aByte);
            aChecksum += aByte;
        }

        private static void Write(Stream aStream, UInt16 aValue, ref Byte aChecksum)
        {
            Write(aStream, (Byte)(aValue >> 8), ref aChecksum);
            Write(aStream, (Byte)aValue, ref aChecksum);
        }

        private static void Write(Stream aStream, UInt32 aValue, ref Byte aChecksum)
        {
            Write(aStream, (UInt16)(aValue >> 16), ref aChecksum);
            Write(aStream, (UInt16)aValue, ref aChecksum);
        }

        private static void Write(Stream aStream, UInt64 aValue, ref Byte aChecksum)
        {
            Write(aStream, (UInt32)(aValue >> 32), ref aChecksum);
            Write(aStream, (UInt32)aValue, ref aChecksum);
        }

        private static void Write(Stream aStream, Byte[] aBlob, ref Byte aChecksum)
        {
            // The length is kept in one byte to match ReadBlob.
            Byte length = (Byte)aBlob.Length;
            Write(aStream, length, ref aChecksum);

            for (Byte ii = 0; ii < length; ++ii)
            {
                Write(aStream, aBlob[ii], ref aChecksum);
            }
        }
    }
}
