/*
 * Lists the five departments a staff record can be assigned to.
 */
namespace DotNet2Deyken
{
    enum Departman
    {
        BilgiIslem,
        Yazilim,
        Muhasebe,
        InsanKaynaklari,
        GenelMudurluk
    }
}
