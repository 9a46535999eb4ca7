/*
 * Plain data shapes, each tagged with MappedClass giving a Name and a TableName, with no behaviour
 * beyond auto-properties and a few computed flags. Most result types derive their success flag
 * from their message: Successful or Basarili reads true only while ErrorMessage or HataMesaj is
 * null, so a producer signals failure just by assigning a message and never sets the flag itself.
 * RTotalValues is the exception, with a settable Successful that is not tied to its ErrorMessage.
 * No collection here has an initializer, so every list starts null and consumers must allow for
 * that. Some types nest others: list replies carry QBrand, QStore2, QGroupTotalValues or
 * QKullaniciRol items, and QUrunFiyatListesiQuery carries a QUser.
 */
using Welroria.Infrastructure.Data;
using System.Collections.Generic;
using System;
using Welroria.Localization;
using System.ComponentModel;
#pragma warning disable 1591           // disable warnings on XML comments not being present

namespace Welroria.Domain.Model {





	/// <summary>
	/// <para xml:lang="tr">Temassız_Kart_Bilgileri</para>
	/// </summary>
	[MappedClass(Name="QTemassizKartBilgi", TableName="Sis_Temassiz_Kart_Bilgileri")]
	public class QTemassizKartBilgi
	{
		public System.String KartData { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Brand (Marka)</para>
	/// </summary>
	[MappedClass(Name="QBrand", TableName="Grp_Brand")]
	public class QBrand
	{
		public System.String BrandName { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Marka Cevapları (Brand Responses)</para>
	/// </summary>
	[MappedClass(Name="QBrandResponse", TableName="Web_QBrand_Response")]
	public class QBrandResponse
	{
		public System.String ErrorMessage { get; set; }

		/// <summary>
		/// Getter-only and computed on each read, so a mapper or deserializer that writes
		/// properties cannot set it; it changes only through ErrorMessage.
		/// </summary>
		public bool Successful { get { return ErrorMessage == null;} }

		/// <summary>
		/// Brands has no initializer and stays null until assigned, so check it before iterating
		/// even when Successful is true.
		/// </summary>
		public System.Collections.Generic.List<QBrand> Brands { get; set; }

	}


	[MappedClass(Name="QGroupTotalValues", TableName="Grp_Group_Total_Values")]
	public class QGroupTotalValues
	{
		[Browsable(false)]
		public System.Int32 Id { get; set; }

		[LocalizedDisplayNameAttribute("Sepet_TotalValues_GroupName")]
		public System.String Name { get; set; }

		/// <summary>
		/// Tax and price totals are separate doubles; nothing here computes one from another, so
		/// whoever fills the row must set each.
		/// </summary>
		[LocalizedDisplayNameAttribute("Sepet_TotalValues_TotalBuyTax")]
		public System.Double TotalBuyTax { get; set; }

		[LocalizedDisplayNameAttribute("Sepet_TotalValues_TotalBuy")]
		public System.Double TotalBuyPrice { get; set; }

		[LocalizedDisplayNameAttribute("Sepet_TotalValues_TotalSaleTax")]
		public System.Double TotalSaleTax { get; set; }

		[LocalizedDisplayNameAttribute("Sepet_TotalValues_TotalSale")]
		public System.Double TotalSalePrice { get; set; }

		/// <summary>
		/// The two variety counts are integers while TotalStock is a double, so only the total can
		/// hold a fractional quantity.
		/// </summary>
		[LocalizedDisplayNameAttribute("Sepet_TotalValues_VarietyNumber")]
		public System.Int32 VarietyNumber { get; set; }

		[LocalizedDisplayNameAttribute("Sepet_TotalValues_VarietyStockNumber")]
		public System.Int32 VarietyStockNumber { get; set; }

		[LocalizedDisplayNameAttribute("Sepet_TotalValues_TotalStock")]
		public System.Double TotalStock { get; set; }

		[Browsable(false)]
		public bool New { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Sepet_From</para>
	/// </summary>
	[MappedClass(Name="QStore2", TableName="Dep_Store_2")]
	public class QStore2
	{
		public System.Int32 StoreId { get; set; }

		public System.String StoreName { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Depo Cevapları (Store Responses)</para>
	/// </summary>
	[MappedClass(Name="QStoreResponse", TableName="Dep_QStore_Response_2")]
	public class QStoreResponse
	{
		/// <summary>
		/// Declared before ErrorMessage but derived from it, so member order has no effect on the
		/// result.
		/// </summary>
		public bool Successful { get { return ErrorMessage == null;} }

		public System.String ErrorMessage { get; set; }

		/// <summary>
		/// Stores starts null, like every list in these shapes.
		/// </summary>
		public System.Collections.Generic.List<QStore2> Stores { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Toplam Değerlerin Sebet Ekranında Gösterilmesi</para>
	/// </summary>
	[MappedClass(Name="RTotalValues", TableName="Web_RTotalValues")]
	public class RTotalValues
	{
		/// <summary>
		/// A stored flag, unlike the derived Successful elsewhere here: assigning ErrorMessage does
		/// not change it, so a reader cannot infer one value from the other.
		/// </summary>
		public System.Boolean Successful { get; set; }

		public System.String ErrorMessage { get; set; }

		public bool Demo { get; set; }

		/// <summary>
		/// GroupsTotalValues starts null; Demo and Successful default to false when unset.
		/// </summary>
		public System.Collections.Generic.List<QGroupTotalValues> GroupsTotalValues { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Ürün Fiyat Listesi Sorgusu</para>
	/// </summary>
	[MappedClass(Name="QUrunFiyatListesiQuery", TableName="Grp_QUrunFiyatListesiQuery")]
	public class QUrunFiyatListesiQuery
	{
		/// <summary>
		/// Both lists start null; ProductsCode holds strings and AktifFiyatListesi integers, and
		/// nothing here requires them to have matching lengths.
		/// </summary>
		public System.Collections.Generic.List<System.String> ProductsCode { get; set; }

		public System.Collections.Generic.List<System.Int32> AktifFiyatListesi { get; set; }

		public Welroria.Domain.Model.QUser User { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Ürün Fiyat Listesi Cevabı</para>
	/// </summary>
	[MappedClass(Name="RUrunFiyatListesiReport", TableName="Grp_RUrunFiyatListesiReport")]
	public class RUrunFiyatListesiReport
	{
		public bool Successful { get { return ErrorMessage == null;} }

		public System.String ErrorMessage { get; set; }

		/// <summary>
		/// Referenced as System.Data.DataTable by full name because System.Data is not imported;
		/// its columns are whatever the producer puts in.
		/// </summary>
		public System.Data.DataTable Report { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Kullanıcı Rolü</para>
	/// </summary>
	[MappedClass(Name="QKullaniciRol", TableName="Sec_QKullaniciRol")]
	public class QKullaniciRol
	{
		public System.Int32 Id { get; set; }

		[LocalizedDisplayNameAttribute("Ekran_Roller_RolAdi")]
		public System.String RolAdi { get; set; }

		/// <summary>
		/// Nullable here, while QKullaniciRolEkleDuzenle.Maksimum_Iskonto is a plain double, so
		/// copying a role into that shape needs an explicit choice for null.
		/// </summary>
		public System.Nullable<System.Double> Maksimum_Iskonto { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Kullanıcı Rol Ekleme-Düzenleme</para>
	/// </summary>
	[MappedClass(Name="QKullaniciRolEkleDuzenle", TableName="Sec_QKullaniciRolEkleDuzenle")]
	public class QKullaniciRolEkleDuzenle
	{
		public System.Int32 RolId { get; set; }

		public System.String RolAdi { get; set; }

		public System.Double Maksimum_Iskonto { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Kullanıcı</para>
	/// </summary>
	[MappedClass(Name="QUser", TableName="Sec_QUser")]
	public class QUser
	{
		public System.Int32 Id { get; set; }

		public System.String Sifre { get; set; }

		public System.Int32 Depo_Id { get; set; }

		public System.Int32 Sube_Id { get; set; }

		public System.Int32 Nakit_Kasa_Id { get; set; }

		/// <summary>
		/// The only nullable id in QUser; the other ids are plain ints that read 0 when never
		/// assigned.
		/// </summary>
		public System.Nullable<System.Int32> Fiyat_Tipi_Id { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Kullanıcı Rol Sorgulama</para>
	/// </summary>
	[MappedClass(Name="RKullaniciRol", TableName="Sec_RKullaniciRol")]
	public class RKullaniciRol
	{
		public System.String ErrorMessage { get; set; }

		public bool Successful { get { return ErrorMessage == null;} }

		/// <summary>
		/// KullaniciRol may be null on a failed reply, so test Successful first.
		/// </summary>
		public Welroria.Domain.Model.QKullaniciRol KullaniciRol { get; set; }

	}


	/// <summary>
	/// <para xml:lang="tr">Kullanıcı Rol Ekleme-Düzenleme Cevap</para>
	/// </summary>
	[MappedClass(Name="RKullaniciRolEkleDuzenle", TableName="Sec_RKullaniciRolEkleDuzenle")]
	public class RKullaniciRolEkleDuzenle
	{
		public System.String ErrorMessage { get; set; }

		public bool Successful { get { return ErrorMessage == null;} }

	}


	/// <summary>
	/// <para xml:lang="tr">Roller Sorgu</para>
	/// </summary>
	[MappedClass(Name="RKullaniciRoller", TableName="Sec_RKullaniciRoller")]
	public class RKullaniciRoller
	{
		public System.Collections.Generic.List<QKullaniciRol> Roller { get; set; }

		public System.String ErrorMessage { get; set; }

		public bool Successful { get { return ErrorMessage == null;} }

	}


	/// <summary>
	/// <para xml:lang="tr">Vardiya Baslat Sonucu</para>
	/// </summary>
	[MappedClass(Name="RVardiyaBaslat", TableName="Web_RVardiyaBaslat_Respones")]
	public class RVardiyaBaslat
	{
		public System.String HataMesaj { get; set; }

		/// <summary>
		/// Same derived-flag rule as the other replies, under the names HataMesaj and Basarili.
		/// </summary>
		public bool Basarili { get { return HataMesaj == null;} }

	}


	/// <summary>
	/// <para xml:lang="tr">Vardiya Bilgileri</para>
	/// </summary>
	[MappedClass(Name="RVardiyaBilgi", TableName="Web_RVardiyaBilgi_Respones")]
	public class RVardiyaBilgi
	{
		public System.String HataMesaj { get; set; }

		public bool Basarili { get { return HataMesaj == null;} }

		/// <summary>
		/// Nullable, so a reply can carry no start date while Vardiya_Id still reads 0.
		/// </summary>
		public System.Nullable<System.DateTime> BaslangicTarihi { get; set; }

		public System.Int32 Vardiya_Id { get; set; }

	}
}
#pragma warning restore 1591
