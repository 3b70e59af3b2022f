using System;
using System.IO;

namespace Zaltelio.Metrology.Storage
{
    internal class SecureStorage
    {
        private static readonly byte[] iKey = {
                0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08
            };

        static string iDataFolder;

        public static string RootFolder
        {
            set { iDataFolder = Path.Combine(value, "Meter"); }
        }

        public static byte[] ReadFile(string aFilename)
        {
            string path = SecureStorage.GetPath(aFilename);
            if (File.Exists(path))
            {
                using (FileStream file = new FileStream(path, FileMode.Open))
                {
                    byte[] obfuscated = new byte[file.Length];
                    file.Read(obfuscated, 0, obfuscated.Length);
                    Obfuscate(obfuscated);
                    return obfuscated;
                }
            }

            return null;
        }

        public static void WriteFile(string aFilename, Byte[] aData)
        {
            // Make sure that the folder exists
            if (!Directory.Exists(iDataFolder))
            {
                Directory.CreateDirectory(iDataFolder);
            }

            // Obfuscate the relevant data
            Obfuscate(aData);

            // Write the data to a temp file
            string path = SecureStorage.GetPath(aFilename);
            string tempPath = path + ".tmp";
            using (FileStream file = new FileStream(tempPath, FileMode.Create))
            {
                file.Write(aData, 0, aData.Length);
            }

            // Replace the old file with the new file
            File.Delete(path);
            File.Move(tempPath, path);
        }

        public static void DeleteFile(string aFilename)
        {
            string path = SecureStorage.GetPath(aFilename);
            File.Delete(path);
        }

        public static string GetPath(string aFilename)
        {
            return Path.Combine(iDataFolder, aFilename + ".dat");
        }

        /// <summary>
        /// Byte ii is combined with key byte ii mod the key length; with the 8-byte key, byte 9
        /// uses key byte 1.
        /// </summary>
        private static void Obfuscate(byte[] aData)
        {
            for (int ii = 0; ii < aData.Length; ++ii)
            {
                aData[ii] ^= iKey[ii % iKey.Length];
            }
        }

    }

}
