/*
 * Reads a sale reply. Bytes 12 and 13 hold the response code as two text digits, byte 14 is
 * is_receipt, bytes 15 to 18 feed batch_no and bytes 19 to 24 feed txn_no. The receipt text runs
 * from 25 up to the last four bytes.
 */
namespace BankComm {
    public class sale_ans {
        public byte response_code;
        public byte is_receipt;
        public uint batch_no;
        public string txn_no = null;
        public string receipt_data = null;
        public sale_ans() {
        }
        private string ToHex(byte[] data, int offset, int count) {
            string result = string.Empty;
            for (int i = 0; i < count; i++) {
                // The per-byte format string comes from Protocol.bd; batch_no is uint.Parse of the
                // joined result.
                result += string.Format(Protocol.bd(-2031155304), data[offset + i]);
            }
            return result;
        }
        public void Parse(byte[] msg) {
            if (msg.Length < 23) {
                throw new System.Exception(Protocol.bd(-2031155289));
            }
            response_code = byte.Parse(System.Text.Encoding.Default.GetString(msg, 12, 2));
            is_receipt = msg[14];
            batch_no = uint.Parse(ToHex(msg, 15, 4));
            txn_no = ToHex(msg, 19, 6);
            if (msg.Length > 29) {
                // Leaves out the last 4 bytes: a 40-byte message gives 11 bytes of text, indexes
                // 25 to 35.
                receipt_data = System.Text.Encoding.GetEncoding(1254).GetString(msg, 25, msg.Length - 29);
                return;
            }
            receipt_data = string.Empty;
        }
    }
}
