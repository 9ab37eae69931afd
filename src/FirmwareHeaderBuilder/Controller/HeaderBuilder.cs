/*
 * Holds an imported firmware image, a 14-character model name and an image type, and combines them
 * into a 48-byte header written ahead of the image in a new file. A caller loads the image with
 * ImportImage, passing true when the file already starts with a header so that header is stripped.
 * It then sets the name with InputModelName and the type with SelectImageType, and finally calls
 * Build, which reports every outcome as an ErrorCode instead of throwing. CheckHeaderExist
 * recomputes the checksum of an existing file to tell whether it already carries such a header.
 */
using FirmwareHeaderBuilder.Model;
using GalteVan.Lib.Convert;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace FirmwareHeaderBuilder.Controller
{
    class HeaderBuilder
    {
        private String imagePath;
        private Byte[] imageDataArray;
        private Boolean isImageReady;
        private Byte[] modelNameArray;
        private Boolean isModelNameReady;
        private ImageType imageType;
        private CRC32 crc32Handler;
        private String modelName;

        public HeaderBuilder()
        {
            imageDataArray = null;
            isImageReady = false;
            modelNameArray = null;
            isModelNameReady = false;
            modelName = "";
            crc32Handler = CRC32.GetInstance();
        }

        /// <summary>
        /// Lays out three 16-byte blocks. Block 1 holds the model name and zero padding. Block 2
        /// holds the 4-byte type code, the big-endian image length and the first eight time
        /// characters. Block 3 holds the last two time characters, the 4-byte checksum and 0xFF
        /// padding.
        /// </summary>
        public ErrorCode Build()
        {
            if (!isImageReady)
                return ErrorCode.ImageDataNotReady;

            if (!isModelNameReady)
                return ErrorCode.ModelNameNotReady;

            if (imageType == null)
                return ErrorCode.ImageTypeIndexNotExist;

            Byte[] header1Array = new Byte[16];
            Byte[] header2Array = new Byte[16];
            Byte[] header3Array = new Byte[16];

            Array.Clear(header1Array, 0, 16);

            // Only bytes that the copies below leave untouched keep these fills: bytes 14-15 of
            // block 1 stay zero, and bytes 6-15 of block 3 stay 0xFF.
            for (int i = 0; i < 16; i++)
            {
                header2Array[i] = 0xFF;
                header3Array[i] = 0xFF;
            }

            Byte[] imgLenArray;
            Byte[] createTimeArray;
            Byte[] crcArray;

            try
            {
                Array.Copy(modelNameArray, 0, header1Array, 0, modelNameArray.Length);
                imgLenArray = GetImgLenBytes(imageDataArray);
                createTimeArray = GetCreateTimeBytes();
                // Any exception inside this block is reported as MemoryAllocationError.
                Array.Copy(imageType.CodeArray, 0, header2Array, 0, 4);
                Array.Copy(imgLenArray, 0, header2Array, 4, 4);
                // The 10-character timestamp spans two blocks: its eight date characters fill
                // block 2 bytes 8-15, and the two hour characters go to block 3 bytes 0-1.
                Array.Copy(createTimeArray, 0, header2Array, 8, 8);
                Array.Copy(createTimeArray, 8, header3Array, 0, 2);
                // The checksum must be taken after the hour bytes are placed, because GetCRC32
                // reads block 3 bytes 0-1, and before it is stored at bytes 2-5, which the
                // checksum itself excludes.
                crcArray = GetCRC32(header1Array, header2Array, header3Array, imageDataArray);
                Array.Copy(crcArray, 0, header3Array, 2, 4);
            }
            catch
            {
                return ErrorCode.MemoryAllocationError;
            }

            // The output is the 48 header bytes followed by the unchanged image, so it is always
            // 48 bytes longer than the image.
            List<Byte> allBinArray = new List<byte>();
            allBinArray.AddRange(header1Array);
            allBinArray.AddRange(header2Array);
            allBinArray.AddRange(header3Array);
            allBinArray.AddRange(imageDataArray);

            try
            {
                String fileFullPath = Path.GetFullPath(imagePath);
                String ext = Path.GetExtension(imagePath);
                String destPath;

                // For example, fw.bin with model ABCDEFGHIJKLMN gives fw_ABCDEFGHIJKLMN.bin in the
                // same folder; a path without an extension just gets _ABCDEFGHIJKLMN appended, so
                // the source file is not overwritten.
                if (String.IsNullOrEmpty(ext))
                    destPath = fileFullPath + "_" + modelName;
                else
                    destPath = Path.ChangeExtension(fileFullPath, null) + "_" + modelName + ext;

                // A failure while resolving the path or writing the file is reported as
                // BuiltFileError.
                File.WriteAllBytes(destPath, allBinArray.ToArray());                
            }
            catch
            {
                return ErrorCode.BuiltFileError;
            }
            
            return ErrorCode.BuiltSuccess;
        }

        /// <summary>
        /// Returns true only when the file is longer than 48 bytes, its first four bytes decode
        /// through all three converters, and the checksum recomputed as in Build matches block 3
        /// bytes 2-5. An empty path, a missing file, a read error or a file of 48 bytes or fewer
        /// gives false.
        /// </summary>
        public Boolean CheckHeaderExist(String filePath)
        {
            Boolean isHeaderExist = false;

            if (!String.IsNullOrEmpty(filePath))
            {
                if (File.Exists(filePath))
                {
                    try
                    {
                        Byte[] fileDataArray = File.ReadAllBytes(filePath);

                        if (((fileDataArray != null) && (fileDataArray.Length > 48)))
                        {
                            String mainTypeString, inputConfigString, safetyRegString;

                            mainTypeString = Encoding.ASCII.GetString(fileDataArray, 0, 2);
                            inputConfigString = Encoding.ASCII.GetString(fileDataArray, 2, 1);
                            safetyRegString = Encoding.ASCII.GetString(fileDataArray, 3, 1);

                            // The model-name prefix is read as a 2-character major type followed
                            // by a 1-character input configuration and a 1-character safety
                            // regulation; if any converter returns null, the checksum is never
                            // computed.
                            if ((MajorTypeConvert.ToMajorType(mainTypeString) != null) && (InputConfigConvert.ToInputConfig(inputConfigString) != null) && (SafetyRegulationConvert.ToSafetyRegulation(safetyRegString) != null))
                            {
                                Byte[] header1, header2, header3, imageArray;

                                header1 = new Byte[16];
                                header2 = new Byte[16];
                                header3 = new Byte[16];
                                imageArray = new Byte[fileDataArray.Length - 48];

                                Array.Copy(fileDataArray, 0, header1, 0, 16);
                                Array.Copy(fileDataArray, 16, header2, 0, 16);
                                Array.Copy(fileDataArray, 32, header3, 0, 16);
                                Array.Copy(fileDataArray, 48, imageArray, 0, fileDataArray.Length - 48);
                                                                
                                Byte[] headerCrcArray = GetCRC32(header1, header2, header3, imageArray);

                                // The comparison follows the most-significant-first byte order
                                // that GetCRC32 produces.
                                isHeaderExist = headerCrcArray[0] == header3[2] && headerCrcArray[1] == header3[3] && 
                                                headerCrcArray[2] == header3[4] && headerCrcArray[3] == header3[5];
                            }
                        }                        
                    }
                    catch
                    {
                        //沒什麼要做的
                    }
                }
            }

            return isHeaderExist;
        }

        /// <summary>
        /// Resets only the image state; the model name and image type remain, so another image can
        /// be built with the same settings.
        /// </summary>
        public void ClearImage()
        {
            imagePath = String.Empty;
            isImageReady = false;
            imageDataArray = null;
        }

        /// <summary>
        /// Stores the length as a big-endian 32-bit value. On a little-endian machine a 1000-byte
        /// image gives E8 03 00 00 from BitConverter, which is reversed to 00 00 03 E8.
        /// </summary>
        private Byte[] GetImgLenBytes(Byte[] imageArray)
        {
            Byte[] imgLenArray = BitConverter.GetBytes(imageArray.Length);
            Array.Reverse(imgLenArray);
            return imgLenArray;
        }

        /// <summary>
        /// Local time in yyyyMMddHH format is always 10 ASCII digits, which Build splits into 8 and
        /// 2 across blocks 2 and 3.
        /// </summary>
        private Byte[] GetCreateTimeBytes()
        {
            DateTime time = DateTime.Now;
            String timeString = time.ToString("yyyyMMddHH");

            return Encoding.ASCII.GetBytes(timeString);
        }

        /// <summary>
        /// Checksums 34 header bytes, namely blocks 1 and 2 plus block 3 bytes 0-1, and then the
        /// whole image. Build and CheckHeaderExist both depend on this exact range, so the two must
        /// stay consistent.
        /// </summary>
        private Byte[] GetCRC32(Byte[] segment1, Byte[] segment2, Byte[] segment3, Byte[] imageArray)
        {
            List<Byte> allDataArray = new List<byte>();
            allDataArray.AddRange(segment1);
            allDataArray.AddRange(segment2);
            allDataArray.AddRange(new Byte[] { segment3[0], segment3[1] });
            allDataArray.AddRange(imageArray);
            UInt64 crcResult = crc32Handler.Calculate(allDataArray.ToArray(), allDataArray.Count);

            // The low 32 bits are split most significant first, so 0x12345678 becomes 12 34 56 78.
            Byte[] crcArray = new Byte[4];
            crcArray[0] = (Byte)((crcResult & 0xff000000) >> 24);
            crcArray[1] = (Byte)((crcResult & 0x00ff0000) >> 16);
            crcArray[2] = (Byte)((crcResult & 0x0000ff00) >> 8);
            crcArray[3] = (Byte)((crcResult & 0x000000ff));

            return crcArray;
        }

        /// <summary>
        /// ClearImage runs first, so after any failure no image is ready and Build returns
        /// ImageDataNotReady.
        /// </summary>
        public ErrorCode ImportImage(String filePath)
        {
            ErrorCode errorCode = ErrorCode.NoError;
            ClearImage();

            if (!String.IsNullOrEmpty(filePath))
            {
                if (File.Exists(filePath))
                {
                    try
                    {
                        imageDataArray = File.ReadAllBytes(filePath);
                        imagePath = filePath;
                        isImageReady = true;
                    }
                    catch
                    {
                        errorCode = ErrorCode.ReadFileError;
                    }
                }
                else
                {
                    errorCode = ErrorCode.FileNotExist;
                }
            }
            else
            {
                errorCode = ErrorCode.FilePathEmpty;
            }

            return errorCode;
        }

        /// <summary>
        /// When isHeaderExist is true, the first 48 bytes are dropped so that Build adds a fresh
        /// header instead of stacking a second one. A file of 48 bytes or fewer is reported as
        /// ReadFileError. When it is false, the method defers to the single-argument overload.
        /// </summary>
        public ErrorCode ImportImage(String filePath, Boolean isHeaderExist)
        {
            if (isHeaderExist)
            {
                ErrorCode errorCode = ErrorCode.NoError;
                imagePath = String.Empty;
                isImageReady = false;
                imageDataArray = null;

                if (!String.IsNullOrEmpty(filePath))
                {
                    if (File.Exists(filePath))
                    {
                        try
                        {
                            Byte[] tmpImageDataArray = File.ReadAllBytes(filePath);
                            if ((tmpImageDataArray != null) && (tmpImageDataArray.Length > 48))
                            {
                                imageDataArray = new byte[tmpImageDataArray.Length - 48];
                                Array.Copy(tmpImageDataArray, 48, imageDataArray, 0, imageDataArray.Length);
                                imagePath = filePath;
                                isImageReady = true;
                            }
                            else
                            {
                                errorCode = ErrorCode.ReadFileError;
                            }
                        }
                        catch
                        {
                            errorCode = ErrorCode.ReadFileError;
                        }
                    }
                    else
                    {
                        errorCode = ErrorCode.FileNotExist;
                    }
                }
                else
                {
                    errorCode = ErrorCode.FilePathEmpty;
                }

                return errorCode;
            }
            else
            {
                return ImportImage(filePath);
            }
            
        }

        /// <summary>
        /// A 14-character name encodes to 14 ASCII bytes, which fill block 1 up to its two zero
        /// bytes. The previous name is cleared first, so after a rejected name Build returns
        /// ModelNameNotReady.
        /// </summary>
        public ErrorCode InputModelName(String name)
        {
            ErrorCode errorCode = ErrorCode.NoError;
            modelNameArray = null;
            isModelNameReady = false;

            if (!String.IsNullOrEmpty(name))
            {
                if (name.Length == 14)
                {
                    try
                    {
                        modelNameArray = Encoding.GetEncoding("us-ascii", EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback).GetBytes(name);
                        modelName = name;
                        isModelNameReady = true;
                    }
                    catch
                    {
                        errorCode = ErrorCode.ModelNameInputTypeError;
                    }
                }
                else
                {
                    errorCode = ErrorCode.ModelNameLenError;
                }
            }
            else
            {
                errorCode = ErrorCode.ModelNameEmpty;
            }

            return errorCode;
        }

        /// <summary>
        /// Stores whatever ImageType.Parse returns, so an unknown index also erases any earlier
        /// valid type.
        /// </summary>
        public ErrorCode SelectImageType(UInt16 imageTypeIndex)
        {
            imageType = ImageType.Parse(imageTypeIndex);

            return imageType == null ? ErrorCode.ImageTypeIndexNotExist : ErrorCode.NoError;
        }
    }
}
