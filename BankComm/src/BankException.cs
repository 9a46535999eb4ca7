/// <summary>
/// Carries a RemoteErr code and optional text and inner exception for device failures. Every
/// constructor also writes the code to the static DefaultErrorCode, and Message builds its text
/// from that shared value. Message appends a suffix from Protocol.bd for each listed code, or a
/// generic suffix plus the enum name for any other code. GetBaseException returns the stored inner
/// exception, which is null for the constructors that take none.
/// </summary>
internal sealed class BankException : System.Exception {
    public BankComm.RemoteErr ErrorCode;
    /// <summary>
    /// Static and shared by all instances, and overwritten by each construction.
    /// </summary>
    public static BankComm.RemoteErr DefaultErrorCode;
    private string text = string.Empty;
    private System.Exception innerException;

    public BankException(BankComm.RemoteErr code, string text) {
        ErrorCode = DefaultErrorCode = code;
        this.text = text;
    }

    public BankException(BankComm.RemoteErr code, System.Exception inner, string text) : this(code, text) {
        innerException = inner;
    }

    public BankException(BankComm.RemoteErr code) : this(code, string.Empty) {
    }

    public BankException(BankComm.RemoteErr code, System.Exception inner) : this(code, inner, string.Empty) {
    }

    /// <summary>
    /// The inner exception lives only in this private field, because no constructor passes it to
    /// the base class.
    /// </summary>
    public override System.Exception GetBaseException() {
        return innerException;
    }

    public override string Message {
        get {
            switch (DefaultErrorCode) {
            case BankComm.RemoteErr.WRONG_ENC_HASH:
                return text + Protocol.bd(-2031155465);
            case BankComm.RemoteErr.BANK_NOT_SET:
                return text + Protocol.bd(-2031155553);
            case BankComm.RemoteErr.DEC_ERROR:
                return text + Protocol.bd(-2031155529);
            case BankComm.RemoteErr.ENC_ERROR:
                return text + Protocol.bd(-2031155377);
            case BankComm.RemoteErr.MSGQ_READ_TO:
                return text + Protocol.bd(-2031155353);
            case BankComm.RemoteErr.UNKNOWN:
                return text + Protocol.bd(-2031155452);
            case BankComm.RemoteErr.UNKNOWN_CMD:
                return text + Protocol.bd(-2031155424);
            case BankComm.RemoteErr.BAD_RESPONSE:
                return text + Protocol.bd(-2031155394);
            case BankComm.RemoteErr.ENC_INIT_ERROR:
                return text + Protocol.bd(-2031155244);
            case BankComm.RemoteErr.KEY_EXPIRED:
                return text + Protocol.bd(-2031155213);
            default:
                // Codes without their own case still name themselves through ToString.
                return text + Protocol.bd(-2031155312) + DefaultErrorCode.ToString();
            }
        }
    }
}
