/*
 * Drives HeaderBuilder through import, model name, image type selection and Build on temporary
 * images, then checks the written file byte by byte. The output is a 48-byte header followed by
 * the unchanged image. The tests cover each header field, the CRC32, rebuilding from a built file,
 * the order in which errors are reported, and CheckHeaderExist.
 */
using FirmwareHeaderBuilder.Controller;
using FirmwareHeaderBuilder.Model;
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace FirmwareHeaderBuilder.Tests
{
    public class HeaderBuilderTests
    {
        private const String Model = "DSYE251JEFU0P0";

        private static Byte[] Part(Byte[] data, Int32 start, Int32 length)
        {
            return data.Skip(start).Take(length).ToArray();
        }

        /// <summary>
        /// Runs the steps in the order Build needs: the import, flagged by CheckHeaderExist so that
        /// a built file can be used as input again, then the model name, then the image type, whose
        /// result is returned.
        /// </summary>
        private static ErrorCode Prepare(HeaderBuilder builder, String path, String model)
        {
            ErrorCode errorCode = builder.ImportImage(path, builder.CheckHeaderExist(path));
            Assert.Equal(ErrorCode.NoError, errorCode);
            Assert.Equal(ErrorCode.NoError, builder.InputModelName(model));
            return builder.SelectImageType(ImageType.CSU30_UserConfig.Index);
        }

        /// <summary>
        /// Ignores the Build result and returns the expected output path, which is fw_ plus the
        /// model name plus the input's extension, in the input's folder.
        /// </summary>
        private static String BuildImage(HeaderBuilder builder, String path)
        {
            Prepare(builder, path, Model);
            builder.Build();
            return Path.Combine(Path.GetDirectoryName(path), "fw_" + Model + Path.GetExtension(path));
        }

        [Fact]
        public void CRC32GivesTheStandardCheckValue()
        {
            Byte[] data = Encoding.ASCII.GetBytes("123456789");

            // 0xCBF43926 is the standard CRC-32 check value for the ASCII digits 1 to 9.
            Assert.Equal(0xCBF43926UL, CRC32.GetInstance().Calculate(data, data.Length));
        }

        [Fact]
        public void BuildWritesTheHeaderAheadOfTheImage()
        {
            String path = TestImage.Write("fw.bin", 1000);
            Byte[] image = File.ReadAllBytes(path);
            HeaderBuilder builder = new HeaderBuilder();
            Assert.Equal(ErrorCode.NoError, Prepare(builder, path, Model));

            // The hour is read on both sides of Build, so a build that crosses an hour boundary
            // still passes.
            String before = DateTime.Now.ToString("yyyyMMddHH");
            Assert.Equal(ErrorCode.BuiltSuccess, builder.Build());
            String after = DateTime.Now.ToString("yyyyMMddHH");

            String builtPath = Path.Combine(Path.GetDirectoryName(path), "fw_" + Model + ".bin");
            Byte[] built = File.ReadAllBytes(builtPath);
            // 1048 is the 48-byte header plus the 1000 image bytes, and bytes 20 to 23 hold that
            // length big-endian as 0x03E8.
            Assert.Equal(1048, built.Length);
            Assert.Equal(Model, Encoding.ASCII.GetString(built, 0, 14));
            Assert.Equal(new Byte[] { 0, 0 }, Part(built, 14, 2));
            Assert.Equal(new Byte[] { 0x10, 0, 0, 0x05 }, Part(built, 16, 4));
            Assert.Equal(new Byte[] { 0, 0, 0x03, 0xE8 }, Part(built, 20, 4));
            Assert.Contains(Encoding.ASCII.GetString(built, 24, 10), new[] { before, after });

            Byte[] checkedBytes = Part(built, 0, 34).Concat(image).ToArray();
            UInt64 crc = CRC32.GetInstance().Calculate(checkedBytes, checkedBytes.Length);
            // The CRC covers the 34 header bytes before its own field plus the image, and it is
            // stored most significant byte first at bytes 34 to 37.
            Assert.Equal(new Byte[] { (Byte)(crc >> 24), (Byte)(crc >> 16), (Byte)(crc >> 8), (Byte)crc }, Part(built, 34, 4));
            Assert.All(Part(built, 38, 10), b => Assert.Equal(0xFF, b));
            Assert.Equal(image, Part(built, 48, 1000));
            Assert.True(builder.CheckHeaderExist(builtPath));
        }

        [Fact]
        public void BuildingFromABuiltImageReplacesItsHeader()
        {
            String path = TestImage.Write("fw.hex", 500);
            HeaderBuilder builder = new HeaderBuilder();
            String builtPath = BuildImage(builder, path);

            // The built file is imported as having a header, and the new build replaces that
            // header. The output name gains _ and the new model, and 548 is one 48-byte header
            // plus the original 500 bytes.
            Assert.Equal(ErrorCode.NoError, Prepare(builder, builtPath, "ACYE35010000AB"));
            Assert.Equal(ErrorCode.BuiltSuccess, builder.Build());

            Byte[] rebuilt = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(path), "fw_" + Model + "_ACYE35010000AB.hex"));
            Assert.Equal(548, rebuilt.Length);
            Assert.Equal("ACYE35010000AB", Encoding.ASCII.GetString(rebuilt, 0, 14));
            Assert.Equal(File.ReadAllBytes(path), Part(rebuilt, 48, 500));
        }

        [Fact]
        public void BuildReportsWhatIsMissingOrCannotBeWritten()
        {
            String path = TestImage.Write("fw.bin", 100);
            HeaderBuilder builder = new HeaderBuilder();
            // Build reports the first missing input, checking the image first, then the model
            // name, then the image type.
            Assert.Equal(ErrorCode.ImageDataNotReady, builder.Build());

            builder.ImportImage(path);
            Assert.Equal(ErrorCode.ModelNameNotReady, builder.Build());

            builder.InputModelName(Model);
            Assert.Equal(ErrorCode.ImageTypeIndexNotExist, builder.SelectImageType(24));
            // With no valid selection, Build repeats the code that SelectImageType gave.
            Assert.Equal(ErrorCode.ImageTypeIndexNotExist, builder.Build());

            builder.SelectImageType(0);
            // A folder sitting at the output path makes the write fail.
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(path), "fw_" + Model + ".bin"));
            Assert.Equal(ErrorCode.BuiltFileError, builder.Build());
        }

        [Fact]
        public void ImportAndModelNameReportTheirErrorsAndClearEarlierInput()
        {
            String path = TestImage.Write("fw.bin", 48);
            String missing = Path.Combine(Path.GetDirectoryName(path), "missing.bin");
            HeaderBuilder builder = new HeaderBuilder();
            Prepare(builder, path, Model);

            Assert.Equal(ErrorCode.FilePathEmpty, builder.ImportImage(""));
            Assert.Equal(ErrorCode.FileNotExist, builder.ImportImage(missing));
            // Null counts as an empty path, and claiming a header that this plain 48-byte file
            // lacks gives ReadFileError.
            Assert.Equal(ErrorCode.FilePathEmpty, builder.ImportImage(null, true));
            Assert.Equal(ErrorCode.FileNotExist, builder.ImportImage(missing, true));
            Assert.Equal(ErrorCode.ReadFileError, builder.ImportImage(path, true));
            // After the failed imports no image is left, so Build stops at its first check again.
            Assert.Equal(ErrorCode.ImageDataNotReady, builder.Build());

            builder.ImportImage(path);
            Assert.Equal(ErrorCode.ModelNameEmpty, builder.InputModelName(""));
            Assert.Equal(ErrorCode.ModelNameLenError, builder.InputModelName("DSYE251JEFU0P"));
            // A rejected model name likewise clears the earlier valid one.
            Assert.Equal(ErrorCode.ModelNameNotReady, builder.Build());
        }

        [Fact]
        public void CheckHeaderExistRejectsFilesWithoutAValidHeader()
        {
            String path = TestImage.Write("fw.bin", 200);
            HeaderBuilder builder = new HeaderBuilder();
            String builtPath = BuildImage(builder, path);
            Byte[] built = File.ReadAllBytes(builtPath);

            // Byte 100 lies in the image, past the 48-byte header, so the check must cover the
            // image bytes too.
            built[100] ^= 0xFF;
            File.WriteAllBytes(builtPath, built);
            Assert.False(builder.CheckHeaderExist(builtPath));

            // A header on its own, a file without a header and an empty path all give false rather
            // than throwing.
            File.WriteAllBytes(builtPath, Part(built, 0, 48));
            Assert.False(builder.CheckHeaderExist(builtPath));
            Assert.False(builder.CheckHeaderExist(path));
            Assert.False(builder.CheckHeaderExist(""));
        }
    }
}
