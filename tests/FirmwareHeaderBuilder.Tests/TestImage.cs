using System;
using System.IO;

namespace FirmwareHeaderBuilder.Tests
{
    static class TestImage
    {
        /// <summary>
        /// Writes an image of the given length, filled with its byte positions, in a new folder.
        /// </summary>
        public static String Write(String fileName, Int32 length)
        {
            String folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Byte[] data = new Byte[length];

            for (Int32 i = 0; i < length; i++)
                data[i] = (Byte)(i * 7);

            String path = Path.Combine(folder, fileName);
            File.WriteAllBytes(path, data);
            return path;
        }
    }
}
