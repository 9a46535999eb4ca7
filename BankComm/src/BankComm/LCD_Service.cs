/*
 * Forwards display commands to a shared Bank_Service; each call sends one frame and returns only
 * after WaitForAck accepts the reply.
 */
namespace BankComm {
    public class LCD_Service {
        private readonly Bank_Service bank;
        public LCD_Service(Bank_Service bank_serv) {
            bank = bank_serv;
        }
        public void LCD_OFF() {
            bank.SendLcdOff();
        }
        public void LCD_ON() {
            bank.SendLcdOn();
        }
        public void LCD_CLEAR() {
            bank.SendLcdClear();
        }
        public void LCD_WRITE(string s) {
            bank.SendLcdWrite(s);
        }
    }
}
