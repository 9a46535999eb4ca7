/*
 * Gathers the static values used when working with the ÖKC device. SendCommand holds command
 * strings, and payment codes sit in string arrays. Result numbers appear twice, once as int
 * members of returnCode and once as the rCode enum, with matching numbers for the shared names.
 * setCreditCardSaleRequest holds one shared card-sale request in static properties, each paired
 * with an _assign bool. Card results come back through the static CreditCardResponse fields or
 * through a CreditCardResponseOut instance, which newOutCCInfo builds with preset values.
 */
using System;

namespace MelroBex
{
    /// <summary>
    /// Statik olan parametreler toplu olarak barındırılıyor.
    /// </summary>
    public static class Parameters
    {

        #region Ortak Değişkenler
        public enum ConnectParametres
        {
            notConnected, // Elektron Cihaz bağlı değil
            connecting, // Bağlanmaya çalışıyor
            connected,   // Bağlı
            startConnection, // bağlantı başlat
            closeConnection, // bağlantıyı kapatt
        }

        /// <summary>
        /// Members start at 1, so default(TypeFatura) is 0 and matches no named value; TypeInvRec
        /// and TypeVKN_TCKN below share this.
        /// </summary>
        public enum TypeFatura
        {
            Fatura = 1,
            EFatura = 2,
            EArsivFatura = 3
        }

        public enum TypeInvRec
        {
            Invoice2 = 1,
            Receipt = 2
        }
        public enum TypeVKN_TCKN
        {
            VKN = 1,
            TCKN = 2
        }
        #region ÖKC İle HaberleşmektekullanılanKomutlar

        /// <summary>
        /// ÖKC'ye(Yazarkasa) bilgi iletmek için kullanılan komutlar
        /// <para>Açıklamalardaki ÖKC, yazarkasa için kullanılacaktır</para>
        /// </summary>
        public struct SendCommand
        {
            /// <summary>
            /// Every SendCommand member is a static field rather than a const, so any code can
            /// reassign it at runtime and all later readers see the new string.
            /// </summary>
            public static string FPR_Numbers = "‘";

            public static string TAXnumber = "a";
            public static string TaxRates = "b";
            public static string DecimalPoint = "c";
            /// <summary>
            /// Farklı ödeme tipleriyle ödeme işleminin yapıldığı komutlar
            /// </summary>
            public static string PaymentType = "d";

            /// <summary>
            /// Nakit, Açık hesap, Çek, Çek Açık ve Borç ödeme tipleriyle ödeme alınmasını sağlayan komutlar
            /// </summary>
            public static string[] PaymentType_PaymentNumber = { "0", "1", "2", "9", "A", "B", "C", "D", "E" };
            /// <summary>
            /// Amerikan Doları, Euro, Sterlin ve Ruble para birimiyle ödeme alınmasını sağlayan komutlar
            /// </summary>
            public static string[] PaymentType_Currency = { "3", "4", "5", "6", "7", "8" };

            /// <summary>
            /// Fiş bilgilerinin elde edilmesi için kullanılır.
            /// </summary>
            public static string CurrentReceipt = "r";
            public static string AmountsByTaxGroups = "m";
            public static string AvailableAamountsOfVariousPayments = "n0";
            /// <summary>
            /// Son ödemenin iptalinde kullanılır
            /// </summary>
            public static string voidLastPayment = "2p1";

            public static string extendedDailyReport = "\u007FZ";
            public static string ReadReceiptAmountLimit = "eP";
            /// <summary>
            /// Kasa ÇekmeceSinin Acilmasi
            /// </summary>
            public static string OpeningSafeBox = "*";

            /// <summary>
            /// Ekü Yazdırılması
            /// </summary>
            public static string FiscalNumberPrinting = "|J1;N;";
            /// <summary>
            /// Ekü Okunması
            /// </summary>
            public static string FiscalNumberReading = "|J0;N;";
        }
        #endregion

        /// <summary>
        /// Only some members are const; Error_NotConnectCoupling and Error_General are static ints,
        /// so they cannot serve as switch case labels while the const members can.
        /// </summary>
        public struct returnCode
        {
           
            /// <summary>
            /// Has no counterpart in rCode, so casting -2 to rCode yields an unnamed value. The
            /// same is true of 105 and 106 below.
            /// </summary>
            public static int Error_NotConnectCoupling = -2;
            public static int Error_General = -1;
            public const int Success = 0;

