using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using Bingo_New.Model;
using Bingo_New.DataObjects;
using CustomGrid;

namespace Bingo_New.BazaDanych
{
    /// <summary>
    /// Data-access contract. The model-level group works on model objects, and the older group
    /// below works on DO objects and DataTables.
    /// </summary>
    public interface BazaDanychI
    {
        // =========================================================
        //  Model-level methods
        // =========================================================

        // Kasy

        List<KasaModel> KasyGet();
        /// <summary>
        /// Returns nothing, so any result can only reach the caller through the passed model
        /// object.
        /// </summary>
        void KasaGet(KasaModel kasa);
        /// <summary>
        /// Saves a single register. The two methods below take many registers at once.
        /// </summary>
        void KasaSet(KasaModel kasa);
        /// <summary>
        /// Any sequence is accepted, including an empty one or one with duplicates.
        /// </summary>
        void KasaLikwiduj(IEnumerable<KasaModel> kasy);
        void KasaDezaktywuj(IEnumerable<KasaModel> kasy);

        // Typy Kasy

        List<TypKasyModel> TypKasyGet();
        /// <summary>
        /// Returns a success flag rather than throwing on every failure, so callers should check
        /// the result.
        /// </summary>
        bool TypKasySet(TypKasyModel typKasy);
        bool TypKasyDel(TypKasyModel typKasy);

        // Kontrahenci

        List<KontrahentModel> KontrahenciGet(string Kod, string Nazwa, string Miasto, string Nip);
        /// <summary>
        /// Returns nothing, so any data can only come back through the passed object.
        /// </summary>
        void KontrahentGet(KontrahentModel kontrahent);
        /// <summary>
        /// Because of params, this can be called with one id, several ids or none at all.
        /// </summary>
        void KontrahenciSkarbowkaSet(int idUrzedu, params int[] idKontrahentow);
        /// <summary>
        /// The bool result and the office object are separate outputs, so check the flag before
        /// using Urzad.
        /// </summary>
        bool KontrahenciSkarbowkaGet(int idKontrahenta, UrzadSkarbowyModel Urzad);

        // Adresy

        BindingList<AdresModel> AdresyGet(string nazwa, string miasto, string ulica, int? idKontrahenta, int? kodKontrahenta);
        /// <summary>
        /// Overload that takes only the customer id, unlike the filtering overload above.
        /// </summary>
        BindingList<AdresModel> AdresyGet(int idKontrahenta);
        /// <summary>
        /// Fills the passed address and reports success with the returned flag.
        /// </summary>
        bool AdresGet(AdresModel adres);
        void AdresySet(AdresModel adres);
        /// <summary>
        /// Takes the older DO type, not AdresModel, so callers of this group must convert.
        /// </summary>
        void AdresyDel(AdresDO adres);

        /// <summary>
        /// Opens the connection from the given string. It is paired with ZamknijPolaczenie below.
        /// </summary>
        void OtworzPolaczenie(string connectionString);
        void ZamknijPolaczenie();

        /// <summary>
        /// DataTable counterparts of the model-level methods above.
        /// </summary>
        DataTable Kasy_Lista();
        void Kasa_Pobierz(int idKasy, KasaDO kasa);
        /// <summary>
        /// Returns an int, unlike the bool-returning saves in this interface.
        /// </summary>
        int Kasa_Zapisz(KasaDO kasa);
        /// <summary>
        /// Deletion is by id only, while addresses also have an overload that takes the object.
        /// </summary>
        bool Kasa_Usun(int IdKasy);
        /// <summary>
        /// dataPrzed is nullable so a change can be recorded when there was no earlier date. kto
        /// and powod record who made the change and why.
        /// </summary>
        bool Kasa_ZmianaDatyPrzegladu(int idKasy, DateTime? dataPrzed, DateTime dataPo, string kto, string powod);

        /// <summary>
        /// Typed list, unlike the DataTable returned by Kasy_Lista.
        /// </summary>
        List<TypKasyDO> TypKasy_Lista();
        bool TypKasy_Zapisz(TypKasyDO typKasy);
        /// <summary>
        /// Reports the result as a flag, so a delete that does nothing can be detected.
        /// </summary>
        bool TypKasy_Usun(int idTypuKasy);

        /// <summary>
        /// Zwraca przeglądy (tylko) i interwencje dla kasy
        /// </summary>
        /// <param name="idKasy"></param>
        /// <returns></returns>
        DataTable Przeglad_Lista(int idKasy, bool tylkoPrzeglady);

        /// <summary>
        /// Zapisuje daty następnych przeglądów i ID interwencji z tabeli przeglądów
        /// </summary>
        /// <param name="przeglady"></param>
        /// <returns></returns>
        bool Przeglad_Update(DataTable przeglady);
        /// <summary>
        /// Overload of the two-date report that also takes okrag. The argument types decide which
        /// one is called.
        /// </summary>
        DataTable Przeglady_Raport(DateTime Od, DateTime Do, string okrag);

