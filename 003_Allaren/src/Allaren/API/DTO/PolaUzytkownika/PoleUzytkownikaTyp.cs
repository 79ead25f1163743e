/*
 * User field data types 0 to 10; the numbers mostly differ from TypWartosciDowolnej, e.g. Plik is
 * 7 here and 10 there.
 */
namespace Allaren.API.DTO.PolaUzytkownika
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum PoleUzytkownikaTyp
    {
        Logiczny = 0,
        Liczba = 1,
        Tekst = 2,
        TekstWielolinijkowy = 3,
        Html = 4,
        Data = 5,
        DataCzas = 6,
        Plik = 7,
        SkrotDoPliku = 8,
        SkrotDoKatalogu = 9,
        Obiekt = 10
    }
}
