/// <summary>
/// Explicit layout overlays an int and its four bytes, so Byte0 to Byte3 read and write the int's
/// bytes in memory order. On little-endian hardware Byte0 is the lowest byte.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
internal struct PackedInt {
    [System.Runtime.InteropServices.FieldOffset(0)]
    public int Raw;
    [System.Runtime.InteropServices.FieldOffset(0)]
    public byte Byte0;
    [System.Runtime.InteropServices.FieldOffset(1)]
    public byte Byte1;
    [System.Runtime.InteropServices.FieldOffset(2)]
    public byte Byte2;
    [System.Runtime.InteropServices.FieldOffset(3)]
    public byte Byte3;

    public PackedInt(int value) {
        // A struct constructor must assign every field, so the bytes are zeroed before Raw
        // overwrites all four.
        Byte0 = Byte1 = Byte2 = Byte3 = 0;
        Raw = value;
    }

    public static implicit operator PackedInt(int value) {
        return new PackedInt(value);
    }

    public static implicit operator int(PackedInt value) {
        return value.Raw;
    }
}
