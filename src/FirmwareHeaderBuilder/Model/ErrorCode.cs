/*
 * Defines a byte-backed set of status codes, with NoError as zero, covering file, model-name,
 * image, memory and build outcomes.
 */
namespace FirmwareHeaderBuilder.Model
{
    enum ErrorCode : byte
    {
        NoError,
        FilePathEmpty,
        FileNotExist,
        ReadFileError,
        ModelNameEmpty,
        ModelNameLenError,
        ModelNameInputTypeError,
        ModelNameNotReady,
        ImageTypeIndexNotExist,
        ImageDataNotReady,
        MemoryAllocationError,
        BuiltFileError,
        BuiltSuccess,
    }
}
