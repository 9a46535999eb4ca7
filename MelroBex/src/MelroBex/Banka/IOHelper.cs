namespace MelroBex.Banka
{
    /// <summary>
    /// Packed BCD for the GMP3 bank fields (written for this build: the first commit calls it but
    /// does not hold it): two decimal digits a byte, most significant first, zero-padded to the
    /// field width.
    /// </summary>
    public static class IOHelper
    {
        public static byte[] GetAsBCD(long value, int length)
        {
            byte[] bcd = new byte[length];
            for (int i = length - 1; i >= 0; i--)
            {
                int low = (int)(value % 10);
                value /= 10;
                int high = (int)(value % 10);
                value /= 10;
                bcd[i] = (byte)((high << 4) | low);
            }
            return bcd;
        }

        public static int GetFromBCD(byte[] bcd)
        {
            int value = 0;
            foreach (byte b in bcd)
                value = value * 100 + (b >> 4) * 10 + (b & 0x0F);
            return value;
        }
    }
}
