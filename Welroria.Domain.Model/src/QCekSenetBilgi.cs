/*
 * Holds one çek/senet record: id, number, due date, owner, bank, branch and account number, a
 * description, its last position and its type.
 */
using System;

namespace Welroria.Domain.Model
{
    public class QCekSenetBilgi
    {
        public int Id { get; set; }

        public string Numarasi { get; set; }
        
        public DateTime Vade_Tarih { get; set; }

        public string Sahibi { get; set; }

        public string Banka_Adi { get; set; }

        public string Sube_Adi { get; set; }

        public string Hesap_Numarasi { get; set; }

        public string Aciklama { get; set; }

        public string Son_Pozisyon { get; set; }

        public string Tipi { get; set; }
    }
}
