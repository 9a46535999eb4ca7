/*
 * Thin front over a shared Bank_Service: ArticleProgram sends data as one transaction frame and
 * ArticleRead fetches the unwrapped reply payload.
 */
namespace BankComm {
    public class Article_Service {
        private readonly Bank_Service bank;
        public Article_Service(Bank_Service bank_serv) {
            bank = bank_serv;
        }
        public void ArticleProgram(byte[] data) {
            bank.SendTransaction(data);
        }
        public byte[] ArticleRead() {
            return bank.ReadResponse();
        }
    }
}
