/*
 * Keeps the all-time and shift totals in a process-wide singleton and persists both to one signed
 * file in secure storage. Initialise loads and verifies that file. If the file is missing,
 * unreadable or fails verification, it seeds new totals from the given ITotalizer or from zero and
 * saves them straight away. Each Add method updates both sets and then notifies the client of the
 * changed item. ResetShiftTotals clears only the shift set and saves. The Add methods do not save.
 */
using System;
using System.IO;
using Zaltelio.Metrology.Storage;

namespace Zaltelio.Metrology.Totals
{
    class Totaliser
    {
        const string KFilename = @"Totals";

        public static Totaliser Instance = new Totaliser();

        /// <summary>
        /// Set by Initialise. The Add methods call OnTotalsChanged through it directly, so they
        /// need Initialise to have received a non-null client.
        /// </summary>
        IMetrologyClient iMetrologyClient;
        SecureTotals iTotals;
        SecureTotals iShiftTotals;

        public bool Initialise(IMetrologyClient aMetrologyClient, ITotalizer aTotalizer)
        {
            iMetrologyClient = aMetrologyClient;

            try
            {
                // Try to read totals
                byte[] read = SecureStorage.ReadFile(KFilename);
                if (read != null)
                {
                    using (MemoryStream ms = new MemoryStream(read))
                    {
                        using (BinaryReader reader = new BinaryReader(ms))
                        {
                            // The file holds a length-prefixed all-time record and then a
                            // length-prefixed shift record. Verify receives the whole file and the
                            // offset where the two records end.
                            int hTotalsLength = reader.ReadInt32();
                            byte[] hTotalsData = reader.ReadBytes(hTotalsLength);
                            iTotals = new SecureTotals(hTotalsData);

                            int sTotalsLength = reader.ReadInt32();
                            byte[] sTotalsData = reader.ReadBytes(sTotalsLength);
                            iShiftTotals = new SecureTotals(sTotalsData);

                            // If verification fails, the totals just parsed are replaced below,
                            // and Save overwrites the file.
                            if (Signature.Verify(read, (int)reader.BaseStream.Position))
                                return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, such as one from a truncated file, is logged and then handled
                // like a missing or unverified file.
                if (iMetrologyClient != null)
                    iMetrologyClient.Log("Load totals failed: " + e.Message);
            }

            // Need to create new totals
            if (aTotalizer != null)
            {
                // Seeded totals are copied with Secure set to false. The zeroed totals below start
                // with Secure true.
                iTotals = new SecureTotals(aTotalizer.GetTotals(false));
                iShiftTotals = new SecureTotals(aTotalizer.GetTotals(true));
            }
            else
            {
                // Totals reset to zero
                iTotals = new SecureTotals();
                iShiftTotals = new SecureTotals();
            }

            // On this path, Initialise reports whether the new totals could be written.
            return Save();
        }

        public bool Save()
        {
            try
            {
                byte[] hTotalsData = iTotals.ToBytes();
                byte[] sTotalsData = iShiftTotals.ToBytes();
                using (MemoryStream dataStream = new MemoryStream())
                {
                    using (BinaryWriter dataWriter = new BinaryWriter(dataStream))
                    {
                        // Writes the same length-prefixed layout that Initialise reads.
                        dataWriter.Write(hTotalsData.Length);
                        dataWriter.Write(hTotalsData, 0, hTotalsData.Length);
                        dataWriter.Write(sTotalsData.Length);
                        dataWriter.Write(sTotalsData, 0, sTotalsData.Length);
                    }

                    byte[] rawData = dataStream.ToArray();
                    // The file stores Sign's output rather than the bare data. Any failure here is
                    // logged and reported as false.
                    byte[] sigData = Signature.Sign(rawData);
                    SecureStorage.WriteFile(KFilename, sigData);
                    return true;
                }
            }
            catch (Exception e)
            {
                if (iMetrologyClient != null)
                    iMetrologyClient.Log("Save totals failed: " + e.Message);
            }
            return false;
        }

        public ITotals GetTotals(bool aShift)
        {
            // Returns the live instance, so later Add and Reset calls are visible through the
            // returned reference.
            if (aShift)
                return iShiftTotals;
            else
                return iTotals;
        }

        public void AddHiring()
        {
            iTotals.AddHiring();
            iShiftTotals.AddHiring();
            // Both sets are updated before the callback. The callback receives the shift totals
            // first and the all-time totals second.
            iMetrologyClient.OnTotalsChanged(TotalsItem.NumberOfHirings, iShiftTotals, iTotals);
        }

        public void AddFare(ulong aFare)
        {
            iShiftTotals.AddFare(aFare);
            iTotals.AddFare(aFare);
            iMetrologyClient.OnTotalsChanged(TotalsItem.Fares, iShiftTotals, iTotals);
        }

        public void AddExtras(ulong aExtras)
        {
            iShiftTotals.AddExtras(aExtras);
            iTotals.AddExtras(aExtras);
            iMetrologyClient.OnTotalsChanged(TotalsItem.Extras, iShiftTotals, iTotals);
        }

        public void AddHiredDistance(ulong aDistance)
        {
            iTotals.AddHiredDistance(aDistance);
            iShiftTotals.AddHiredDistance(aDistance);
            iMetrologyClient.OnTotalsChanged(TotalsItem.HiredDistance, iShiftTotals, iTotals);
        }

        public void AddNotHiredDistance(ulong aDistance)
        {
            iTotals.AddNotHiredDistance(aDistance);
            iShiftTotals.AddNotHiredDistance(aDistance);
            iMetrologyClient.OnTotalsChanged(TotalsItem.NotHiredDistance, iShiftTotals, iTotals);
        }

        public ITotals ResetShiftTotals()
        {
            iShiftTotals.Reset();
            // Save's result is not passed on. The shift totals are cleared in memory even if the
            // file could not be written.
            Save(); //update stored
            return iShiftTotals;
        }
    };
}
