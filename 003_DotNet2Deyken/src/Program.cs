using System;
using System.Collections.Generic;

namespace DotNet2Deyken
{
    class Program
    {
        #region Lambda Delegate'ler

        // liste içinde arama yapmaya yarayacak delegate metot bildirimlerimiz
        private static KontrolHandler<Personel> _yazilimlilari;
        private static KontrolHandler<Personel> _subatAylilari;
        private static KontrolHandler<Personel> _maasliYazilimcilari;

        #endregion




        

        // Bu metot verilen filtreye göre uygun kayıtların bulunduğu yeni bir liste döndürmeye yarar...
        private static List<T> Bul<T>(List<T> liste, KontrolHandler<T> handler)
        {
            List<T> _sonucListesi = new List<T>();

            foreach (T nesne in liste)
            {
                if (handler(nesne)) _sonucListesi.Add(nesne);
            }

            return _sonucListesi;
        } // Bul()


        // Herhangi bir listeyi ekrana almayı sağlar...
        private static void Listele<T>(List<T> liste)
        {
            foreach (T item in liste)
            {
                Console.WriteLine(item.ToString());
            }

            Console.WriteLine("");
        } // Listele()




        static void Main(string[] args)
        {

            #region Ana Liste

            // tüm personelin bulunduğu bir ana liste üretelim
            List<Personel> _tumPersonel = new List<Personel>();

            // Ids are out of order, and every filtered list keeps this insertion order rather than
            // sorting by id.
            _tumPersonel.Add(
                new Personel(1000, "Mayk", "Hemır", Departman.BilgiIslem, 1050.0, new DateTime(1979, 10, 1))
                );

            _tumPersonel.Add(
                new Personel(1001, "Büyük", "Başkan", Departman.GenelMudurluk, 53000.0, new DateTime(1989, 2, 3))
                );

            _tumPersonel.Add(
                new Personel(1002, "EmSi", "Hemmır", Departman.GenelMudurluk, 13500.0, new DateTime(1990, 2, 4))
                );

            _tumPersonel.Add(
                new Personel(1003, "Tombul", "Raydır", Departman.InsanKaynaklari, 2250.0, new DateTime(1994, 8, 5))
                );

            _tumPersonel.Add(
                new Personel(1008, "Şirine", "Şirin", Departman.BilgiIslem, 900.0, new DateTime(1991, 3, 6))
                );

            _tumPersonel.Add(
                new Personel(1006, "Deniz", "Yılmaz", Departman.InsanKaynaklari, 2250.0, new DateTime(1976, 7, 3))
                );

            _tumPersonel.Add(
                new Personel(1004, "Osvaldo", "Nartayyo", Departman.Muhasebe, 3500.0, new DateTime(1975, 6, 3))
                );

            _tumPersonel.Add(
                new Personel(1005, "Higuin", "Kim", Departman.Yazilim, 1250.0, new DateTime(1974, 4, 2))
                );

            _tumPersonel.Add(
                new Personel(1007, "Karim", "Cabbar", Departman.Yazilim, 750.0, new DateTime(1975, 2, 7))
                );

            _tumPersonel.Add(
                new Personel(1011, "Billl", "Geytis", Departman.Yazilim, 650.0, new DateTime(1976, 3, 8))
                );

            #endregion





            #region Kontrol Metotlarının Yüklenmesi (Lambda İle)

            _yazilimlilari = (Personel p) =>
            {
                return p.Bolumu == Departman.Yazilim;
            }; // _yazilimlilari


            // Tests only the month of the start date, so the year is ignored; 1989-02-03,
            // 1990-02-04 and 1975-02-07 all match.
            _subatAylilari = (Personel p) =>
            {
                return p.GirisTarihi.Month == 2;
            }; // _subatAylilari


            // The salary bound is inclusive, so exactly 1000.0 passes; 1250.0 passes but 750.0 and
            // 650.0 do not.
            _maasliYazilimcilari = (Personel p) =>
            {
                return p.Maas >= 1000.0 && p.Bolumu == Departman.Yazilim;    
            }; // _maasliYazilimcilari
            
            #endregion





            #region Filtreleme ve Ekrana Yazdırma

            // yeni listelerin üretilmesi
            List<Personel> _yazilimlilar = Program.Bul<Personel>(_tumPersonel, _yazilimlilari);
            List<Personel> _SubatAylilar = Program.Bul<Personel>(_tumPersonel, _subatAylilari);
            // Each filter runs over the full list, not over a previous result, so a person can
            // appear in more than one printed list.
            List<Personel> _maasliYazilimcilar = Program.Bul<Personel>(_tumPersonel, Program._maasliYazilimcilari);


            // üretilen listelerin ekrana yazdırılması
            // Lambda metotlarının gelen personellere uygulanması yani...

            Program.Listele<Personel>(_yazilimlilar);
            Program.Listele<Personel>(_SubatAylilar);
            Program.Listele<Personel>(_maasliYazilimcilar);

            #endregion
            
        } // Main()


    } // class
}
