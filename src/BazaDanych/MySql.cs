/*
 * Implements BazaDanychI over ODBC against the infostar MySQL schema. It reads and writes SL_KASY
 * rows with their service records, messages and history, and also customers, tax offices,
 * addresses, types, manufacturers, technicians, reports and saved grid layouts. Two connection
 * styles coexist: most methods open a fresh connection with CreateConn inside a using block, while
 * the others build commands on the shared _Connection, which OtworzPolaczenie must have opened
 * first. Every statement uses positional ? markers, so parameters must be added in marker order.
 * Save methods treat an Id of 0 as a new row and read its key back with LAST_INSERT_ID on the same
 * connection.
 */
using CustomGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Bingo_New.BazaDanych;
using Bingo_New.DataObjects;
using Bingo_New.Model;
using Bingo_New.Model.DbModel;
using Newtonsoft.Json;

namespace Bingo_New.BazaDanych
{
    /// <summary>
    /// Implements BazaDanychI; the only instance state is _Connection, and every other method works
    /// only through its arguments and the database.
    /// </summary>
    public class MySql : BazaDanychI
    {
        /// <summary>
        /// Shared connection for the methods that call _Connection.CreateCommand. It stays null
        /// until OtworzPolaczenie runs, and it is set back to null when opening fails. Those
        /// methods either test it for null first or let the resulting exception fall into their
        /// catch block, which returns false, null, 0 or an empty result depending on the method.
        /// </summary>
        private OdbcConnection _Connection { get; set; } = null;

        /// <summary>
        /// Every connection is built from this string: the connection string "infostar" of the
        /// program's config, else the given one. The connectionString argument of
        /// OtworzPolaczenie is never consulted. no_ssps=1 tells the driver not to use server-side
        /// prepared statements, and charset fixes the encoding used for text sent and read.
        /// </summary>
        private static readonly string CONNECTION_STRING = System.Configuration.ConfigurationManager.ConnectionStrings["infostar"]?.ConnectionString ?? "DRIVER=MySQL ODBC 5.3 ANSI Driver;UID=root;PWD=<password>;DATABASE=infostar;PORT=3308;SERVER=203.0.113.10;no_ssps=1;charset=latin1;";

        /// <summary>
        /// Loads every SL_KASY row in one query that joins customer, type, manufacturer, install
        /// address and tax office. A join that finds nothing gives a default model instead of null,
        /// so callers can read kasa.Kontrahent.Id or kasa.AdresInstalacji.Id without null checks;
        /// the empty AdresModel is given Id 0 explicitly. GROUP BY K.ID keeps one result per
        /// register even when the join to kontrahenci_skarbowka yields several rows for its
        /// customer.
        /// </summary>
        public List<KasaModel> KasyGet()
        {
            List<KasaModel> lst = new List<KasaModel>();
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                // OSTATNI_PRZEGLAD is the latest sl_przegladow date with TYP = 1, the code
                // KasaCzynnosciSerwisoweSet writes for PRZEGLAD. ADRES_INSTALACJI_KASY_OLD tries
                // three sources in order. MySQL's CONCAT returns NULL when any part is NULL, so a
                // register without an SL_ADRESY row, or with a NULL part in it, falls to the
                // free-text k.ADRES_INSTALACJI, then to the customer's name, city and street. The
                // final '' means the column is never NULL.
                cmd.CommandText =
                    "SELECT k.ID, k.NAZWA_KASY, k.CZY_INNY_ADRES, k.NUMER_EWIDENCYJNY, k.NRUNIK, k.NRFABR, k.AKTYWNA, k.FISKALIZACJA, k.DATA_FISKALIZACJI, k.ODCZYT, k.DATA_ODCZYTU, LIKWIDACJA, DATA_LIKWIDACJI, OKRES_PRZEGLADOW, PLANOWANA_DATA_PRZEGLADU, PLANOWANA_DATA_MODYFIKOWAL, PLANOWANA_DATA_POWOD, KOMENTARZ, k.OKRAG, k.BRANZA, \r\n" +
                    "kth.ID AS ID_KONTRAHENTA, COALESCE(CONCAT(kth.KTO, ' ', kth.KTO1, ' ', kth.KTO2), '') AS NAZWA_KONTRAHENTA, kth.KOD AS KONTRAHENT_KOD, kth.kodpocz AS KONTRAHENT_KOD_POCZ, kth.MIASTO AS KONTRAHENT_MIASTO, kth.ULICA AS KONTRAHENT_ULICA,kth.tel AS KONTRAHENT_TELEFON,\r\n" +
                    "t.ID AS ID_TYP_KASY,\r\n" +
                    "pk.ID AS PRODUCENT_ID, pk.nazwa AS PRODUCENT_NAZWA,\r\n" +
                    "a.id AS ID_ADRES, a.NAZWA AS ADRES_NAZWA, a.KOD_POCZTOWY AS ADRES_KOD_POCZTOWY, a.MIEJSCOWOSC AS ADRES_MIEJSCOWOSC, a.ULICA AS ADRES_ULICA, a.NUMER_DOMU AS ADRES_NUMER_DOMU, a.NUMER_LOKALU AS ADRES_NUMER_LOKALU,\r\n" +
                    "(SELECT MAX(DATA_PRZEGLADU) FROM sl_przegladow p WHERE k.id = p.ID_KASY AND p.TYP = 1) AS OSTATNI_PRZEGLAD,\r\n" +
                    "COALESCE(CONCAT(a.NAZWA, ' ', a.KOD_POCZTOWY, ' ', a.MIEJSCOWOSC, ' ', a.ULICA, ' ', a.NUMER_DOMU, ' ', a.NUMER_LOKALU), k.ADRES_INSTALACJI, CONCAT(kth.KTO, ' ', kth.MIASTO, ' ', kth.ULICA), '') AS ADRES_INSTALACJI_KASY_OLD,\r\n" +
                    "us.ID AS SKARBOWKA_ID, us.NAZWA AS SKARBOWKA_NAZWA\r\n" +
                    "FROM SL_KASY k\r\n" +
                    "LEFT JOIN kontrahenci kth ON k.ID_KONTRAHENTA = kth.ID\r\n" +
                    "LEFT JOIN sl_typy_kasy t ON K.ID_TYP_KASY = t.ID\r\n" +
                    "LEFT JOIN sl_producentow_kas pk ON t.ID_PRODUCENTA = pk.ID\r\n" +
                    "LEFT JOIN SL_ADRESY a ON k.ID_ADRES = a.ID\r\n" +
                    "LEFT JOIN kontrahenci_skarbowka ks ON kth.ID = ks.ID_KONTRAHENTA\r\n" +
                    "LEFT JOIN SL_URZ_SKARBOWYCH us ON ks.ID_SKARBOWKA = us.ID\r\n" +
                    "GROUP BY K.ID";
                // Convert.ToString turns NULL into an empty string, and Convert.ToBoolean reads a
                // non-zero number as true. Convert.ToInt32, Convert.ToBoolean and
                // Convert.ToDateTime throw on NULL, which is why the nullable dates and the ids of
                // joined rows are tested with IsDBNull first.
                using (OdbcDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        // The NULL id of each LEFT JOIN decides whether a nested model is filled
                        // or left as a default instance. With no customer the KontrahentModel is
                        // empty and the tax-office columns are not read at all. With a customer
                        // but no linked office, Skarbowka gets an empty UrzadSkarbowyModel. With
                        // no type, TypKasy is an empty TypKasyModel; otherwise it is the result of
                        // Db.TypKasy for that id.
                        var kasa = new KasaModel
                        {
                            Id = Convert.ToInt32(r["ID"]),
                            Nazwa = Convert.ToString(r["NAZWA_KASY"]),
                            CzyInnyAdresInstalacji = Convert.ToBoolean(r["CZY_INNY_ADRES"]),
                            NumerEwidencyjny = Convert.ToString(r["NUMER_EWIDENCYJNY"]),
                            NumerUnikatowy = Convert.ToString(r["NRUNIK"]),
                            NumerFabryczny = Convert.ToString(r["NRFABR"]),
                            Aktywna = Convert.ToBoolean(r["AKTYWNA"]),
                            Fiskalizacja = Convert.ToBoolean(r["FISKALIZACJA"]),
                            DataFiskalizacji = r.IsDBNull(r.GetOrdinal("DATA_FISKALIZACJI")) ? (DateTime?)null : Convert.ToDateTime(r["DATA_FISKALIZACJI"]),
                            Odczyt = Convert.ToBoolean(r["ODCZYT"]),
                            DataOdczytu = r.IsDBNull(r.GetOrdinal("DATA_ODCZYTU")) ? (DateTime?)null : Convert.ToDateTime(r["DATA_ODCZYTU"]),
                            Likwidacja = Convert.ToBoolean(r["LIKWIDACJA"]),
                            DataLikwidacji = r.IsDBNull(r.GetOrdinal("DATA_LIKWIDACJI")) ? (DateTime?)null : Convert.ToDateTime(r["DATA_LIKWIDACJI"]),
                            CzyPrzeglad2Lata = Convert.ToBoolean(r["OKRES_PRZEGLADOW"]),
                            PrzegladData = r.IsDBNull(r.GetOrdinal("PLANOWANA_DATA_PRZEGLADU")) ? (DateTime?)null : Convert.ToDateTime(r["PLANOWANA_DATA_PRZEGLADU"]),
                            PrzegladKtoModyfikowal = Convert.ToString(r["PLANOWANA_DATA_MODYFIKOWAL"]),
                            PrzegladPowodModyfikacji = Convert.ToString(r["PLANOWANA_DATA_POWOD"]),
                            Opis = Convert.ToString(r["KOMENTARZ"]),
                            Kontrahent = r.IsDBNull(r.GetOrdinal("ID_KONTRAHENTA")) ? new KontrahentModel() : new KontrahentModel
                            {
                                Id = Convert.ToInt32(r["ID_KONTRAHENTA"]),
                                Nazwa = Convert.ToString(r["NAZWA_KONTRAHENTA"]),
                                Kod = Convert.ToInt32(r["KONTRAHENT_KOD"]),
                                KodPocztowy = Convert.ToString(r["KONTRAHENT_KOD_POCZ"]),
                                Miasto = Convert.ToString(r["KONTRAHENT_MIASTO"]),
                                Ulica = Convert.ToString(r["KONTRAHENT_ULICA"]),
                                Telefon = Convert.ToString(r["KONTRAHENT_TELEFON"]),
                                Skarbowka = r.IsDBNull(r.GetOrdinal("SKARBOWKA_ID")) ? new UrzadSkarbowyModel() : new UrzadSkarbowyModel
                                {
                                    Id = Convert.ToInt32(r["SKARBOWKA_ID"]),
                                    Nazwa = Convert.ToString(r["SKARBOWKA_NAZWA"]),
                                }
                            },
                            TypKasy = r.IsDBNull(r.GetOrdinal("ID_TYP_KASY")) ? new TypKasyModel() : Db.TypKasy(Convert.ToInt32(r["ID_TYP_KASY"])),
                            AdresInstalacji = r.IsDBNull(r.GetOrdinal("ID_ADRES")) ? new AdresModel() { Id = 0 } : new AdresModel
                            {
                                Id = Convert.ToInt32(r["ID_ADRES"]),
                                Nazwa = Convert.ToString(r["ADRES_NAZWA"]),
                                KodPocztowy = Convert.ToString(r["ADRES_KOD_POCZTOWY"]),
                                Miejscowosc = Convert.ToString(r["ADRES_MIEJSCOWOSC"]),
                                Ulica = Convert.ToString(r["ADRES_ULICA"]),
                                NumerDomu = Convert.ToString(r["ADRES_NUMER_DOMU"]),
                                NumerLokalu = Convert.ToString(r["ADRES_NUMER_LOKALU"]),
                            },
                            OstatniPrzeglad = r.IsDBNull(r.GetOrdinal("OSTATNI_PRZEGLAD")) ? (DateTime?)null : Convert.ToDateTime(r["OSTATNI_PRZEGLAD"]),
                            AdresInstalacjiOld = Convert.ToString(r["ADRES_INSTALACJI_KASY_OLD"]),
                            Okrag = Convert.ToString(r["OKRAG"]),
                            Branza = Convert.ToString(r["BRANZA"])
                        };

                        lst.Add(kasa);
                    }
            }
            return lst;
        }

