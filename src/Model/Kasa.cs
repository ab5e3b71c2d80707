/*
 * KasaModel holds a register record and derives display text and an automatic next-inspection date
 * from it. PrzegladAuto picks the latest dated PRZEGLAD in CzynnosciSerwisowe, then
 * OstatniPrzeglad, then DataFiskalizacji if Fiskalizacja is set, and adds one or two years. When
 * DataFiskalizacji or CzyPrzeglad2Lata changes, PrzegladAutoUstaw copies that date into the stored
 * PrzegladData and marks the author and reason as automatic. Adding items to CzynnosciSerwisowe
 * does not trigger this, so callers must invoke PrzegladAutoUstaw themselves. The smaller classes
 * carry messages, history entries, installation-location rows, interventions, service actions,
 * servicer permits and register types.
 */
using Bingo_New.DataObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bingo_New.Model
{
    public class KasaModel : BaseModel
    {
        /// <summary>
        /// Chooses a two-year inspection interval when true and a one-year interval when false.
        /// </summary>
        private bool czyPrzeglad2Lata;
        private DateTime? dataFiskalizacji;
        private DateTime? dataOdczytu;
        private DateTime? dataLikwidacji;
        private DateTime? przegladData;
        private string przegladKtoModyfikowal;
        private string przegladPowodModyfikacji;

        public int Id { get; set; }
        public bool CzyInnyAdresInstalacji { get; set; } = false;
        public String AdresInstalacjiOld { get; set; } = null;
        public String Nazwa { get; set; } = null;
        public String NumerFabryczny { get; set; } = null;
        public String NumerUnikatowy { get; set; } = null;
        public String NumerEwidencyjny { get; set; } = null;
        public DateTime? DataFiskalizacji
        {
            get => dataFiskalizacji;
            set
            {
                // The body runs only when SetProperty returns true; it then replaces any
                // hand-entered PrzegladData, author and reason with the computed values.
                if (SetProperty(ref dataFiskalizacji, value))
                {
                    OnPropertyChanged("DataFiskalizacjiFormat");
                    PrzegladAutoUstaw();
                }
            }
        }
        /// <summary>
        /// Yields the pattern string itself, not a formatted date, and a single space when there is
        /// no date; the setter raises its change notice because it depends on the same field.
        /// </summary>
        public String DataFiskalizacjiFormat => dataFiskalizacji == null ? " " : "yyyy-MM-dd HH:mm";
        public DateTime? DataOdczytu
        {
            get => dataOdczytu;
            set
            {
                if (SetProperty(ref dataOdczytu, value))
                    OnPropertyChanged("DataOdczytuFormat");
            }
        }
        /// <summary>
        /// Same pattern rule as DataFiskalizacjiFormat, driven by dataOdczytu.
        /// </summary>
        public String DataOdczytuFormat => dataOdczytu == null ? " " : "yyyy-MM-dd HH:mm";

        public DateTime? DataLikwidacji
        {
            get => dataLikwidacji;
            set
            {
                if (SetProperty(ref dataLikwidacji, value))
                    OnPropertyChanged("DataLikwidacjiFormat");
            }
        }
        /// <summary>
        /// Same pattern rule, driven by dataLikwidacji.
        /// </summary>
        public String DataLikwidacjiFormat => dataLikwidacji == null ? " " : "yyyy-MM-dd HH:mm";
        public Boolean Aktywna { get; set; }
        public Boolean Fiskalizacja { get; set; }
        public Boolean Odczyt { get; set; } = false;
        public Boolean Likwidacja { get; set; } = false;
        /// <summary>
        /// A change recomputes PrzegladData through PrzegladAutoUstaw, so the new interval takes
        /// effect at once.
        /// </summary>
        public bool CzyPrzeglad2Lata { get => czyPrzeglad2Lata;
            set
            {
                if (SetProperty(ref czyPrzeglad2Lata, value))
                {
                    PrzegladAutoUstaw();
                }
            }
        }
        public String Opis { get; set; }
        public KontrahentModel Kontrahent { get; set; } = new KontrahentModel();
        public TypKasyModel TypKasy { get; set; } = new TypKasyModel();
        public AdresModel AdresInstalacji { get; set; } = new AdresModel();
        public String Okrag { get; set; }
        public String Branza { get; set; }
        public DateTime? OstatniPrzeglad { get; set; }

        /// <summary>
        /// The stored inspection date; it matches PrzegladAuto only after PrzegladAutoUstaw runs,
        /// and a direct set keeps whatever value is given.
        /// </summary>
        public DateTime? PrzegladData { get => przegladData; set => SetProperty(ref przegladData, value); }

        public String PrzegladKtoModyfikowal { get => przegladKtoModyfikowal; set => SetProperty(ref przegladKtoModyfikowal, value); }

        public String PrzegladPowodModyfikacji { get => przegladPowodModyfikacji; set => SetProperty(ref przegladPowodModyfikacji, value); }
        /// <summary>
        /// Uses the computed PrzegladAuto, not PrzegladData. A null PrzegladAuto makes the
        /// comparison false, so an active record with no date basis counts as overdue; an inactive
        /// one never does.
        /// </summary>
        public bool PrzegladPrzeterminowany => Aktywna && !(PrzegladAuto > DateTime.Now);

        public DateTime? PrzegladAuto
        {
            get
            {
                // Max over the nullable Data ignores service actions without a date and returns
                // null when there is no dated inspection. The list (KasyGet) loads no actions,
                // only the latest inspection, OstatniPrzeglad; with neither, the fallback below
                // applies.
                var przeglady = CzynnosciSerwisowe.Where(w => w.Typ == TypCzynnosciSerwisowej.PRZEGLAD).Max(s => s.Data) ?? OstatniPrzeglad;
                // The fiscalization date is used only when Fiskalizacja is true, even if
                // DataFiskalizacji holds a value.
                DateTime? fiskDataPrzegladu = przeglady ?? (Fiskalizacja ? DataFiskalizacji : null);
                if (fiskDataPrzegladu != null)
                {
                    // A base date D gives D plus two years when set, otherwise D plus one year;
                    // AddYears turns 29 February into 28 February in a non-leap target year.
                    if (CzyPrzeglad2Lata)
                        fiskDataPrzegladu = fiskDataPrzegladu?.AddYears(2);
                    else
                        fiskDataPrzegladu = fiskDataPrzegladu?.AddYears(1);
                }
                return fiskDataPrzegladu;
            }
        }
        /// <summary>
        /// Each assignment goes through SetProperty, so bindings see the new date, the AUTOMAT
        /// marker and the reason text together.
        /// </summary>
        public void PrzegladAutoUstaw()
        {
            PrzegladData = PrzegladAuto;
            PrzegladKtoModyfikowal = "AUTOMAT";
            PrzegladPowodModyfikacji = "Wyliczony automatycznie";
        }
        /// <summary>
        /// True when a legacy text address is present, meaning it is neither null nor empty.
        /// </summary>
        public Boolean StaryAdres { 
            get { return !String.IsNullOrEmpty(AdresInstalacjiOld);  } 
        }
        public String TypKasyNazwa => TypKasy?.Nazwa;
        /// <summary>
        /// Returns 0 when there is no Kontrahent.
        /// </summary>
        public int KontrahentKod => Kontrahent?.Kod ?? 0;
        public string KontrahentNazwa => Kontrahent?.Nazwa;
        public string KontrahentTelefon => Kontrahent?.Telefon;
        /// <summary>
        /// Returns an empty string when Kontrahent is null or has Id 0; otherwise it joins
        /// postcode, town and street, and any null part becomes empty text.
        /// </summary>
        public String KontrahentAdres => (Kontrahent?.Id ?? 0) == 0 ? "" : Kontrahent?.KodPocztowy + " " + Kontrahent?.Miasto + ", " + Kontrahent?.Ulica;
        /// <summary>
        /// Falls back to the contractor address when AdresInstalacji is null or has Id 0; otherwise
        /// it builds name, postcode, town, street and house/flat number.
        /// </summary>
        public String AdresInstalacjiText => (AdresInstalacji?.Id ?? 0) == 0 ? KontrahentAdres : AdresInstalacji?.Nazwa + " " + AdresInstalacji?.KodPocztowy + " " + AdresInstalacji?.Miejscowosc + ", " + AdresInstalacji?.Ulica + " " + AdresInstalacji?.NumerDomu + "/" + AdresInstalacji?.NumerLokalu;
        /// <summary>
        /// Tests the same condition as AdresInstalacjiText, so it yields the same text.
        /// </summary>
        public String PrzegladAdres => (AdresInstalacji?.Id ?? 0) == 0 ? KontrahentAdres : AdresInstalacjiText;
        /// <summary>
        /// Three lines: type name, phone and code; null parts format as empty lines.
        /// </summary>
        public String PrzegladKasaTelKod => String.Format("{0}\n{1}\n{2}", TypKasy?.Nazwa, Kontrahent?.Telefon, Kontrahent?.Kod);
        public string PrzegladFabrUnikEwid => NumerFabryczny + "\n" + NumerUnikatowy + "\n" + NumerEwidencyjny;
        /// <summary>
        /// The first line is BRAK when OstatniPrzeglad is null; the second line is empty when
        /// DataFiskalizacji is null, because String.Format prints null arguments as empty text.
        /// </summary>
        public string PrzegladOstatniFisk => String.Format("{0}\n{1:yyyy-MM-dd}", OstatniPrzeglad?.ToString("yyyy-MM-dd") ?? "BRAK", DataFiskalizacji);
        public string PrzegladOpis => Opis;
        /// <summary>
        /// The texts of the last three messages in list order; Math.Max keeps the skip count at zero
        /// when there are fewer than three.
        /// </summary>
        public string PrzegladWiadomosci => String.Join("\n", Wiadomosci.Skip(Math.Max(0, Wiadomosci.Count() - 3)).Select(w => w.Wiadomosc));
        /// <summary>
        /// The getter-only lists are never null but their contents can change; PrzegladAuto reads
        /// this list on every get.
        /// </summary>
        public List<CzynnoscSerwisowaModel> CzynnosciSerwisowe { get; } = new List<CzynnoscSerwisowaModel>();
        public List<KasaWiadomosciModel> Wiadomosci { get; } = new List<KasaWiadomosciModel>();
        /// <summary>
        /// Newtonsoft skips Historia when serializing KasaModel, while CzynnosciSerwisowe and
        /// Wiadomosci are still written.
        /// </summary>
        [JsonIgnore]
        public List<KasaHistoriaModel> Historia { get; } = new List<KasaHistoriaModel>();

        public override String ToString()
        {
            // Returns an empty string for Id 0, otherwise the factory and unique numbers joined by
            // a semicolon.
            return Id == 0 ? "" : NumerFabryczny + "; " + NumerUnikatowy;
        }

    }

    public class KasaWiadomosciModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Defaults to the moment the object is created.
        /// </summary>
        public DateTime Data { get; set; } = DateTime.Now;
        public String Kto { get; set; }
        public String Wiadomosc { get; set; }
    }

    public class KasaHistoriaModel
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public string Json { get; set; }
    }

    public class MiejscaInstalacjiModel
    {
        public enum LokalizacjaTyp
        {
            Siedziba = 0,
            Inna = 1
        }
        public String NumerFabryczny { get; set; }
        public String NumerUnikatowy { get; set; }
        public DateTime? DataFiskalizacji { get; set; }
        public String KodUrzeduSkarbowego { get; set; }
        public String NumerEwidencyjny { get; set; }
        public String Nip { get; set; }
        public String NazwaPelna { get; set; }
        public String KodPocztowy { get; set; }
        public String Poczta { get; set; }
        public String Miejscowosc { get; set; }
        public String Ulica { get; set; }
        public String NumerDomu { get; set; }
        public String NumerLokalu { get; set; }
        public String Telefon { get; set; }
        public String Email { get; set; }

        /// <summary>
        /// Stores a LokalizacjaTyp as an int: 0 for Siedziba, 1 for Inna.
        /// </summary>
        public Int32 Lokalizacja { get; set; }  //LokalizacjaTyp
        public String NazwaLokalizacji { get; set; }
        public String KodPocztowyLokalizacji { get; set; }
        public String PocztaLokalizacji { get; set; }
        public String MiejscowoscLokalizacji { get; set; }
        public String UlicaLokalizacji { get; set; }
        public String NumerDomuLokalizacji { get; set; }
        public String NumerLokaluLokalizacji { get; set; }
    }

    public class InterwencjeModel
    {
        public String NumerFabryczny { get; set; }
        public String NumerUnikatowy { get; set; }
        public DateTime Data { get; set; }
        public String Opis { get; set; }
        public TypCzynnosciSerwisowej Typ { get; set; }
        /// <summary>
        /// The first character of the enum member name; a value with no named member formats as
        /// digits, so its first digit is returned.
        /// </summary>
        public String Typ2 { 
            get
            {
                String nazwa = this.Typ.ToString();
                if(nazwa.Length > 0)
                    return nazwa.Substring(0, 1);
                return "";
            }
        }
    }

    public class CzynnoscSerwisowaModel : BaseModel
    {        
        public int Id { get; set; }
        /// <summary>
        /// New actions default to PRZEGLAD, so once given a Data they count towards PrzegladAuto of
        /// the owning KasaModel.
        /// </summary>
        public TypCzynnosciSerwisowej Typ { get; set; } = TypCzynnosciSerwisowej.PRZEGLAD;
        public DateTime? Data { get; set; }
        public string UzyteCzesci { get; set; }
        public string Naprawy { get; set; }
        public string Opis { get; set; }
        public string NumerRaportuDobowego { get; set; }
        public SerwisantDO Serwisant { get; set; }
        public bool Kasuj { get; set; } = false;
    }

    public class SerwisantUprawnieniaModel
    {
        public ProducentDO Producent { get; set; }
        public String Numer { get; set; }
        public DateTime DataWydania { get; set; }
        public DateTime TerminWaznosci { get; set; }
        /// <summary>
        /// True when the permit expires within the next month or has already expired.
        /// </summary>
        public Boolean Uplywa { get => TerminWaznosci < DateTime.Now.AddMonths(1); }

    }

    public class TypKasyModel : BaseModel
    {
        public int Id { get; set; }
        public String Nazwa { get; set; }
        public ProducentModel Producent { get; set; }
        public int IleRaportow { get; set; }
        public bool CzyOnline { get; set; }
        public bool Aktywny { get; set; }
    }
}
