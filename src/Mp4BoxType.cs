/*
 * Box type codes stored as 32-bit unsigned values; one type is defined.
 */
namespace TelreTro.Mp4
{
    public enum Mp4BoxType : uint
    {
        _DI8 = 0x38696420
    }
}
