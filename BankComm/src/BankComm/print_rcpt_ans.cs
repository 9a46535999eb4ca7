/*
 * Reads a receipt-print reply. Bytes 12 and 13 hold the response code as two text digits. When the
 * message is longer than 18 bytes, bytes 14 and 15 give a text length (high byte first). If bytes
 * 16 and 17 are 223 and 1, that many bytes from 18 are decoded with code page 1254.
 */
namespace BankComm {
    public class print_rcpt_ans {
        public byte response_code;
        public string print_receipt = string.Empty;
        public print_rcpt_ans() {
        }
        public void Parse(byte[] msg) {
            if (msg.Length < 12) {
                throw new System.Exception(Protocol.bd(-2031155514));
            }
            response_code = byte.Parse(System.Text.Encoding.Default.GetString(msg, 12, 2));
            if (msg.Length > 18) {
                int length = msg[15] + msg[14] * 256;
                if (length > 0 && msg[16] == 223 && msg[17] == 1) {
                    print_receipt = System.Text.Encoding.GetEncoding(1254).GetString(msg, 18, length);
                }
            }
        }
    }
}
