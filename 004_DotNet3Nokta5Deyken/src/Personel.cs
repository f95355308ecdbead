/*
 * Holds one employee record with a department enum, and renders it as one space-separated line:
 * surname upper-cased, salary in currency format, entry date in short form.
 */
using System;

namespace DotNet3Nokta5Deyken
{
	enum Departman { BilgiIslem, Yazilim, Muhasebe, InsanKaynaklari, GenelMudurluk };

	class Personel
	{
		public int		Id		  { get; set; }
		public string	Ad		  { get; set; }
		public string	Soyad	  { get; set; }
		public Departman Bolumu   { get; set; }
		public double	Maas	  { get; set; }
		public DateTime GirisTarihi { get; set; }
		
		public override string ToString() => $"{this.Id} {this.Ad} {this.Soyad.ToUpper()} {this.Bolumu} {this.Maas.ToString("C2")} {this.GirisTarihi.ToShortDateString()}"; 
	}
}
