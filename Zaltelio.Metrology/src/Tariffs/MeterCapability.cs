using System;
using System.Collections.Generic;
using System.IO;

namespace Zaltelio.Metrology.Tariffs
{
    public class MeterCapability
    {
        public MeterCapability(string aCode, string aName)
        {
            Code = aCode;
            Name = aName;
        }

        /// <summary>
        /// Charging capablity code
        /// </summary>
        public string Code { get; }

        /// <summary>
        /// Charging capablity name
        /// </summary>
        public string Name { get; }
    }

    public class MeterCapabilities
    {
        private List<MeterCapability> iList = new List<MeterCapability>();
        private byte iFlags;

        /// <summary>
        /// Capabilty flags
        ///   0x01 = Tariff colouring indication
        ///   0x02 = PrePaid capability
        /// </summary>
        public byte Flags
        {
            get { return iFlags; }
        }

        /// <summary>
        /// Number of charging methods supported
        /// </summary>
        public int Count
        {
            get { return iList.Count; }
        }

        /// <summary>
        /// Retrieves information for a specified charging method
        /// </summary>
        /// <param name="aIndex">Index of the method, zero up to Count-1</param>
        /// <returns></returns>
        public MeterCapability GetAt(int aIndex)
        {
            return iList[aIndex];
        }

        /// <summary>
        /// Parses a retrieved capabilities structure
        /// </summary>
        /// <param name="aData">Retrieved data from meter</param>
        /// <returns></returns>
        public static MeterCapabilities Parse(byte[] aData)
        {
            // Entry 0 is always the default mode, with an empty code, so Count is one more than
            // the stored count.
            MeterCapabilities capabilities = new MeterCapabilities();
            using (var rawDataStream = new MemoryStream(aData))
            using (var rawTariffReader = new GhostTariffReader(rawDataStream))
            {
                byte structureVersion = rawTariffReader.ReadByte();
                capabilities.iFlags = rawTariffReader.ReadByte();
                string defaultModeName = rawTariffReader.ReadUtf8String();
                byte count = rawTariffReader.ReadByte();

                capabilities.iList.Add(new MeterCapability(string.Empty, defaultModeName));
                for (byte idx = 0; idx < count; idx++)
                {
                    string codeAndName = rawTariffReader.ReadUtf8String();
                    // The first character is the code and the rest is the name; an empty string
                    // here throws.
                    MeterCapability capability = new MeterCapability(codeAndName.Substring(0, 1), codeAndName.Substring(1));
                    capabilities.iList.Add(capability);
                }
            }
            return capabilities;
        }
    }
}
