/*
 * Plain data models for the fingerprint feature. They carry request inputs, results and movement
 * records. Fingerprints travel as base64 strings. Results carry an error-message string, and a
 * success flag exists on the save result only. The report result wraps a list of QPDKSRaporDB rows
 * taken from the domain fingerprint namespace.
 */
using Welroria.Domain.Model.Model.Fingerprint;
using System;
using System.Collections.Generic;

namespace Welroria.Business.Data.Dapper.Model.KULLANICI_PARMAKIZI
{

    public class QParmakIziDB
    {
        public string ParmakIzi { get; set; }
        public int Kullanici_Id { get; set; }
    }

    public class QParmakIziHareket
    {
        public Guid Guid { get; set; }
        public DateTime Tarih { get; set; }
        public bool Giris { get; set; }
    }

    public class QParmakIziKaydet
    {
        /// <summary>
        /// Fingerprint image or template encoded as base64 text, paired with the user it belongs
        /// to.
        /// </summary>
        public string ParmakIziBase64 { get; set; }
        public int Kullanici_Id { get; set; }
    }

    public class QParmakIziTespit
    {
        public string ParmakIziBase64 { get; set; }
    }

    public class QPDKSRaporGetir
    {
        public DateTime BaslangicTarih { get; set; }
        public DateTime BitisTarih { get; set; }
    }

    public class RParmakIziKaydet
    {
        public string HataMesaj { get; set; }
        /// <summary>
        /// Success only when HataMesaj is exactly null, so an empty string still counts as a
        /// failure.
        /// </summary>
        public bool Basarili { get { return HataMesaj == null; } }
    }

    public class RParmakIziTespit
    {
        public string Sifre { get; set; }
        public int Kullanici_Id { get; set; }
        public string Hata_Mesaj { get; set; }
        /// <summary>
        /// Match score returned next to the identified user id and Sifre.
        /// </summary>
        public int Score { get; set; }
    }

    public class RPDKSRaporGetir
    {
        public List<QPDKSRaporDB> Rapor { get; set; }
        public string HataMesaj { get; set; }
    }

    public class RSonParmakIziHareket
    {
        public string Hata_Mesaj { get; set; }
        public QParmakIziHareket Hareket { get; set; }
    }
}
