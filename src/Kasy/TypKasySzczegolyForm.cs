using Bingo_New.Model;
using Bingo_New.Producenci;
using Helpers;
using System;
using System.Windows.Forms;

namespace Bingo_New.Kasy
{
    public partial class TypKasySzczegolyForm : Form
    {
        public TypKasyModel TypKasy { get; private set; }
        public TypKasySzczegolyForm(bool przeglad, TypKasyModel typKasy)
        {
            TypKasy = typKasy;
            // Opens an edit on the passed model before any binding writes to it, so Cancel can
            // roll the fields back. The caller's object is edited in place.
            TypKasy.BeginEdit();
            InitializeComponent();
            if (przeglad)
            {
                textBoxNazwa.Enabled = false;
                textBoxIleRaportow.Enabled = false;
                buttonWybierzProducenta.Enabled = false;
                textBoxProducent.Enabled = false;
                buttonZapisz.Visible = false;
                buttonAnuluj.Text = "Zamknij";
            }
            // Must run after InitializeComponent, which creates the controls and the error
            // provider that the bindings use.
            CreateBinding();
        }

        private void CreateBinding()
        {
            BindingHelper bindingHelper = new BindingHelper(errorProvider1);
            textBoxNazwa.DataBindings.Add(bindingHelper.CreateBinding("Text", TypKasy, nameof(TypKasy.Nazwa), true, DataSourceUpdateMode.OnValidation, null, ""));
            bindingHelper.SetWymagana(textBoxNazwa);
            textBoxIleRaportow.DataBindings.Add(bindingHelper.CreateBinding("Text", TypKasy, nameof(TypKasy.IleRaportow), true, DataSourceUpdateMode.OnValidation, "", "N0"));
            textBoxProducent.DataBindings.Add(bindingHelper.CreateBinding("Text", TypKasy, nameof(TypKasy.Producent), true, DataSourceUpdateMode.OnValidation, null, ""));
            checkBoxOnline.DataBindings.Add(bindingHelper.CreateBinding("Checked", TypKasy, nameof(TypKasy.CzyOnline), true, DataSourceUpdateMode.OnValidation, null, ""));
            checkBoxAktywny.DataBindings.Add(bindingHelper.CreateBinding("Checked", TypKasy, nameof(TypKasy.Aktywny), true, DataSourceUpdateMode.OnValidation, null, ""));
        }

        private void buttonWybierzProducenta_Click(object sender, EventArgs e)
        {
            using ProducenciForm producenciForm = new ProducenciForm(true);
            if (producenciForm.ShowDialog() == DialogResult.OK)
            {
                TypKasy.Producent = Model.DbModel.Db.Producent(producenciForm.Producent.ID);
                // Producent raises no change, so its box is read again.
                textBoxProducent.DataBindings[0].ReadValue();
            }

        }

        private void buttonZapisz_Click (object sender, EventArgs e)
        {
            // The required name is checked even when its box was never entered. Enabled only:
            // Mono would also validate the disabled producer box, whose text is no producer.
            if (!ValidateChildren(ValidationConstraints.Enabled))
                return;
            bool success = Main.BazaDanych.TypKasySet(TypKasy);
            if (success)
            {
                // The edit is committed only after a successful save. On failure it stays open, so
                // Cancel can still restore the old values.
                TypKasy.EndEdit();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                MessageBox.Show("Błąd zapisu typu kasy", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonAnuluj_Click (object sender, EventArgs e)
        {
            // Esc also runs this, because this button is the form's CancelButton. In read-only
            // mode it is the only way to close. The edit is cancelled after Close(), which under
            // Mono writes the bound fields back into the model.
            DialogResult = DialogResult.Cancel;
            Close();
            TypKasy.CancelEdit();
        }
    }
}