            public const int CreditCard_SetNewRequest = 100;
            public const int CreditCard_RequestIsNull = 101;
            public const int CreditCard_RequestSetValue = 102;
            public const int CreditCard_NotSetCardProcessType = 103;
            public const int useBank = 104;
            public const int CreditCardSucces_TerminalException = 105;
            public const int FiscalNumberWrongLenght = 106;
            public const int UNDEFINED = 256;
            /// <summary>
            /// Device result codes run from 256 to 274 but skip 264 and 268, so a cast from those
            /// numbers to rCode gives no named member.
            /// </summary>
            public const int BAD_INPUT_DATA = 257;
            public const int TIMEOUT = 258;
            public const int NACK = 259;
            public const int CRC = 260;
            public const int BAD_RECEIPT = 261;
            public const int BAD_RESPONSE = 262;
            public const int RETRIED = 263;
            public const int NO_PRINTER = 265;
            public const int PRINTER_BUSY = 266;
            public const int NBL_NOT_SAME = 267;
            public const int BUSY_TIMEOUT = 269;
            public const int UNKNOWN_DEVICE = 270;
            public const int PORT_NOT_OPEN = 271;
            public const int PAPER_EMPTY = 272;
            public const int LOW_VOLTAGE = 273;
            public const int BUSY_PARAMETERS = 274;
            public const int OpenInvoiceNotSetNumber = 1001;

        }

        /// <summary>
        /// Enum form of the shared codes; for example (int)rCode.TIMEOUT is 258, equal to
        /// returnCode.TIMEOUT, so the two can be compared after a cast.
        /// </summary>
        public enum rCode
        {
            Error_General = -1,
            Success = 0,

            CreditCard_SetNewRequest = 100,
            CreditCard_RequestIsNull = 101,
            CreditCard_RequestSetValue = 102,
            CreditCard_NotSetCardProcessType = 103,
            useBank=104,

            UNDEFINED = 256,
            BAD_INPUT_DATA = 257,
            TIMEOUT = 258,
            NACK = 259,
            CRC = 260,
            BAD_RECEIPT = 261,
            BAD_RESPONSE = 262,
            RETRIED = 263,
            NO_PRINTER = 265,
            PRINTER_BUSY = 266,
            NBL_NOT_SAME = 267,
            BUSY_TIMEOUT = 269,
            UNKNOWN_DEVICE = 270,
            PORT_NOT_OPEN = 271,
            PAPER_EMPTY = 272,
            LOW_VOLTAGE = 273,
            BUSY_PARAMETERS = 274,

            OpenInvoiceNotSetNumber = 1001
        }

        /// <summary>
        /// Each value equals its member name, so PrintColor.Red and nameof(PrintColor.Red) are the
        /// same string.
        /// </summary>
        public struct PrintColor
        {
            public const string Red = "Red";
            public const string Blue = "Blue";
            public const string Yellow = "Yellow";
            public const string Black = "Black";
            public const string White = "White";
            public const string Brown = "Brown";
        }

        /// <summary>
        /// Center is 0, so an unset TextAlign field or default(TextAlign) means Center.
        /// </summary>
        public enum TextAlign
        {
            Center = 0,
            Right = 1,
            Left = 2,
        }

        #endregion

        #region XML sınıflarının içeriği
        /// <summary>
        /// Values skip 5 and 7 and start at 1, so 0, 5 and 7 cast to SaleType have no name.
        /// </summary>
        public enum SaleType
        {
            Sales = 1,
            Invoice = 2,
            AdvanceReceipt = 3,
            BillReceipt = 4,
            NonFiscalReceipt = 6,
            NonFiscalCarParkReceipt = 8,
            FoodReceipt = 9
        }

        /// <summary>
        /// OverTransaction is 0, making it the value of any DiscAddType field that is never
        /// assigned.
        /// </summary>
        public enum DiscAddType
        {
            OverTransaction = 0,
            OverSubtotal = 1,
            DeviceDefined = 2,
        }

        /// <summary>
        /// Only 1, 4 and 5 are defined; other numbers cast to this enum stay unnamed.
        /// </summary>
        public enum BillCommissionType
        {
            Fiscal_With_Percentage = 1,
            NonFiscal_Without_Printing = 4,
            Fiscal_With_Value = 5
        }

        #endregion

        #region Credit Card Structs --> IN
        /// <summary>
        /// All properties are static, so a struct instance carries no data and there is a single
        /// request shared by the whole process; values persist until overwritten.
        /// </summary>
        public struct setCreditCardSaleRequest
        {
            public static int newValue { get; set; }

            /// <summary>
            /// Kart Doğrulama İşlemleri Sırasında Kullanılır
            /// </summary>
            public static int cardProcessType { get; set; }


            /// <summary>
            /// Toplam Satış Tutarı
            /// </summary>
            public static decimal amount { get; set; }


            /// <summary>
            /// Kasandaki Saate Ve Tarihe Göre 
            /// </summary>
            public static DateTime datetime { get; set; }

            public static string eku_no { get; set; }

            /// <summary>
            /// Byte flags, so each holds a value from 0 to 255.
            /// </summary>
            public static byte flag_first_req { get; set; }

            public static byte flag_invoice { get; set; }

            public static string invoice_no { get; set; }

            public static uint receipt_no { get; set; }
            public static uint z_no { get; set; }

            /// <summary>
            /// Taksitli Satışlarda kullanıyoruz(CreditCardSaleProcess.CMD_INSTALLMENT)
            /// </summary>
            public static uint Installment { get; set; }

