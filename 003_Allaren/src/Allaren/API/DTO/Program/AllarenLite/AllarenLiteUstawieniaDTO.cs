/*
 * Carries the settings the server hands to the mobile app for the authorized employee and their
 * company. Ignoruj* switches turn modules off. Rodzaje* ID arrays list the supported document,
 * event and order kinds, and the Wspierane* arrays carry per-kind settings for them. Fcm* strings
 * form a general, an Android and an iOS push set. Any bool missing from the JSON arrives as false.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.Pracownicy.Uprawnienia;

namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteUstawieniaDTO
    {
        public bool AnkietyWsparcie { get; set; }

        public bool Chat { get; set; }

        /// <summary>
        /// Lists the views the app can offer; each entry gives an address, icon, display name and
        /// target record type.
        /// </summary>
        public AllarenLiteWidokDefinicjaDTO[] DefinicjeWidokow { get; set; }

        public bool DokumentyListaPokazujWartoscNetto { get; set; }

        public bool DokumentyOfflineNumeracja { get; set; }

        /// <summary>
        /// Gives the infix text for document numbers assigned offline when
        /// DokumentyOfflineNumeracja is true; KasaOfflineNumeracjaInfix plays the same role for
        /// cash documents.
        /// </summary>
        public string DokumentyOfflineNumeracjaInfix { get; set; }
        public bool Brudnopis { get; set; }
        /// <summary>
        /// Sets the decimal places for values on documents; with 2, a value of 12.5 shows as 12.50.
        /// </summary>
        public int DokumentLiczbaMiejscPoPrzecinku { get; set; }

        /// <summary>
        /// Applies to all documents; each kind in WspieraneRodzajeDokumentowUstawienia also carries
        /// its own UzywajKontrolkiPodpisuPrzyZamknieciuDokumentu.
        /// </summary>
        public bool DokumentyUzywajKontrolkiPodpisuPrzyZamknieciu { get; set; }

        /// <summary>
        /// Firma w której zalogowany jest pracownik.
        /// </summary>
        public Firmy.FirmaDTO Firma { get; set; }

        public int[] FormyPlatnosci { get; set; }

        /// <summary>
        /// Klucz do usług Google Maps przechowywany w bazie.
        /// </summary>
        public string GoogleMapsKluczApi { get; set; }

        /// <summary>
        /// IgnorujChat through IgnorujKasa each switch one module off in the app when true; the
        /// default false keeps the module on.
        /// </summary>
        public bool IgnorujChat { get; set; }

        public bool IgnorujDokumentyMagazyn { get; set; }

        public bool IgnorujDokumentySprzedaz { get; set; }

        public bool IgnorujDokumentyZakup { get; set; }

        public bool IgnorujKlienci { get; set; }

        public bool IgnorujKolektor { get; set; }

        public bool IgnorujMail { get; set; }

        public bool IgnorujRaporty { get; set; }

        public bool IgnorujTowary { get; set; }

        public bool IgnorujZdarzenia { get; set; }

        public bool IgnorujZlecenia { get; set; }

        public bool IgnorujKasa { get; set; }
        
        public string IkonaStylCiemny { get; set; }
        public string IkonaStylJasny { get; set; }

        /// <summary>
        /// Które wymiary są widoczne w karcie towaru i usługi.
        /// Bitowa flaga określajaca wystąpienie w module:
        /// 65 - Wyświetlanie bez zmian.
        /// 0 - Wymiary od-do i średnice.
        /// 1 - Wymiary od-do.
        /// 4 - Tylko średnice.
        /// </summary>
        public int KartaTowaruUslugiFormatowanieWymiarowElementow { get; set; }

        /// <summary>
        /// When true, client records cannot be edited in the app; TowaryIgnorujEdycje is the same
        /// switch for products.
        /// </summary>
        public bool KlienciIgnorujEdycje { get; set; }

        /// <summary>
        /// Maksymalna liczba pobieranych rekordów.
        /// </summary>
        public int KlienciLimitowanieListy { get; set; }

        public bool KlienciWartosciDowolneWymianaWww { get; set; }

        /// <summary>
        /// Określnie za szereg czynników na podstawie których można blokować edycję pola MiejsceDostawyID w karcie rezerwacji.
        /// Ustawienie dotytczy rezerwacji powiązanych z dowodami sprzedaży.
        /// Brany pod uwagę jest okres do końca bieżącego roku dla robboczych i do końca miesiąca dla innych oraz wartość ustawienia: „Rez. z dok. lokalnego Odbiorca można zmienić tylko na siebie”
        /// Jeżeli rezerwacja spełnia jeden z poniższych warunków:
        /// - Moduł zużycia rezerwacji jest nieaktywny.
        /// - Nie został przydiodzielny limit zużycia.
        /// - Osiągnięta zostanie data końca okresu.
        /// - „Rez. z dok. lokalnego Odbiorca można zmienić tylko na siebie” = tak i żaden zasób TYP_ZASOBU_ZLE nie należy do pracownika.
        /// - „Rez. z dok. lokalnego Odbiorca można zmienić tylko na siebie” = tak i żaden TYP_ZASOBU_GRU nie należy do grupy pracownika.
        /// </summary>
        public bool KlientMiejsceDostawyOgraniczoneUzycie { get; set; }

        /// <summary>
        /// Sets the decimal places for numbers on lists; with 3, a value of 4.5 shows as 4.500.
        /// </summary>
        public int ListaLiczbaMiejscPoPrzecinku { get; set; }

        /// <summary>
        /// Jeżeli wskazany został tryb bez synchronizacji (<see cref="Firmy.FirmaDTO.ID"/> = <see cref="Constants.FIRMA_ID_NIEOKRESLONA"/>) to wskazany zostanie domyślny Odbiorca z karty Klienta.
        /// </summary>
        public bool WyborDomyslnegoOdbiorcyWsrodMiejscDostaw { get; set; }

        /// <summary>
        /// Gives the push type for Android; together with the PowiadomieniaPushFcmAndroid* strings
        /// it forms the Android set. The general set is PowiadomieniaPushTyp with the Fcm* strings
        /// that name no platform, and the iOS set follows further down.
        /// </summary>
        public AllarenLitePowiadomieniaPushTyp PowiadomieniaPushAndroidTyp { get; set; }

        public string PowiadomieniaPushFcmAndroidApiKey { get; set; }

        public string PowiadomieniaPushFcmAndroidApplicationId { get; set; }

        public string PowiadomieniaPushFcmAndroidDatabaseUrl { get; set; }

        public string PowiadomieniaPushFcmAndroidSenderId { get; set; }

        public string PowiadomieniaPushFcmAndroidStorageBucket { get; set; }

        /// <summary>
        /// These are the general FCM values, used with PowiadomieniaPushTyp.
        /// </summary>
        public string PowiadomieniaPushFcmApiKey { get; set; }

        public string PowiadomieniaPushFcmApplicationId { get; set; }

        public string PowiadomieniaPushFcmDatabaseUrl { get; set; }

        /// <summary>
        /// These are the iOS FCM values, used with PowiadomieniaPushIosTyp; this set adds bundle,
        /// client, project and GoogleAppId values that the other sets lack.
        /// </summary>
        public string PowiadomieniaPushFcmIosApiKey { get; set; }

        public string PowiadomieniaPushFcmIosBundleId { get; set; }

        public string PowiadomieniaPushFcmIosClientId { get; set; }

        public string PowiadomieniaPushFcmIosDatabaseUrl { get; set; }

        public string PowiadomieniaPushFcmIosGcmSenderId { get; set; }

        public string PowiadomieniaPushFcmIosGoogleAppId { get; set; }

        public string PowiadomieniaPushFcmIosProjectId { get; set; }

        public string PowiadomieniaPushFcmIosStorageBucket { get; set; }

        public string PowiadomieniaPushFcmSenderId { get; set; }

        public string PowiadomieniaPushFcmStorageBucket { get; set; }

        public AllarenLitePowiadomieniaPushTyp PowiadomieniaPushIosTyp { get; set; }

        /// <summary>
        /// Gives the push type for the general set; the Android and iOS types are separate values
        /// and can differ from it.
        /// </summary>
        public AllarenLitePowiadomieniaPushTyp PowiadomieniaPushTyp { get; set; }

        /// <summary>
        /// Pracownik dla którego wystawiono kod autoryzacji.
        /// </summary>
        public Pracownicy.PracownikDTO Pracownik { get; set; }

        /// <summary>
        /// Lists the document kind IDs handled by the app; per-kind settings sit in
        /// WspieraneRodzajeDokumentowUstawienia, whose RodzajDokumentu holds such an ID.
        /// </summary>
        public int[] RodzajeDokumentow { get; set; }

        public AllarenLiteRodzajDokumentuUstawieniaDTO[] WspieraneRodzajeDokumentowUstawienia { get; set; }

        /// <summary>
        /// Lists event kind IDs; per-kind settings sit in WspieraneRodzajeZdarzenUstawienia,
        /// matched by RodzajZdarzenia.
        /// </summary>
        public int[] RodzajeZdarzen { get; set; }

        public AllarenLiteRodzajZdarzeniaUstawieniaDTO[] WspieraneRodzajeZdarzenUstawienia { get; set; }

        /// <summary>
        /// Lists order kind IDs; per-kind sorting sits in WspieraneRodzajeZlecenUstawienia, matched
        /// by RodzajZlecenia.
        /// </summary>
        public int[] RodzajeZlecen { get; set; }

        public AllarenLiteRodzajZleceniaUstawieniaDTO[] WspieraneRodzajeZlecenUstawienia { get; set; }
        
        /// <summary>
        /// Sets the sort column and direction for the order list as a whole;
        /// AllarenLiteRodzajZleceniaUstawieniaDTO carries the same pair per order kind. The column
        /// is nullable, so none may be given.
        /// </summary>
        public ZlecenieZapytanieSortowanie? ZleceniaListaSortowanieKolumna { get; set; }

        public bool ZleceniaListaSortowanieMalejaco { get; set; }

        public bool TowaryIgnorujEdycje { get; set; }
       
        /// <summary>
        /// Maksymalna liczba pobieranych rekordów.
        /// </summary>
        public int TowaryLimitowanieListy { get; set; }

        /// <summary>
        /// When true, the product list shows gross prices taken from the price group in
        /// TowaryListaGrupaCen.
        /// </summary>
        public bool TowaryListaCenaBrutto { get; set; }

        /// <summary>
        /// Id grupy cen brutto użytej do wyświetlania danych na liście towarów.
        /// </summary>
        public int TowaryListaGrupaCen { get; set; }

        public bool TowaryListaIgrnoujEan { get; set; }

        /// <summary>
        /// Wszystkie będą wyświetlanie z wartościami.
        /// </summary>
        public AllarenLiteTowaryListaStanyMagazynowe TowaryListaStanyMagazynowe { get; set; }

        /// <summary>
        /// Bitowa flaga określajaca wystąpienie w module:
        /// 1 - Kasa (bit 0).
        /// 2 - Kasa bankowa (bit 1).
        /// 4 - Kasa walutowa (bit 2).
        /// 8 - Rachunek bankowy (bit 3).
        /// 16 - Kasa (bit 4) i faktury niestandardowe.
        /// 32 - Bank (bit 5).
        /// </summary>
        public int WidocznoscRejestrowKasowoBankowych { get; set; }

        /// <summary>
        /// Switches on offline numbering for cash documents, paired with KasaOfflineNumeracjaInfix
        /// in the same way as the Dokumenty pair above.
        /// </summary>
        public bool KasaOfflineNumeracja { get; set; }

        public string KasaOfflineNumeracjaInfix { get; set; }

        public AllarenLiteTowaryListaStanyMagazynoweWartosci TowaryListaStanyMagazynoweWartosci { get; set; }

        public bool TowaryWartosciDowolneWymianaWww { get; set; }

        /// <summary>
        /// Opcja jest niepołączalna z opcją <see cref="TrybOnline"/>.
        /// </summary>
        public bool TrybOffline { get; set; }

        /// <summary>
        /// Must not be true together with TrybOffline; TrybOnline in
        /// AllarenLiteUstawieniaZapytanieDTO carries the same restriction.
        /// </summary>
        public bool TrybOnline { get; set; }
       
        public AllarenLiteTrybPracy TrybPracy { get; set; }

        public int[] TypyMaili { get; set; }

        public UprawnienieDTO[] Uprawnienia { get; set; }

        /// <summary>
        /// SHA1 archiwum allaren.zip.
        /// </summary>
        public string AllarenDatabaseHash { get; set; }

        /// <summary>
        /// CRC32 archiwum allaren.zip.
        /// </summary>
        public int ClientDbHash { get; set; }

        /// <summary>
        /// Lists the data type IDs whose free-form values are ignored;
        /// WartosciDowolneIgnorujWyswietlanie switches off their display.
        /// </summary>
        public int[] WartosciDowolneIgnorujDlaTypowDanych { get; set; }

        public bool WartosciDowolneIgnorujWyswietlanie { get; set; }

        public int? ZamowienieObceSynchronizacjaDomyslnyStatus { get; set; }

        public bool ZamownieObcePrzyjmowaneZRezerwacja { get; set; }

        public int? ZamownieObceRealizowanePrzez { get; set; }

        public AllarenLiteWidokDomyslny? WidokDomyslny { get; set; }

        /// <summary>
        /// Jeżeli <paramref name="true"/> to wywietlane będzie tylko <see cref="Rezerwacje.ZasobRezerwacjaDTO"/> przypisane do <see cref="CRM.ZdarzenieDTO"/> -> <see cref="CRM.ZdarzenieWnioskowanyZasobDTO"/> istniejącego na Navigator w gałęzi Zasoby.
        /// </summary>
        public bool ZdarzenieKartaNiePokazujRbh { get; set; }

        /// <summary>
        /// Applies the signature switch to events in general; each event kind in
        /// WspieraneRodzajeZdarzenUstawienia also carries its own UzywajKontrolkiPodpisu.
        /// </summary>
        public bool ZdarzeniaUzywajKontrolkiPodpisu { get; set; }
        /// <summary>
        /// Sets the minimum sales margin, computed from the price of the
        /// MinimalnaMarzaSprzedazyGrupaCen group, or of the markup base group when that value is
        /// null.
        /// </summary>
        public decimal MinimalnaMarzaSprzedazy { get; set; }
        /// <summary>
        /// Grupa cen, która będzie używana do wyznaczenia ceny z jakiej będzie obliczana minimalna marża sprzedaży. Przy braku wskazania będzie używana grupa cen ustalona jako podstawa narzutów.
        /// </summary>
        public int? MinimalnaMarzaSprzedazyGrupaCen { get; set; }

        /// <summary>
        /// Sets the margin for the price threshold; the threshold price comes from the group in
        /// MarzaDlaProguCenyLiczonaOd, or from the purchase price basis when that is null.
        /// </summary>
        public decimal MarzaDlaProguCeny { get; set; }

        /// <summary>
        /// Grupa cen, która będzie używana do wyznaczenia ceny z jakiej będzie brany Próg ceny przy bananiu marzy na dokumnetach. Przy braku wskazania będzie używana grupa cen podstawa wyliczenia ceny przy zakupie
        /// </summary>
        public int? MarzaDlaProguCenyLiczonaOd { get; set; }

        public bool WZCenyMag { get; set; }

    }
}
