/*
 * These tests run each sample program's private static Main through reflection and compare its
 * console output, line by line, with fixed listings. Calistir does the shared work: it sets the
 * invariant culture, redirects Console.Out to a StringWriter, and restores the original writer
 * even if Main throws. Other tests use reflection to call private filter methods directly, to
 * compare the IL of two methods on LambdaVeCIL's nested types, and to check that PersonelList
 * removes items by reference rather than by equal fields.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// Every test swaps Console.Out, so none may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// GetMethod with these flags finds only private static members such as Main and the
        /// filters; for a public or instance member it returns null.
        /// </summary>
        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Static;

        // Runs a program's private Main under the invariant culture and returns what it printed, line by line.
        static string[] Calistir(Type program)
        {
            // The expected strings depend on this culture, for example the currency sign ¤ in
            // "¤2,250.00" and the month-first date "08/05/1994".
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            TextWriter eski = Console.Out;
            StringWriter yazici = new StringWriter();
            Console.SetOut(yazici);
            try
            {
                // Main gets an empty args array; an exception thrown inside Main reaches the
                // caller wrapped in a TargetInvocationException.
                program.GetMethod("Main", Gizli).Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(eski);
            }
            // Output that ends in a newline splits into a trailing empty string, so output with no
            // text at all gives { "" }. This is why every expected array ends with "".
            return yazici.ToString().Split(Environment.NewLine);
        }

        [Fact]
        public void LambdaVeCIL_AyniILUretir()
        {
            Assert.Equal(new[] { "" }, Calistir(typeof(LambdaVeCIL.Program)));

            // This takes the methods declared on Main's non-public nested types whose names begin
            // with "<Main>".
            MethodInfo[] govdeler = typeof(LambdaVeCIL.Program).GetNestedTypes(BindingFlags.NonPublic)
                .SelectMany(t => t.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
                .Where(m => m.Name.StartsWith("<Main>"))
                .ToArray();
            // Exactly two such bodies must exist before their IL can be compared, and they must
            // match byte for byte.
            Assert.Equal(2, govdeler.Length);
            Assert.Equal(govdeler[0].GetMethodBody().GetILAsByteArray(), govdeler[1].GetMethodBody().GetILAsByteArray());
        }

        [Fact]
        public void DotNet1Deyken_UcListeyiYazar()
        {
            Assert.Equal(new[]
            {
                "1003 Tombul RAYDıR InsanKaynaklari ¤2,250.00 08/05/1994",
                "1006 Berk TUNALı InsanKaynaklari ¤2,250.00 07/03/1976",
                "",
                "1001 Büyük BAŞKAN GenelMudurluk ¤53,000.00 02/03/1989",
                "1006 Berk TUNALı InsanKaynaklari ¤2,250.00 07/03/1976",
                "1011 Billl GEYTIS Yazilim ¤650.00 03/08/1976",
                "",
                "1000 Mayk HEMıR BilgiIslem ¤1,050.00 10/01/1979",
                "1001 Büyük BAŞKAN GenelMudurluk ¤53,000.00 02/03/1989",
                "1002 EmSi HEMMıR GenelMudurluk ¤13,500.00 02/04/1990",
                "1003 Tombul RAYDıR InsanKaynaklari ¤2,250.00 08/05/1994",
                "1006 Berk TUNALı InsanKaynaklari ¤2,250.00 07/03/1976",
                "1004 Osvaldo NARTAYYO Muhasebe ¤3,500.00 06/03/1975",
                "1005 Higuin KIM Yazilim ¤1,250.00 04/02/1974",
                "",
                "",
            }, Calistir(typeof(DotNet1Deyken.Program)));
        }

        [Fact]
        public void DotNet2Deyken_UcListeyiYazar()
        {
            Assert.Equal(new[]
            {
                "1005 Higuin KIM Yazilim ¤1,250.00 04/02/1974",
                "1007 Karim CABBAR Yazilim ¤750.00 02/07/1975",
                "1011 Billl GEYTIS Yazilim ¤650.00 03/08/1976",
                "",
                "1001 Büyük BAŞKAN GenelMudurluk ¤53,000.00 02/03/1989",
                "1002 EmSi HEMMıR GenelMudurluk ¤13,500.00 02/04/1990",
                "1007 Karim CABBAR Yazilim ¤750.00 02/07/1975",
                "",
                "1005 Higuin KIM Yazilim ¤1,250.00 04/02/1974",
                "",
                "",
            }, Calistir(typeof(DotNet2Deyken.Program)));
        }

        [Fact]
        public void DotNet3Nokta5Deyken_ListeleriToplamiVeSayiyiYazar()
        {
            // The sum ¤2,650.00 equals 1,250 + 750 + 650, the salaries in the second listing.
            Assert.Equal(new[]
            {
                "\tOsvaldo NARTAYYO için prim arttırım talebi",
                "\tHiguin KIM için prim arttırım talebi",
                "\tKarim CABBAR için prim arttırım talebi",
                "1001 Büyük BAŞKAN GenelMudurluk ¤53,000.00 02/03/1989",
                "1006 Bora TEKIN InsanKaynaklari ¤2,250.00 07/03/1976",
                "1011 Billl GEYTIS Yazilim ¤650.00 03/08/1976",
                "",
                "1005 Higuin KIM Yazilim ¤1,250.00 04/02/1974",
                "1007 Karim CABBAR Yazilim ¤750.00 02/07/1975",
                "1011 Billl GEYTIS Yazilim ¤650.00 03/08/1976",
                "",
                "1004 Osvaldo NARTAYYO Muhasebe ¤3,500.00 06/03/1975",
                "1005 Higuin KIM Yazilim ¤1,250.00 04/02/1974",
                "1007 Karim CABBAR Yazilim ¤750.00 02/07/1975",
                "",
                "¤2,650.00",
                "5",
                "",
            }, Calistir(typeof(DotNet3Nokta5Deyken.Program)));
        }

        [Fact]
        public void PersonelList_Cikart_YalnizAyniNesneyiSiler()
        {
            DateTime giris = new DateTime(1990, 1, 1);
            DotNet1Deyken.Personel p = new DotNet1Deyken.Personel(1, "Ali", "Kaya", DotNet1Deyken.Departman.Yazilim, 1000, giris);
            // kopya has the same field values as p but is a separate object.
            DotNet1Deyken.Personel kopya = new DotNet1Deyken.Personel(1, "Ali", "Kaya", DotNet1Deyken.Departman.Yazilim, 1000, giris);
            DotNet1Deyken.PersonelList liste = new DotNet1Deyken.PersonelList();
            liste.Ekle(p);

            // If removal compared field values, this call would remove p instead of throwing.
            // Assert.Single then shows that p is still the only item.
            Assert.Throws<ArgumentException>(() => liste.Cikart(kopya));
            Assert.Same(p, Assert.Single(liste));

            liste.Cikart(p);
            Assert.Empty(liste);
        }

        // The sample data has no salary of exactly 1000 and no lower-case b, so Main does not reach these edges.
        [Fact]
        public void DotNet1Deyken_Filtreler_SinirdaReddeder()
        {
            // The filter is looked up by name as a private static method that takes one Personel,
            // and its boxed result is cast back to bool.
            Func<string, DotNet1Deyken.Personel, bool> filtre = (ad, p) =>
                (bool)typeof(DotNet1Deyken.Program).GetMethod(ad, Gizli).Invoke(null, new object[] { p });
            DateTime giris = new DateTime(1990, 1, 1);

            // A salary of exactly 1000 returns false, so this filter only passes salaries strictly
            // above 1000.
            Assert.False(filtre("Maas1000Uzerindemi", new DotNet1Deyken.Personel(1, "Ali", "Kaya", DotNet1Deyken.Departman.Yazilim, 1000, giris)));
            // "bora" returns false, so only an upper-case B at the start of the first name passes.
            Assert.False(filtre("AdininBasHarfiBmi", new DotNet1Deyken.Personel(1, "bora", "Kaya", DotNet1Deyken.Departman.Yazilim, 1000, giris)));
        }
    }
}
