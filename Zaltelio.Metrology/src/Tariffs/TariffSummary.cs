/*
 * Reads one five-byte tariff summary record from a shared reader. The record is an id byte, three
 * name bytes decoded with the given encoding with NUL characters removed, and a manual flag byte.
 * Only a flag byte of exactly 1 counts as manual.
 */
using System.IO;
using System.Text;

namespace Zaltelio.Metrology.Tariffs
{
    class TariffSummary
    {
        byte iId;
        string iName;
        bool iIsManual;

        public byte Id
        {
            get { return iId; }
        }

        public string Name
        {
            get { return iName; }
        }

        public bool IsManual
        {
            get { return iIsManual; }
        }

        public TariffSummary(BinaryReader aReader, Encoding aEncoding)
        {
            this.iId = aReader.ReadByte();
            byte[] nameData = aReader.ReadBytes(3);
            byte manualData = aReader.ReadByte();

            string tariffName = aEncoding.GetString(nameData, 0, nameData.Length);

            //Remove empty characters
            this.iName = tariffName.Replace("\0", "");
            this.iIsManual = (manualData == 1);
        }
    }
}
