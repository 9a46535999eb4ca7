/*
 * Builds and checks length-prefixed, CRC-protected command packets, and holds the command byte
 * values used with them.
 */
namespace BankComm {
    public class ipc {
        public const byte CMD_SALE = 5;
        public const byte CMD_PRINT_RECEIPT = 191;
        public const byte CMD_ENCOFF = 128;
        public const byte CMD_ENCON = 127;
        public const byte CMD_DIE = 124;
        public const byte CMD_SHOW = 125;
        public const byte CMD_HIDE = 126;
        public const byte CMD_DATE = 131;
        public const byte CMD_KEYEX = 129;
        public const byte CMD_PARAM = 122;
        public const byte CMD_ACQSEL = 130;
        public const byte CMD_GENERAL_MENU = 218;
        public const byte CMD_EOD_BATCH_CLOSE = 9;
        public const byte CMD_ECHO = 236;
        public const byte CMD_HALLO = 133;
        public const int CodePage = 1254;
        public ipc() {
        }
        /// <summary>
        /// This is the reflected CRC-32: the register starts at all ones, data bits are fed low bit
        /// first, the constant is 3988292384 (0xEDB88320), and the result is inverted at the end. A
        /// len of -1 means from start to the end of data. The 4-byte result is stored with its high
        /// byte first.
        /// </summary>
        public static byte[] crc32(byte[] data, int start, int len) {
            byte[] result = new byte[4];
            uint crc = uint.MaxValue;
            if (len == -1) {
                len = data.Length - start;
            }
            // The loop bound is start + len, so len bytes from start are covered.
            for (int i = start; i < start + len; i++) {
                for (int bit = 0; bit < 8; bit++) {
                    uint low = crc & 1u;
                    crc >>= 1;
                    if ((low ^ (uint)((data[i] >> bit) & 1)) != 0) {
                        crc ^= 3988292384u;
                    }
                }
            }
            crc = ~crc;
            result[0] = (byte)(crc >> 24);
            result[1] = (byte)(crc >> 16);
            result[2] = (byte)(crc >> 8);
            result[3] = (byte)crc;
            return result;
        }
        public static byte[] pack_cmd(byte cmd, byte p1, byte p2, byte[] data) {
            // The layout is a 2-byte length, two zero bytes, four fixed bytes, cmd twice, p1, p2,
            // the data, and a 4-byte CRC. With 3 data bytes, the packet is 19 bytes and the length
            // is 13. The CRC covers indexes 2 to 14 and is stored at 15 to 18.
            byte[] packet = new byte[16 + (data != null ? data.Length : 0)];
            int length = packet.Length - 6;
            // The low byte is written first.
            packet[0] = (byte)(length & 255);
            packet[1] = (byte)(length >> 8);
            packet[2] = 0;
            packet[3] = 0;
            packet[4] = 65;
            packet[5] = 66;
            packet[6] = 76;
            packet[7] = 77;
            packet[8] = cmd;
            packet[9] = cmd;
            packet[10] = p1;
            packet[11] = p2;
            if (data != null) {
                data.CopyTo(packet, 12);
            }
            crc32(packet, 2, packet.Length - 6).CopyTo(packet, packet.Length - 4);
            return packet;
        }
        public static void check_res(byte[] data, byte cmd) {
            // The first byte is read as the high byte of the length.
            int length = data[1] + data[0] * 256;
            if (length != data.Length - 6) {
                throw new System.Exception(Protocol.bd(-2031155691));
            }
            // Same span as pack_cmd: everything between the 2-byte length and the trailing 4-byte
            // CRC.
            byte[] crc = crc32(data, 2, data.Length - 6);
            int offset = data.Length - 4;
            if (crc[0] != data[offset] || crc[1] != data[offset + 1] || crc[2] != data[offset + 2] || crc[3] != data[offset + 3]) {
                throw new System.Exception(Protocol.bd(-2031155666));
            }
        }
    }
}
