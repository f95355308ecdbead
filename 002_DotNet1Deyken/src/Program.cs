/*
 * Builds a fixed list of ten employees, filters it three times and prints each result. Bul takes
 * the list and a KontrolHandler predicate, walks the source in insertion order and copies the
 * references that pass into a new PersonelList. The source is left untouched, so one employee can
 * appear in several results. Listele then writes each result, one record per line.
 */
using System;

namespace DotNet1Deyken
{
    enum Departman
    {
        BilgiIslem,
        Yazilim,
        Muhasebe,
        InsanKaynaklari,
        GenelMudurluk

    }

    delegate bool KontrolHandler(Personel p);

    class Program
    {

        static bool DepartmaniIKmi(Personel p)
        {
            return p.Bolumu == Departman.InsanKaynaklari;
        }

        static bool AdininBasHarfiBmi(Personel prs)
        {
            // Compares the first character exactly and case-sensitively, so Büyük, Berk and Billl
            // match while a name starting with lower-case b would not. An empty name throws
            // IndexOutOfRangeException.
            return prs.Ad[0] == 'B';
        }

        static bool Maas1000Uzerindemi(Personel prs)
        {
            // The comparison is strictly greater, so a salary of exactly 1000 is excluded, while
            // 1050 passes and 900 does not.
            return prs.Maas > 1000;
        }

        static PersonelList Bul(PersonelList liste, KontrolHandler handler)
        {
            PersonelList sonuc = new PersonelList();

            foreach (Personel p in liste)
                if (handler(p))
                    sonuc.Ekle(p);

            return sonuc;
        }

        static void Listele(PersonelList liste)
        {
            foreach (Personel p in liste)
                Console.WriteLine(p.ToString());
            // The blank line separates the three printed groups, and an empty list prints only
            // this line.
            Console.WriteLine("");
        }
        static void Main(string[] args)
        {
            PersonelList prsList = new PersonelList();
            prsList.Ekle(new Personel(1000, "Mayk", "Hemır", Departman.BilgiIslem, 1050, new DateTime(1979, 10, 1)));
            prsList.Ekle(new Personel(1001, "Büyük", "Başkan", Departman.GenelMudurluk, 53000, new DateTime(1989, 2, 3)));
            prsList.Ekle(new Personel(1002, "EmSi", "Hemmır", Departman.GenelMudurluk, 13500, new DateTime(1990, 2, 4)));
            prsList.Ekle(new Personel(1003, "Tombul", "Raydır", Departman.InsanKaynaklari, 2250, new DateTime(1994, 8, 5)));
            prsList.Ekle(new Personel(1008, "Şirine", "Şirin", Departman.BilgiIslem, 900, new DateTime(1991, 3, 6)));
            prsList.Ekle(new Personel(1006, "Berk", "Tunalı", Departman.InsanKaynaklari, 2250, new DateTime(1976, 7, 3)));
            prsList.Ekle(new Personel(1004, "Osvaldo", "Nartayyo", Departman.Muhasebe, 3500, new DateTime(1975, 6, 3)));
            prsList.Ekle(new Personel(1005, "Higuin", "Kim", Departman.Yazilim, 1250, new DateTime(1974, 4, 2)));
            prsList.Ekle(new Personel(1007, "Karim", "Cabbar", Departman.Yazilim, 750, new DateTime(1975, 2, 7)));
            prsList.Ekle(new Personel(1011, "Billl", "Geytis", Departman.Yazilim, 650, new DateTime(1976, 3, 8)));

            // Each filter runs over the full source list, so the results are independent of each
            // other. The IK filter yields Tombul then Berk, in insertion order.
            PersonelList prsList1 = Bul(prsList, new KontrolHandler(DepartmaniIKmi));
            PersonelList prsList2 = Bul(prsList, new KontrolHandler(AdininBasHarfiBmi));
            PersonelList prsList3 = Bul(prsList, new KontrolHandler(Maas1000Uzerindemi));
            Listele(prsList1);
            Listele(prsList2);
            Listele(prsList3);
        }
    }
}
