/*
 * Holds one GPS position update as read-only values and converts it to and from a compact byte
 * blob. The blob stores only the fix flag, latitude and longitude, in that order, as a one-byte
 * bool and two 8-byte doubles. Time and speed are not stored, so a sample rebuilt from a blob has
 * Time of DateTime.MinValue and Speed of zero.
 */
using System;
using System.IO;

namespace Zaltelio.Metrology
{
    /// <summary>
    /// Contains details taken from a GPS position update
    /// </summary>
    public class GpsSample
    {
        private bool iValidFix;
        private DateTime iTime;
        private double iSpeed;
        private double iLatitude;
        private double iLongitude;

        public bool ValidFix
        {
            get { return iValidFix; }
        }

        public DateTime Time
        {
            get { return iTime; }
        }

        public double Speed
        {
            get { return iSpeed; }
        }

        public double Latitude
        {
            get { return iLatitude; }
        }

        public double Longitude
        {
            get { return iLongitude; }
        }

        public GpsSample(bool aValidFix, DateTime aTime, double aSpeed, double aLatitude, double aLongitude)
        {
            iValidFix = aValidFix;
            iTime = aTime;
            iSpeed = aSpeed;
            iLatitude = aLatitude;
            iLongitude = aLongitude;
        }

        /// <summary>
        /// Reads the layout that ToBlob writes, 17 bytes in all: one byte for the fix flag, then
        /// latitude and longitude. A shorter array makes BinaryReader throw EndOfStreamException.
        /// </summary>
        public GpsSample(Byte[] aBlob)
        {
            using (MemoryStream ms = new MemoryStream(aBlob))
            {
                using (BinaryReader r = new BinaryReader(ms))
                {
                    iValidFix = r.ReadBoolean();
                    iTime = DateTime.MinValue;
                    iSpeed = 0;
                    iLatitude = r.ReadDouble();
                    iLongitude = r.ReadDouble();
                }
            }
        }

        public Byte[] ToBlob()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter w = new BinaryWriter(ms))
                {
                    // The write order must match the read order in the byte-array constructor, or
                    // latitude and longitude would swap or misalign.
                    w.Write(iValidFix);
                    w.Write(iLatitude);
                    w.Write(iLongitude);
                }

                return ms.ToArray();
            }
        }
    }
}
