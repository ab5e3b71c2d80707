/*
 * Edits one inspection record in a dialog. The constructor fills the type list, disables the
 * inputs and hides Zapisz when the form is read only, and then binds each control to a field of
 * the record. The bound fields write to the record when they are validated. The technician is
 * chosen in a second dialog and copied in by code, because its box never writes back. Zapisz
 * validates and returns OK, and saving is left to the caller.
 */
using Bingo_New.DataObjects;
using Bingo_New.Serwisanci;
using Helpers;
using System;
using System.Windows.Forms;

namespace Bingo_New.Kasy
{
    public partial class PrzegladSzczegolyForm : Form
    {
        public PrzegladDO Przeglad { get; private set; }

        /// <summary>
        /// przeglad2 opens it read only. The inspection is edited in place and the caller saves it.
        /// </summary>
        public PrzegladSzczegolyForm(PrzegladDO przeglad, bool przeglad2)
        {
            Przeglad = przeglad;
            InitializeComponent();
            // The list is filled before CreateBinding, so the bound TYP value has an item to
            // select.
            comboBoxTyp.DataSource = Enum.GetValues(typeof(TYP_PRZEGLAD));
            if (przeglad2)
            {
                dateTimePickerData.Enabled = false;
                comboBoxTyp.Enabled = false;
                buttonSerwisant.Enabled = false;
                textBoxNumerRaportu.Enabled = false;
                textBoxUzyteCzesci.Enabled = false;
                textBoxWykonaneNaprawy.Enabled = false;
                buttonZapisz.Visible = false;
                buttonAnuluj.Text = "Zamknij";
            }
            CreateBinding();
        }

        private void CreateBinding()
        {
            BindingHelper bindingHelper = new BindingHelper(errorProvider1);
            dateTimePickerData.DataBindings.Add(bindingHelper.CreateBinding("Value", Przeglad, nameof(Przeglad.DATA_PRZEGLADU), true, DataSourceUpdateMode.OnValidation, null, ""));
            comboBoxTyp.DataBindings.Add(bindingHelper.CreateBinding("SelectedItem", Przeglad, nameof(Przeglad.TYP), true, DataSourceUpdateMode.OnValidation, null, ""));
            // The box is read only and only shows the name. buttonSerwisant_Click sets the ID and
            // the name together and then refreshes the box itself.
            textBoxSerwisant.DataBindings.Add(bindingHelper.CreateBinding("Text", Przeglad, nameof(Przeglad.SERWISANT), true, DataSourceUpdateMode.Never, "", ""));
            textBoxNumerRaportu.DataBindings.Add(bindingHelper.CreateBinding("Text", Przeglad, nameof(Przeglad.NUMER_RAPORTU), true, DataSourceUpdateMode.OnValidation, "", ""));
            textBoxUzyteCzesci.DataBindings.Add(bindingHelper.CreateBinding("Text", Przeglad, nameof(Przeglad.UZYTE_CZESCI), true, DataSourceUpdateMode.OnValidation, "", ""));
            textBoxWykonaneNaprawy.DataBindings.Add(bindingHelper.CreateBinding("Text", Przeglad, nameof(Przeglad.WYKONANE_NAPRAWY), true, DataSourceUpdateMode.OnValidation, "", ""));
        }

        private void buttonSerwisant_Click(object sender, EventArgs e)
        {
            SerwisanciForm serwisanciForm = new SerwisanciForm(true);
            // On any result other than OK, the record keeps its technician unchanged.
            if (serwisanciForm.ShowDialog() == DialogResult.OK)
            {
                SerwisantDO serwisant = serwisanciForm.Serwisant;
                Przeglad.ID_SERWISANTA = serwisant.ID;
                // The name as Przeglad_Pobierz puts it together.
                Przeglad.SERWISANT = serwisant.IMIE + " " + serwisant.NAZWISKO + " " + serwisant.NUMER;
                textBoxSerwisant.Text = Przeglad.SERWISANT;
            }
        }

        private void buttonZapisz_Click(object sender, EventArgs e)
        {
            // Writes the field being edited, which a click that keeps the focus does not validate.
            ValidateChildren();
            // Closes the modal dialog with OK. By now the record already holds every edit.
            DialogResult = DialogResult.OK;
        }
    }
}
