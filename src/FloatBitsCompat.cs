/*
 * Reinterprets a uint bit pattern as an IEEE 754 float and back, keeping every bit, unlike a
 * numeric cast.
 */
namespace Brabevik.Tags.ModbusTcp.Compat;

internal static class FloatBitsCompat
{
    internal static float ToSingle(uint bits)
    {
        return BitConverter.UInt32BitsToSingle(bits);
    }

    internal static uint ToBits(float value)
    {
        return BitConverter.SingleToUInt32Bits(value);
    }
}