            public static uint LEN { get; set; }

            /// <summary>
            /// Muhabir kodu diyimizde(bazı bankalar istiyorlar)
            /// </summary>
            public static string BankIDBankTermID { get; set; }
            public static decimal discountAmount { get; set; }
            public static string MerchantPass { get; set; }
            public static string BankReferenceNo { get; set; }

            public static int SequenceNo { get; set; }
            public static bool OnlyCreditCard { get; set; }


            /// <summary>
            /// These sixteen bools cover every request property except newValue and OnlyCreditCard.
            /// Like all bools they start false, so every field begins unmarked.
            /// </summary>
            public static bool cardProcessType_assign { get; set; }
            public static bool amount_assign { get; set; }
            public static bool datetime_assign { get; set; }
            public static bool eku_no_assign { get; set; }
            public static bool flag_first_req_assign { get; set; }
            public static bool flag_invoice_assign { get; set; }
            public static bool invoice_no_assign { get; set; }
            public static bool receipt_no_assign { get; set; }
            public static bool z_no_assign { get; set; }
            public static bool Installment_assign { get; set; }
            public static bool LEN_assign { get; set; }
            public static bool BankIDBankTermID_assign { get; set; }
            public static bool discountAmount_assign { get; set; }
            public static bool MerchantPass_assign { get; set; }
            public static bool BankReferenceNo_assign { get; set; }
            public static bool SequenceNo_assign { get; set; }
        }

        /// <summary>
        /// Kredi kartı işlemleri sırasında kullanılan proses tipleri
        /// </summary>
        public enum CreditCardSaleProcess
        {
            /// <summary>
            /// Kredi kartı ile satış işlemi
            /// </summary>
            CMD_SALE = 5,
            /// <summary>
            /// Kredi kartı void işlemi
            /// </summary>
            CMD_VOID = 178,
            /// <summary>
            /// Kredi kartı ile iade 
            /// </summary>
            CMD_REFUND = 179,
            /// <summary>
            /// Kredi Kartı ile taksitli satış
            /// </summary>
            CMD_INSTALLMENT = 180,
            /// <summary>
            /// Process codes are not contiguous: 176 to 181 and 183 are used, 182 is not, and
            /// CMD_ENDOFDAYBANK sits far apart at 10.
            /// </summary>
            CMD_DEFAULT_BANK_INQUIRY = 176,
            CMD_GET_BANK_LIST = 177,
            CMD_PC_INVOKED_SALE = 181,
            CMD_CONTACTLESS_SALE = 183,
            CMD_ENDOFDAYBANK = 10,

        }


        /// <summary>
        /// Numbered 0 to 4, which is the range that the int SwipeMode fields in the response types
        /// can hold a named mode from.
        /// </summary>
        public enum CreditCardReciveSwipeMode
        {
            Contact = 0,
            MagneticStripe = 1,
            FallBack = 2,
            ManuelKeyEntry = 3,
            Cless = 4
        }
        #endregion

        #region Credit Card Structs --> OUT

        /// <summary>
        /// Returns a new CreditCardResponseOut on each call, so callers get independent copies.
        /// Strings are set to empty, bools to false, and SwipeMode, Instalment and SequenceNumber
        /// to -1. For SwipeMode, -1 lies outside the 0 to 4 range of CreditCardReciveSwipeMode.
        /// </summary>
        public static CreditCardResponseOut newOutCCInfo()
        {
            return new CreditCardResponseOut() { bankID = String.Empty, pan = String.Empty, IsOnline = false, SwipeMode = -1, BankRefNo = String.Empty, Instalment = -1, SequenceNumber = -1, discountApplied = false, ERROR = String.Empty };
        }
            /// <summary>
            /// Static fields, so there is one response shared process-wide. It has the nine fields
            /// of CreditCardResponseOut plus batch_no, is_receipt, receipt_data, response_code and
            /// txn_no.
            /// </summary>
            public struct CreditCardResponse
            {
            public static int batch_no;
            public static byte is_receipt;
            public static string receipt_data;
            public static byte response_code;
            public static string txn_no;

            public static string pan;
            public static string bankID;
            public static bool discountApplied;
            public static bool IsOnline;
            public static int SwipeMode;
            public static string BankRefNo;
            public static int Instalment;
            public static int SequenceNumber;
            public static string ERROR;
            }

        /// <summary>
        /// Instance fields, unlike CreditCardResponse. A plain default(CreditCardResponseOut)
        /// leaves strings null and ints 0, whereas newOutCCInfo gives empty strings and -1.
        /// </summary>
        public struct CreditCardResponseOut
        {
            public string pan;
            public string bankID;
            public bool IsOnline;
            public int SwipeMode;
            public string BankRefNo;
            public int Instalment;
            public int SequenceNumber;
            public bool discountApplied;
            public string ERROR;
        }

        #endregion
    }
}
