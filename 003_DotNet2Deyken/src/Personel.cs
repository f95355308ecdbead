/*
 * Holds one staff record as get/set properties with no validation and renders it as one
 * space-separated line for console listings. The constructor fills all six values through the
 * property setters, and ToString reads them back through the same properties.
 */
using System;

namespace DotNet2Deyken
{
    class Personel
    {
        #region Niteliklerin Alinmasi ve Atanmasi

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

        #endregion





        // ToString ile daha anlamlı bir çıktı oluşturmak için ezildi...
        public override string ToString()
        {
            // Soyad is uppercased, so a null surname throws here; Maas uses the current culture's
            // currency format with two decimals, and the entry date omits the time of day.
            return String.Format("{0} {1} {2} {3} {4} {5}", 
                Id.ToString(), 
                Ad, 
                Soyad.ToUpper(), 
                Bolumu.ToString(), 
                Maas.ToString("C2"), 
                GirisTarihi.ToShortDateString());
        } // ToString()




        #region Construct ve Init

        /// <summary>
        /// Arguments are stored as given; a null surname is accepted here and only fails later in
        /// ToString.
        /// </summary>
        public Personel(int id, String ad, string soyad, Departman bolumu, double maas, DateTime girisTarihi)
        {
            this.Id = id;
            this.Ad = ad;
            this.Soyad = soyad;
            this.Bolumu = bolumu;
            this.Maas = maas;
            this.GirisTarihi = girisTarihi;
        } // constructor

        #endregion




    } // class
}
