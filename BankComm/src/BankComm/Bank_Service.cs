/*
 * Drives a device over Port with a command-and-acknowledge exchange. Each command is wrapped by
 * BuildFrame, written to Port, and then WaitForAck reads a two-byte reply, throwing BankException
 * on a refusal or an unexpected byte. Commands that return data then read a three-byte header and
 * a body with ReadExact and unwrap them with ParseFrame. Port must be set before any command, and
 * since calls are not synchronized, bytes are read from the stream in whatever order they arrive.
 */
namespace BankComm {
    public partial class Bank_Service {
        /// <summary>
        /// Defaults come from Protocol.bd and are replaced only through Init.
        /// </summary>
        private string queueTo = Protocol.bd(-2031155643);
        private string queueFrom = Protocol.bd(-2031155628);
        /// <summary>
        /// Milliseconds for WaitForAck() and for the header and body reads in GetAnswer; ReadExact
        /// adds 700 ms on top.
        /// </summary>
        private readonly int ackTimeout = 70000;
        public readonly byte CMD_ENCON = 127;
        /// <summary>
        /// Zero is the no-limit case: ReadExact turns a timeout of 0 into 1728000000 ms, which is
        /// 20 days.
        /// </summary>
        private readonly int defaultAnswerTimeout = 0;
        private static readonly byte FrameStart = 23;
        /// <summary>
        /// Nak and Ack are the first byte of the two-byte reply that WaitForAck checks after every
        /// command.
        /// </summary>
        private static readonly byte Nak = 21;
        private static readonly byte Ack = 6;
        private static readonly byte Nul = 0;
        private Serv.TCP_Serial port;
        public Serv.TCP_Serial Port {
            get {
                return port;
            }
            set {
                port = value;
            }
        }
        /// <summary>
        /// Needs an array of at least three elements; only the first three are passed to
        /// CryptoKeys.aa.
        /// </summary>
        public byte[][] Keys {
            set {
                CryptoKeys.aa(value[0], value[1], value[2]);
            }
        }
        /// <summary>
        /// Raised by WaitForAck just before it throws for a KEY_EXPIRED refusal.
        /// </summary>
        public event Bank_Service.KeyExpiredDlgt KeyExpired;
        public Bank_Service() {
        }
        /// <summary>
        /// Both names must be non-null; if either is null, neither is changed.
        /// </summary>
        public void Init(string q_to, string q_from) {
            if (q_to != null && q_from != null) {
                queueTo = q_to;
                queueFrom = q_from;
            }
        }
        /// <summary>
        /// BuildFrame and ParseFrame both consult this, so only these six command types pass
        /// through CryptoKeys on the way out and back; ClearQueue and the LcdOn, LcdOff and
        /// LcdClear frames travel as they are.
        /// </summary>
        private static bool IsEncrypted(byte command) {
            switch ((CommandType)command) {
            case CommandType.Request:
            case CommandType.GetAnswer:
            case CommandType.LcdWrite:
            case CommandType.Transaction:
            case CommandType.ReadResponse:
            case CommandType.GetFile:
                return true;
            default:
                return false;
            }
        }
        /// <summary>
        /// The value given to c.ah is 1 + payload length, so it counts the command byte as well as
        /// the payload. For example, a 10-byte payload gives 11, and a frame read back the same way
        /// yields 3 header bytes plus 11 body bytes. ParseFrame then finds the command at index 3
        /// and keeps the 10 bytes after it.
        /// </summary>
        private static byte[] BuildFrame(byte[] payload, CommandType command) {
            if (IsEncrypted((byte)command)) {
                payload = CryptoKeys.aa(payload);
            }
            byte[] header = new byte[4];
            header[0] = FrameStart;
            c.ah(header, 1, 1 + payload.Length);
            header[3] = (byte)command;
            return CallbackHolder.at(new byte[][] { header, payload });
        }
        /// <summary>
        /// The received command byte at index 3, not the one that was sent, decides whether the
        /// payload after the 4-byte prefix goes through CryptoKeys.ab.
        /// </summary>
        private static byte[] ParseFrame(System.Collections.Generic.IEnumerable<byte> frame) {
            if (IsEncrypted(System.Linq.Enumerable.ElementAt(frame, 3))) {
                return CryptoKeys.ab(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Skip(frame, 4)));
            }
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Skip(frame, 4));
        }
        public void SendRequest(byte[] msg) {
            msg = BuildFrame(msg, CommandType.Request);
            Port.Write(msg, 0, msg.Length);
            WaitForAck();
        }
        public byte[] GetAnswer() {
            return GetAnswer(defaultAnswerTimeout);
        }
        /// <summary>
        /// The timeout travels in a 4-byte payload and is also used locally. Two acknowledgements
        /// are expected: the first for the command within ackTimeout, and the second within to.
        /// With to = 0, that second wait allows 20 days.
        /// </summary>
        public byte[] GetAnswer(int to) {
            byte[] frame = new byte[4];
            c.ag(frame, 0, to);
            frame = BuildFrame(frame, CommandType.GetAnswer);
            Port.Write(frame, 0, frame.Length);
            WaitForAck();
            WaitForAck(to);
            // The header read stays at 3 bytes because the command byte arrives as the first byte
            // of the body.
            byte[] header = ReadExact(Port, 3, ackTimeout);
            int length = c.ah(header, 1);
            byte[] body = ReadExact(Port, length, ackTimeout);
            return ParseFrame(System.Linq.Enumerable.Concat(header, body));
        }
        public void Clear_q_in() {
            byte[] frame = BuildFrame(new byte[0], CommandType.ClearQueue);
            Port.Write(frame, 0, frame.Length);
            WaitForAck();
        }
        internal void SendLcdOn() {
            byte[] frame = BuildFrame(new byte[0], CommandType.LcdOn);
            Port.Write(frame, 0, frame.Length);
            WaitForAck();
        }
        internal void SendLcdOff() {
            byte[] frame = BuildFrame(new byte[0], CommandType.LcdOff);
            Port.Write(frame, 0, frame.Length);
            WaitForAck();
        }
        internal void SendLcdClear() {
            byte[] frame = BuildFrame(new byte[0], CommandType.LcdClear);
            Port.Write(frame, 0, frame.Length);
            WaitForAck();
        }
        internal void SendLcdWrite(string text) {
            byte[] frame = BuildFrame(System.Text.Encoding.ASCII.GetBytes(text), CommandType.LcdWrite);
            Port.Write(frame, 0, frame.Length);
            WaitForAck();
        }
        internal void SendTransaction(byte[] data) {
            byte[] frame = BuildFrame(data, CommandType.Transaction);
            Port.Write(frame, 0, frame.Length);
            // Transactions allow 300000 ms, plus ReadExact's 700 ms, for the device to
            // acknowledge.
            WaitForAck(300000);
        }
        internal byte[] ReadResponse() {
            byte[] frame = BuildFrame(new byte[0], CommandType.ReadResponse);
            Port.Write(frame, 0, frame.Length);
            WaitForAck(300000);
            // After the long acknowledgement, the header must follow within 5 s and the body
            // within 30 s.
            byte[] header = ReadExact(Port, 3, 5000L);
            int length = c.ah(header, 1);
            byte[] body = ReadExact(Port, length, 30000L);
            return ParseFrame(System.Linq.Enumerable.Concat(header, body));
        }
        public byte[] GetFile(string path) {
            byte[] frame = BuildFrame(System.Text.Encoding.UTF8.GetBytes(path), CommandType.GetFile);
            Port.Write(frame, 0, frame.Length);
            WaitForAck(5000);
            byte[] header = ReadExact(Port, 3, 5000L);
            int length = c.ah(header, 1);
            byte[] body = ReadExact(Port, length, 30000L);
            return ParseFrame(System.Linq.Enumerable.Concat(header, body));
        }
        private void WaitForAck() {
            WaitForAck(ackTimeout);
        }
        /// <summary>
        /// Any first byte other than Ack or Nak counts as BAD_RESPONSE. After a Nak, the second
        /// byte is used as the error code when RemoteErr defines it, and otherwise as BAD_RESPONSE.
        /// KEY_EXPIRED notifies subscribers first.
        /// </summary>
        private void WaitForAck(int timeout) {
            byte[] reply = ReadExact(Port, 2, timeout);
            if (reply[0] == Nak) {
                if (System.Enum.IsDefined(typeof(RemoteErr), reply[1])) {
                    RemoteErr error = (RemoteErr)reply[1];
                    if (error == RemoteErr.KEY_EXPIRED) {
                        if (KeyExpired != null) {
                            KeyExpired();
                        }
                        throw new BankException(RemoteErr.KEY_EXPIRED, Protocol.bd(-2031155607));
                    }
                    throw new BankException(error, Protocol.bd(-2031155607));
                }
                throw new BankException(RemoteErr.BAD_RESPONSE, Protocol.bd(-2031155600));
            }
            if (reply[0] != Ack) {
                throw new BankException(RemoteErr.BAD_RESPONSE, Protocol.bd(-2031155600));
            }
        }
        private byte[] ReadExact(Serv.TCP_Serial serial, int count, long timeout) {
            // The 700 ms margin is added here, so a timeout of 5000 allows 5700 ms.
            long limit = timeout == 0L ? 1728000000L : timeout + 700L;
            System.DateTime started = System.DateTime.Now;
            byte[] buffer = new byte[count];
            int read = 0;
            while (read != count) {
                read += serial.Read(buffer, read, count - read);
                // Elapsed time is checked only after each Read call returns, so the time one Read
                // spends is not cut short by this limit.
                if ((System.DateTime.Now - started).TotalMilliseconds > limit) {
                    throw new System.TimeoutException(Protocol.bd(-2031155589));
                }
            }
            return buffer;
        }
        public delegate void KeyExpiredDlgt();
    }
}
