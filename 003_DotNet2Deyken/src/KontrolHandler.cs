namespace DotNet2Deyken
{
    // Metotlara delege etmeye yarar...
    internal delegate bool KontrolHandler<T>(T parametre); // delege
}
