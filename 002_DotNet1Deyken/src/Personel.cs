/*
 * Models one employee as a plain record and keeps such records in a list derived from
 * CollectionBase. Every property is a bare get/set over its backing field, so the constructor and
 * callers can store any value, including null names. ToString joins all six fields with spaces for
 * display. PersonelList adds and removes records through the base class's List wrapper, which
 * keeps insertion order and allows duplicates.
 */
using System;
using System.Collections;

namespace DotNet1Deyken
{
    class Personel
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _ad;

        public string Ad
        {
            get { return _ad; }
            set { _ad = value; }
        }
        private string _soyad;

        public string Soyad
        {
            get { return _soyad; }
            set { _soyad = value; }
        }
        private Departman _bolumu;

        internal Departman Bolumu
        {
            get { return _bolumu; }
            set { _bolumu = value; }
        }
        private double _maas;

        public double Maas
        {
            get { return _maas; }
            set { _maas = value; }
        }
        private DateTime _girisTarihi;

        public DateTime GirisTarihi
        {
            get { return _girisTarihi; }
            set { _girisTarihi = value; }
        }

        public Personel(int id, string ad, string soyad, Departman bolumu, double maas, DateTime girisTarihi)
        {
            Id = id;
            Ad = ad;
            Soyad = soyad;
            Bolumu = bolumu;
            Maas = maas;
            GirisTarihi = girisTarihi;
        }

        /// <summary>
        /// Soyad is upper-cased with the current culture, so a null surname throws
        /// NullReferenceException. Bolumu prints its enum member name, and Maas uses the current
        /// culture's currency format with two decimals, so 1050 prints as 1050 with two zero
        /// decimals and that culture's currency symbol.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3} {4} {5}",
            Id.ToString(), Ad, Soyad.ToUpper(), Bolumu.ToString(), Maas.ToString("C2"), GirisTarihi.ToShortDateString());
        }

    }

    class PersonelList:CollectionBase
    {
        public void Ekle(Personel prs)
        {
            List.Add(prs);
        }

        /// <summary>
        /// Removes only the first item equal to prs; with no Equals override that is reference
        /// equality, and a missing item throws ArgumentException.
        /// </summary>
        public void Cikart(Personel prs)
        {
            List.Remove(prs);
        }

    }
}
