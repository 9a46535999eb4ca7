/*
 * Request with login details, an optional store id and a start and end DateTime; nothing here
 * checks that the start precedes the end.
 */
using System;
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model.Model.WebAPI.Evrak
{
    public class QOtomatikUretimOlustur
    {
        public Welroria.Domain.Model.Model.Login.QBulutGirisBilgileri GirisBilgileri { get; set; }
        public int? Depo_Id { get; set; }
        public DateTime Baslangic_Tarih { get; set; }
        public DateTime Bitis_Tarih { get; set; }
    }
}