        /// <summary>
        /// Zwraca strukturę zawierającą dane przeglądu/interwencji
        /// </summary>
        /// <param name="idPrzegladu"></param>
        /// <returns></returns>
        PrzegladDO Przeglad_Pobierz(int idPrzegladu);

        /// <summary>
        /// Zapisuje przegląd/interwencję oraz usuwa poprzedni identyfikator (w przypadku zmiany jego danych kasy)
        /// </summary>
        /// <param name="przeglad"></param>
        /// <returns></returns>
        bool Przeglad_Zapisz(PrzegladDO przeglad);

        /// <summary>
        /// Usuwa przeglad/interwencję
        /// </summary>
        /// <param name="IdPrzegladu"></param>
        /// <returns></returns>
        bool Przeglad_Usun(int IdPrzegladu);

        /// <summary>
        /// Zwraca wszystkie przeglady wystawione pomiedzy podanymi datami, wraz z danymi kasy i kontrahenta
        /// </summary>
        /// <param name="dataOd"></param>
        /// <param name="dataDo"></param>
        /// <returns></returns>
        DataTable Przeglady_Raport(DateTime dataOd, DateTime dataDo);

        /// <summary>
        /// Zwraca listę kontrahentów
        /// </summary>
        /// <param name="Kod">Kod.</param>
        /// <param name="Nazwa">Nazwa.</param>
        /// <param name="Miasto">Miasto.</param>
        /// <param name="Nip">Nip.</param>
        DataTable Kontrahenci_Lista(string Kod, string Nazwa, string Miasto, string Nip);

        /// <summary>
        /// Zwraca ID kontrahenta
        /// </summary>
        /// <param name="Kod">Kod.</param>
        int Kontrahent_PobierzId(string Kod);

        /// <summary>
        /// Pobiera dane kontrahenta
        /// </summary>
        /// <param name="idKontrahenta"></param>
        /// <returns></returns>
        KontrahentDO Kontrahent_Pobierz(int idKontrahenta);

        /// <summary>
        /// Pobiera dane kontrahenta
        /// </summary>
        /// <param name="idKontrahenta"></param>
        /// <param name="kontrahent"></param>
        void Kontrahent_Pobierz(int idKontrahenta, KontrahentDO kontrahent);

        /// <summary>
        /// Dodaje/aktualizuje dane kontrahenta
        /// </summary>
        /// <param name="Kontrahenci"></param>
        /// <returns></returns>
        bool Kontrahent_Zapisz(DataTable Kontrahenci);
        /// <summary>
        /// Insert and update are split here, while Kontrahent_Zapisz takes a whole DataTable.
        /// </summary>
        void InsertKontrahenta(KontrahentDO kontrahent);
        void UpdateKontrahent(KontrahentDO kontrahent);

        /// <summary>
        /// Usuwa kontrahenta
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        bool Kontrahent_Usun(int id);

        /// <summary>
        /// Przypisuje kontrahentów do urzędu skarbowego
        /// </summary>
        /// <param name="idUrzedu"></param>
        /// <param name="idKontrahentow"></param>
        void Kontrahenci_PrzypiszUrzad(int idUrzedu, params int[] idKontrahentow);

        /// <summary>
        /// Pobiera urząd skarbowy kontrahenta
        /// </summary>
        /// <param name="idKontrahenta"></param>
        /// <param name="Urzad">Urzad.</param>
        bool Kontrahenci_PobierzUrzad(int idKontrahenta, UrzadSkarbowyDO Urzad);


        // ==========================================
        //  Urzędy skarbowe
        // ==========================================

        /// <summary>
        /// Zwraca listę urzędów skarbowych
        /// </summary>
        /// <param name="Nazwa">Nazwa.</param>
        /// <param name="Miasto">Miasto.</param>
        /// <param name="KodPocztowy">Kod pocztowy.</param>
        DataTable PobierzUrzedySkarbowe(string Nazwa, string Miasto, string KodPocztowy);

        /// <summary>
        /// Pobiera dane urzędu skarbowego
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Urzad">Urzad.</param>
        bool Urzad_Pobierz(int Id, UrzadSkarbowyDO Urzad);

        /// <summary>
        /// Dodaje dane urzędu skarbowego
        /// </summary>
        /// <param name="Urzad"></param>
        bool InsertUrzadSkarbowy(UrzadSkarbowyDO Urzad);

        /// <summary>
        /// Aktualizuje dane urzędu skarbowego
        /// </summary>
        /// <param name="Urzad"></param>
        bool UpdateUrzadSkarbowy(UrzadSkarbowyDO Urzad);

        /// <summary>
        /// Usuwa wskazany urząd skarbowy
        /// </summary>
        /// <param name="IdUrzedu"></param>
        void UsunUrzadSkarbowy(int IdUrzedu);

        // ==========================================
        //  Producenci
        // ==========================================

