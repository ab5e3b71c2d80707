using Bingo_New.Kasy;
using Bingo_New.Model;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bingo_New.Tests
{
    public class StartTests
    {
        [Fact]
        public void KasyZMenuGlownegoOknaPokazujeKasyZBazy()
        {
            Baza.Wyczysc();
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO, KTO1, KTO2, MIASTO) VALUES (7, 107, 'Sklep', 'Żabka', 'Sp. z o.o.', 'Łódź')");
            int idTypu = Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA) VALUES ('Elzab Mini')");
            Baza.Wykonaj("INSERT INTO sl_kasy (ID_KONTRAHENTA, ID_TYP_KASY, NRUNIK, NRFABR, AKTYWNA, FISKALIZACJA, DATA_FISKALIZACJI) VALUES (7, ?, 'ABC12345678', 'F-1', 1, 1, '2026-03-02')", idTypu);

            Okna.Uruchom(async () =>
            {
                var main = new Main();
                main.Show();
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Kasy").PerformClick();
                var kasyForm = Application.OpenForms.OfType<KasyForm>().Single();
                var grid = Okna.Kontrolka<DataGridView>(kasyForm, "customDataGridViewKasy");
                Okna.Kliknij(kasyForm, "button1"); // Odśwież
                await Okna.Czekaj(() => grid.Rows.Count == 1);

                var kasa = (KasaModel)grid.Rows[0].DataBoundItem;
                Assert.Equal("Sklep Żabka Sp. z o.o.", kasa.Kontrahent.Nazwa);
                Assert.Equal("Elzab Mini", kasa.TypKasy.Nazwa);
                Assert.Equal(new DateTime(2026, 3, 2), kasa.DataFiskalizacji);
            });
        }
    }
}
