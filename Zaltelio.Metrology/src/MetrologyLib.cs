/*
 * Static entry point that the host calls for the library's version string and file checksum, for
 * setup of the storage-backed singletons, and for calls forwarded to them. Initialise sets the
 * storage root folder and passes the client to the calibration store, the download log and the
 * totaliser. Until it runs, Totaliser holds no totals, so GetTotals returns null. Each Log method
 * builds a DownloadLogEntry from a tag, a date, a text, a CRC and one numeric field, and appends
 * it to the download log. The other methods pass straight through to Totaliser or
 * CalibrationStorage.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using Zaltelio.Metrology.Calibration;
using Zaltelio.Metrology.Storage;
using Zaltelio.Metrology.Tariffs;
using Zaltelio.Metrology.Totals;

namespace Zaltelio.Metrology
{
    public static class MetrologyLib
    {
        public static string GetVersion()
        {
            // The replacements turn the marker into a bare version. Here "$Name: TEST $" loses
            // "Name:" and both "$" signs and is trimmed to "TEST". A value such as "Rev_1_2" would
            // become "1.2".
            const string version = @"$Name: TEST $";

            var ver = version;
            ver = ver.Replace("Name:", string.Empty);
            ver = ver.Replace("$", string.Empty);
            ver = ver.Replace("Rev_", string.Empty);
            ver = ver.Replace("_", ".");
            return ver.Trim();
        }

        /// <summary>
        /// Calculates the checksum of the entire running library.
        /// </summary>
        /// <returns>Zero if the library cannot be obtained for any reason.</returns>
        public static UInt32 GetLibraryCrc()
        {
            // The CRC is taken over the manifest module's file on disk, not over the image in
            // memory.
            Module asyMod = Assembly.GetExecutingAssembly().ManifestModule;
            string fileName = asyMod.FullyQualifiedName;
            if (File.Exists(fileName))
            {
                using (FileStream fs = File.OpenRead(fileName))
                {
                    // The whole file is read into one buffer, and Crc32 runs over all fileLength
                    // bytes.
                    int fileLength = (int)fs.Length;
                    byte[] fileData = new byte[fileLength];
                    fs.Read(fileData, 0, fileLength);

                    return Storage.Checksum.Crc32(fileData, fileLength);
                }
            }
            // This is reached when no file exists at the module's reported path.
            return 0;
        }

        public static bool Initialise(string aRootFolder, IMetrologyClient aMetrologyClient, ITotalizer aTotalizer)
        {
            // The root folder is set before the three Initialise calls because
            // Totaliser.Initialise reads its totals file through SecureStorage. The return value
            // reflects only whether the totaliser loaded or saved its totals.
            SecureStorage.RootFolder = aRootFolder;
            CalibrationStorage.Instance.Initialise(aMetrologyClient);
            DownloadLog.Instance.Initialise(aMetrologyClient);
            return Totaliser.Instance.Initialise(aMetrologyClient, aTotalizer);
        }

        public static ITotals GetTotals(bool aShift)
        {
            return Totaliser.Instance.GetTotals(aShift);
        }

        public static ITotals ResetShiftTotals()
        {
            return Totaliser.Instance.ResetShiftTotals();
        }

        public static void LogCalibration(DateTime aDate, string aAgentName)
        {
            // Calibration entries use the agent name as their text and zero for both numeric
            // fields.
            DownloadLog.Instance.Append(new DownloadLogEntry(DownloadLogEntry.Tag.Calibration, aDate, aAgentName, 0, 0));
        }

        public static void LogSoftwareUpdate(DateTime aDate, string aVersion, uint aCrc)
        {
            DownloadLog.Instance.Append(new DownloadLogEntry(DownloadLogEntry.Tag.SoftwareUpdate, aDate, aVersion, aCrc, 0));
        }

        public static void LogTimetable(DateTime aDate, TariffTimetable aTimetable)
        {
            // Timetable entries have empty text and carry the timetable's CRC and meter class.
            // Tariff entries below carry the tariff's name, CRC and id instead.
            string externalId = string.Empty;
            DownloadLog.Instance.Append(new DownloadLogEntry(DownloadLogEntry.Tag.Timetable, aDate, externalId, aTimetable.Crc, aTimetable.MeterClass));
        }

        public static void LogTariff(DateTime aDate, Tariff aTariff)
        {
            DownloadLog.Instance.Append(new DownloadLogEntry(DownloadLogEntry.Tag.Tariff, aDate, aTariff.Name, aTariff.Crc, aTariff.Id));
        }

        public static bool IsLogValid()
        {
            return DownloadLog.Instance.IsValid;
        }

        public static IList<DownloadLogEntry> GetLogEntries()
        {
            return DownloadLog.Instance.Entries;
        }

        public static VehicleCalibration GetCalibration()
        {
            return CalibrationStorage.Instance.GetCalibration();
        }

        public static CalibrationError WriteCradle(byte[] aCradleSignedData)
        {
            return CalibrationStorage.Instance.WriteCradle(aCradleSignedData);
        }

        public static CalibrationError EraseCradle()
        {
            return CalibrationStorage.Instance.EraseCradle();
        }

        public static CalibrationError WriteHead(byte[] aHeadSignedData)
        {
            return CalibrationStorage.Instance.WriteHead(aHeadSignedData);
        }

        public static CalibrationError EraseHead()
        {
            return CalibrationStorage.Instance.EraseHead();
        }
    }
}
