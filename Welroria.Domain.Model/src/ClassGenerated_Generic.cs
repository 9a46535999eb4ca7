/*
 * A query and a reply shape under the same MappedClass tagging as the other generated types. The
 * reply's Basarili is computed, not stored, and reads true only while HataMesaj is null.
 */
using Welroria.Infrastructure.Data;
using System;
using Welroria.Localization;
#pragma warning disable 1591           // disable warnings on XML comments not being present

namespace Welroria.Domain.Model {
	/// <summary>
	/// <para xml:lang="tr">Bulut bağlantı bilgileri Sorgu</para>
	/// </summary>
	[MappedClass(Name="QBaglantiBilgileri", TableName="Web_QBaglantiBilgileri")]
	public class QBaglantiBilgileri
	{
		public System.String GuvenlikAnahtar { get; set; }

		public System.String SirketAdi { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Bulut bağlantı bilgileri Cevap</para>
	/// </summary>
	[MappedClass(Name="RBaglantiBilgileri", TableName="Web_RBaglantiBilgileri")]
	public class RBaglantiBilgileri
	{
		public System.String HataMesaj { get; set; }

		public bool Basarili { get { return HataMesaj == null;} }

		/// <summary>
		/// BaglantiYolu and VeritabaniTuru are plain strings; nothing here checks their format or
		/// content.
		/// </summary>
		public System.String BaglantiYolu { get; set; }

		public System.String VeritabaniTuru { get; set; }

	}
}
#pragma warning restore 1591
