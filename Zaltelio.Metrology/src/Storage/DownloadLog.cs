/*
 * Keeps a persistent, encoded record of downloads (software updates, calibrations, timetables,
 * tariffs) in the file that SecureStorage names "DL". Initialise opens any existing file. If a
 * ".bak" copy exists, it is restored first. All entries are then loaded into memory and older
 * superseded ones are pruned. Append writes an entry only when it is a calibration or its CRC
 * differs from the latest matching entry. A calibration appended while no file is open starts a
 * fresh log. Every failure is passed to HandleException, which logs it through the client and then
 * closes and deletes the log file. DownloadLogEntry defines the per-record binary layout, which
 * ends in a check byte.
 */
using System;
using System.Collections.Generic;

using System.IO;

namespace Zaltelio.Metrology.Storage
{
    class DownloadLog : IDisposable
    {
        /// <summary>
        /// Initialise must be called before Append, because IsNew reads iEntries, which stays null
        /// until then.
        /// </summary>
        static public DownloadLog Instance = new DownloadLog();

        private IMetrologyClient iMetrologyClient = null;
        private EncodedStream iStream = null;
        private BinaryReader iReader = null;
        private BinaryWriter iWriter = null;
        private List<DownloadLogEntry> iEntries = null;

        /// <summary>
        /// False before a file is opened and after HandleException has closed the stream. Append
        /// drops non-calibration entries while this is false, because iWriter is null.
        /// </summary>
        public bool IsValid
        {
            get { return iStream != null; }
        }

        public IList<DownloadLogEntry> Entries
        {
            // Hands out a copy of the list, so callers cannot add or remove entries behind the
            // file's back.
            get { return new List<DownloadLogEntry>(iEntries); }
        }

        public void Initialise(IMetrologyClient aMetrologyClient)
        {
            iMetrologyClient = aMetrologyClient;
            iEntries = new List<DownloadLogEntry>();
            // Opens without creating. If neither the file nor a backup exists, the log stays
            // invalid until a calibration entry is appended.
            Open(false);
        }

        public void Append(DownloadLogEntry aEntry)
        {
            // Only a calibration entry creates a log. Open(true) truncates the file and clears
            // iEntries, so the new log starts with this entry.
            if (DownloadLogEntry.Tag.Calibration == aEntry.EntryTag && !IsValid)
            {
                Open(true);
            }

            if (IsNew(aEntry))
            {
                try
                {
                    if (iWriter != null)
                    {
                        // The entry reaches memory only after it is written and flushed. An
                        // exception in Write or Flush leaves it out of iEntries, and the file is
                        // deleted.
                        aEntry.Write(iWriter);
                        iStream.Flush();
                        iEntries.Add(aEntry);
                    }
                }
                catch (Exception e)
                {
                    HandleException("Append", e);
                }
            }
        }

        void IDisposable.Dispose()
        {
            // Closes without deleting, so the log survives for the next Initialise.
            Close(false);
        }

        private void Open(bool aCreate)
        {
            try
            {
                string path = SecureStorage.GetPath("DL");
                string backupPath = path + ".bak";
                // Creating discards any backup, so a later Open cannot restore an older file over
                // the new log.
                if (aCreate)
                {
                    File.Delete(backupPath);
                }
                else if (File.Exists(backupPath))
                {
                    File.Delete(path);
                    File.Move(backupPath, path);
                }

                if (aCreate || File.Exists(path))
                {
                    iEntries.Clear();
                    DoOpen(aCreate, path);
                    // Reads records until the file is exhausted. A bad check byte or a truncated
                    // record throws, which deletes the file. Entries read before the error remain
                    // in iEntries.
                    while (iStream.Position < iStream.Length)
                    {
                        DownloadLogEntry entry = new DownloadLogEntry(iReader);
                        iEntries.Add(entry);
                    }
                    Prune(path, backupPath);
                }
            }
            catch (Exception e)
            {
                HandleException("Open", e);
            }
        }

