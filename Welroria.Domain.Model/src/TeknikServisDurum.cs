/*
 * Status definition: id and Guid, name, active flag, record date and user, two template strings,
 * two colour strings and a visibility flag. Its ArkaPlanRengi and YaziRengi share their names and
 * string type with the hidden colour fields of TeknikServisEvrak.
 */
using System;
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public class TeknikServisDurum
    {
        public int Id { get; set; }

        public Guid Guid { get; set; }

        public string DurumAdi { get; set; }

        public bool Aktif { get; set; }
        
        public DateTime KayitTarihi { get; set; }

        public int KayitKullaniciId { get; set; }

        public string SMSSablon { get; set; }

        public string EMailSablon { get; set; }

        public string ArkaPlanRengi { get; set; }

        public string YaziRengi { get; set; }

        public bool TeknisyenGorunur { get; set; }
    }
}