        /// <summary>
        /// Zwraca listę producentów.
        /// </summary>
        /// <param name="Nazwa">Nazwa.</param>
        DataTable Producenci_Lista(string Nazwa);

        /// <summary>
        /// Pobiera dane wskazanego producenta
        /// </summary>
        /// <param name="Id"></param>
        ProducentDO Producent_Pobierz(int Id);

        /// <summary>
        /// Dodaje/aktualizuje dane producenta
        /// </summary>
        /// <param name="Producent"></param>
        bool Producent_Zapisz(ProducentDO Producent);

        /// <summary>
        /// Usuwa producenta
        /// </summary>
        /// <param name="IdProducenta"></param>
        bool Producent_Usun(int IdProducenta);

        // ==========================================
        //  Serwisanci
        // ==========================================

        /// <summary>
        /// Zwraca listę serwisantów
        /// </summary>
        /// <param name="nazwisko">Nazwisko.</param>
        /// <param name="producent">Producent.</param>
        /// <param name="tylkoAktywni">Tylko aktywni.</param>
        DataTable Serwisant_Lista(string nazwisko, string producent, bool tylkoAktywni);

        /// <summary>
        /// Pobiera dane serwisanta
        /// </summary>
        /// <param name="Serwisant"></param>
        void Serwisant_Pobierz(SerwisantDO Serwisant);

        /// <summary>
        /// Tworzy nowego lub aktualizuje dane serwisanta 
        /// </summary>
        /// <param name="Serwisant"></param>
        void Serwisant_Zapisz(SerwisantDO Serwisant);

        /// <summary>
        /// Usuwa serwisanta
        /// </summary>
        /// <param name="IdSerwisanta"></param>
        bool Serwisant_Usun(int IdSerwisanta);

        /// <summary>
        /// Pobiera daty od-do modułów
        /// </summary>
        /// <param name="dataOd"></param>
        /// <param name="dataDo"></param>
        /// <returns></returns>
        DataTable PobierzKoniecModulow(DateTime dataOd, DateTime dataDo);


        // ==========================================
        //  Raporty
        // ==========================================
        void RaportyZapisz(RaportDO raport);
        /// <summary>
        /// Takes no filter, unlike the date-bounded reports.
        /// </summary>
        DataTable Raporty_Pobierz();

        /// <summary>
        /// Dla serwisów kas POSNET
        /// </summary>
        /// <param name="dataOd"></param>
        /// <param name="dataDo"></param>
        /// <param name="idProducenta"></param>
        List<InterwencjeModel> Posnet_InterwencjeGet(DateTime dataOd, DateTime dataDo, int idProducenta);

        /// <summary>
        /// Dla serwisów kas POSNET
        /// </summary>
        /// <param name="dataOd"></param>
        /// <param name="dataDo"></param>
        /// <param name="idProducenta"></param>
        List<MiejscaInstalacjiModel> Posnet_PobierzMiejscaInstalacji(DateTime dataOd, DateTime dataDo, int idProducenta);

        // ==========================================
        //  Adresy
        // ==========================================

        /// <summary>
        /// Zwraca listę adresów na podstawie podanych parametrów
        /// </summary>
        /// <param name="nazwa"></param>
        /// <param name="miasto"></param>
        /// <param name="ulica"></param>
        /// <param name="idKontrahenta"></param>
        /// <param name="kodKontrahenta"></param>
        DataTable Adresy_Lista(string nazwa, string miasto, string ulica, int? idKontrahenta, int? kodKontrahenta);

        /// <summary>
        /// Pobiera dane adresu
        /// </summary>
        /// <param name="idAdresu"></param>
        /// <param name="adres"></param>
        bool Adresy_Pobierz(int idAdresu, AdresDO adres);

        /// <summary>
        /// Dodaje/aktualizuje dane adresu
        /// </summary>
        /// <param name="Adres"></param>
        bool Adresy_Zapisz(AdresDO Adres);

        /// <summary>
        /// Usuwa adres instalacji
        /// </summary>
        /// <param name="Adres"></param>
        bool Adresy_Usun(AdresDO Adres);

        /// <summary>
        /// Usuwa adres instalacji
        /// </summary>
        /// <param name="idAdresu"></param>
        bool Adresy_Usun(int idAdresu);

        /// <summary>
        /// Ustawia atrybuty na fakturze dla regularnych wpisów
        /// </summary>
        /// <param name="grid"></param>
        void GridyUstaw(CustomDataGridView grid, int nrprac);

        /// <summary>
        /// Ustawia widoczność kolumn na fakturze
        /// </summary>
        /// <param name="grid"></param>
        void GridyUstawKolumny(CustomDataGridView grid, int nrprac);

        /// <summary>
        /// Fill wymianiModuly
        /// </summary>
        /// <param name="miesiac"></param>
        List<Bingo_New.DataObjects.RaportWymianyModuluModel> WymianyModulowGet(DateTime miesiac);

    }
}
