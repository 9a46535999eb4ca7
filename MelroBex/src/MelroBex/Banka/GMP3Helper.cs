/*
 * Builds the optional-parameter byte block sent with void and refund requests. Each value becomes
 * a tag-length-value entry whose two tag bytes come from the shared Receive instance. The entries
 * are concatenated and wrapped in one outer entry tagged with ResultRoot, the same layout
 * Receive.convert parses. Inputs that are null, empty or not positive add no entry, and if none
 * are added the public methods return null rather than an empty block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MelroBex.Banka
{
    public class GMP3Helper
    {
        /// <summary>
        /// Read only for its tag byte pairs, so building and parsing share one set of tags.
        /// </summary>
        public static Receive rec = new Receive();

        /// <summary>
        /// Entries are added in the order bank, merchant password, sequence number. A seqNo of 0
        /// still adds an entry, since only null is skipped.
        /// </summary>
        public static byte[] GetVoidParams(string bankId_termId, string merchPass, int? seqNo)
        {
            List<byte> opParamBytes = new List<byte>();

            if (!string.IsNullOrEmpty(bankId_termId))
                opParamBytes.AddRange(GetGMP3ManualBankParam(bankId_termId));

            if (!string.IsNullOrEmpty(merchPass))
                opParamBytes.AddRange(GetGMP3MerchantPassParam(merchPass));

            if (seqNo != null)
                opParamBytes.AddRange(GetGmp3SeqNoParam((int)seqNo));

            if (opParamBytes.Count > 0)
                return GetOptionalParamBlock(opParamBytes.ToArray());

            return null;
        }

        /// <summary>
        /// Entries are added in the order bank, merchant password, reference number, amount.
        /// </summary>
        public static byte[] GetRefundParams(string bankId_termId, string merchPass, string refNo, decimal totalAmount)
        {
            List<byte> opParamBytes = new List<byte>();

            if (!string.IsNullOrEmpty(bankId_termId))
                opParamBytes.AddRange(GetGMP3ManualBankParam(bankId_termId));

            if (!string.IsNullOrEmpty(merchPass))
                opParamBytes.AddRange(GetGMP3MerchantPassParam(merchPass));

            if (!string.IsNullOrEmpty(refNo))
                opParamBytes.AddRange(GetGMP3BankRefParam(refNo));

            // Converts to minor units by multiplying by 100 and truncating, so 12.345 becomes
            // 1234; amounts of zero or below add no entry.
            if (totalAmount > 0)
                opParamBytes.AddRange(GetGMP3TotalAmountParam((int)(totalAmount * 100)));

            if (opParamBytes.Count > 0)
                return GetOptionalParamBlock(opParamBytes.ToArray());

            return null;
        }

        /// <summary>
        /// Lays out the ResultRoot tag, one length byte, then the entries. The length is cast to
        /// byte, so the combined entries must stay within 255 bytes for the length to describe
        /// them.
        /// </summary>
        private static byte[] GetOptionalParamBlock(byte[] opParamBytes)
        {
            List<byte> opParams = new List<byte>();

            opParams.Add(rec.ResultRoot[0]);
            opParams.Add(rec.ResultRoot[1]);
            opParams.Add((byte)opParamBytes.Length);
            opParams.AddRange(opParamBytes);

            return opParams.ToArray();
        }

        private static byte[] GetGMP3TotalAmountParam(int totalAmount)
        {
            List<byte> opParams = new List<byte>();
            // The length byte is taken from the array GetAsBCD returns, not from the width
            // argument 6.
            byte[] toByte = IOHelper.GetAsBCD(totalAmount, 6);

            opParams.Add(rec.Amount[0]);
            opParams.Add(rec.Amount[1]);
            opParams.Add((byte)toByte.Length);
            opParams.AddRange(toByte);

            return opParams.ToArray();
        }

        private static byte[] GetGMP3ManualBankParam(string bankId_termId)
        {
            List<byte> opParams = new List<byte>();

            opParams.Add(rec.BankInfo[0]);
            opParams.Add(rec.BankInfo[1]);

            string bankInfoStr = string.Format("{0}", bankId_termId);

            // The length byte counts characters, which equals the ASCII byte count only for plain
            // ASCII input; like every entry, the value must stay within 255 bytes.
            opParams.Add((byte)bankInfoStr.Length);
            opParams.AddRange(Encoding.ASCII.GetBytes(bankInfoStr.ToCharArray(), 0, bankInfoStr.Length));

            return opParams.ToArray();
        }

        private static byte[] GetGMP3MerchantPassParam(string merchPass)
        {
            List<byte> opParams = new List<byte>();

            opParams.Add(rec.MerchantPass[0]);
            opParams.Add(rec.MerchantPass[1]);

            byte[] toByte = Encoding.ASCII.GetBytes(merchPass.ToCharArray(), 0, merchPass.Length);

            opParams.Add((byte)toByte.Length);
            opParams.AddRange(toByte);

            return opParams.ToArray();
        }

        private static byte[] GetGMP3BankRefParam(string bankRef)
        {
            List<byte> opParams = new List<byte>();

            opParams.Add(rec.BankRefNo[0]);
            opParams.Add(rec.BankRefNo[1]);

            byte[] toByte = Encoding.ASCII.GetBytes(bankRef.ToCharArray(), 0, bankRef.Length);

            opParams.Add((byte)toByte.Length);
            opParams.AddRange(toByte);

            return opParams.ToArray();
        }

        private static byte[] GetGmp3SeqNoParam(int seqNo)
        {
            List<byte> opParams = new List<byte>();
            // Width argument 3 here; Receive.convert reads this value back with
            // IOHelper.GetFromBCD.
            byte[] toByte = IOHelper.GetAsBCD(seqNo, 3);

            opParams.Add(rec.SequenceNumber[0]);
            opParams.Add(rec.SequenceNumber[1]);
            opParams.Add((byte)toByte.Length);
            opParams.AddRange(toByte);

            return opParams.ToArray();
        }
    }
}
