/*
 * Builds an in-memory employee list, filters it three ways with FindAll, and prints each result
 * group. It then totals the salaries of the Yazilim department and counts employees earning over
 * 2000.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DotNet3Nokta5Deyken
{
	class Program
	{
		static void Main(string[] args)
		{
			List<Personel> liste = new List<Personel>
			{
				new Personel(){	Id = 1000, Ad= "Mayk", Soyad="Hemır", Bolumu = Departman.BilgiIslem,		Maas = 1050, GirisTarihi = new DateTime(1979, 10, 1)},
				new Personel(){	Id = 1001, Ad= "Büyük", Soyad="Başkan",	Bolumu = Departman.GenelMudurluk,	Maas = 53000, GirisTarihi = new DateTime(1989, 2, 3)},
				new Personel(){	Id = 1002, Ad= "EmSi", Soyad="Hemmır",	Bolumu = Departman.GenelMudurluk,	Maas = 13500, GirisTarihi = new DateTime(1990, 2, 4)},
				new Personel(){	Id = 1003, Ad= "Tombul", Soyad="Raydır",	Bolumu = Departman.InsanKaynaklari,	Maas = 2250, GirisTarihi = new DateTime(1994, 8, 5)},
				new Personel(){	Id = 1008, Ad= "Şirine", Soyad="Şirin",		Bolumu = Departman.BilgiIslem,		Maas = 900, GirisTarihi = new DateTime(1991, 3, 6)},
				new Personel(){	Id = 1006, Ad= "Bora", Soyad="Tekin",		Bolumu = Departman.InsanKaynaklari,	Maas = 2250, GirisTarihi = new DateTime(1976, 7, 3)},
				new Personel(){	Id = 1004, Ad= "Osvaldo", Soyad="Nartayyo", Bolumu = Departman.Muhasebe,		Maas = 3500, GirisTarihi = new DateTime(1975, 6, 3)},
				new Personel(){	Id = 1005, Ad= "Higuin", Soyad="Kim",		Bolumu = Departman.Yazilim,			Maas = 1250, GirisTarihi = new DateTime(1974, 4, 2)},
				new Personel(){	Id = 1007, Ad= "Karim", Soyad="Cabbar",		Bolumu = Departman.Yazilim,			Maas = 750, GirisTarihi = new DateTime(1975, 2, 7)},
				new Personel(){	Id = 1011, Ad= "Billl", Soyad="Geytis",		Bolumu = Departman.Yazilim,			Maas = 650, GirisTarihi = new DateTime(1976, 3, 8)},
			};

			// Indexing Ad[0] would throw on an empty name. Here it matches Büyük, Bora and Billl,
			// in list order.
			List<Personel> yeniListe = liste.FindAll(p => p.Ad[0] == 'B');
			List<Personel> yeniListe2 = liste.FindAll(p => p.Bolumu == Departman.Yazilim);
			// This predicate also prints a bonus request for each match, so those lines appear
			// during filtering, before any group is listed. Entries before 1976 are Osvaldo
			// (1975), Higuin (1974) and Karim (1975); Bora (1976) fails the strict check.
			List<Personel> yeniListe3 = liste.FindAll((Personel p) => {
				if (p.GirisTarihi.Year < 1976)
				{
					PrimArttir(p);
					return true;
				}
				return false;
			});

			Listele(yeniListe);
			Listele(yeniListe2);
			Listele(yeniListe3);

			// Yazilim salaries are 1250 + 750 + 650, which gives 2650, printed in currency format.
			var ySonuc = liste.Where(p => p.Bolumu == Departman.Yazilim).Sum(p => p.Maas);
			Console.WriteLine(ySonuc.ToString("C2"));

			// Counts across the whole list. Strict > 2000 gives 53000, 13500, 2250, 2250 and 3500,
			// so 5.
			var maasi2000UzerindeOlanlar = liste.Aggregate(0, (toplam, p) => { if (p.Maas > 2000) { toplam = toplam + 1; }; return toplam; });
			Console.WriteLine(maasi2000UzerindeOlanlar.ToString());
			
		}

		/// <summary>
		/// Only writes a message; it does not change the Personel passed in.
		/// </summary>
		static void PrimArttir(Personel p)
		{
			Console.WriteLine("\t" + p.Ad + " " + p.Soyad.ToUpper() + " için prim arttırım talebi");
		}

		/// <summary>
		/// Works for any sequence through each element's ToString, so Personel lines come from its
		/// override. The trailing blank line separates the groups.
		/// </summary>
		static void Listele<T>(IEnumerable<T> liste)
		{
			foreach (T p in liste)
				Console.WriteLine(p.ToString());
			Console.WriteLine("");
		}
	}
}