        /// <summary>
        /// Completes a register loaded earlier by reloading its service records, customer, install
        /// address, messages and history, all on one connection and one command. An Id of 0 marks
        /// an unsaved register, and the method returns without touching it. The steps run strictly
        /// one after another, because each reader on cmd must be disposed before the next helper
        /// reuses the command. Every helper also clears the parameters left by the step before it.
        /// </summary>
        public void KasaGet(KasaModel kasa)
        {            
            if (kasa.Id == 0) return;

            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))            
            {
                //Czynności serwisowe
                cmd.CommandText =
                    "SELECT p.ID, p.DATA_PRZEGLADU, p.UZYTE_CZESCI, p.WYKONANE_NAPRAWY, p.NUMER_RAPORTU, p.OPIS, p.TYP2, p.ID_SERWISANTA, COALESCE(s.IMIE, p.SERWISANT) AS IMIE, COALESCE(s.NAZWISKO, p.SERWISANT) AS NAZWISKO\r\n" +
                    "FROM sl_przegladow p\r\n" +
                    "LEFT JOIN sl_serwisantow s ON p.ID_SERWISANTA = s.ID\r\n" +
                    "WHERE ID_KASY = ?\r\n" +
                    "ORDER BY p.DATA_PRZEGLADU";
                // The single ? is bound by position to the register id; the name @ID is not
                // matched against the SQL text. When a record has no matching sl_serwisantow row,
                // COALESCE puts the legacy free-text SERWISANT into both IMIE and NAZWISKO.
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = kasa.Id;
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    // The list is cleared only after ExecuteReader succeeded, so a query that
                    // fails leaves the previous records in place. A row that fails conversion
                    // stops the loop and leaves the list holding only the rows read before it.
                    kasa.CzynnosciSerwisowe.Clear();
                    while (r.Read())
                    {
                        // TYP2 must hold the exact name of a TypCzynnosciSerwisowej member, or
                        // Enum.Parse throws and the load stops. A NULL ID_SERWISANTA gives 0.
                        CzynnoscSerwisowaModel czynnosc = new CzynnoscSerwisowaModel
                        {
                            Id = Convert.ToInt32(r["ID"]),
                            Data = Convert.ToDateTime(r["DATA_PRZEGLADU"]),
                            Naprawy = Convert.ToString(r["WYKONANE_NAPRAWY"]),
                            UzyteCzesci = Convert.ToString(r["UZYTE_CZESCI"]),
                            NumerRaportuDobowego = Convert.ToString(r["NUMER_RAPORTU"]),
                            Opis = Convert.ToString(r["OPIS"]),
                            Typ = (TypCzynnosciSerwisowej)Enum.Parse(typeof(TypCzynnosciSerwisowej), Convert.ToString(r["TYP2"])),
                            Serwisant = new SerwisantDO()
                            {
                                ID = r.IsDBNull(r.GetOrdinal("ID_SERWISANTA")) ? 0 : Convert.ToInt32(r["ID_SERWISANTA"]),
                                IMIE = Convert.ToString(r["IMIE"]),
                                NAZWISKO = Convert.ToString(r["NAZWISKO"])
                            }
                        };
                        kasa.CzynnosciSerwisowe.Add(czynnosc);
                    }
                }

                //Kontrahent
                KontrahentGet(cmd, kasa.Kontrahent);

                //Adres instalacji
                AdresGet(cmd, kasa.AdresInstalacji);

                //Informacje
                KasaWiadomosciGet(cmd, kasa);

                //Historia
                KasaHistoriaGet(cmd, kasa);
            }
        }

        /// <summary>
        /// Saves a register and its children on one connection. The SL_KASY upsert runs first,
        /// then, once the register has a key, its service records, its messages and a new history
        /// snapshot. This order matters because every child row carries the register id, which for
        /// a new register exists only after LAST_INSERT_ID. The statements share no transaction, so
        /// an exception in a child step leaves the earlier writes in the database and reaches the
        /// caller.
        /// </summary>
        public void KasaSet(KasaModel kasa)
        {            
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                // ON DUPLICATE KEY UPDATE turns the insert into an update when the ID already
                // exists. ID_KASY is written as the literal 0 and is not in the update list, so an
                // existing value is kept on update. The text holds 24 ? markers, one for each
                // parameter added below, in the same order.
                cmd.CommandText =
                    "INSERT INTO sl_kasy\r\n" +
                    "(ID, ID_KASY, ID_KONTRAHENTA, ID_TYP_KASY, ID_ADRES, CZY_INNY_ADRES, NUMER_EWIDENCYJNY, NRFABR, NRUNIK, AKTYWNA, FISKALIZACJA, DATA_FISKALIZACJI, ODCZYT, DATA_ODCZYTU, LIKWIDACJA, DATA_LIKWIDACJI, OKRES_PRZEGLADOW, GPS_SZEROKOSC, GPS_DLUGOSC, OKRAG, BRANZA, PLANOWANA_DATA_PRZEGLADU, PLANOWANA_DATA_MODYFIKOWAL, PLANOWANA_DATA_POWOD, KOMENTARZ)\r\n" +
                    "VALUES(?, 0, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)\r\n" +
                    "ON DUPLICATE KEY UPDATE ID_KONTRAHENTA = VALUES(ID_KONTRAHENTA), ID_TYP_KASY = VALUES(ID_TYP_KASY), ID_ADRES = VALUES(ID_ADRES), CZY_INNY_ADRES = VALUES(CZY_INNY_ADRES), NUMER_EWIDENCYJNY = VALUES(NUMER_EWIDENCYJNY), NRFABR = VALUES(NRFABR), NRUNIK = VALUES(NRUNIK), AKTYWNA = VALUES(AKTYWNA), FISKALIZACJA = VALUES(FISKALIZACJA), DATA_FISKALIZACJI = VALUES(DATA_FISKALIZACJI), ODCZYT = VALUES(ODCZYT), DATA_ODCZYTU = VALUES(DATA_ODCZYTU), LIKWIDACJA = VALUES(LIKWIDACJA), DATA_LIKWIDACJI = VALUES(DATA_LIKWIDACJI), OKRES_PRZEGLADOW = VALUES(OKRES_PRZEGLADOW), GPS_SZEROKOSC = VALUES(GPS_SZEROKOSC), GPS_DLUGOSC = VALUES(GPS_DLUGOSC), OKRAG = VALUES(OKRAG), BRANZA = VALUES(BRANZA), PLANOWANA_DATA_PRZEGLADU = VALUES(PLANOWANA_DATA_PRZEGLADU), PLANOWANA_DATA_MODYFIKOWAL = VALUES(PLANOWANA_DATA_MODYFIKOWAL), PLANOWANA_DATA_POWOD = VALUES(PLANOWANA_DATA_POWOD), KOMENTARZ = VALUES(KOMENTARZ)";

                cmd.Parameters.Add("@ID", OdbcType.Int).Value = kasa.Id;
                // kasa.Kontrahent, TypKasy and AdresInstalacji must not be null here; KasyGet
                // fills them with default models when its joins found nothing, and their Id is
                // what gets stored as the reference.
                cmd.Parameters.Add("@ID_KONTRAHENTA", OdbcType.Int).Value = kasa.Kontrahent.Id;
                cmd.Parameters.Add("@ID_TYP_KASY", OdbcType.Int).Value = kasa.TypKasy.Id;
                cmd.Parameters.Add("@ID_ADRES", OdbcType.Int).Value = kasa.AdresInstalacji.Id;
                cmd.Parameters.Add("@CZY_INNY_ADRES", OdbcType.Bit).Value = kasa.CzyInnyAdresInstalacji;
                cmd.Parameters.Add("@NUMER_EWIDENCYJNY", OdbcType.NVarChar).Value = kasa.NumerEwidencyjny;
                cmd.Parameters.Add("@NRFABR", OdbcType.NVarChar).Value = kasa.NumerFabryczny;
                cmd.Parameters.Add("@NRUNIK", OdbcType.NVarChar).Value = kasa.NumerUnikatowy;
                cmd.Parameters.Add("@AKTYWNA", OdbcType.Bit).Value = kasa.Aktywna;
                cmd.Parameters.Add("@FISKALIZACJA", OdbcType.Bit).Value = kasa.Fiskalizacja;
                // A null DateTime? is sent as NULL, which the table's triggers store as the zero date.
                cmd.Parameters.Add("@DATA_FISKALIZACJI", OdbcType.DateTime).Value = (object)kasa.DataFiskalizacji ?? DBNull.Value;
                cmd.Parameters.Add("@ODCZYT", OdbcType.Bit).Value = kasa.Odczyt;
                cmd.Parameters.Add("@DATA_ODCZYTU", OdbcType.DateTime).Value = (object)kasa.DataOdczytu ?? DBNull.Value;
                cmd.Parameters.Add("@LIKWIDACJA", OdbcType.Bit).Value = kasa.Likwidacja;
                cmd.Parameters.Add("@DATA_LIKWIDACJI", OdbcType.DateTime).Value = (object)kasa.DataLikwidacji ?? DBNull.Value;
                cmd.Parameters.Add("@OKRES_PRZEGLADOW", OdbcType.Bit).Value = kasa.CzyPrzeglad2Lata;
                // Both GPS columns are written as empty strings on every save, on the insert path
                // and the update path alike.
                cmd.Parameters.Add("@GPS_SZEROKOSC", OdbcType.NVarChar).Value = string.Empty;
                cmd.Parameters.Add("@GPS_DLUGOSC", OdbcType.NVarChar).Value = string.Empty;
                cmd.Parameters.Add("@OKRAG", OdbcType.NVarChar).Value = kasa.Okrag;
                cmd.Parameters.Add("@BRANZA", OdbcType.NVarChar).Value = kasa.Branza;
                cmd.Parameters.Add("@PLANOWANA_DATA_PRZEGLADU", OdbcType.DateTime).Value = (object)kasa.PrzegladData ?? DBNull.Value;
                cmd.Parameters.Add("@PLANOWANA_DATA_MODYFIKOWAL", OdbcType.NVarChar).Value = kasa.PrzegladKtoModyfikowal;
                cmd.Parameters.Add("@PLANOWANA_DATA_POWOD", OdbcType.NVarChar).Value = kasa.PrzegladPowodModyfikacji;
                cmd.Parameters.Add("@KOMENTARZ", OdbcType.NVarChar).Value = kasa.Opis;
                cmd.ExecuteNonQuery();

                //Wyznaczenie ID w przypadku dodania nowej kasy
                if (kasa.Id == 0)
                {
                    // LAST_INSERT_ID is kept per connection, so it has to run on the connection of
                    // the insert and before any other insert on it. The child saves below depend
                    // on kasa.Id being set here for a new register.
                    cmd.CommandText = "SELECT LAST_INSERT_ID()";
                    kasa.Id = Convert.ToInt32(cmd.ExecuteScalar());
                }

                //Zapisanie czynności serwisowych
                KasaCzynnosciSerwisoweSet(cmd, kasa.Id, kasa.CzynnosciSerwisowe);

                //Zapisanie wiadomości tekstowych
                KasaWiadomosciSet(cmd, kasa);

                //Zapisanie historii
                KasaHistoriaSet(cmd, kasa);                
            }
        }

        /// <summary>
        /// Writes the service records of one register with a single command whose parameter objects
        /// are created once and refilled per record. Records flagged Kasuj are left out of the
        /// upsert and deleted by ID afterwards; one flagged Kasuj with Id 0 was never stored and is
        /// skipped. New records get their key through a second command on the same connection, so
        /// the caller's objects match the database after the call.
        /// </summary>
        private void KasaCzynnosciSerwisoweSet(OdbcCommand cmd, int idKasy, IEnumerable<CzynnoscSerwisowaModel> czynnosci)
        {
            cmd.Parameters.Clear();
            // ID_KASY is in the update list, so an upsert of an existing record also rewrites
            // which register it belongs to; every record here is written with the idKasy argument.
            cmd.CommandText =
                "INSERT INTO sl_przegladow (ID, ID_KASY, DATA_PRZEGLADU, UZYTE_CZESCI, WYKONANE_NAPRAWY, NUMER_RAPORTU, TYP, ID_SERWISANTA, TYP2, OPIS)\r\n" +
                "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)\r\n" +
                "ON DUPLICATE KEY UPDATE ID_KASY = VALUES(ID_KASY), DATA_PRZEGLADU = VALUES(DATA_PRZEGLADU), UZYTE_CZESCI = VALUES(UZYTE_CZESCI), WYKONANE_NAPRAWY = VALUES(WYKONANE_NAPRAWY), NUMER_RAPORTU = VALUES(NUMER_RAPORTU), TYP = VALUES(TYP), ID_SERWISANTA = VALUES(ID_SERWISANTA), TYP2 = VALUES(TYP2), OPIS = VALUES(OPIS)";

            OdbcParameter idParam = cmd.Parameters.Add("@ID", OdbcType.Int);
            OdbcParameter idKasyParam = cmd.Parameters.Add("@ID_KASY", OdbcType.Int);
            OdbcParameter dataParam = cmd.Parameters.Add("@DATA_PRZEGLADU", OdbcType.DateTime);
            OdbcParameter uzyteCzesciParam = cmd.Parameters.Add("@UZYTE_CZESCI", OdbcType.NVarChar);
            OdbcParameter naprawyParam = cmd.Parameters.Add("@WYKONANE_NAPRAWY", OdbcType.NVarChar);
            OdbcParameter nrRaportuParam = cmd.Parameters.Add("@NUMER_RAPORTU", OdbcType.NVarChar);
            OdbcParameter typParam = cmd.Parameters.Add("@TYP", OdbcType.Int);
            OdbcParameter serwisantParam = cmd.Parameters.Add("@ID_SERWISANTA", OdbcType.Int);
            OdbcParameter typ2Param = cmd.Parameters.Add("@TYP2", OdbcType.NVarChar);
            OdbcParameter opisParam = cmd.Parameters.Add("@OPIS", OdbcType.NVarChar);

            // A separate command keeps cmd's text and its ten parameters untouched, so the next
            // pass of the loop can run the upsert again without rebuilding anything.
            OdbcCommand getLastIdCmd = cmd.Connection.CreateCommand();
            getLastIdCmd.CommandText = "SELECT LAST_INSERT_ID()";

            foreach (CzynnoscSerwisowaModel czynnoscSerwisowa in czynnosci.Where(w=>!w.Kasuj))
            {
                idParam.Value = czynnoscSerwisowa.Id;
                idKasyParam.Value = idKasy;
                dataParam.Value = czynnoscSerwisowa.Data;
                uzyteCzesciParam.Value = czynnoscSerwisowa.UzyteCzesci;
                naprawyParam.Value = czynnoscSerwisowa.Naprawy;
                nrRaportuParam.Value = czynnoscSerwisowa.NumerRaportuDobowego;
                // TYP keeps a numeric code, 1 for PRZEGLAD and 2 for every other kind, which the
                // queries filtering on TYP = 1 rely on; TYP2 stores the enum name that KasaGet
                // parses back. Example: a Typ of FISKALIZACJA is stored as TYP 2 and TYP2
                // 'FISKALIZACJA'.
                typParam.Value = czynnoscSerwisowa.Typ == TypCzynnosciSerwisowej.PRZEGLAD ? 1 : 2;
                // Serwisant must not be null. A record whose technician id is 0, as KasaGet builds
                // for a NULL ID_SERWISANTA, is written back with 0.
                serwisantParam.Value = czynnoscSerwisowa.Serwisant.ID;
                typ2Param.Value = czynnoscSerwisowa.Typ.ToString();
                opisParam.Value = czynnoscSerwisowa.Opis;
                cmd.ExecuteNonQuery();

                //Wyznaczenie ID w przypadku dodania nowej czynności
                if (czynnoscSerwisowa.Id == 0)
                {
                    // Only records that were new get a key read back; records that already had an
                    // Id keep it.
                    czynnoscSerwisowa.Id = Convert.ToInt32(getLastIdCmd.ExecuteScalar());
                }
            }


            //Usunięcie usuniętych czynności
            cmd.CommandText = "DELETE FROM sl_przegladow WHERE ID = ?";
            // The DELETE has one placeholder, so only the first parameter, idParam, is bound.
            foreach (CzynnoscSerwisowaModel czynnoscSerwisowa in czynnosci.Where(w=>w.Kasuj && w.Id != 0))
            {
                idParam.Value = czynnoscSerwisowa.Id;
                Wykonaj(cmd, c => c.ExecuteNonQuery());
            }

        }

        /// <summary>
        /// Marks each given register as inactive, read out and liquidated with one UPDATE per
        /// register, then copies the change into the models so the caller's objects match without a
        /// reload. The server time read before the loop fills the model dates that were still null.
        /// An empty sequence still opens the connection and runs the NOW() query but writes
        /// nothing.
        /// </summary>
        public void KasaLikwiduj(IEnumerable<KasaModel> kasy)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                // The server clock is read once and reused for every model in the loop, so all
                // registers of one call get the same model date.
                cmd.CommandText = "SELECT NOW()";
                DateTime dataTeraz = Convert.ToDateTime(cmd.ExecuteScalar());

                // The SQL keeps an existing read-out or liquidation date, and so does the model.
                cmd.CommandText =
                    "UPDATE SL_KASY SET AKTYWNA = 0, ODCZYT = 1, DATA_ODCZYTU = IF(DATA_ODCZYTU = '0000-00-00', NOW(), DATA_ODCZYTU), LIKWIDACJA = 1, DATA_LIKWIDACJI = IF(DATA_LIKWIDACJI = '0000-00-00', NOW(), DATA_LIKWIDACJI) WHERE ID = ?";
                // One parameter object is created for all registers; only its Value changes per
                // pass, and the statement text stays the same.
                OdbcParameter idParameter = cmd.Parameters.Add("@ID", OdbcType.Int);

                foreach (KasaModel kasa in kasy)
                {
                    idParameter.Value = kasa.Id;
                    cmd.ExecuteNonQuery();

                    kasa.Aktywna = false;
                    kasa.Odczyt = true;
                    kasa.DataOdczytu = kasa.DataOdczytu ?? dataTeraz;
                    kasa.Likwidacja = true;
                    kasa.DataLikwidacji = kasa.DataLikwidacji ?? dataTeraz;

                }
            }
        }

        /// <summary>
        /// Sets AKTYWNA = 0 only for registers whose model is still active, so inactive ones cost
        /// no statement, and clears the flag in each model right after its update. If one UPDATE
        /// throws, the registers before it are already changed in both database and model, while
        /// the rest keep their state.
        /// </summary>
        public void KasaDezaktywuj (IEnumerable<KasaModel> kasy)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText = "UPDATE SL_KASY SET AKTYWNA = 0 WHERE ID = ?";
                OdbcParameter idParameter = cmd.Parameters.Add("@ID", OdbcType.Int);

                foreach (KasaModel kasa in kasy.Where(w=>w.Aktywna))
                {
                    idParameter.Value = kasa.Id;
                    cmd.ExecuteNonQuery();
                    kasa.Aktywna = false;
                }
            }
        }

        /// <summary>
        /// Reloads the sl_kasy_wiadomosci rows of the register, oldest first, on the caller's
        /// command. Parameters.Clear is needed because cmd still carries the parameter of the
        /// previous step; the list is replaced, not merged.
        /// </summary>
        private void KasaWiadomosciGet(OdbcCommand cmd, KasaModel kasa)
        {
            cmd.CommandText =
                    "SELECT w.id, w.data, w.kto, w.wiadomosc\r\n" +
                    "FROM sl_kasy_wiadomosci w\r\n" +
                    "WHERE ID_KASY = ?\r\n" +
                    "ORDER BY w.DATA";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@ID", OdbcType.Int).Value = kasa.Id;
            using (OdbcDataReader r = cmd.ExecuteReader())
            {
                kasa.Wiadomosci.Clear();
                while (r.Read())
                {
                    KasaWiadomosciModel wiadomosc = new KasaWiadomosciModel()
                    {
                        Id = Convert.ToInt32(r["id"]),
                        Data = Convert.ToDateTime(r["data"]),
                        Kto = Convert.ToString(r["kto"]),
                        Wiadomosc = Convert.ToString(r["wiadomosc"])
                    };
                    kasa.Wiadomosci.Add(wiadomosc);
                }
            }
        }

        /// <summary>
        /// Upserts every message of the register; nothing is deleted here. DATA is NOW() only on
        /// the insert path, because the update list leaves DATA out, so editing a message keeps its
        /// original time. A new message has Id 0 and gets its key from getLastIdCmd.
        /// </summary>
        private void KasaWiadomosciSet(OdbcCommand cmd, KasaModel kasa)
        {
            cmd.Parameters.Clear();
            cmd.CommandText =
                    "INSERT INTO sl_kasy_wiadomosci (ID, ID_KASY, DATA, KTO, WIADOMOSC)\r\n" +
                    "VALUES (?, ?, NOW(), ?, ?)\r\n" +
                    "ON DUPLICATE KEY UPDATE ID_KASY = VALUES(ID_KASY), KTO = VALUES(KTO), WIADOMOSC = VALUES(WIADOMOSC)";

            OdbcParameter idParam = cmd.Parameters.Add("@ID", OdbcType.Int);
            OdbcParameter idKasyParam = cmd.Parameters.Add("@ID_KASY", OdbcType.Int);
            OdbcParameter ktoParam = cmd.Parameters.Add("@KTO", OdbcType.NVarChar);
            OdbcParameter wiadomoscParam = cmd.Parameters.Add("@WIADOMOSC", OdbcType.NVarChar);

            OdbcCommand getLastIdCmd = cmd.Connection.CreateCommand();
            // The transaction is copied so that the key lookup would run inside the same
            // transaction as the inserts whenever cmd has one.
            getLastIdCmd.Transaction = cmd.Transaction;
            getLastIdCmd.CommandText = "SELECT LAST_INSERT_ID()";

            foreach (KasaWiadomosciModel wiadomosc in kasa.Wiadomosci)
            {
                idParam.Value = wiadomosc.Id;
                idKasyParam.Value = kasa.Id;
                ktoParam.Value = wiadomosc.Kto;
                wiadomoscParam.Value = wiadomosc.Wiadomosc;
                cmd.ExecuteNonQuery();

                //Wyznaczenie Id w przypadku dodania nowej wiadomości
                if (wiadomosc.Id == 0)
                {
                    wiadomosc.Id = Convert.ToInt32(getLastIdCmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// Loads the stored JSON snapshots of the register, oldest first, as raw strings; nothing
        /// here turns them back into models.
        /// </summary>
        private void KasaHistoriaGet(OdbcCommand cmd, KasaModel kasa)
        {
            cmd.CommandText =
                "SELECT h.id, h.data, h.kasa_json\r\n" +
                "FROM sl_kasy_historia h\r\n" +
                "WHERE ID_KASY = ?\r\n" +
                "ORDER BY h.DATA";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@ID", OdbcType.Int).Value = kasa.Id;
            using (OdbcDataReader r = cmd.ExecuteReader())
            {
                kasa.Historia.Clear();
                while (r.Read())
                {
                    KasaHistoriaModel historia = new KasaHistoriaModel()
                    {
                        Id = Convert.ToInt32(r["id"]),
                        Data = Convert.ToDateTime(r["data"]),
                        Json = Convert.ToString(r["kasa_json"])
                    };
                    kasa.Historia.Add(historia);
                }
            }
        }

        /// <summary>
        /// Appends one snapshot per save: the whole KasaModel serialized by Newtonsoft.Json,
        /// stamped with the server time. Rows are only ever inserted, so the history grows with
        /// every KasaSet call. Because this runs last in KasaSet, the snapshot already holds the
        /// keys given to new service records and messages.
        /// </summary>
        private void KasaHistoriaSet(OdbcCommand cmd, KasaModel kasa)
        {
            cmd.Parameters.Clear();
            cmd.CommandText =
                "INSERT INTO sl_kasy_historia (ID_KASY, DATA, KASA_JSON) VALUES (?, NOW(), ?)";

            OdbcParameter idKasyParam = cmd.Parameters.Add("@ID_KASY", OdbcType.Int);
            OdbcParameter jsonParam = cmd.Parameters.Add("@KASA_JSON", OdbcType.NVarChar);

            idKasyParam.Value = kasa.Id;
            jsonParam.Value = JsonConvert.SerializeObject(kasa);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every sl_typy_kasy row, highest ID first, behind a leading entry with Id 0 and
        /// an empty name, so the list always starts with a blank choice, even when the table is
        /// empty. Inactive types are included; AKTYWNY is read into Aktywny for the caller to
        /// filter on.
        /// </summary>
        public List<TypKasyModel> TypKasyGet()
        {
            List<TypKasyModel> typyKasy = new List<TypKasyModel>();
            typyKasy.Add(new TypKasyModel() { Id = 0, Nazwa = "" });
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText = "SELECT t.id, t.NAZWA, t.ILE_RAPORTOW, t.ID_PRODUCENTA, p.NAZWA AS NAZWA_PRODUCENTA, CZY_ONLINE, AKTYWNY\r\n" +
                                    "FROM sl_typy_kasy t\r\n" +
                                    "LEFT JOIN sl_producentow_kas p ON t.ID_PRODUCENTA = p.id\r\n" +
                                    "ORDER BY t.ID DESC";
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        TypKasyModel typKasy = new TypKasyModel()
                        {
                            Id = Convert.ToInt32(r["ID"]),
                            Nazwa = Convert.ToString(r["NAZWA"]),
                            Producent = new ProducentModel()
                            {
                                Id = Convert.ToInt32(r["ID_PRODUCENTA"]),
                                Nazwa = Convert.ToString(r["NAZWA_PRODUCENTA"])
                            },
                            IleRaportow = Convert.ToInt32(r["ILE_RAPORTOW"]),
                            CzyOnline = Convert.ToBoolean(r["CZY_ONLINE"]),
                            Aktywny = Convert.ToBoolean(r["AKTYWNY"])
                        };
                        typyKasy.Add(typKasy);
                    }
                }
            }
            return typyKasy;
        }

        /// <summary>
        /// Inserts or updates a type by ID in one upsert, an Id of 0 giving a new row. The two
        /// flags are sent as TinyInt. The method returns true whenever it returns at all: a
        /// database error propagates as an exception, and the new key is not read back.
        /// </summary>
        public bool TypKasySet(TypKasyModel typKasy)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText =
                    "INSERT INTO sl_typy_kasy (ID, NAZWA, ID_PRODUCENTA, ILE_RAPORTOW, CZY_ONLINE, AKTYWNY) VALUES (?, ?, ?, ?, ?, ?)\r\n" +
                    "ON DUPLICATE KEY UPDATE NAZWA = VALUES(NAZWA), ID_PRODUCENTA = VALUES(ID_PRODUCENTA), ILE_RAPORTOW = VALUES(ILE_RAPORTOW), CZY_ONLINE = VALUES(CZY_ONLINE), AKTYWNY = VALUES(AKTYWNY)";

                cmd.Parameters.Add("@ID", OdbcType.Int).Value = typKasy.Id;
                cmd.Parameters.Add("@NAZWA", OdbcType.NVarChar).Value = typKasy.Nazwa;
                cmd.Parameters.Add("@ID_PRODUCENTA", OdbcType.Int).Value = typKasy.Producent.Id;
                cmd.Parameters.Add("@ILE_RAPORTOW", OdbcType.Int).Value = typKasy.IleRaportow;
                cmd.Parameters.Add("@CZY_ONLINE", OdbcType.TinyInt).Value = typKasy.CzyOnline;
                cmd.Parameters.Add("@AKTYWNY", OdbcType.TinyInt).Value = typKasy.Aktywny;
                cmd.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Soft delete: the row stays in sl_typy_kasy with AKTYWNY = 0, so registers pointing to it
        /// still find it. TypKasy_Usun further down removes the row itself.
        /// </summary>
        public bool TypKasyDel(TypKasyModel typKasy)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText = "UPDATE sl_typy_kasy SET AKTYWNY = 0 WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = typKasy.Id;
                cmd.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Searches customers with optional filters, each added only when its argument is not the
        /// empty string. Because ODBC markers are positional, every clause appends its ? text
        /// together with its parameters, in the order the markers appear. The name filter needs the
        /// same value three times, once for each of KTO, KTO1 and KTO2.
        /// </summary>
        public List<KontrahentModel> KontrahenciGet(string Kod, string Nazwa, string Miasto, string Nip)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                List<KontrahentModel> lst = new List<KontrahentModel>();

                // ' 1=1 ' lets every optional clause start with AND; with no filters at all the
                // WHERE matches every customer.
                string where = " 1=1 ";
                if (Nazwa != "")
                {
                    where = where + "AND (KTO LIKE CONCAT('%', ?, '%') OR KTO1 LIKE CONCAT('%', ?, '%') OR KTO2 LIKE CONCAT('%', ?, '%'))";
                    // A null Nazwa passes the != "" test and is sent as '', so LIKE '%%' then
                    // matches any customer whose KTO, KTO1 or KTO2 is not NULL.
                    cmd.Parameters.AddWithValue("@KTO", Nazwa ?? "");
                    cmd.Parameters.AddWithValue("@KTO1", Nazwa ?? "");
                    cmd.Parameters.AddWithValue("@KTO2", Nazwa ?? "");
                }
                if (Kod != "")
                {
                    where = where + " AND k.KOD = ?";
                    cmd.Parameters.AddWithValue("@KOD", Kod ?? "");
                }
                if (Miasto != "")
                {
                    where = where + " AND k.MIASTO LIKE CONCAT('%', ?, '%')";
                    cmd.Parameters.AddWithValue("@MIASTO", Miasto ?? "");
                }
                if (Nip != "")
                {
                    // Dashes are removed from both the input and the stored nip, so '123-45-67'
                    // and '1234567' find the same customers, and a partial number matches anywhere
                    // inside it.
                    Nip = Nip.Replace("-", "");
                    where = where + " AND REPLACE (k.nip, '-', '') LIKE CONCAT('%', ?, '%')";
                    cmd.Parameters.AddWithValue("@NIP", Nip);
                }
                // Rows are ordered by the dash-free nip, and the nip column returned is in that
                // form too.
                cmd.CommandText = 
                    "SELECT k.ID, k.kod, CONCAT(KTO, ' ', KTO1, ' ', KTO2) AS NAZWA_KONTRAHENTA, k.miasto, k.ulica, k.tel, REPLACE (k.nip, '-', '') AS nip, u.id AS URZAD_ID, u.NAZWA AS URZAD_NAZWA\r\n" +
                    "FROM kontrahenci k\r\n" +
                    "LEFT JOIN kontrahenci_skarbowka ks ON k.ID = ks.ID_KONTRAHENTA\r\n" +
                    "LEFT JOIN SL_URZ_SKARBOWYCH u ON ks.ID_SKARBOWKA = u.ID WHERE " + where + " ORDER BY REPLACE (k.nip, '-', '')";
                using (OdbcDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var kontrahent = new KontrahentModel()
                        {
                            Id = Convert.ToInt32(r["ID"]),
                            Kod = Convert.ToInt32(r["kod"]),
                            Nazwa = Convert.ToString(r["NAZWA_KONTRAHENTA"]),
                            Miasto = Convert.ToString(r["miasto"]),
                            Ulica = Convert.ToString(r["ulica"]),
                            Telefon = Convert.ToString(r["tel"]),
                            Nip = Convert.ToString(r["nip"]),
                            Skarbowka = r.IsDBNull(r.GetOrdinal("URZAD_ID")) ? new UrzadSkarbowyModel() : new UrzadSkarbowyModel
                            {
                                Id = Convert.ToInt32(r["URZAD_ID"]),
                                Nazwa = Convert.ToString(r["URZAD_NAZWA"])
                            }
                        };
                        lst.Add(kontrahent);
                    }
                return lst;
            }
        }

        /// <summary>
        /// Opens a connection of its own for the private overload; a null customer or Id 0 ends
        /// that overload without a query.
        /// </summary>
        public void KontrahentGet(KontrahentModel kontrahent)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                KontrahentGet(cmd, kontrahent);
            }
        }

        /// <summary>
        /// Fills the given customer in place from kontrahenci and then loads its tax office into
        /// kontrahent.Skarbowka. When no row matches, the customer's own fields keep their values,
        /// but the tax-office lookup still runs and resets Skarbowka to empty if nothing is linked.
        /// Regon is always set to the empty string.
        /// </summary>
        private void KontrahentGet(OdbcCommand cmd, KontrahentModel kontrahent)
        {
            if (kontrahent == null || kontrahent.Id == 0) return;
            cmd.Parameters.Clear();
            cmd.CommandText = "SELECT id, KOD, kodpocz, miasto, CONCAT(KTO, ' ', KTO1, ' ', KTO2) AS NAZWA_KONTRAHENTA, nip, ulica, kto, kto1, kto2, tel, fax, email, kodpl, kodd FROM kontrahenci WHERE ID = ?";
            cmd.Parameters.Add("@ID", OdbcType.Int).Value = kontrahent.Id;
            using (OdbcDataReader r = cmd.ExecuteReader())
            {
                if (r.Read())
                {
                    kontrahent.Id = Convert.ToInt32(r["id"]);
                    kontrahent.Kod = Convert.ToInt32(r["KOD"]);
                    kontrahent.KodPocztowy = r["kodpocz"].ToString();
                    kontrahent.Miasto = r["miasto"].ToString();
                    kontrahent.Nazwa = r["NAZWA_KONTRAHENTA"].ToString();
                    kontrahent.Nip = r["nip"].ToString();
                    kontrahent.Ulica = r["ulica"].ToString();
                    kontrahent.Telefon = r["tel"].ToString();
                    kontrahent.Fax = r["fax"].ToString();
                    kontrahent.Regon = "";
                }
            }
            // This runs only after the reader above is disposed, since the helper reuses cmd with
            // its own text and parameters.
            KontrahenciSkarbowkaGet(cmd, kontrahent.Id, kontrahent.Skarbowka);
        }

        /// <summary>
        /// Links each given customer to one tax office: a row is inserted per customer, or, when
        /// the insert hits an existing key, that row's ID_SKARBOWKA is overwritten. The update
        /// clause uses a third ? rather than VALUES(), so the office id is bound twice, and only
        /// the customer parameter changes per pass. An empty id list executes nothing.
        /// </summary>
        public void KontrahenciSkarbowkaSet(int idUrzedu, params int[] idKontrahentow)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText =
                    "INSERT INTO kontrahenci_skarbowka (ID_KONTRAHENTA, ID_SKARBOWKA) VALUES (?, ?) ON DUPLICATE KEY UPDATE ID_SKARBOWKA = ?";
                cmd.Parameters.Add("@ID_KONTRAHENTA", OdbcType.Int).Value = 0;
                cmd.Parameters.Add("@ID_SKARBOWKA", OdbcType.Int).Value = idUrzedu;
                cmd.Parameters.Add("@ID_SKARBOWKA2", OdbcType.Int).Value = idUrzedu;

                foreach (int idKontrahenta in idKontrahentow)
                {
                    cmd.Parameters["@ID_KONTRAHENTA"].Value = idKontrahenta;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Gives the private overload a connection of its own and passes its result through.
        /// </summary>
        public bool KontrahenciSkarbowkaGet(int idKontrahenta, UrzadSkarbowyModel Urzad)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                return KontrahenciSkarbowkaGet(cmd, idKontrahenta, Urzad);
            }
        }

        /// <summary>
        /// Reads the tax office linked to a customer into the given object and returns true. When
        /// none is linked, every field is reset to 0 or '' and the result is false. If a customer
        /// has several links, only the first joined row is used.
        /// </summary>
        private bool KontrahenciSkarbowkaGet(OdbcCommand cmd, int idKontrahenta, UrzadSkarbowyModel Urzad)
        {
            // Clearing matters when cmd comes from KontrahentGet, whose @ID parameter is still
            // attached.
            cmd.Parameters.Clear();
            cmd.CommandText =
                "SELECT u.* FROM\r\n" +
                "kontrahenci_skarbowka k\r\n" +
                "JOIN sl_urz_skarbowych u ON k.ID_SKARBOWKA = u.id\r\n" +
                "WHERE k.ID_KONTRAHENTA = ?";
            cmd.Parameters.Add("@ID_KONTRAHENTA", OdbcType.Int).Value = idKontrahenta;
            using (OdbcDataReader r = cmd.ExecuteReader())
            {
                if (r.Read())
                {
                    Urzad.Id = Convert.ToInt32(r["ID"]);
                    Urzad.Telefon = r["TELEFON"].ToString();
                    Urzad.Nip = r["NIP"].ToString();
                    Urzad.Nazwa = r["NAZWA"].ToString();
                    Urzad.Adres = r["ADRES"].ToString();
                    Urzad.NumerDomu = r["NR_DOMU"].ToString();
                    Urzad.Miasto = r["MIASTO"].ToString();
                    Urzad.KodPocztowy = r["KOD_POCZTOWY"].ToString();
                    Urzad.Email = r["EMAIL"].ToString();
                    return true;
                }

                Urzad.Id = 0;
                Urzad.Telefon = "";
                Urzad.Nip = "";
                Urzad.Nazwa = "";
                Urzad.Adres = "";
                Urzad.NumerDomu = "";
                Urzad.Miasto = "";
                Urzad.KodPocztowy = "";
                Urzad.Email = "";
            }
            return false;
        }

        /// <summary>
        /// Searches addresses by text fragments and optional customer filters; each text goes
        /// through MySqlHelper.EscapeLikeParamString before the server wraps it in %. A null
        /// idKontrahenta turns IFNULL(?, a.ID_KONTRAHENTA) into a comparison of the column with
        /// itself, which holds for every row whose ID_KONTRAHENTA is not NULL. A null
        /// kodKontrahenta makes '? IS NULL' true and drops the code test; otherwise k.kod must
        /// equal it, which leaves out addresses with no linked customer.
        /// </summary>
        public BindingList<AdresModel> AdresyGet(string nazwa, string miasto, string ulica, int? idKontrahenta, int? kodKontrahenta)
        {
            BindingList<AdresModel> lst = new BindingList<AdresModel>();
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText =
                    string.Format("SELECT a.ID, a.NAZWA, a.ID_KONTRAHENTA, a.KOD_POCZTOWY, a.POCZTA, a.MIEJSCOWOSC, a.ULICA, a.NUMER_DOMU, a.NUMER_LOKALU, a.TELEFON, a.FAKS, a.EMAIL\r\n" +
                    "FROM sl_adresy a\r\n" +
                    "LEFT JOIN kontrahenci k ON a.ID_KONTRAHENTA = k.ID\r\n" +
                    "WHERE a.NAZWA LIKE CONCAT('%', ?, '%') AND a.MIEJSCOWOSC LIKE CONCAT('%', ?, '%') AND a.ULICA LIKE CONCAT('%', ?, '%') AND a.ID_KONTRAHENTA = IFNULL(?, a.ID_KONTRAHENTA) AND (? IS NULL OR ? = k.kod)");
                cmd.Parameters.AddWithValue("@NAZWA", MySqlHelper.EscapeLikeParamString(nazwa));
                cmd.Parameters.AddWithValue("@MIASTO", MySqlHelper.EscapeLikeParamString(miasto));
                cmd.Parameters.AddWithValue("@ULICA", MySqlHelper.EscapeLikeParamString(ulica));
                cmd.Parameters.Add("@ID_KONTRAHENTA", OdbcType.Int).Value = ((object)idKontrahenta) ?? DBNull.Value;
                // The code is bound twice because the clause (? IS NULL OR ? = k.kod) holds two
                // markers, and both must carry the same value.
                cmd.Parameters.Add("@KOD", OdbcType.Int).Value = ((object)kodKontrahenta) ?? DBNull.Value;
                cmd.Parameters.Add("@KOD", OdbcType.Int).Value = ((object)kodKontrahenta) ?? DBNull.Value;

                using (OdbcDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        // ID_KONTRAHENTA is converted without a NULL check; the IFNULL condition
                        // already keeps rows with a NULL ID_KONTRAHENTA out of the result.
                        AdresModel adres = new AdresModel
                        {
                            Id = Convert.ToInt32(r["ID"]),
                            Nazwa = Convert.ToString(r["NAZWA"]),
                            IdKontrahenta = Convert.ToInt32(r["ID_KONTRAHENTA"]),
                            KodPocztowy = Convert.ToString(r["KOD_POCZTOWY"]),
                            Poczta = Convert.ToString(r["POCZTA"]),
                            Miejscowosc = Convert.ToString(r["MIEJSCOWOSC"]),
                            Ulica = Convert.ToString(r["ULICA"]),
                            NumerDomu = Convert.ToString(r["NUMER_DOMU"]),
                            NumerLokalu = Convert.ToString(r["NUMER_LOKALU"]),
                            Telefon = Convert.ToString(r["TELEFON"]),
                            Faks = Convert.ToString(r["FAKS"]),
                            Email = Convert.ToString(r["EMAIL"])
                        };
                        lst.Add(adres);
                    };
            }
            return lst;
        }

        /// <summary>
        /// All addresses of one customer, with no further filter and no ORDER BY, so they come in
        /// the order the server returns them.
        /// </summary>
        public BindingList<AdresModel> AdresyGet(int idKontrahenta)
        {
            BindingList<AdresModel> lst = new BindingList<AdresModel>();
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText = string.Format("SELECT a.ID, a.NAZWA, a.ID_KONTRAHENTA, a.KOD_POCZTOWY, a.POCZTA, a.MIEJSCOWOSC, a.ULICA, a.NUMER_DOMU, a.NUMER_LOKALU, a.TELEFON, a.FAKS, a.EMAIL\r\n" +
                                                "FROM sl_adresy a\r\n" +
                                                "WHERE ID_KONTRAHENTA = ?");
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = idKontrahenta;

                using (OdbcDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        AdresModel adres = new AdresModel
                        {
                            Id = Convert.ToInt32(r["ID"]),
                            Nazwa = Convert.ToString(r["NAZWA"]),
                            IdKontrahenta = Convert.ToInt32(r["ID_KONTRAHENTA"]),
                            KodPocztowy = Convert.ToString(r["KOD_POCZTOWY"]),
                            Poczta = Convert.ToString(r["POCZTA"]),
                            Miejscowosc = Convert.ToString(r["MIEJSCOWOSC"]),
                            Ulica = Convert.ToString(r["ULICA"]),
                            NumerDomu = Convert.ToString(r["NUMER_DOMU"]),
                            NumerLokalu = Convert.ToString(r["NUMER_LOKALU"]),
                            Telefon = Convert.ToString(r["TELEFON"]),
                            Faks = Convert.ToString(r["FAKS"]),
                            Email = Convert.ToString(r["EMAIL"])
                        };
                        lst.Add(adres);
                    }
            }
            return lst;
        }

        /// <summary>
        /// Returns false at once for Id 0 without opening a connection; otherwise fills the address
        /// in place and returns whether its row was found.
        /// </summary>
        public bool AdresGet(AdresModel adres)
        {
            if (adres.Id == 0) return false;
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                return AdresGet(cmd, adres);
            }
        }

        /// <summary>
        /// SELECT * is read by column name, so the column order of sl_adresy does not matter, and
        /// NULL text columns become empty strings. With no matching row the object is left
        /// unchanged and the result is false.
        /// </summary>
        private bool AdresGet(OdbcCommand cmd, AdresModel adres)
        {
            if (adres == null || adres.Id == 0) return false;

            cmd.CommandText = "SELECT * FROM sl_adresy WHERE ID = ?";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@ID", OdbcType.Int).Value = adres.Id;
            using (OdbcDataReader r = cmd.ExecuteReader())
                if (r.Read())
                {
                    adres.Id = Convert.ToInt32(r["ID"]);
                    adres.Nazwa = Convert.ToString(r["NAZWA"]);
                    adres.IdKontrahenta = Convert.ToInt32(r["ID_KONTRAHENTA"]);
                    adres.KodPocztowy = Convert.ToString(r["KOD_POCZTOWY"]);
                    adres.Poczta = Convert.ToString(r["POCZTA"]);
                    adres.Miejscowosc = Convert.ToString(r["MIEJSCOWOSC"]);
                    adres.Ulica = Convert.ToString(r["ULICA"]);
                    adres.NumerDomu = Convert.ToString(r["NUMER_DOMU"]);
                    adres.NumerLokalu = Convert.ToString(r["NUMER_LOKALU"]);
                    adres.Telefon = Convert.ToString(r["TELEFON"]);
                    adres.Faks = Convert.ToString(r["FAKS"]);
                    adres.Email = Convert.ToString(r["EMAIL"]);
                    return true;
                }
            return false;
        }

        public void AdresySet(AdresModel adres)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                if (adres.Id == 0)
                    cmd.CommandText = "INSERT INTO sl_adresy (NAZWA, ID_KONTRAHENTA, KOD_POCZTOWY, POCZTA, MIEJSCOWOSC, ULICA, NUMER_DOMU, NUMER_LOKALU, TELEFON, FAKS, EMAIL) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                else
                    cmd.CommandText = "UPDATE sl_adresy SET NAZWA = ?, ID_KONTRAHENTA = ?, KOD_POCZTOWY = ?, POCZTA = ?, MIEJSCOWOSC = ?, ULICA = ?, NUMER_DOMU = ?, NUMER_LOKALU = ?, TELEFON = ?, FAKS = ?, EMAIL = ? WHERE ID = ?";
                cmd.Parameters.AddWithValue("@NAZWA", adres.Nazwa);
                cmd.Parameters.AddWithValue("@ID_KONTRAHENTA", adres.IdKontrahenta);
                cmd.Parameters.AddWithValue("@KOD_POCZTOWY", adres.KodPocztowy);
                cmd.Parameters.AddWithValue("@POCZTA", adres.Poczta);
                cmd.Parameters.AddWithValue("@MIEJSCOWOSC", adres.Miejscowosc);
                cmd.Parameters.AddWithValue("@ULICA", adres.Ulica);
                cmd.Parameters.AddWithValue("@NUMER_DOMU", adres.NumerDomu);
                cmd.Parameters.AddWithValue("@NUMER_LOKALU", adres.NumerLokalu);
                cmd.Parameters.AddWithValue("@TELEFON", adres.Telefon);
                cmd.Parameters.AddWithValue("@FAKS", adres.Faks);
                cmd.Parameters.AddWithValue("@EMAIL", adres.Email);
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = adres.Id;
                Wykonaj(cmd, c => c.ExecuteNonQuery());

                if (adres.Id == 0)
                {
                    cmd.CommandText = "SELECT LAST_INSERT_ID()";
                    adres.Id = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// Deletes by the AdresDO id; an id with no row is not an error, and exceptions reach the
        /// caller.
        /// </summary>
        public void AdresyDel(AdresDO adres)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText = "DELETE FROM sl_adresy WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = adres.ID;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Collects activities for the manufacturer's report in three passes: service records,
        /// fiscalizations and liquidations in the date range, for active registers only. Any
        /// failure is shown, ends the collection and returns what was gathered so far.
        /// </summary>
        public List<InterwencjeModel> Posnet_InterwencjeGet(DateTime dataOd, DateTime dataDo, int idProducenta)
        {
            List<InterwencjeModel> lst = new List<InterwencjeModel>();
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                try
                {
                    // The three queries share the same three parameters because each has its
                    // markers in the same order: start date, end date, manufacturer. ID_PRODUCENTA
                    // comes from the left-joined sl_typy_kasy, so a register without a type never
                    // matches.
                    cmd.CommandText =
                        @"SELECT k.NRFABR, k.NRUNIK, p.DATA_PRZEGLADU, p.TYP2, p.WYKONANE_NAPRAWY
FROM SL_PRZEGLADOW p
JOIN SL_KASY k ON p.ID_KASY = k.ID
LEFT JOIN sl_typy_kasy t ON t.ID = k.ID_TYP_KASY
WHERE DATA_PRZEGLADU >= ? AND DATA_PRZEGLADU <= ? AND ID_PRODUCENTA = ? AND k.AKTYWNA = 1";
                    // AddWithValue infers the ODBC type from the DateTime value; both ends of the
                    // range are inclusive in every pass.
                    cmd.Parameters.AddWithValue("@dataOd", dataOd);
                    cmd.Parameters.AddWithValue("@dataDo", dataDo);
                    cmd.Parameters.Add("@ID_PROD", OdbcType.Int).Value = idProducenta;
                    using (OdbcDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            lst.Add(new InterwencjeModel
                            {
                                Data = Convert.ToDateTime(r["DATA_PRZEGLADU"]),
                                NumerFabryczny = Convert.ToString(r["NRFABR"]),
                                NumerUnikatowy = Convert.ToString(r["NRUNIK"]),
                                Opis = Convert.ToString(r["WYKONANE_NAPRAWY"]),
                                Typ = (TypCzynnosciSerwisowej)Enum.Parse(typeof(TypCzynnosciSerwisowej), Convert.ToString(r["TYP2"]))
                            });

                    // Fiscalizations are read from SL_KASY itself, so each register gives at most
                    // one such entry, dated DATA_FISKALIZACJI and with an empty Opis.
                    cmd.CommandText =
                        @"SELECT k.NRFABR, k.NRUNIK, k.DATA_FISKALIZACJI
FROM SL_KASY k 
LEFT JOIN sl_typy_kasy t ON t.ID = k.ID_TYP_KASY
WHERE DATA_FISKALIZACJI >= ? AND DATA_FISKALIZACJI <= ? AND ID_PRODUCENTA = ? AND k.AKTYWNA = 1";
                    using (OdbcDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            lst.Add(new InterwencjeModel
                            {
                                Data = Convert.ToDateTime(r["DATA_FISKALIZACJI"]),
                                NumerFabryczny = Convert.ToString(r["NRFABR"]),
                                NumerUnikatowy = Convert.ToString(r["NRUNIK"]),
                                Opis = "",
                                Typ = TypCzynnosciSerwisowej.FISKALIZACJA
                            });

                    // Same shape for liquidation dates; a register both fiscalized and liquidated
                    // within the range shows up once in each pass.
                    cmd.CommandText =
                        @"SELECT k.NRFABR, k.NRUNIK, k.DATA_LIKWIDACJI
FROM SL_KASY k 
LEFT JOIN sl_typy_kasy t ON t.ID = k.ID_TYP_KASY
WHERE DATA_LIKWIDACJI >= ? AND DATA_LIKWIDACJI <= ? AND ID_PRODUCENTA = ? AND k.AKTYWNA = 1";
                    using (OdbcDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            lst.Add(new InterwencjeModel
                            {
                                Data = Convert.ToDateTime(r["DATA_LIKWIDACJI"]),
                                NumerFabryczny = Convert.ToString(r["NRFABR"]),
                                NumerUnikatowy = Convert.ToString(r["NRUNIK"]),
                                Opis = "",
                                Typ = TypCzynnosciSerwisowej.LIKWIDACJA
                            });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // The list comes back in pass order, service records first, and is not sorted by
                // date.
                return lst;
            }
        }

        /// <summary>
        /// Lists fiscalized registers of one manufacturer with customer and install-location
        /// columns for the report. Any exception is shown and returns the rows read so far.
        /// </summary>
        public List<MiejscaInstalacjiModel> Posnet_PobierzMiejscaInstalacji(DateTime dataOd, DateTime dataDo, int idProducenta)
        {
            List<MiejscaInstalacjiModel> lst = new List<MiejscaInstalacjiModel>();

            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                // The inner JOIN on kontrahenci leaves out registers without a customer. The
                // left-joined sl_adresy gives NULL address columns, read as empty strings, when a
                // register has no install address. US_KOD is the KOD of the customer's linked tax
                // office, or 0 when none is linked.
                try
                {
                    //Spłaszczenie adresu i adresu instalacji w kolumny

                    cmd.CommandText =
                        @"SELECT k.NRFABR, k.NRUNIK, k.DATA_FISKALIZACJI, k.NUMER_EWIDENCYJNY, k.CZY_INNY_ADRES,
kth.NIP AS K_NIP, CONCAT(kth.kto, kth.kto1, kth.kto2) AS K_NAZWA_PELNA, kth.kodpocz AS K_KOD_POCZTOWY, kth.miasto AS K_MIASTO, kth.ulica AS K_ULICA, kth.tel AS K_TELEFON, kth.email AS K_EMAIL,
a.NAZWA AS A_NAZWA, a.ID_KONTRAHENTA AS A_ID_KONTRAHENTA, a.KOD_POCZTOWY AS A_KOD_POCZTOWY, a.POCZTA AS A_POCZTA, a.MIEJSCOWOSC AS A_MIEJSCOWOSC, a.ULICA AS A_ULICA, a.NUMER_DOMU AS A_NUMER_DOMU, a.NUMER_LOKALU AS A_NUMER_LOKALU, a.TELEFON AS A_TELEFON, a.FAKS AS A_FAKS, a.EMAIL AS A_EMAIL,
COALESCE((SELECT KOD FROM sl_urz_skarbowych us JOIN kontrahenci_skarbowka ks ON us.ID = ks.ID_SKARBOWKA WHERE ks.ID_KONTRAHENTA = kth.ID), 0) AS US_KOD
FROM SL_KASY k
JOIN kontrahenci kth ON k.ID_KONTRAHENTA = kth.id
LEFT JOIN sl_typy_kasy t ON t.ID = k.ID_TYP_KASY
LEFT JOIN sl_adresy a ON k.ID_ADRES = a.ID
WHERE DATA_FISKALIZACJI >= ? AND DATA_FISKALIZACJI <= ? AND ID_PRODUCENTA = ? AND k.FISKALIZACJA = 1";
                    // Same three parameters, in marker order, as in Posnet_InterwencjeGet.
                    cmd.Parameters.AddWithValue("@dataOd", dataOd);
                    cmd.Parameters.AddWithValue("@dataDo", dataDo);
                    cmd.Parameters.Add("@ID_PRODUCENTA", OdbcType.Int).Value = idProducenta;

                    // The customer's house number, flat number and post office are written as
                    // empty strings, a NULL fiscalization date becomes DateTime.MinValue, and
                    // Lokalizacja is CZY_INNY_ADRES as an integer.
                    using (OdbcDataReader r = cmd.ExecuteReader())
                        while (r.Read())

                            lst.Add(new MiejscaInstalacjiModel
                            {
                                DataFiskalizacji = r.IsDBNull(r.GetOrdinal("DATA_FISKALIZACJI")) ? DateTime.MinValue : Convert.ToDateTime(r["DATA_FISKALIZACJI"]),
                                Email = Convert.ToString(r["K_EMAIL"]),
                                KodPocztowy = Convert.ToString(r["K_KOD_POCZTOWY"]),
                                KodPocztowyLokalizacji = Convert.ToString(r["A_KOD_POCZTOWY"]),
                                KodUrzeduSkarbowego = Convert.ToString(r["US_KOD"]),
                                Lokalizacja = Convert.ToInt32(r["CZY_INNY_ADRES"]),
                                Miejscowosc = Convert.ToString(r["K_MIASTO"]),
                                MiejscowoscLokalizacji = Convert.ToString(r["A_MIEJSCOWOSC"]),
                                NazwaLokalizacji = Convert.ToString(r["A_NAZWA"]),
                                NazwaPelna = Convert.ToString(r["K_NAZWA_PELNA"]),
                                Nip = Convert.ToString(r["K_NIP"]),
                                NumerDomu = "",
                                NumerDomuLokalizacji = Convert.ToString(r["A_NUMER_DOMU"]),
                                NumerEwidencyjny = Convert.ToString(r["NUMER_EWIDENCYJNY"]),
                                NumerFabryczny = Convert.ToString(r["NRFABR"]),
                                NumerLokalu = "",
                                NumerLokaluLokalizacji = Convert.ToString(r["A_NUMER_LOKALU"]),
                                NumerUnikatowy = Convert.ToString(r["NRUNIK"]),
                                Poczta = "",
                                PocztaLokalizacji = Convert.ToString(r["A_POCZTA"]),
                                Telefon = Convert.ToString(r["K_TELEFON"]),
                                Ulica = Convert.ToString(r["K_ULICA"]),
                                UlicaLokalizacji = Convert.ToString(r["A_ULICA"])
                            });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            return lst;
        }

        /// <summary>
        /// Creates the shared connection on first use and opens it. A failed open shows the error
        /// in a message box and drops the connection object, so the next call builds a fresh one.
        /// </summary>
        public void OtworzPolaczenie(string connectionString)
        {
            if (_Connection == null)
                _Connection = new OdbcConnection(CONNECTION_STRING);

            try
            {
                _Connection.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _Connection = null;
            }
        }

        /// <summary>
        /// Closes the shared connection but keeps the object, so a later OtworzPolaczenie reopens
        /// the same instance; before any open this does nothing.
        /// </summary>
        public void ZamknijPolaczenie()
        {
            if (_Connection != null)
                _Connection.Close();
        }

        /// <summary>
        /// MariaDB's ODBC driver refuses a statement with more bound parameters than ? markers
        /// (the original driver ignored the extras). Binds only the leading parameters that the
        /// statement uses while it runs, then the whole list again for the statements that follow.
        /// </summary>
        private static T Wykonaj<T>(OdbcCommand cmd, Func<OdbcCommand, T> wykonanie)
        {
            // Example: Kasa_Zapisz adds 24 parameters; its INSERT holds 23 markers, so @ID is left
            // out, while its UPDATE holds 24 and binds them all. Every ? character in the text is
            // counted, including any inside a string literal.
            OdbcParameter[] wszystkie = cmd.Parameters.Cast<OdbcParameter>().ToArray();
            cmd.Parameters.Clear();
            cmd.Parameters.AddRange(wszystkie.Take(cmd.CommandText.Count(c => c == '?')).ToArray());
            try
            {
                return wykonanie(cmd);
            }
            finally
            {
                // The finally restores the full list even when the statement throws, so the caller
                // can switch CommandText and run the next statement with every parameter in place.
                cmd.Parameters.Clear();
                cmd.Parameters.AddRange(wszystkie);
            }
        }

        /// <summary>
        /// Returns a connection that is already open; the caller owns it and disposes it, and every
        /// caller here does so with a using block.
        /// </summary>
        private OdbcConnection CreateConn()
        {
            OdbcConnection conn = new OdbcConnection(CONNECTION_STRING);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// The command is bound to conn; callers dispose command and connection in separate using
        /// blocks.
        /// </summary>
        private OdbcCommand CreateCmd(OdbcConnection conn)
        {
            return conn.CreateCommand();
        }

        private OdbcTransaction CreateTran(OdbcConnection conn)
        {
            return conn.BeginTransaction();
        }

        /// <summary>
        /// Builds a flat DataTable of every register: all SL_KASY columns plus customer code,
        /// phone, city and street, the type and manufacturer names, and the latest TYP = 1 service
        /// date. The service records are LEFT JOINed and reduced with MAX under GROUP BY K.ID, so a
        /// register without such a record still appears, with a NULL DATA_PRZEGLADU.
        /// </summary>
        public DataTable Kasy_Lista()
        {
            DataTable dt = new DataTable();
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                // ADRES_INSTALACJI_KASY falls back like the address column of KasyGet, except that
                // NULLIF turns an empty free-text address into NULL so the customer's address is
                // tried next. No final '' is given, so the column is NULL when all three sources
                // are.
                cmd.CommandText = 
                    "SELECT K.*, KTH.KOD, COALESCE(CONCAT(A.NAZWA, ' ', A.KOD_POCZTOWY, ' ', A.MIEJSCOWOSC, ' ', A.ULICA, ' ', A.NUMER_DOMU, ' ', A.NUMER_LOKALU), NULLIF(K.ADRES_INSTALACJI, ''), CONCAT(kth.KTO, ' ', kth.MIASTO, ' ', kth.ULICA)) AS ADRES_INSTALACJI_KASY, CONCAT(kth.KTO, ' ', kth.KTO1, ' ', kth.KTO2) AS NAZWA_KONTRAHENTA, KTH.TEL, KTH.MIASTO, KTH.ULICA, MAX(P.DATA_PRZEGLADU) AS DATA_PRZEGLADU, ADRES_INSTALACJI, t.NAZWA AS TYP_KASY, COALESCE(pk.NAZWA, '') AS NAZWA_PRODUCENTA\r\n" +
                    "FROM SL_KASY K\r\n" +
                    "LEFT JOIN kontrahenci KTH ON K.ID_KONTRAHENTA = KTH.ID\r\n" +
                    "LEFT JOIN SL_PRZEGLADOW P ON K.ID = P.ID_KASY AND P.TYP = 1\r\n" +
                    "LEFT JOIN sl_typy_kasy t ON K.ID_TYP_KASY = t.ID\r\n" +
                    "LEFT JOIN sl_producentow_kas pk ON t.ID_PRODUCENTA = pk.ID\r\n" +
                    "LEFT JOIN SL_ADRESY A ON K.ID_ADRES = A.ID\r\n" +
                    "GROUP BY K.ID";
                // Fill leaves an already open connection open, so the using block is what closes
                // it.
                OdbcDataAdapter da = new OdbcDataAdapter(cmd);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Fills an existing KasaDO from one SL_KASY row and leaves it untouched when the id has no
        /// row. idKasy is an int formatted into the SQL text, so no parameter is bound.
        /// </summary>
        public void Kasa_Pobierz(int idKasy, KasaDO kasa)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {                
                cmd.CommandText =
                    "SELECT s.*, COALESCE(CONCAT(A.NAZWA, ' ', A.KOD_POCZTOWY, ' ', A.MIEJSCOWOSC, ' ', A.ULICA, ' ', A.NUMER_DOMU, ' ', A.NUMER_LOKALU), NULLIF(s.ADRES_INSTALACJI, ''), CONCAT(k.KTO, ' ', k.MIASTO, ' ', k.ULICA)) AS NAZWA_KONTRAHENTA, t.ID AS ID_TYP_KASY, t.NAZWA AS NAZWA_TYPU_KASY, CONCAT(KTO, ' ', KTO1, ' ', KTO2, k.kodpocz, ' ', k.Miasto, ' ', k.Ulica, ' ', k.Nip) AS DANE_KTH\r\n" +
                    "FROM SL_KASY s\r\n" +
                    "LEFT JOIN KONTRAHENCI k ON s.ID_KONTRAHENTA = k.ID\r\n" +
                    "LEFT JOIN sl_typy_kasy t ON s.ID_TYP_KASY = t.ID\r\n" +
                    "LEFT JOIN SL_ADRESY A ON s.ID_ADRES = A.ID\r\n" +
                    "WHERE s.ID =" + idKasy.ToString();
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        // The column aliased NAZWA_KONTRAHENTA holds the install-address fallback
                        // (SL_ADRESY parts, then the non-empty free text, then the customer's
                        // name, city and street), and that is what goes into ADRES_INSTALACJI.
                        kasa.ADRES_INSTALACJI = r["NAZWA_KONTRAHENTA"].ToString();
                        kasa.AKTYWNA = Convert.ToInt32(r["AKTYWNA"]) == 1;
                        kasa.CZY_PRZEGLAD_CO_2_LATA = Convert.ToInt32(r["OKRES_PRZEGLADOW"]) == 1;
                        // 'as string' leaves DaneKontrahenta null when its CONCAT is NULL, as
                        // happens for a register without a customer; the 'as DateTime?' casts
                        // likewise give null for NULL dates instead of throwing.
                        kasa.DaneKontrahenta = r["DANE_KTH"] as string;
                        kasa.DATA_FISKALIZACJI = r["DATA_FISKALIZACJI"] as DateTime?;
                        kasa.DATA_ODCZYTU = r["DATA_ODCZYTU"] as DateTime?;
                        kasa.FISKALIZACJA = Convert.ToInt32(r["FISKALIZACJA"]) == 1;
                        kasa.GPS_DLUGOSC = Convert.ToDouble(r["GPS_DLUGOSC"]);
                        kasa.GPS_SZEROKOSC = Convert.ToDouble(r["GPS_SZEROKOSC"]);
                        kasa.ID = Convert.ToInt32(r["ID"]);
                        kasa.ID_ADRES = Convert.ToInt32(r["ID_ADRES"]);
                        kasa.ID_KASY = Convert.ToInt32(r["ID_KASY"]);
                        kasa.ID_KONTRAHENTA = Convert.ToInt32(r["ID_KONTRAHENTA"]);
                        kasa.ID_TYP_KASY = Convert.ToInt32(r["ID_TYP_KASY"]);
                        kasa.KOMENTARZ = r["KOMENTARZ"].ToString();
                        kasa.OKRAG = r["OKRAG"].ToString();
                        kasa.LIKWIDACJA = Convert.ToInt32(r["LIKWIDACJA"]) == 1;
                        kasa.NAZWA_KASY = r["NAZWA_KASY"].ToString();
                        // A non-empty type name replaces the register's own NAZWA_KASY, so any
                        // register that has a type shows the type name.
                        if (!string.IsNullOrEmpty(r["NAZWA_TYPU_KASY"].ToString()))
                            kasa.NAZWA_KASY = r["NAZWA_TYPU_KASY"].ToString();
                        kasa.NUMER_EWIDENCYJNY = r["NUMER_EWIDENCYJNY"].ToString();
                        kasa.NUMER_FABRYCZNY = r["NRFABR"].ToString();
                        kasa.NUMER_UNIKATOWY = r["NRUNIK"].ToString();
                        kasa.ODCZYT = Convert.ToInt32(r["ODCZYT"]) == 1;
                        kasa.PlanowanyPrzeglad.PLANOWANA_DATA_PRZEGLADU = r["PLANOWANA_DATA_PRZEGLADU"] as DateTime?;
                        kasa.PlanowanyPrzeglad.PLANOWANA_DATA_MODYFIKOWAL = r["PLANOWANA_DATA_MODYFIKOWAL"].ToString();
                        kasa.PlanowanyPrzeglad.PLANOWANA_DATA_POWOD = r["PLANOWANA_DATA_POWOD"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts or updates a KasaDO and returns its key: the new LAST_INSERT_ID for ID 0, the
        /// given ID otherwise, and -1 after any error has been shown in a message box. Unlike
        /// KasaSet it writes NAZWA_KASY, the free-text ADRES_INSTALACJI and numeric GPS values, and
        /// it writes no liquidation date, no BRANZA and no child rows.
        /// </summary>
        public int Kasa_Zapisz(KasaDO kasa)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                try
                {
                    if (kasa.ID == 0)
                        cmd.CommandText =
                            "INSERT INTO SL_KASY (ID_KASY, ID_KONTRAHENTA, ID_TYP_KASY, NAZWA_KASY, ADRES_INSTALACJI, NRFABR, NRUNIK, NUMER_EWIDENCYJNY, DATA_FISKALIZACJI, DATA_ODCZYTU, AKTYWNA, FISKALIZACJA, ODCZYT, LIKWIDACJA, OKRES_PRZEGLADOW, GPS_SZEROKOSC, GPS_DLUGOSC, KOMENTARZ, OKRAG, PLANOWANA_DATA_PRZEGLADU, PLANOWANA_DATA_MODYFIKOWAL, PLANOWANA_DATA_POWOD, ID_ADRES) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    else cmd.CommandText = "UPDATE SL_KASY SET ID_KASY = ?, ID_KONTRAHENTA = ?, ID_TYP_KASY = ?, NAZWA_KASY = ?, ADRES_INSTALACJI = ?, NRFABR = ?, NRUNIK = ?, NUMER_EWIDENCYJNY = ?, DATA_FISKALIZACJI = ?, DATA_ODCZYTU = ?, AKTYWNA = ?, FISKALIZACJA = ?, ODCZYT = ?, LIKWIDACJA = ?, OKRES_PRZEGLADOW = ?, GPS_SZEROKOSC = ?, GPS_DLUGOSC = ?, KOMENTARZ = ?, OKRAG = ?, PLANOWANA_DATA_PRZEGLADU = ?, PLANOWANA_DATA_MODYFIKOWAL = ?, PLANOWANA_DATA_POWOD = ?, ID_ADRES = ? WHERE ID = ?";

                    // The order follows the column list. The final @ID parameter carries kasa.ID
                    // for the UPDATE's WHERE clause; the 23-column INSERT runs without it.
                    cmd.Parameters.Add("@ID_KASY", OdbcType.Int).Value = kasa.ID_KASY;
                    cmd.Parameters.Add("@ID_KONTRAHENTA", OdbcType.Int).Value = kasa.ID_KONTRAHENTA;
                    cmd.Parameters.Add("@ID_TYP_KASY", OdbcType.Int).Value = kasa.ID_TYP_KASY;
                    cmd.Parameters.Add("@NAZWA_KASY", OdbcType.NVarChar).Value = kasa.NAZWA_KASY;
                    cmd.Parameters.Add("@ADRES_INSTALACJI", OdbcType.NVarChar).Value = kasa.ADRES_INSTALACJI;
                    cmd.Parameters.Add("@NUMER_FABRYCZNY", OdbcType.NVarChar).Value = kasa.NUMER_FABRYCZNY;
                    cmd.Parameters.Add("@NUMER_UNIKATOWY", OdbcType.NVarChar).Value = kasa.NUMER_UNIKATOWY;
                    cmd.Parameters.Add("@NUMER_EWIDENCYJNY", OdbcType.NVarChar).Value = kasa.NUMER_EWIDENCYJNY;
                    cmd.Parameters.Add("@DATA_FISKALIZACJI", OdbcType.DateTime).Value = (object)kasa.DATA_FISKALIZACJI ?? DBNull.Value;
                    cmd.Parameters.Add("@DATA_ODCZYTU", OdbcType.DateTime).Value = (object)kasa.DATA_ODCZYTU ?? DBNull.Value;
                    // Flags go out as the integers 1 or 0 here, while KasaSet sends OdbcType.Bit
                    // values.
                    cmd.Parameters.Add("@AKTYWNA", OdbcType.Int).Value = kasa.AKTYWNA ? 1 : 0;
                    cmd.Parameters.Add("@FISKALIZACJA", OdbcType.Int).Value = kasa.FISKALIZACJA ? 1 : 0;
                    cmd.Parameters.Add("@ODCZYT", OdbcType.Int).Value = kasa.ODCZYT ? 1 : 0;
                    cmd.Parameters.Add("@LIKWIDACJA", OdbcType.Int).Value = kasa.LIKWIDACJA ? 1 : 0;
                    cmd.Parameters.Add("@CZY_PRZEGLAD_CO_2_LATA", OdbcType.Int).Value = kasa.CZY_PRZEGLAD_CO_2_LATA ? 1 : 0;
                    cmd.Parameters.Add("@GPS_SZEROKOSC", OdbcType.Double).Value = kasa.GPS_SZEROKOSC;
                    cmd.Parameters.Add("@GPS_DLUGOSC", OdbcType.Double).Value = kasa.GPS_DLUGOSC;
                    cmd.Parameters.Add("@KOMENTARZ", OdbcType.NVarChar).Value = kasa.KOMENTARZ;
                    cmd.Parameters.Add("@OKRAG", OdbcType.NVarChar).Value = kasa.OKRAG;
                    cmd.Parameters.Add("@PLANOWANA_DATA_PRZEGLADU", OdbcType.DateTime).Value = (object)kasa.PlanowanyPrzeglad.PLANOWANA_DATA_PRZEGLADU ?? DBNull.Value;
                    cmd.Parameters.Add("@PLANOWANA_DATA_MODYFIKOWAL", OdbcType.NVarChar).Value = kasa.PlanowanyPrzeglad.PLANOWANA_DATA_MODYFIKOWAL;
                    cmd.Parameters.Add("@PLANOWANA_DATA_POWOD", OdbcType.NVarChar).Value = kasa.PlanowanyPrzeglad.PLANOWANA_DATA_POWOD;
                    cmd.Parameters.Add("@ID_ADRES", OdbcType.Int).Value = kasa.ID_ADRES;
                    cmd.Parameters.Add("@ID", OdbcType.Int).Value = kasa.ID;

                    Wykonaj(cmd, c => c.ExecuteNonQuery());

                    if (kasa.ID == 0)
                    {
                        cmd.CommandText = "SELECT LAST_INSERT_ID()";
                        // LAST_INSERT_ID runs on the same connection straight after the insert, so
                        // it returns the key of this row.
                        return Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    else
                        return kasa.ID;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return -1;
                }
            }
        }

        public bool Kasa_Usun(int IdKasy)
        {
            return false;
        }

        /// <summary>
        /// Changes the planned review date on the shared _Connection and logs the change in
        /// sl_kasy_log, both dates as yyyy-MM-dd text and an empty string for no previous date. The
        /// two statements are separate: if the log insert fails, the new date is already saved and
        /// the method still returns false. Any error, including an unopened shared connection,
        /// gives false.
        /// </summary>
        public bool Kasa_ZmianaDatyPrzegladu(int idKasy, DateTime? dataPrzed, DateTime dataPo, string kto, string powod)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();

                cmd.CommandText = "UPDATE SL_KASY SET PLANOWANA_DATA_PRZEGLADU = ?, PLANOWANA_DATA_MODYFIKOWAL = ?, PLANOWANA_DATA_POWOD = ? WHERE ID = ?";
                cmd.Parameters.Add("@PLANOWANA_DATA_PRZEGLADU", OdbcType.DateTime).Value = dataPo;
                cmd.Parameters.AddWithValue("@PLANOWANA_DATA_MODYFIKOWAL", kto ?? "");
                cmd.Parameters.AddWithValue("@PLANOWANA_DATA_POWOD", powod ?? "");
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = idKasy;
                cmd.ExecuteNonQuery();
                // The log insert binds its own five values in a different order, so the update's
                // parameters must go first.
                cmd.Parameters.Clear();
                cmd.CommandText = "INSERT INTO sl_kasy_log (data, ID_KASY, data_przed, data_po, kto, komentarz) VALUES (NOW(), ?, ?, ?, ?, ?)";
                cmd.Parameters.Add("@ID_KASY", OdbcType.Int).Value = idKasy;
                cmd.Parameters.AddWithValue("@DATA_PRZED", !dataPrzed.HasValue ? "" : dataPrzed.Value.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@DATA_PO", dataPo.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@KTO", kto ?? "");
                cmd.Parameters.AddWithValue("@KOMENTARZ", powod ?? "");
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { return false; }
            return true;
        }

        /// <summary>
        /// Like TypKasyGet, but into TypKasyDO, without the blank first entry and without AKTYWNY.
        /// The inner JOIN skips types whose manufacturer row does not exist, and any exception is
        /// swallowed, returning the types read so far.
        /// </summary>
        public List<TypKasyDO> TypKasy_Lista()
        {
            List<TypKasyDO> typyKasy = new List<TypKasyDO>();
            try
            {
                using(OdbcConnection conn = CreateConn())
                using (OdbcCommand cmd = CreateCmd(conn))
                {
                    cmd.CommandText = 
                            "SELECT t.id, t.NAZWA, t.ILE_RAPORTOW, t.ID_PRODUCENTA, p.NAZWA AS NAZWA_PRODUCENTA, CZY_ONLINE\r\n" +
							"FROM sl_typy_kasy t\r\n" +
							"JOIN sl_producentow_kas p ON t.ID_PRODUCENTA = p.id";
                    
                    using (OdbcDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            TypKasyDO typKasy = new TypKasyDO()
                            {
                                Id = Convert.ToInt32(r["ID"]),
                                Nazwa = r["NAZWA"].ToString(),
                                IdProducenta = Convert.ToInt32(r["ID_PRODUCENTA"]),
                                NazwaProducenta = r["NAZWA_PRODUCENTA"].ToString(),
                                IleRaportow = Convert.ToInt32(r["ILE_RAPORTOW"]),
                                CzyOnline = Convert.ToBoolean(r["CZY_ONLINE"])
                            };
                            typyKasy.Add(typKasy);
                        }
                }
            }
            catch (Exception ex) { }

            return typyKasy;
        }

        /// <summary>
        /// Upserts a type without touching AKTYWNY, so an update keeps the stored flag, and then
        /// calls Model.DbModel.Db.Odswierz. Any error, including one thrown by that call, returns
        /// false.
        /// </summary>
        public bool TypKasy_Zapisz(TypKasyDO typKasy)
        {
            try
            {
                using (OdbcConnection conn = CreateConn())
                using (OdbcCommand cmd = CreateCmd(conn))
                {
                    cmd.CommandText = 
                                "INSERT INTO sl_typy_kasy (ID, NAZWA, ID_PRODUCENTA, ILE_RAPORTOW, CZY_ONLINE) VALUES (?, ?, ?, ?, ?)\r\n" +
                                "ON DUPLICATE KEY UPDATE NAZWA = VALUES(NAZWA), ID_PRODUCENTA = VALUES(ID_PRODUCENTA), ILE_RAPORTOW = VALUES(ILE_RAPORTOW), CZY_ONLINE = VALUES(CZY_ONLINE)";

                    cmd.Parameters.Add("@ID", OdbcType.Int).Value = typKasy.Id;
                    cmd.Parameters.Add("@NAZWA", OdbcType.NVarChar).Value = typKasy.Nazwa;
                    cmd.Parameters.Add("@ID_PRODUCENTA", OdbcType.Int).Value = typKasy.IdProducenta;
                    cmd.Parameters.Add("@ILE_RAPORTOW", OdbcType.Int).Value = typKasy.IleRaportow;
                    cmd.Parameters.Add("@CZY_ONLINE", OdbcType.Bit).Value = typKasy.CzyOnline;
                    cmd.ExecuteNonQuery();
                    Model.DbModel.Db.Odswierz();
                }
            }
            catch (Exception ex) { return false; }
            return true;
        }

        /// <summary>
        /// Removes the type row itself; false on any database error.
        /// </summary>
        public bool TypKasy_Usun(int idTypuKasy)
        {
            try
            {
                using (OdbcConnection conn = CreateConn())
                using (OdbcCommand cmd = CreateCmd(conn))
                {
                    cmd.CommandText = "DELETE FROM sl_typy_kasy WHERE ID = ?";
                    cmd.Parameters.Add("@ID", OdbcType.Int).Value = idTypuKasy;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { return false; }
            return true;
        }

        /// <summary>
        /// Returns the service records of one register, oldest first, with a SERWISANT column built
        /// from the technician's name and number or, without a match, the legacy text. With
        /// tylkoPrzeglady only TYP = 1 records are returned. Any error, including an unopened
        /// shared connection, returns null instead of a table.
        /// </summary>
        public DataTable Przeglad_Lista(int idKasy, bool tylkoPrzeglady)
        {
            DataTable dt = new DataTable();
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                if (tylkoPrzeglady)
                    cmd.CommandText = "SELECT p.ID, p.ID_KASY, p.DATA_PRZEGLADU, p.UZYTE_CZESCI, p.WYKONANE_NAPRAWY, p.NUMER_RAPORTU, p.TYP, p.ID_SERWISANTA, CAST(COALESCE(CONCAT(s.IMIE, ' ', s.NAZWISKO, ' ', s.NUMER), p.SERWISANT) AS CHAR) AS SERWISANT\r\n" +
                                        "FROM SL_PRZEGLADOW p\r\n" +
                                        "LEFT JOIN SL_SERWISANTOW s ON p.ID_SERWISANTA = s.ID\r\n" +
                                        "WHERE p.ID_KASY = ? AND TYP = 1 ORDER BY DATA_PRZEGLADU ASC";
                else
                    cmd.CommandText = "SELECT p.ID, p.ID_KASY, p.DATA_PRZEGLADU, p.UZYTE_CZESCI, p.WYKONANE_NAPRAWY, p.NUMER_RAPORTU, p.TYP, p.ID_SERWISANTA, CAST(COALESCE(CONCAT(s.IMIE, ' ', s.NAZWISKO, ' ', s.NUMER), p.SERWISANT) AS CHAR) AS SERWISANT\r\n" +
                                        "FROM SL_PRZEGLADOW p\r\n" +
                                        "LEFT JOIN SL_SERWISANTOW s ON p.ID_SERWISANTA = s.ID\r\n" +
                                        "WHERE p.ID_KASY = ? ORDER BY DATA_PRZEGLADU ASC";
                cmd.Parameters.Add("@ID_KASY", OdbcType.Int).Value = idKasy;
                OdbcDataAdapter da = new OdbcDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Writes a DataTable back through an OdbcCommandBuilder: rows in the Added, Modified and
        /// Deleted states become INSERT, UPDATE and DELETE statements generated from the SELECT's
        /// columns. The builder needs the key column ID in that SELECT to build the UPDATE and
        /// DELETE. On false, rows handled before the error may already be written.
        /// </summary>
        public bool Przeglad_Update(DataTable przeglady)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                cmd.CommandText = "SELECT ID, ID_KASY, DATA_PRZEGLADU, UZYTE_CZESCI, WYKONANE_NAPRAWY, NUMER_RAPORTU, TYP, ID_SERWISANTA FROM SL_PRZEGLADOW";
                OdbcDataAdapter da = new OdbcDataAdapter(cmd);
                OdbcCommandBuilder cb = new OdbcCommandBuilder(da);

                da.UpdateCommand = cb.GetUpdateCommand();
                da.InsertCommand = cb.GetInsertCommand();
                da.DeleteCommand = cb.GetDeleteCommand();

                da.Update(przeglady);
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lists active registers whose next review falls between Od and Do. The derived table p
        /// gives each register a base date: its latest TYP = 1 record, or its latest fiscalization
        /// date when it has none, cast to DATE. Example: with base date D, a register with
        /// OKRES_PRZEGLADOW = 0 appears when D + 1 year or D + 2 years lies in the range, one with
        /// OKRES_PRZEGLADOW = 1 only when D + 2 years does. On error the result is null.
        /// </summary>
        public DataTable Przeglady_Raport(DateTime Od, DateTime Do, string okreg)
        {
            DataTable dt = new DataTable();
            using (OdbcConnection conn = new OdbcConnection(CONNECTION_STRING))
            {
                try
                {
                    conn.Open();
                    using (OdbcCommand cmd = conn.CreateCommand())
                    using (OdbcDataAdapter da = new OdbcDataAdapter(cmd))
                    {
                        // '\\n' in the C# text reaches MySQL as \n inside a string literal, which
                        // MySQL reads as a line break, so several cells hold two or three values
                        // on separate lines, such as NRFABR, NRUNIK and NUMER_EWIDENCYJNY in one
                        // column.
                        cmd.CommandText = "SELECT k.ID, kth.KOD, CONCAT(COALESCE((SELECT NAZWA FROM sl_typy_kasy tk WHERE tk.id = k.id_typ_kasy), k.NAZWA_KASY), '\\n', kth.tel)AS NAZWA_KASY, CONCAT(k.NRFABR, '\\n', k.NRUNIK, '\\n', k.NUMER_EWIDENCYJNY) AS NRFABR, CONCAT(DATE(p.DATA_PRZEGLADU), '\\n', DATE(k.DATA_FISKALIZACJI)) AS DATA_PRZEGLADU, OKRAG, k.KOMENTARZ, k.BRANZA,\r\n" +
                            "COALESCE(CONCAT(a.NAZWA, ' ', a.KOD_POCZTOWY, ' ', a.MIEJSCOWOSC, ' ', a.ULICA, ' ', a.NUMER_DOMU, ' ', a.NUMER_LOKALU), IF(k.ADRES_INSTALACJI <> '', k.ADRES_INSTALACJI, CONCAT(kth.KTO, ' ', kth.MIASTO, ' ', kth.ULICA)), '') AS ADRES_INSTALACJI,\r\n" +
                            "(SELECT GROUP_CONCAT(CONCAT(DATE(DATA), ': ', WIADOMOSC, '\\n') ORDER BY ID DESC) FROM SL_KASY_WIADOMOSCI kw WHERE kw.id_kasy = k.id LIMIT 3) AS WIADOMOSCI\r\n" +
                            "FROM SL_KASY k\r\n" +
                            "JOIN kontrahenci kth ON k.ID_KONTRAHENTA = kth.id\r\n" +
                            "JOIN\r\n" +
                            "(\r\n" +
                            "SELECT k.ID AS ID_KASY, CAST(COALESCE(MAX(p.DATA_PRZEGLADU), MAX(k.DATA_FISKALIZACJI)) AS DATE) AS DATA_PRZEGLADU\r\n" +
                            "FROM SL_KASY k\r\n" +
                            "LEFT JOIN  SL_PRZEGLADOW p ON p.ID_KASY = k.ID AND p.TYP = 1\r\n" +
                            "GROUP BY k.ID\r\n" +
                            ") p ON p.ID_KASY = k.ID\r\n" +
                            "LEFT JOIN SL_ADRESY a ON k.ID_ADRES = a.ID\r\n" +
                            "WHERE\r\n" +
                            "(DATE_ADD(p.DATA_PRZEGLADU, INTERVAL 1 YEAR) >= ? AND DATE_ADD(p.DATA_PRZEGLADU, INTERVAL 1 YEAR) <= ? AND OKRES_PRZEGLADOW = 0 AND k.AKTYWNA = 1) OR\r\n" +
                            "(DATE_ADD(p.DATA_PRZEGLADU, INTERVAL 2 YEAR) >= ? AND DATE_ADD(p.DATA_PRZEGLADU, INTERVAL 2 YEAR) <= ? AND OKRES_PRZEGLADOW = 1 AND k.AKTYWNA = 1) OR\r\n" +
                            "(DATE_ADD(p.DATA_PRZEGLADU, INTERVAL 2 YEAR) >= ? AND DATE_ADD(p.DATA_PRZEGLADU, INTERVAL 2 YEAR) <= ? AND OKRES_PRZEGLADOW = 0 AND k.AKTYWNA = 1)";
                        // Six parameters for the six markers, the range repeated once per OR
                        // branch; .Date drops the time part, so both ends compare as whole days.
                        cmd.Parameters.Add(new OdbcParameter("@DATA_OD", OdbcType.Date) { Value = Od.Date });
                        cmd.Parameters.Add(new OdbcParameter("@DATA_DO", OdbcType.Date) { Value = Do.Date });
                        cmd.Parameters.Add(new OdbcParameter("@DATA_OD1", OdbcType.Date) { Value = Od.Date });
                        cmd.Parameters.Add(new OdbcParameter("@DATA_DO1", OdbcType.Date) { Value = Do.Date });
                        cmd.Parameters.Add(new OdbcParameter("@DATA_OD2", OdbcType.Date) { Value = Od.Date });
                        cmd.Parameters.Add(new OdbcParameter("@DATA_DO2", OdbcType.Date) { Value = Do.Date });
                        da.Fill(dt);
                    }
                }
                catch (Exception e)
                {
                    dt = null;
                }
            }
            return dt;
        }

        /// <summary>
        /// Reads one service record by id on the shared connection. With no matching row an empty
        /// PrzegladDO is returned; when any conversion throws, for example the direct cast of a
        /// NULL NUMER_RAPORTU, the result is null.
        /// </summary>
        public PrzegladDO Przeglad_Pobierz(int idPrzegladu)
        {
            PrzegladDO przeglad = new PrzegladDO();
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                cmd.CommandText = "SELECT p.ID, p.ID_KASY, p.DATA_PRZEGLADU, p.ID_SERWISANTA, p.UZYTE_CZESCI, p.WYKONANE_NAPRAWY, p.NUMER_RAPORTU, p.TYP, COALESCE(CONCAT(s.IMIE, ' ', s.NAZWISKO, ' ', s.NUMER), p.SERWISANT) AS SERWISANT\r\n" +
                                    "FROM SL_PRZEGLADOW p\r\n" +
                                    "LEFT JOIN SL_SERWISANTOW s ON p.ID_SERWISANTA = s.ID\r\n" +
                                    "WHERE p.ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = idPrzegladu;
                using (OdbcDataReader r = cmd.ExecuteReader())
                    if (r.Read())
                    {
                        przeglad.DATA_PRZEGLADU = (DateTime)r["DATA_PRZEGLADU"];
                        przeglad.ID = Convert.ToInt32(r["ID"]);
                        przeglad.ID_KASY = Convert.ToInt32(r["ID_KASY"]);
                        przeglad.ID_SERWISANTA = Convert.ToInt32(r["ID_SERWISANTA"]);
                        przeglad.SERWISANT = r["SERWISANT"].ToString();
                        przeglad.UZYTE_CZESCI = r["UZYTE_CZESCI"].ToString();
                        przeglad.WYKONANE_NAPRAWY = r["WYKONANE_NAPRAWY"].ToString();
                        przeglad.NUMER_RAPORTU = (string)r["NUMER_RAPORTU"];
                        przeglad.TYP = (TYP_PRZEGLAD)Convert.ToInt32(r["TYP"]);
                    }
            }
            catch (Exception ex)
            {
                przeglad = null;
            }

            return przeglad;
        }

        public bool Przeglad_Zapisz(PrzegladDO przeglad)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                if (przeglad.ID == 0)
                    cmd.CommandText = "INSERT INTO SL_PRZEGLADOW (ID_KASY, DATA_PRZEGLADU, ID_SERWISANTA, UZYTE_CZESCI, WYKONANE_NAPRAWY, NUMER_RAPORTU, TYP) VALUES (?, ?, ?, ?, ?, ?, ?)";
                else
                    cmd.CommandText = "UPDATE SL_PRZEGLADOW SET ID_KASY = ?, DATA_PRZEGLADU = ?, ID_SERWISANTA = ?, UZYTE_CZESCI = ?, WYKONANE_NAPRAWY = ?, NUMER_RAPORTU = ?, TYP = ? WHERE ID = ?";
                cmd.Parameters.Add("@ID_KASY", OdbcType.Int).Value = przeglad.ID_KASY;
                cmd.Parameters.Add("@DATA_PRZEGLADU", OdbcType.DateTime).Value = przeglad.DATA_PRZEGLADU;
                cmd.Parameters.Add("@ID_SERWISANTA", OdbcType.Int).Value = przeglad.ID_SERWISANTA;
                cmd.Parameters.AddWithValue("@UZYTE_CZESCI", przeglad.UZYTE_CZESCI);
                cmd.Parameters.AddWithValue("@WYKONANE_NAPRAWY", przeglad.WYKONANE_NAPRAWY);
                cmd.Parameters.AddWithValue("@NUMER_RAPORTU", przeglad.NUMER_RAPORTU);
                cmd.Parameters.Add("@TYP", OdbcType.Int).Value = przeglad.TYP;
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = przeglad.ID;
                Wykonaj(cmd, c => c.ExecuteNonQuery());
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes one record by id; the result is true even when no row had that id.
        /// </summary>
        public bool Przeglad_Usun(int IdPrzegladu)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                cmd.CommandText = "DELETE FROM SL_PRZEGLADOW WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = IdPrzegladu;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Lists TYP = 1 service records in the date range with customer, tax office and register
        /// numbers, leaving out registers whose type is marked online; a register without a type
        /// counts as not online through COALESCE. OPIS is the largest dopis1 among kontr_opisy rows
        /// sharing the customer's kod. Exceptions reach the caller.
        /// </summary>
        public DataTable Przeglady_Raport(DateTime dataOd, DateTime dataDo)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText =
                    "SELECT CONCAT(kto, kto1, kto2) AS NAZWA, k.NIP, s.NRFABR, s.NRUNIK, s.NUMER_EWIDENCYJNY, p.DATA_PRZEGLADU, COALESCE(u.NAZWA, '') AS NAZWA_US, k.ID AS ID_KTH, (SELECT MAX(dopis1) FROM kontr_opisy o WHERE o.kod = k.kod) AS OPIS\r\n" +
                    "FROM SL_KASY s\r\n" +
                    "JOIN sl_przegladow p ON s.ID = p.ID_KASY\r\n" +
                    "JOIN kontrahenci k ON s.ID_KONTRAHENTA = k.ID\r\n" +
                    "LEFT JOIN kontrahenci_skarbowka ks ON k.ID = ks.ID_KONTRAHENTA\r\n" +
                    "LEFT JOIN sl_urz_skarbowych u ON ks.ID_SKARBOWKA = u.ID\r\n" +
                    "LEFT JOIN sl_typy_kasy tk ON s.ID_TYP_KASY = tk.ID\r\n" +
                    "WHERE p.DATA_PRZEGLADU >= ? AND p.DATA_PRZEGLADU <= ? AND p.typ = 1 AND COALESCE(tk.CZY_ONLINE, 0) = 0";
                cmd.Parameters.Add("@DATA_OD", OdbcType.Date).Value = dataOd;
                cmd.Parameters.Add("@DATA_DO", OdbcType.Date).Value = dataDo;
                DataTable dt = new DataTable();
                new OdbcDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// DataTable variant of KontrahenciGet on the shared connection. Conditions are joined with
        /// AND only after the first one, and ORDER BY is appended only when at least one filter is
        /// set, so an unfiltered list comes in server order. With no shared connection an empty
        /// table is returned; on any error, null.
        /// </summary>
        public DataTable Kontrahenci_Lista( string Kod, string Nazwa, string Miasto, string Nip)
        {
            DataTable dt = new DataTable();
            try
            {
                if (_Connection != null)
                {
                    OdbcCommand cmd = _Connection.CreateCommand();
                    string warunki = "";
                    if (Nazwa != "")
                    {
                        warunki = warunki + "(KTO LIKE CONCAT('%', ?, '%') OR KTO1 LIKE CONCAT('%', ?, '%') OR KTO2 LIKE CONCAT('%', ?, '%'))";
                        cmd.Parameters.AddWithValue("@KTO", Nazwa ?? "");
                        cmd.Parameters.AddWithValue("@KTO1", Nazwa ?? "");
                        cmd.Parameters.AddWithValue("@KTO2", Nazwa ?? "");
                    }
                    if (Kod != "")
                    {
                        warunki = warunki + (warunki == "" ? "k.KOD = ?" : " AND k.KOD = ?");
                        cmd.Parameters.AddWithValue("@KOD", Kod ?? "");
                    }
                    if (Miasto != "")
                    {
                        warunki = warunki + (warunki == "" ? "k.MIASTO LIKE CONCAT('%', ?, '%')" : " AND k.MIASTO LIKE CONCAT('%', ?, '%')");
                        cmd.Parameters.AddWithValue("@MIASTO", Miasto ?? "");
                    }
                    if (Nip != "")
                    {
                        Nip = Nip.Replace("-", "");
                        warunki = warunki + (warunki == "" ? "REPLACE (k.nip, '-', '') LIKE CONCAT('%', ?, '%')" : " AND REPLACE (k.nip, '-', '') LIKE CONCAT('%', ?, '%')");
                        cmd.Parameters.AddWithValue("@NIP", Nip);
                    }
                    cmd.CommandText =
                        "SELECT k.ID, k.kto, k.kod, k.miasto, k.ulica, k.tel, k.nip, u.NAZWA AS NAZWA_URZEDU\r\n" +
                        "FROM kontrahenci k\r\n" +
                        "LEFT JOIN kontrahenci_skarbowka ks ON k.ID = ks.ID_KONTRAHENTA\r\n" +
                        "LEFT JOIN SL_URZ_SKARBOWYCH u ON ks.ID_SKARBOWKA = u.ID " + (warunki == "" ? "" : " WHERE " + warunki + " ORDER BY REPLACE (k.nip, '-', '')");
                    OdbcDataAdapter da = new OdbcDataAdapter(cmd);

                    da.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Returns the id of the customer with the given KOD, or 0 when none matches, since
        /// ExecuteScalar then gives null and Convert.ToInt32(null) is 0. Errors also give 0, and
        /// when several customers share the code, the first row's id is returned.
        /// </summary>
        public int Kontrahent_PobierzId(string Kod)
        {
            int id = 0;
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                cmd.CommandText = "SELECT id FROM kontrahenci WHERE KOD = ?";
                cmd.Parameters.AddWithValue("@KOD", Kod ?? "");
                id = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
            }
            return id;
        }

        /// <summary>
        /// Reads one customer into a new KontrahentDO on a connection of its own; with no matching
        /// row the new object's defaults come back. A NULL in KOD, kodpl or kodd makes
        /// Convert.ToInt32 throw, and exceptions reach the caller.
        /// </summary>
        public KontrahentDO Kontrahent_Pobierz(int idKontrahenta)
        {
            KontrahentDO kontrahent = new KontrahentDO();
            using (OdbcConnection conn = new OdbcConnection(CONNECTION_STRING))
            using (OdbcCommand cmd = new OdbcCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT id, KOD, kodpocz, miasto, CONCAT(KTO, ' ', KTO1, ' ', KTO2) AS NAZWA_KONTRAHENTA, nip, ulica, kto, kto1, kto2, tel, fax, email, kodpl, kodd FROM kontrahenci WHERE ID =" + idKontrahenta.ToString();
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        kontrahent.ID = Convert.ToInt32(r["id"]);
                        kontrahent.KOD = Convert.ToInt32(r["KOD"]);
                        kontrahent.KodPocztowy = r["kodpocz"].ToString();
                        kontrahent.Miasto = r["miasto"].ToString();
                        kontrahent.Nazwa = r["NAZWA_KONTRAHENTA"].ToString();
                        kontrahent.Nip = r["nip"].ToString();
                        kontrahent.Ulica = r["ulica"].ToString();
                        kontrahent.Kto = r["kto"].ToString();
                        kontrahent.Kto1 = r["kto1"].ToString();
                        kontrahent.Kto2 = r["kto2"].ToString();
                        kontrahent.Telefon = r["tel"].ToString();
                        kontrahent.Fax = r["fax"].ToString();
                        kontrahent.Regon = "";
                        kontrahent.email = r["email"].ToString();
                        kontrahent.kodpl = Convert.ToInt32(r["kodpl"]);
                        kontrahent.kodd = Convert.ToInt32(r["kodd"]);
                    }
                }
            }
            return kontrahent;
        }

        /// <summary>
        /// Same query and mapping as the overload above, but into a caller-supplied object, which
        /// stays unchanged when the id has no row.
        /// </summary>
        public void Kontrahent_Pobierz(int idKontrahenta, KontrahentDO kontrahent)
        {
            using (OdbcConnection conn = new OdbcConnection(CONNECTION_STRING))
            using (OdbcCommand cmd = new OdbcCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT id, KOD, kodpocz, miasto, CONCAT(KTO, ' ', KTO1, ' ', KTO2) AS NAZWA_KONTRAHENTA, nip, ulica, kto, kto1, kto2, tel, fax, email, kodpl, kodd FROM kontrahenci WHERE ID =" + idKontrahenta.ToString();
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        kontrahent.ID = Convert.ToInt32(r["id"]);
                        kontrahent.KOD = Convert.ToInt32(r["KOD"]);
                        kontrahent.KodPocztowy = r["kodpocz"].ToString();
                        kontrahent.Miasto = r["miasto"].ToString();
                        kontrahent.Nazwa = r["NAZWA_KONTRAHENTA"].ToString();
                        kontrahent.Nip = r["nip"].ToString();
                        kontrahent.Ulica = r["ulica"].ToString();
                        kontrahent.Kto = r["kto"].ToString();
                        kontrahent.Kto1 = r["kto1"].ToString();
                        kontrahent.Kto2 = r["kto2"].ToString();
                        kontrahent.Telefon = r["tel"].ToString();
                        kontrahent.Fax = r["fax"].ToString();
                        kontrahent.Regon = "";
                        kontrahent.email = r["email"].ToString();
                        kontrahent.kodpl = Convert.ToInt32(r["kodpl"]);
                        kontrahent.kodd = Convert.ToInt32(r["kodd"]);
                    }
                }
            }
        }

        public bool Kontrahent_Zapisz(DataTable Kontrahenci)
        {
            return false;
        }

        public void InsertKontrahenta(KontrahentDO kontrahent)
        {
        }

        public void UpdateKontrahent(KontrahentDO kontrahent)
        {
        }

        public bool Kontrahent_Usun(int id)
        {
            return false;
        }

        /// <summary>
        /// Same upsert as KontrahenciSkarbowkaSet, with the connection opened directly from
        /// CONNECTION_STRING.
        /// </summary>
        public void Kontrahenci_PrzypiszUrzad(int idUrzedu, params int[] idKontrahentow)
        {
            using (OdbcConnection conn = new OdbcConnection(CONNECTION_STRING))
            using (OdbcCommand cmd = new OdbcCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText =
                    "INSERT INTO kontrahenci_skarbowka (ID_KONTRAHENTA, ID_SKARBOWKA) VALUES (?, ?) ON DUPLICATE KEY UPDATE ID_SKARBOWKA = ?";
                cmd.Parameters.Add("@ID_KONTRAHENTA", OdbcType.Int).Value = 0;
                cmd.Parameters.Add("@ID_SKARBOWKA", OdbcType.Int).Value = idUrzedu;
                cmd.Parameters.Add("@ID_SKARBOWKA2", OdbcType.Int).Value = idUrzedu;

                foreach (int idKontrahenta in idKontrahentow)
                {
                    cmd.Parameters["@ID_KONTRAHENTA"].Value = idKontrahenta;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// UrzadSkarbowyDO counterpart of KontrahenciSkarbowkaGet, with the same reset of every
        /// field on no link and the same return value.
        /// </summary>
        public bool Kontrahenci_PobierzUrzad(int idKontrahenta, UrzadSkarbowyDO Urzad)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText =
                    "SELECT u.* FROM\r\n" +
                    "kontrahenci_skarbowka k\r\n" +
                    "JOIN sl_urz_skarbowych u ON k.ID_SKARBOWKA = u.id\r\n" +
                    "WHERE k.ID_KONTRAHENTA = ?";
                cmd.Parameters.Add("@ID_KONTRAHENTA", OdbcType.Int).Value = idKontrahenta;
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        Urzad.ID = Convert.ToInt32(r["ID"]);
                        Urzad.TELEFON = r["TELEFON"].ToString();
                        Urzad.NIP = r["NIP"].ToString();
                        Urzad.NAZWA = r["NAZWA"].ToString();
                        Urzad.ADRES = r["ADRES"].ToString();
                        Urzad.NR_DOMU = r["NR_DOMU"].ToString();
                        Urzad.MIASTO = r["MIASTO"].ToString();
                        Urzad.KOD_POCZTOWY = r["KOD_POCZTOWY"].ToString();
                        Urzad.EMAIL = r["EMAIL"].ToString();
                        return true;
                    }

                    Urzad.ID = 0;
                    Urzad.TELEFON = "";
                    Urzad.NIP = "";
                    Urzad.NAZWA = "";
                    Urzad.ADRES = "";
                    Urzad.NR_DOMU = "";
                    Urzad.MIASTO = "";
                    Urzad.KOD_POCZTOWY = "";
                    Urzad.EMAIL = "";
                }
            }
            return false;
        }

        /// <summary>
        /// Searches tax offices by optional name, city and postal-code fragments, joined with AND
        /// after the first. Dashes are removed from KOD_POCZTOWY before the LIKE, so a code matches
        /// whether or not it was stored with a dash, while the search text is used as given. ORDER
        /// BY is added only when a filter is set, and exceptions reach the caller.
        /// </summary>
        public DataTable PobierzUrzedySkarbowe(string Nazwa, string Miasto, string KodPocztowy)
        {
            DataTable dt = new DataTable();
            using (OdbcConnection conn = new OdbcConnection(CONNECTION_STRING))
            using (OdbcCommand cmd = new OdbcCommand())
            {
                conn.Open();
                cmd.Connection = conn;

                string warunki = "";
                if (Nazwa != "")
                {
                    warunki = warunki + "NAZWA LIKE CONCAT('%', ?, '%')";
                    cmd.Parameters.AddWithValue("@NAZWA", Nazwa ?? "");
                }
                if (Miasto != "")
                {
                    warunki = warunki + (warunki == "" ? "MIASTO LIKE CONCAT('%', ?, '%')" : " AND MIASTO LIKE CONCAT('%', ?, '%')");
                    cmd.Parameters.AddWithValue("@MIASTO", Miasto ?? "");
                }
                if (KodPocztowy != "")
                {
                    warunki = warunki + (warunki == "" ? "REPLACE (KOD_POCZTOWY, '-', '') LIKE CONCAT('%', ?, '%')" : " AND REPLACE (KOD_POCZTOWY, '-', '') LIKE CONCAT('%', ?, '%')");
                    cmd.Parameters.AddWithValue("@KOD_POCZTOWY", KodPocztowy ?? "");
                }
                cmd.CommandText = "SELECT * FROM sl_urz_skarbowych " + (warunki == "" ? "" : " WHERE " + warunki + " ORDER BY REPLACE (KOD_POCZTOWY, '-', '')");
                OdbcDataAdapter da = new OdbcDataAdapter(cmd);

                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Reads one tax office by id; returns true when found, otherwise resets every field to 0
        /// or '' and returns false.
        /// </summary>
        public bool Urzad_Pobierz(int Id, UrzadSkarbowyDO Urzad)
        {
            using (OdbcConnection conn = new OdbcConnection(CONNECTION_STRING))
            using (OdbcCommand cmd = new OdbcCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT * FROM sl_urz_skarbowych WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = Id;
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        Urzad.ID = Convert.ToInt32(r["ID"]);
                        Urzad.TELEFON = r["TELEFON"].ToString();
                        Urzad.NIP = r["NIP"].ToString();
                        Urzad.NAZWA = r["NAZWA"].ToString();
                        Urzad.ADRES = r["ADRES"].ToString();
                        Urzad.NR_DOMU = r["NR_DOMU"].ToString();
                        Urzad.MIASTO = r["MIASTO"].ToString();
                        Urzad.KOD_POCZTOWY = r["KOD_POCZTOWY"].ToString();
                        Urzad.EMAIL = r["EMAIL"].ToString();
                        return true;
                    }

                    Urzad.ID = 0;
                    Urzad.TELEFON = "";
                    Urzad.NIP = "";
                    Urzad.NAZWA = "";
                    Urzad.ADRES = "";
                    Urzad.NR_DOMU = "";
                    Urzad.MIASTO = "";
                    Urzad.KOD_POCZTOWY = "";
                    Urzad.EMAIL = "";
                }
            }
            return false;
        }

        /// <summary>
        /// Inserts a tax office on the shared connection, returning false on any error; the new key
        /// is not read back.
        /// </summary>
        public bool InsertUrzadSkarbowy(UrzadSkarbowyDO Urzad)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();

                cmd.CommandText = "INSERT INTO sl_urz_skarbowych (NAZWA, ADRES, NR_DOMU, MIASTO, KOD_POCZTOWY, NIP, TELEFON, EMAIL) VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
                cmd.Parameters.AddWithValue("@NAZWA", Urzad.NAZWA);
                cmd.Parameters.AddWithValue("@ADRES", Urzad.ADRES);
                cmd.Parameters.AddWithValue("@NR_DOMU", Urzad.NR_DOMU);
                cmd.Parameters.AddWithValue("@MIASTO", Urzad.MIASTO);
                cmd.Parameters.AddWithValue("@KOD_POCZTOWY", Urzad.KOD_POCZTOWY);
                cmd.Parameters.AddWithValue("@NIP", Urzad.NIP);
                cmd.Parameters.AddWithValue("@TELEFON", Urzad.TELEFON);
                cmd.Parameters.AddWithValue("@EMAIL", Urzad.EMAIL);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// Updates every column of the tax office by ID; true also when no row had that ID, false
        /// on any error.
        /// </summary>
        public bool UpdateUrzadSkarbowy(UrzadSkarbowyDO Urzad)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();

                cmd.CommandText = "UPDATE sl_urz_skarbowych SET NAZWA = ?, ADRES = ?, NR_DOMU = ?, MIASTO = ?, KOD_POCZTOWY = ?, NIP = ?, TELEFON = ?, EMAIL = ? WHERE ID = ?";
                cmd.Parameters.AddWithValue("@NAZWA", Urzad.NAZWA);
                cmd.Parameters.AddWithValue("@ADRES", Urzad.ADRES);
                cmd.Parameters.AddWithValue("@NR_DOMU", Urzad.NR_DOMU);
                cmd.Parameters.AddWithValue("@MIASTO", Urzad.MIASTO);
                cmd.Parameters.AddWithValue("@KOD_POCZTOWY", Urzad.KOD_POCZTOWY);
                cmd.Parameters.AddWithValue("@NIP", Urzad.NIP);
                cmd.Parameters.AddWithValue("@TELEFON", Urzad.TELEFON);
                cmd.Parameters.AddWithValue("@EMAIL", Urzad.EMAIL);
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = Urzad.ID;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// Deletes a tax office by id on a connection of its own; errors propagate to the caller.
        /// </summary>
        public void UsunUrzadSkarbowy(int IdUrzedu)
        {
            using (OdbcConnection conn = new OdbcConnection(CONNECTION_STRING))
            using (OdbcCommand cmd = new OdbcCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "DELETE FROM sl_urz_skarbowych WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = IdUrzedu;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Static import into sl_urz_skarbowych over a connection string of its own rather than
        /// CONNECTION_STRING. The OdbcCommandBuilder derives an INSERT from the six selected
        /// columns, and da.Update runs it for each row of urzedy in the Added state, taking values
        /// from the DataTable columns with the same names.
        /// </summary>
        public static void ImportUrzedow(DataTable urzedy)
        {
            using (OdbcConnection conn = new OdbcConnection("DRIVER=MySQL ODBC 3.51 Driver;UID=root;PWD=;DATABASE=infostar;PORT=3306;SERVER=localhost;"))
            {
                conn.Open();
                OdbcCommand dest = conn.CreateCommand();
                dest.CommandText = "SELECT NAZWA, KOD_POCZTOWY, MIASTO, ADRES, TELEFON, EMAIL FROM sl_urz_skarbowych";
                OdbcDataAdapter da = new OdbcDataAdapter(dest);
                OdbcCommandBuilder cb = new OdbcCommandBuilder(da);
                da.InsertCommand = cb.GetInsertCommand();
                da.Update(urzedy);
            }
        }

        /// <summary>
        /// Lists manufacturers, filtered by a name fragment when Nazwa is not empty; null on any
        /// error, including an unopened shared connection.
        /// </summary>
        public DataTable Producenci_Lista(string Nazwa)
        {
            DataTable dt = new DataTable();
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                string warunki = "";
                if (Nazwa != "")
                {
                    warunki = warunki + "NAZWA LIKE CONCAT('%', ?, '%')";
                    cmd.Parameters.AddWithValue("@NAZWA", Nazwa ?? "");
                }

                cmd.CommandText = "SELECT * FROM SL_PRODUCENTOW_KAS " + (warunki == "" ? "" : " WHERE " + warunki);
                OdbcDataAdapter da = new OdbcDataAdapter(cmd);

                da.Fill(dt);
            }
            catch (Exception ex)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// The double cast (int)(long) requires the driver to return ID as a 64-bit integer; any
        /// other type throws, and the catch then returns null, as it does for every other error.
        /// With no matching row an empty ProducentDO is returned.
        /// </summary>
        public ProducentDO Producent_Pobierz(int id)
        {
            ProducentDO producent = new ProducentDO();
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                try
                {
                    cmd.CommandText = "SELECT * FROM SL_PRODUCENTOW_KAS WHERE id = ?";
                    cmd.Parameters.Add("@ID", OdbcType.Int).Value = id;
                    using (OdbcDataReader r = cmd.ExecuteReader())
                    {
                        if (r.Read())
                        {
                            producent.ID = (int)(long)r["ID"];
                            producent.MIASTO = r["MIASTO"].ToString();
                            producent.NAZWA = r["NAZWA"].ToString();
                            producent.ADRES = r["ADRES"].ToString();
                            producent.TELEFON = r["TELEFON"].ToString();
                            producent.FAX = r["FAX"].ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    producent = null;
                }
            }
            return producent;
        }

        public bool Producent_Zapisz(ProducentDO producent)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                if (producent.ID == 0)
                    cmd.CommandText = "INSERT INTO SL_PRODUCENTOW_KAS (NAZWA, ADRES, MIASTO, TELEFON, FAX) VALUES (?, ?, ?, ?, ?)";
                else
                    cmd.CommandText = "UPDATE SL_PRODUCENTOW_KAS SET NAZWA = ?, ADRES = ?, MIASTO = ?, TELEFON = ?, FAX = ? WHERE ID = ?";
                cmd.Parameters.AddWithValue("@NAZWA", producent.NAZWA);
                cmd.Parameters.AddWithValue("@ADRES", producent.ADRES);
                cmd.Parameters.AddWithValue("@MIASTO", producent.MIASTO);
                cmd.Parameters.AddWithValue("@TELEFON", producent.TELEFON);
                cmd.Parameters.AddWithValue("@FAX", producent.FAX);
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = producent.ID;
                Wykonaj(cmd, c => c.ExecuteNonQuery());
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes a manufacturer by id on the shared connection; false on any error.
        /// </summary>
        public bool Producent_Usun(int IdProducenta)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                cmd.CommandText = "DELETE FROM SL_PRODUCENTOW_KAS WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = IdProducenta;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The producent filter sits in the LEFT JOIN condition, not in WHERE, so it never removes
        /// technicians: one whose manufacturer name does not contain the text keeps its row with
        /// PRODUCENT ''. tylkoAktywni false makes '? = 0' true and lists everyone; true keeps only
        /// those whose TERMIN_WAZNOSCI is after NOW(). The three parameters follow the markers:
        /// manufacturer text, surname text, flag.
        /// </summary>
        public DataTable Serwisant_Lista(string nazwisko, string producent, bool tylkoAktywni)
        {
            DataTable dt = new DataTable();
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText =
                    "SELECT s.*, COALESCE(p.NAZWA, '') AS PRODUCENT\r\n" +
                    "FROM SL_SERWISANTOW s\r\n" +
                    "LEFT JOIN SL_PRODUCENTOW_KAS p ON s.ID_PRODUCENTA = p.ID AND p.NAZWA LIKE CONCAT('%', ?, '%')\r\n" +
                    "WHERE NAZWISKO LIKE CONCAT('%', ?, '%') AND (? = 0 OR TERMIN_WAZNOSCI > NOW())";
                cmd.Parameters.AddWithValue("@PRODUCENT", MySqlHelper.EscapeLikeParamString(producent));
                cmd.Parameters.AddWithValue("@NAZWISKO", MySqlHelper.EscapeLikeParamString(nazwisko));
                cmd.Parameters.Add("@TYLKO_AKTYWNI", OdbcType.TinyInt).Value = tylkoAktywni;
                OdbcDataAdapter da = new OdbcDataAdapter(cmd);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Fills the given technician by its ID; with no matching row it stays unchanged, and a
        /// NULL date or manufacturer id makes a conversion throw to the caller. The manufacturer's
        /// name is read through the alias NAZWA.
        /// </summary>
        public void Serwisant_Pobierz(SerwisantDO Serwisant)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText =
                    "SELECT s.*, COALESCE(p.NAZWA, '') AS NAZWA\r\n" +
                    "FROM SL_SERWISANTOW s\r\n" +
                    "LEFT JOIN SL_PRODUCENTOW_KAS p ON s.ID_PRODUCENTA = p.ID\r\n" +
                    "WHERE s.id = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = Serwisant.ID;
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        Serwisant.NUMER = r["NUMER"].ToString();
                        Serwisant.IMIE = r["IMIE"].ToString();
                        Serwisant.NAZWISKO = r["NAZWISKO"].ToString();
                        Serwisant.DATA_WYDANIA = Convert.ToDateTime(r["DATA_WYDANIA"]);
                        Serwisant.TERMIN_WAZNOSCI = Convert.ToDateTime(r["TERMIN_WAZNOSCI"]);
                        Serwisant.ID_PRODUCENTA = Convert.ToInt32(r["ID_PRODUCENTA"]);
                        Serwisant.PRODUCENT = r["NAZWA"].ToString();
                    }
                }
            }
        }

        public void Serwisant_Zapisz(SerwisantDO Serwisant)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                if (Serwisant.ID == 0)
                    cmd.CommandText = "INSERT INTO sl_serwisantow (NUMER, IMIE, NAZWISKO, DATA_WYDANIA, TERMIN_WAZNOSCI, ID_PRODUCENTA) VALUES (?, ?, ?, ?, ?, ?)";
                else
                    cmd.CommandText = "UPDATE sl_serwisantow SET NUMER = ?, IMIE = ?, NAZWISKO = ?, DATA_WYDANIA = ?, TERMIN_WAZNOSCI = ?, ID_PRODUCENTA = ? WHERE ID = ?";
                cmd.Parameters.AddWithValue("@NUMER", Serwisant.NUMER);
                cmd.Parameters.AddWithValue("@IMIE", Serwisant.IMIE);
                cmd.Parameters.AddWithValue("@NAZWISKO", Serwisant.NAZWISKO);
                cmd.Parameters.AddWithValue("@DATA_WYDANIA", Serwisant.DATA_WYDANIA);
                cmd.Parameters.AddWithValue("@TERMIN_WAZNOSCI", Serwisant.TERMIN_WAZNOSCI);
                cmd.Parameters.Add("@ID_PRODUCENTA", OdbcType.Int).Value = Serwisant.ID_PRODUCENTA;
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = Serwisant.ID;
                Wykonaj(cmd, c => c.ExecuteNonQuery());
            }
        }

        /// <summary>
        /// Returns true whenever the DELETE runs; errors propagate as exceptions.
        /// </summary>
        public bool Serwisant_Usun(int IdSerwisanta)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText = "DELETE FROM SL_SERWISANTOW WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = IdSerwisanta;
                cmd.ExecuteNonQuery();
                return true;
            }
        }

        public List<SerwisantModel> SerwisantLista()
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText = "";
                using (OdbcDataReader r = cmd.ExecuteReader())
                {

                }
            }
            return null;
        }

        /// <summary>
        /// Estimates, for each active register with a type and a customer, when the counter stored
        /// in NUMER_RAPORTU reaches the type's ILE_RAPORTOW. Two TEMPORARY tables hold the latest
        /// and the previous counter readings; MySQL temporary tables exist only in the session that
        /// created them, so every step must run on the same shared _Connection. Without a shared
        /// connection an empty table comes back; on any error, null.
        /// </summary>
        public DataTable PobierzKoniecModulow(DateTime dataOd, DateTime dataDo)
        {
            DataTable dt = new DataTable();
            try
            {
                if (_Connection != null)
                {
                    OdbcCommand cmd = _Connection.CreateCommand();

                    // Dropping first lets the method run again in the same session, where the
                    // temporary table of an earlier call would otherwise still exist.
                    cmd.CommandText = "DROP TABLE IF EXISTS TMP_DATA_PRZEGLADU_MAX";
                    cmd.ExecuteNonQuery();

                    // Per register, takes the records whose DATA_PRZEGLADU equals the latest date
                    // among records with a non-empty NUMER_RAPORTU, with that text cast to a
                    // signed number as ILOSC.
                    cmd.CommandText =
                        "\r\nCREATE TEMPORARY TABLE TMP_DATA_PRZEGLADU_MAX\r\n" +
                        "SELECT P.ID_KASY, P.DATA_PRZEGLADU, CAST(P.NUMER_RAPORTU AS SIGNED) AS ILOSC\r\n" +
                        "FROM SL_PRZEGLADOW P\r\n" +
                        "INNER JOIN (\r\n" +
                        "SELECT ID_KASY, MAX(DATA_PRZEGLADU) AS MAXDATE\r\n" +
                        "FROM SL_PRZEGLADOW\r\n" +
                        "WHERE NUMER_RAPORTU <> ''\r\n" +
                        "GROUP BY ID_KASY\r\n" +
                        ") SS\r\n" +
                        "ON P.ID_KASY = SS.ID_KASY AND P.DATA_PRZEGLADU = SS.MAXDATE";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "\r\nDROP TABLE IF EXISTS TMP_DATA_PRZEGLADU_MAX2";
                    cmd.ExecuteNonQuery();

                    // Repeats the step for the latest date that differs from the one in the first
                    // table, which gives the previous counter reading of the same register.
                    cmd.CommandText =
                        "\r\nCREATE TEMPORARY TABLE TMP_DATA_PRZEGLADU_MAX2\r\n" +
                        "SELECT P.ID_KASY, P.DATA_PRZEGLADU, CAST(P.NUMER_RAPORTU AS SIGNED) AS ILOSC\r\n" +
                        "FROM SL_PRZEGLADOW P\r\n" +
                        "INNER JOIN (\r\n" +
                        "SELECT P.ID_KASY, MAX(P.DATA_PRZEGLADU) AS MAXDATE\r\n" +
                        "FROM SL_PRZEGLADOW P\r\n" +
                        "JOIN TMP_DATA_PRZEGLADU_MAX PM ON  PM.ID_KASY = P.ID_KASY AND PM.DATA_PRZEGLADU <> P.DATA_PRZEGLADU\r\n" +
                        "WHERE NUMER_RAPORTU <> ''\r\n" +
                        "GROUP BY ID_KASY\r\n" +
                        ") SS\r\n" +
                        "ON P.ID_KASY = SS.ID_KASY AND P.DATA_PRZEGLADU = SS.MAXDATE";
                    cmd.ExecuteNonQuery();

                    // PM rows with ILOSC 0 are ignored, and PM2 is joined through PM.ID_KASY, so a
                    // second reading appears only when a first one did. The inner joins on
                    // SL_TYPY_KASY and KONTRAHENCI leave out registers without a type or customer.
                    cmd.CommandText =
                    "\r\nSELECT K.ID, K.NRFABR, K.NRUNIK, K.DATA_FISKALIZACJI, K.KOMENTARZ, K.OKRAG, T.NAZWA AS NAZWA_KASY, T.ILE_RAPORTOW, COALESCE(CONCAT(A.NAZWA, ' ', A.KOD_POCZTOWY, ' ', A.MIEJSCOWOSC, ' ', A.ULICA, ' ', A.NUMER_DOMU), K.ADRES_INSTALACJI) AS ADRES_INSTALACJI, CONCAT(KTH.KTO, KTH.KTO1, KTH.KTO2) AS ADRES_SIEDZIBY, KTH.TEL, PM.DATA_PRZEGLADU, PM.ILOSC, PM2.DATA_PRZEGLADU AS DATA_PRZEGLADU2, PM2.ILOSC AS ILOSC2\r\n" +
                    "FROM SL_KASY K\r\n" +
                    "JOIN SL_TYPY_KASY T ON K.ID_TYP_KASY = T.ID\r\n" +
                    "LEFT JOIN SL_ADRESY A ON K.ID_ADRES = A.ID\r\n" +
                    "JOIN KONTRAHENCI KTH ON K.ID_KONTRAHENTA = KTH.ID\r\n" +
                    "LEFT JOIN TMP_DATA_PRZEGLADU_MAX PM ON K.ID = PM.ID_KASY AND PM.ILOSC <> 0\r\n" +
                    "LEFT JOIN  TMP_DATA_PRZEGLADU_MAX2 PM2 ON PM.ID_KASY = PM2.ID_KASY AND PM2.ILOSC <> 0\r\n" +
                    "WHERE K.AKTYWNA = 1";
                    new OdbcDataAdapter(cmd).Fill(dt);

                    // SZACOWANA_DATA is the estimated day the counter reaches ILE_RAPORTOW,
                    // SZACOWANA_ILOSC the estimated count today, and ILE_NA_DZIEN the daily rate
                    // used for both.
                    dt.Columns.Add("SZACOWANA_DATA", typeof(DateTime));
                    dt.Columns.Add("SZACOWANA_ILOSC", typeof(double));
                    dt.Columns.Add("ILE_NA_DZIEN", typeof(double));

                    foreach (DataRow row in dt.Rows)
                    {
                        // A missing fiscalization date is noted, then replaced by DateTime.MinValue;
                        // the checks below ask the note, and no rate is counted from that date.
                        bool bezFiskalizacji = row["DATA_FISKALIZACJI"] == DBNull.Value;
                        if (bezFiskalizacji)
                            row["DATA_FISKALIZACJI"] = DateTime.MinValue;

                        // No usable latest reading: the estimate is the fiscalization date plus
                        // five years, or today when there is no fiscalization date, with count 0
                        // and a rate of 1.
                        if (row["DATA_PRZEGLADU"] == DBNull.Value || Convert.ToDouble(row["ILOSC"]) == 0)
                        {
                            if (bezFiskalizacji)
                                row["SZACOWANA_DATA"] = DateTime.Now.Date;
                            else
                                row["SZACOWANA_DATA"] = Convert.ToDateTime(row["DATA_FISKALIZACJI"]).AddYears(5);
                            row["SZACOWANA_ILOSC"] = 0;
                            row["ILE_NA_DZIEN"] = 1;
                        }
                        else
                        if (row["DATA_PRZEGLADU2"] == DBNull.Value || Convert.ToDouble(row["ILOSC2"]) == 0)
                        {
                            // One reading only: the rate runs from fiscalization to that reading.
                            // Example: a reading of 400 taken 200 days after fiscalization gives 2
                            // per day; with ILE_RAPORTOW 1830, 1430 remain, so the estimated date
                            // is 715 days after the reading, and 10 days after the reading the
                            // estimated count is 420.
                            DateTime dat1 = Convert.ToDateTime(row["DATA_PRZEGLADU"]).Date;
                            DateTime dat2 = Convert.ToDateTime(row["DATA_FISKALIZACJI"]).Date;
                            double roznicaDni = (dat1 - dat2).TotalDays;
                            double ile = Convert.ToDouble(row["ILOSC"]);

                            // A zero reading, or no fiscalization date to count from, takes the
                            // same date rule as the branch above, but with rate 0.
                            if (ile == 0 || bezFiskalizacji)
                            {
                                if (bezFiskalizacji)
                                    row["SZACOWANA_DATA"] = DateTime.Now.Date;
                                else
                                    row["SZACOWANA_DATA"] = Convert.ToDateTime(row["DATA_FISKALIZACJI"]).AddYears(5);
                                row["SZACOWANA_ILOSC"] = 0;
                                row["ILE_NA_DZIEN"] = 0;
                            }

                            else
                            {
                                double iledziennie = ile / roznicaDni;
                                double pozostajaceNaModule = Convert.ToDouble(row["ILE_RAPORTOW"]) - ile;
                                row["SZACOWANA_DATA"] = dat1.AddDays(pozostajaceNaModule / iledziennie).Date;
                                row["SZACOWANA_ILOSC"] = (DateTime.Now.Date - dat1).TotalDays * iledziennie + ile;
                                row["ILE_NA_DZIEN"] = iledziennie;
                            }
                        }
                        else
                        {
                            // Two readings: the rate comes from their difference. Example: 700 and
                            // then 1000 reports, 300 days apart, give 1 per day; with ILE_RAPORTOW
                            // 1830, the remaining 830 put the estimate 830 days after the latest
                            // reading.
                            DateTime dat1 = Convert.ToDateTime(row["DATA_PRZEGLADU"]).Date;
                            DateTime dat2 = Convert.ToDateTime(row["DATA_PRZEGLADU2"]).Date;
                            double roznicaDni = (dat1 - dat2).TotalDays;
                            double ile = Convert.ToDouble(row["ILOSC"]) - Convert.ToDouble(row["ILOSC2"]);

                            // Equal readings give no rate, so the fallback date rule applies with
                            // rate 0.
                            if (ile == 0)
                            {
                                if (bezFiskalizacji)
                                    row["SZACOWANA_DATA"] = DateTime.Now.Date;
                                else
                                    row["SZACOWANA_DATA"] = Convert.ToDateTime(row["DATA_FISKALIZACJI"]).AddYears(5);
                                row["SZACOWANA_ILOSC"] = 0;
                                row["ILE_NA_DZIEN"] = 0;
                            }
                            else
                            {

                                double iledziennie = ile / roznicaDni;
                                // The remaining count is measured from the latest reading alone,
                                // not from the difference between the two.
                                double pozostajaceNaModule = Convert.ToDouble(row["ILE_RAPORTOW"]) - Convert.ToDouble(row["ILOSC"]);
                                row["SZACOWANA_DATA"] = dat1.AddDays(pozostajaceNaModule / iledziennie).Date;
                                // As with one reading: the latest reading plus the rate times the days since.
                                row["SZACOWANA_ILOSC"] = (DateTime.Now.Date - dat1).TotalDays * iledziennie + Convert.ToDouble(row["ILOSC"]);
                                row["ILE_NA_DZIEN"] = iledziennie;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { dt = null; }
            return dt;
        }

        /// <summary>
        /// Stores one report row with its XML text; AddWithValue infers each ODBC type from the
        /// RaportDO values. The new key is not read back, and errors propagate.
        /// </summary>
        public void RaportyZapisz(RaportDO raport)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText = "INSERT INTO kasa_raporty (DATA, ID_KASY, TYP_RAPORTU, XML) VALUES (?, ?, ?, ?)";
                cmd.Parameters.AddWithValue("@DATA", raport.Data);
                cmd.Parameters.AddWithValue("@ID_KASY", raport.IdKasy);
                cmd.Parameters.AddWithValue("@TYP_RAPORTU", raport.TypRaportu);
                cmd.Parameters.AddWithValue("@XML", raport.Xml);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the 1000 kasa_raporty rows with the highest ID, full XML included.
        /// </summary>
        public DataTable Raporty_Pobierz()
        {
            DataTable dt = new DataTable();
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.CommandText =
                    "SELECT * FROM kasa_raporty ORDER BY ID DESC LIMIT 1000";
                new OdbcDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Same filters and doubled code parameter as AdresyGet, but as a DataTable with every
        /// sl_adresy column plus the customer's kod, on the shared connection; null on any error.
        /// </summary>
        public DataTable Adresy_Lista(string nazwa, string miasto, string ulica, int? idKontrahenta, int? kodKontrahenta)
        {
            DataTable dt = new DataTable();
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                cmd.CommandText = string.Format(@"
SELECT a.*, k.kod FROM sl_adresy a
LEFT JOIN kontrahenci k ON a.ID_KONTRAHENTA = k.ID
WHERE a.NAZWA LIKE CONCAT('%', ?, '%') AND a.MIEJSCOWOSC LIKE CONCAT('%', ?, '%') AND a.ULICA LIKE CONCAT('%', ?, '%') AND a.ID_KONTRAHENTA = IFNULL(?, a.ID_KONTRAHENTA) AND (? IS NULL OR ? = k.kod)");
                cmd.Parameters.AddWithValue("@NAZWA", MySqlHelper.EscapeLikeParamString(nazwa));
                cmd.Parameters.AddWithValue("@MIASTO", MySqlHelper.EscapeLikeParamString(miasto));
                cmd.Parameters.AddWithValue("@ULICA", MySqlHelper.EscapeLikeParamString(ulica));
                cmd.Parameters.Add("@ID_KONTRAHENTA", OdbcType.Int).Value = ((object)idKontrahenta) ?? DBNull.Value;
                cmd.Parameters.Add("@KOD", OdbcType.Int).Value = ((object)kodKontrahenta) ?? DBNull.Value;
                cmd.Parameters.Add("@KOD", OdbcType.Int).Value = ((object)kodKontrahenta) ?? DBNull.Value;

                OdbcDataAdapter da = new OdbcDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                return null;
            }

            return dt;
        }

        /// <summary>
        /// Fills an AdresDO by id and returns true. No matching row, or any error, falls through to
        /// resetting every field to 0 or empty and returning false.
        /// </summary>
        public bool Adresy_Pobierz(int idAdresu, AdresDO adres)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                cmd.CommandText = "SELECT * FROM sl_adresy WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = idAdresu;
                using (OdbcDataReader r = cmd.ExecuteReader())
                    if (r.Read())
                    {
                        adres.ID = Convert.ToInt32(r["ID"]);
                        adres.NAZWA = r["NAZWA"].ToString();
                        adres.ID_KONTRAHENTA = Convert.ToInt32(r["ID_KONTRAHENTA"]);
                        adres.KOD_POCZTOWY = r["KOD_POCZTOWY"].ToString();
                        adres.POCZTA = r["POCZTA"].ToString();
                        adres.MIEJSCOWOSC = r["MIEJSCOWOSC"].ToString();
                        adres.ULICA = r["ULICA"].ToString();
                        adres.NUMER_DOMU = r["NUMER_DOMU"].ToString();
                        adres.NUMER_LOKALU = r["NUMER_LOKALU"].ToString();
                        adres.TELEFON = r["TELEFON"].ToString();
                        adres.FAKS = r["FAKS"].ToString();
                        adres.EMAIL = r["EMAIL"].ToString();
                        return true;
                    }
            }
            catch (Exception ex)
            {
            }
            adres.ID = 0;
            adres.NAZWA = String.Empty;
            adres.ID_KONTRAHENTA = 0;
            adres.KOD_POCZTOWY = String.Empty;
            adres.POCZTA = String.Empty;
            adres.MIEJSCOWOSC = String.Empty;
            adres.ULICA = String.Empty;
            adres.NUMER_DOMU = String.Empty;
            adres.NUMER_LOKALU = String.Empty;
            adres.TELEFON = String.Empty;
            adres.FAKS = String.Empty;
            adres.EMAIL = String.Empty;
            return false;
        }

        /// <summary>
        /// Same INSERT or UPDATE and the same Wykonaj trimming as AdresySet, on the shared
        /// connection; a new key is written to adres.ID, and any error returns false.
        /// </summary>
        public bool Adresy_Zapisz(AdresDO adres)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();

                if (adres.ID == 0)
                    cmd.CommandText = "INSERT INTO sl_adresy (NAZWA, ID_KONTRAHENTA, KOD_POCZTOWY, POCZTA, MIEJSCOWOSC, ULICA, NUMER_DOMU, NUMER_LOKALU, TELEFON, FAKS, EMAIL) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                else
                    cmd.CommandText = "UPDATE sl_adresy SET NAZWA = ?, ID_KONTRAHENTA = ?, KOD_POCZTOWY = ?, POCZTA = ?, MIEJSCOWOSC = ?, ULICA = ?, NUMER_DOMU = ?, NUMER_LOKALU = ?, TELEFON = ?, FAKS = ?, EMAIL = ? WHERE ID = ?";
                cmd.Parameters.AddWithValue("@NAZWA", adres.NAZWA);
                cmd.Parameters.AddWithValue("@ID_KONTRAHENTA", adres.ID_KONTRAHENTA);
                cmd.Parameters.AddWithValue("@KOD_POCZTOWY", adres.KOD_POCZTOWY);
                cmd.Parameters.AddWithValue("@POCZTA", adres.POCZTA);
                cmd.Parameters.AddWithValue("@MIEJSCOWOSC", adres.MIEJSCOWOSC);
                cmd.Parameters.AddWithValue("@ULICA", adres.ULICA);
                cmd.Parameters.AddWithValue("@NUMER_DOMU", adres.NUMER_DOMU);
                cmd.Parameters.AddWithValue("@NUMER_LOKALU", adres.NUMER_LOKALU);
                cmd.Parameters.AddWithValue("@TELEFON", adres.TELEFON);
                cmd.Parameters.AddWithValue("@FAKS", adres.FAKS);
                cmd.Parameters.AddWithValue("@EMAIL", adres.EMAIL);
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = adres.ID;
                Wykonaj(cmd, c => c.ExecuteNonQuery());

                if (adres.ID == 0)
                {
                    cmd.CommandText = "SELECT LAST_INSERT_ID()";
                    adres.ID = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes by the object's ID on the shared connection; true even when no row matched,
        /// false on any error.
        /// </summary>
        public bool Adresy_Usun(AdresDO adres)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                cmd.CommandText = "DELETE FROM sl_adresy WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = adres.ID;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same delete, given the id directly.
        /// </summary>
        public bool Adresy_Usun(int idAdresu)
        {
            try
            {
                OdbcCommand cmd = _Connection.CreateCommand();
                cmd.CommandText = "DELETE FROM sl_adresy WHERE ID = ?";
                cmd.Parameters.Add("@ID", OdbcType.Int).Value = idAdresu;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the saved column layout of a grid for nrprac and wires two grid events: saving
        /// writes the current layout back under nrprac, and the default-layout action reloads the
        /// rows stored under nr_prac 0. When no saved rows exist at all, the grid generates its
        /// columns from the data source.
        /// </summary>
        public void GridyUstaw(CustomDataGridView grid, int nrprac)
        {
            // Pobieranie z bazy danych
            var cols = CustomGridGetColumns(grid.Name, nrprac);
            if (cols.Count() == 0)
                grid.AutoGenerateColumns = true;
            else
                grid.AutoGenerateColumns = false;
            grid.ColumnsSet(cols, false);
            // The save handler uses the nrprac captured here, so the layout is always saved under
            // the number the grid was set up with.
            grid.SaveColumnsMenuClicked += (object sender, ColumnSaveEventArgs e) => { CustomGridSetColumns((CustomDataGridView) sender, nrprac); };
            // Reloading the nr_prac 0 layout does not change the captured nrprac, so a later save
            // still writes under the original number.
            grid.UlkadDomyslnyClicked += (object sender, EventArgs e) => { grid.ColumnsSet(CustomGridGetColumns(grid.Name, 0), false); };
        }
        /// <summary>
        /// Same loading as GridyUstaw, without subscribing to the grid's events.
        /// </summary>
        public void GridyUstawKolumny (CustomDataGridView grid, int nrprac)
        {
            // Pobieranie z bazy danych
            var cols = CustomGridGetColumns(grid.Name, nrprac);
            if (cols.Count() == 0)
                grid.AutoGenerateColumns = true;
            else
                grid.AutoGenerateColumns = false;
            grid.ColumnsSet(cols, false);
        }
        /// <summary>
        /// Saves each column of a grid into gridy under (ggrid, gfield, nr_prac): an existing row
        /// is updated, otherwise one is inserted, and a row under nr_prac 0 is added when none
        /// exists yet, so CustomGridGetColumns always has a fallback layout. Grids still named
        /// customDataGridView1 or customDataGridView2, and nrprac 0, are refused with an exception,
        /// which also keeps this method from rewriting the nr_prac 0 rows.
        /// </summary>
        private void CustomGridSetColumns(CustomDataGridView grid, int nrprac)
        {
            string gridName = grid.Name;
            var columns = grid.CustomColumnsGet();
            if (gridName == "customDataGridView1" || gridName == "customDataGridView2")
                throw new Exception("Nazwij swojego grida");

            if (nrprac == 0)
                throw new Exception("Brak uprawnień");

            if (!columns.Any())
                return;

            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                // The parameters follow the UPDATE's 16 placeholders. The EXISTS query and the
                // INSERT use only a leading subset of them, the first 3 and the first 13, and
                // Wykonaj binds only those. Both worker numbers are set to nrprac here and never
                // change.
                cmd.Parameters.AddWithValue("@ggrid1", gridName);
                cmd.Parameters.AddWithValue("@gfield1", "");
                cmd.Parameters.Add("@nrprac1", OdbcType.Int).Value = nrprac;
                cmd.Parameters.Add("@kolejnosc", OdbcType.Int);
                cmd.Parameters.AddWithValue("@gheader", "");
                cmd.Parameters.AddWithValue("@gsource", "");
                cmd.Parameters.AddWithValue("@gwidth", OdbcType.Int);
                cmd.Parameters.AddWithValue("@gfkolor", OdbcType.Int);
                cmd.Parameters.AddWithValue("@gbkolor", OdbcType.Int);
                cmd.Parameters.AddWithValue("@gaktywny", "");
                cmd.Parameters.AddWithValue("@gtyp", "");
                cmd.Parameters.AddWithValue("@greadonly", "");
                cmd.Parameters.AddWithValue("@gformat", "");
                cmd.Parameters.AddWithValue("@ggrid2", gridName);
                cmd.Parameters.AddWithValue("@gfield2", "");
                cmd.Parameters.Add("@nrprac2", OdbcType.Int).Value = nrprac;

                foreach (var item in columns)
                {
                    // Columns whose DataMember starts with '_' are not saved at all.
                    if (item.DataMember.StartsWith("_"))
                        continue;

                    cmd.Parameters["@gfield1"].Value = item.Name;
                    cmd.Parameters["@kolejnosc"].Value = item.DisplayIndex;
                    // Only the first line of a multi-line header is stored; an empty header is stored
                    // empty.
                    cmd.Parameters["@gheader"].Value = item.Header.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
                    cmd.Parameters["@gsource"].Value = item.DataMember;
                    cmd.Parameters["@gwidth"].Value = item.Width;
                    cmd.Parameters["@gfkolor"].Value = item.ForeColor;
                    cmd.Parameters["@gbkolor"].Value = item.BackColor;
                    cmd.Parameters["@gaktywny"].Value = item.Visible ? "T" : "F";
                    cmd.Parameters["@greadonly"].Value = item.ReadOnly ? "T" : "F";
                    cmd.Parameters["@gformat"].Value = item.Format;
                    cmd.Parameters["@gtyp"].Value = item.Type;
                    cmd.Parameters["@gfield2"].Value = item.Name;

                    // The result of this check decides whether the full UPDATE or the shorter
                    // INSERT runs next for this column.
                    cmd.CommandText = "SELECT EXISTS(SELECT 1 FROM gridy WHERE ggrid = ? AND gfield = ? AND nr_prac = ?)";
                    if (Convert.ToInt64(Wykonaj(cmd, c => c.ExecuteScalar())) > 0)
                        cmd.CommandText = "UPDATE gridy SET ggrid = ?, gfield = ?, nr_prac = ?, kolejnosc = ?, gheader = ?, gsource = ?, gwidth = ?, gfkolor = ?, gbkolor = ?, gaktywny = ?, gtyp = ?, greadonly = ?, gformat = ? WHERE ggrid = ? AND gfield = ? AND nr_prac = ?";
                    else
                        cmd.CommandText = "INSERT INTO gridy(ggrid, gfield, nr_prac, kolejnosc, gheader, gsource, gwidth, gfkolor, gbkolor, gaktywny, gtyp, greadonly, gform, gformat) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, '', ?)";
                    Wykonaj(cmd, c => c.ExecuteNonQuery());

                    // Na wszelki wypadek ustawienie domyślnych ustawień w której nr prac = 0
                    cmd.CommandText = "SELECT EXISTS(SELECT 1 FROM gridy WHERE ggrid = ? AND gfield = ? AND nr_prac = 0)";
                    // This check holds two markers, grid and field. The INSERT below writes '? *
                    // 0' for nr_prac: the marker still takes the @nrprac1 slot, so the later
                    // values stay aligned under Wykonaj's leading-prefix binding, while the stored
                    // number is 0.
                    if (Convert.ToInt64(Wykonaj(cmd, c => c.ExecuteScalar())) == 0)
                    {
                        cmd.CommandText = "INSERT INTO gridy(ggrid, gfield, nr_prac, kolejnosc, gheader, gsource, gwidth, gfkolor, gbkolor, gaktywny, gtyp, greadonly, gform, gformat) VALUES (?, ?, ? * 0, ?, ?, ?, ?, ?, ?, ?, ?, ?, '', ?)";
                        Wykonaj(cmd, c => c.ExecuteNonQuery());
                    }
                }
            }
        }

        private IEnumerable<CustomGridColumnDO> CustomGridGetColumns(string gridName, int nrprac)
        {
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                cmd.Parameters.AddWithValue("@ggrid", gridName);
                cmd.Parameters.Add("@nrprac", OdbcType.Int).Value = nrprac;

                cmd.CommandText = "SELECT EXISTS(SELECT 1 FROM gridy WHERE ggrid = ? AND nr_prac = ?)";
                if (Convert.ToInt64(cmd.ExecuteScalar()) > 0)
                    cmd.CommandText = "SELECT * FROM gridy WHERE ggrid = ? AND nr_prac = ?";
                else
                    cmd.CommandText = "SELECT * FROM gridy WHERE ggrid = ? AND nr_prac = 0";

                // The reader is opened inside Wykonaj; putting the parameter list back afterwards
                // does not affect the open reader.
                using (OdbcDataReader r = Wykonaj(cmd, c => c.ExecuteReader()))
                {
                    var cols = new List<CustomGridColumnDO>();
                    while (r.Read())
                    {
                        cols.Add(new CustomGridColumnDO
                        {
                            DisplayIndex = (int)r["kolejnosc"],
                            Name = (string)r["gfield"],
                            Header = (string)r["gheader"],
                            DataMember = (string)r["gsource"],
                            Width = (int)r["gwidth"],
                            ForeColor = (int)r["gfkolor"],
                            BackColor = (int)r["gbkolor"],
                            Visible = (string)r["gaktywny"] == "T",
                            Type = (string)r["gtyp"],
                            ComboData = ((string)r["gform"]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries),
                            ReadOnly = (string)r["greadonly"] == "T",
                            Format = (string)r["gformat"]
                        });
                    }

                    return cols;
                }
            }
        }

        /// <summary>
        /// Lists kasa_raporty rows with TYP_RAPORTU = 0 from the calendar month of miesiac. The
        /// range runs from the first to the last day of that month, DaysInMonth giving 28 to 31,
        /// and comparing DATE(data) takes in the whole last day. Each row's XML goes through
        /// Helper.DeserializeObject into a ProtokolWymianyPamieciFiskalnejDO; Lp numbers the rows
        /// 1, 2, 3 in read order, highest ID first.
        /// </summary>
        public List<RaportWymianyModuluModel> WymianyModulowGet(DateTime miesiac)
        {
            List<RaportWymianyModuluModel> lst = new List<RaportWymianyModuluModel>();
            using (OdbcConnection conn = CreateConn())
            using (OdbcCommand cmd = CreateCmd(conn))
            {
                // The parameters are added before the text is set; only their order matters for
                // the two markers.
                cmd.Parameters.Add("@data_od", OdbcType.Date).Value = new DateTime(miesiac.Year, miesiac.Month, 1);
                cmd.Parameters.Add("@data_do", OdbcType.Date).Value = new DateTime(miesiac.Year, miesiac.Month, DateTime.DaysInMonth(miesiac.Year, miesiac.Month));
                cmd.CommandText = "SELECT * FROM kasa_raporty WHERE TYP_RAPORTU = 0 AND DATE(data) >= ? AND DATE(data) <= ? ORDER BY ID DESC";
                using (OdbcDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string xml = r["XML"].ToString();
                        ProtokolWymianyPamieciFiskalnejDO wymiana = Helper.DeserializeObject<ProtokolWymianyPamieciFiskalnejDO>(xml);

                        RaportWymianyModuluModel model = new RaportWymianyModuluModel
                        {
                            Lp = lst.Count + 1,
                            DATA_WYMIANY = wymiana.DataProtokolu,
                            FIRMA = wymiana.Kasa.DaneKontrahenta,
                            NOWY_MOD = wymiana.NowyNumerUnikatowy,
                            NR_FABR = wymiana.Kasa.NUMER_FABRYCZNY,
                            STARY_MOD = wymiana.Kasa.NUMER_UNIKATOWY,
                            NR_ZLECENIA = wymiana.NumerZlecenia,
                            Urzadzenie = wymiana.Kasa.NAZWA_KASY
                        };
                        lst.Add(model);
                    }
            }
            return lst;
        }
    }
}
