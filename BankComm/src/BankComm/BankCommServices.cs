using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Text;


namespace BankComm
{
    /// <summary>
    /// Fixed 52-byte layout: amount BCD 0-5, first-request flag 6, z_no BCD 7-12, receipt_no BCD
    /// 13-18, invoice flag 19, invoice text 20-31, eku_no BCD 32-37, timestamp text 38-51.
    /// </summary>
    public class sale_req
	{
		public decimal amount;
		public byte flag_first_req;
		public byte flag_invoice;
		public uint z_no;
		public uint receipt_no;
		public string invoice_no;
		public string eku_no;
		public DateTime datetime;

		public sale_req()
		{
			// Keeps the eku_no field all zero digits when no value is assigned.
			this.eku_no = string.Empty;
		}

		private void copy_str(string s, byte[] buf, int offset)
		{
			int i = 0;
			while (i < s.Length)
			{
				// Packs two decimal digits per byte, high nibble first; "1234" becomes 0x12 0x34.
				// Any non-digit character makes byte.Parse throw.
				buf[offset + i / 2] = (byte)(byte.Parse(s.Substring(i, 1)) * 16 + byte.Parse(s.Substring(i + 1, 1)));
				i += 2;
			}
		}

		public byte[] ToBinary()
		{
			byte[] result = new byte[52];
			// 12.5 gives "12.50", then "1250", then "000000001250". More than 12 digits would
			// write past the 6 bytes of the amount field.
			string amountDigits = decimal.Round(this.amount, 2).ToString("F2", CultureInfo.InvariantCulture).Replace(".", string.Empty).PadLeft(12, '0');
			this.copy_str(amountDigits, result, 0);

			result[6] = this.flag_first_req;

			string zNoDigits = this.z_no.ToString().PadLeft(12, '0');
			this.copy_str(zNoDigits, result, 7);

			string receiptNoDigits = this.receipt_no.ToString().PadLeft(12, '0');
			this.copy_str(receiptNoDigits, result, 13);

			result[19] = this.flag_invoice;

			// Exactly 12 bytes are needed here; a longer invoice_no overwrites the eku_no field or
			// throws.
			Encoding.GetEncoding(1254).GetBytes((this.invoice_no ?? string.Empty).PadLeft(12, '0')).CopyTo(result, 20);

			string ekuNoDigits = this.eku_no.PadLeft(12, '0');
			this.copy_str(ekuNoDigits, result, 32);

			// The 14-character timestamp fills the last 14 bytes exactly.
			Encoding.GetEncoding(1254).GetBytes(this.datetime.ToString("yyyyMMddHHmmss")).CopyTo(result, 38);

			return result;
		}
	}
}

namespace BankComm
{
	public enum RemoteErr : byte
	{
		/// <summary>
		/// Bilinmeyen bir hata.
		/// </summary>
		UNKNOWN,
		/// <summary>
		/// Gönderilen CMD geçersiz.
		/// </summary>
		UNKNOWN_CMD,
		/// <summary>
		/// ServicesMsgQ'dan gelen sonucun tipi beklenilen ile uyumsuz.
		/// </summary>
		BAD_RESPONSE,
		/// <summary>
		/// Banka seçilmedi
		/// </summary>
		BANK_NOT_SET,
		/// <summary>
		/// ServicesMsgQ'dan beklenen yanıt süresinde alınamadı.
		/// </summary>
		MSGQ_READ_TO,
		/// <summary>
		/// Şifreleme veya şifre çözme sırasında hata oluştu.
		/// </summary>
		ENC_ERROR,
		/// <summary>
		/// Şifre çözme sırasında hata oluştu.
		/// </summary>
		DEC_ERROR,
		/// <summary>
		/// Şifreli paket geçerli değil. Alınan paketin hash değeri hesaplananla uyuşmuyor.
		/// </summary>
		WRONG_ENC_HASH,
		/// <summary>
		/// Key süresi doldu. Başarılı bir transfer ve ardından KEY_SYNC ile yenilenmeli.
		/// </summary>
		KEY_EXPIRED,
		/// <summary>
		/// Şifreleme başlatılırken hata oluştu. Kullanılan şifreleme kütüphanesinin sağladığı hata kodundan bahsediyor olabilir.
		/// </summary>
		ENC_INIT_ERROR,
		/// <summary>
		///  arts cs lib read write error BalanceInquiry.
		/// </summary>
		ARTS_READ_WRITE_ERR,

        /// <summary>
        /// File read error! 
        /// </summary>
		FILE_READ_ERROR
	}
}