        private void DoOpen(bool aCreate, string aPath)
        {
            // The reader and writer share one non-seekable stream. After the read loop the
            // position is at the end, so writes append. The encoding key then continues from the
            // last byte read.
            iStream = new EncodedStream(aCreate, aPath);
            iReader = new BinaryReader(iStream);
            iWriter = new BinaryWriter(iStream);
        }

        private void Close(bool aDelete)
        {
            if (iStream != null)
            {
                // Path is captured first because the stream reference is cleared before the
                // delete.
                string path = iStream.Path;

                if (iReader != null)
                {
                    iReader.Close();
                    iReader = null;
                }

                if (iWriter != null)
                {
                    iWriter.Close();
                    iWriter = null;
                }

                iStream.Close();
                iStream = null;

                // If the delete fails, HandleException calls Close again. iStream is already null
                // by then, so the recursion stops there.
                if (aDelete)
                {
                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception e)
                    {
                        HandleException("Delete", e);
                    }
                }
            }
        }

        /// <summary>
        /// Scans from the newest entry backwards, so only the latest matching entry counts. For
        /// example, with Tariff id 3 logged with CRC X, another Tariff id 3 with CRC X is not new,
        /// while id 4 or a different CRC is. An entry with no match is new.
        /// </summary>
        private bool IsNew(DownloadLogEntry aEntry)
        {
            // Copy any calibration downloads or any changed downloads
            if (DownloadLogEntry.Tag.Calibration != aEntry.EntryTag)
            {
                for (int i = iEntries.Count - 1; i >= 0; i--)
                {
                    DownloadLogEntry entry = iEntries[i];
                    if (entry.Match(aEntry))
                    {
                        return entry.Crc != aEntry.Crc;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Entries are taken in file order. The reference date is that of the last entry, and
        /// entries up to one year before it may be dropped when a later entry matches them.
        /// </summary>
        private void Prune(string aPath, string aBackupPath)
        {
            const int KMaximumLogEntries = 20;
            const int KMinimumLogYears = 1;
            int count = iEntries.Count;
            if (count > 0)
            {
                DateTime cutoff = iEntries[count - 1].Date.AddYears(-KMinimumLogYears);
                int index = 0;
                while (index < iEntries.Count)
                {
                    DownloadLogEntry entry = iEntries[index];
                    // The scan stops at the first entry newer than the cutoff, so everything from
                    // there on is kept. An entry dated exactly at the cutoff can still be removed.
                    if (entry.Date > cutoff)
                    {
                        break;
                    }

                    bool remove = false;
                    for (int i = index + 1; i < iEntries.Count; i++)
                    {
                        if (iEntries[i].Match(entry))
                        {
                            remove = true;
                            break;
                        }
                    }

                    if (remove)
                    {
                        // Calibration entries match each other, so only the newest calibration
                        // older than the cutoff survives.
                        iEntries.RemoveAt(index);
                    }
                    else
                    {
                        index++;
                    }
                }

                // The file is rewritten only when more than 20 entries were removed. For example,
                // 50 entries with 21 removed gives 29 < 30, so the file is rewritten. With 20
                // removed, 30 < 30 is false, and only the in-memory list is shortened until the
                // next Open.
                if (iEntries.Count < (count - KMaximumLogEntries))
                {
                    try
                    {
                        // The order close, move to .bak, recreate, write, flush, delete .bak means
                        // a failure at any point after the move still leaves the full backup. Open
                        // restores that backup next time.
                        Close(false);
                        File.Delete(aBackupPath);
                        File.Move(aPath, aBackupPath);
                        DoOpen(true, aPath);
                        for (int i = 0; i < iEntries.Count; i++)
                        {
                            iEntries[i].Write(iWriter);
                        }
                        iStream.Flush();
                        File.Delete(aBackupPath);
                    }
                    catch (Exception e)
                    {
                        HandleException("Prune", e);
                    }
                }
            }
        }

        /// <summary>
        /// Every failure is logged with the operation name and then drops the log entirely by
        /// closing and deleting the file, if one is open.
        /// </summary>
        private void HandleException(string aOperation, Exception aException)
        {
            if (iMetrologyClient != null)
            {
                iMetrologyClient.Log(aOperation + " download log failed: " + aException.Message);
            }

            Close(true);
        }
    }

    /// <summary>
    /// One log record. The constructors and Write must keep the same field order for each tag, or
    /// every later record in the file misreads.
    /// </summary>
    public class DownloadLogEntry
    {
        /// <summary>
        /// Stored as a single byte, so each member's numeric value is part of the file format.
        /// </summary>
        public enum Tag : byte
        {
            SoftwareUpdate,
            Calibration,
            Timetable,
            Tariff
        }

        /// <summary>
        /// Closes every record. A mismatch on read means the reader has fallen out of step with the
        /// record layout.
        /// </summary>
        private const byte KCheckByte = 0xA5;

        private Tag iTag = Tag.Calibration;
        /// <summary>
        /// Date as returned by TimeConverter.ToMinutes. Date converts it back with FromMinutes.
        /// </summary>
        private uint iMinutes = 0;
        private string iInfo = null;
        private uint iCrc = 0;
        private byte iId = 0;

        public Tag EntryTag
        {
            get { return iTag; }
        }

        public DateTime Date
        {
            get { return TimeConverter.FromMinutes(iMinutes); }
        }

        public string Info
        {
            get { return iInfo; }
        }

        public uint Crc
        {
            get { return iCrc; }
        }

        public byte Id
        {
            get { return iId; }
        }

        public DownloadLogEntry(Tag aTag, DateTime aDate, string aInfo, uint aCrc, byte aId)
        {
            iTag = aTag;
            iMinutes = TimeConverter.ToMinutes(aDate);
            iInfo = aInfo;
            iCrc = aCrc;
            iId = aId;
        }

        /// <summary>
        /// Layout: tag byte, minutes, then per tag: SoftwareUpdate has info and CRC, Calibration
        /// has info, Timetable has CRC and id, Tariff has info, CRC and id. Any other tag has no
        /// fields, and the check byte follows.
        /// </summary>
        public DownloadLogEntry(BinaryReader reader)
        {
            iTag = (Tag)reader.ReadByte();
            iMinutes = reader.ReadUInt32();
            switch (iTag)
            {
                default:
                    break;

                case Tag.SoftwareUpdate:
                    iInfo = reader.ReadString();
                    iCrc = reader.ReadUInt32();
                    break;

                case Tag.Calibration:
                    iInfo = reader.ReadString();
                    break;

                case Tag.Timetable:
                    iCrc = reader.ReadUInt32();
                    iId = reader.ReadByte();
                    break;

                case Tag.Tariff:
                    iInfo = reader.ReadString();
                    iCrc = reader.ReadUInt32();
                    iId = reader.ReadByte();
                    break;
            }

            byte checkByte = reader.ReadByte();
            if (KCheckByte != checkByte)
            {
                throw new Exception("Corrupt download log");
            }
        }

        /// <summary>
        /// BinaryWriter writes strings length-prefixed and throws on a null string, so tags that
        /// store info need a non-null aInfo.
        /// </summary>
        public void Write(BinaryWriter writer)
        {
            writer.Write((byte)iTag);
            writer.Write(iMinutes);
            switch (iTag)
            {
                default:
                    break;

                case Tag.SoftwareUpdate:
                    writer.Write(iInfo);
                    writer.Write(iCrc);
                    break;

                case Tag.Calibration:
                    writer.Write(iInfo);
                    break;

                case Tag.Timetable:
                    writer.Write(iCrc);
                    writer.Write(iId);
                    break;

                case Tag.Tariff:
                    writer.Write(iInfo);
                    writer.Write(iCrc);
                    writer.Write(iId);
                    break;
            }
            writer.Write(KCheckByte);
        }

        public bool Match(DownloadLogEntry aEntry)
        {
            // Entries match on tag alone, except Tariff entries, which must also share an id. All
            // Timetable entries therefore match each other, whatever their id.
            return iTag == aEntry.iTag && (iTag != Tag.Tariff || iId == aEntry.iId);
        }
    }
}
