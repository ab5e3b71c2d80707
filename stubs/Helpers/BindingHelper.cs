// Stand-in for Helpers.BindingHelper of the outside helper library (not available), written from its
// caller here (TypKasySzczegolyForm): builds control bindings that report values which do not parse on
// an ErrorProvider, and marks fields as required.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Helpers
{
    public class BindingHelper
    {
        private const string Wymagane = "Pole wymagane";
        private readonly ErrorProvider errorProvider;

        public BindingHelper(ErrorProvider errorProvider)
        {
            this.errorProvider = errorProvider;
        }

        /// <summary>
        /// The Binding of these arguments. A value that does not parse into the data source is shown on
        /// the ErrorProvider and cancels the update, so the bad value stays in the control; a value that
        /// parses clears the error.
        /// </summary>
        public Binding CreateBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled,
            DataSourceUpdateMode dataSourceUpdateMode, object nullValue, string formatString)
        {
            var binding = new Binding(propertyName, dataSource, dataMember, formattingEnabled, dataSourceUpdateMode, nullValue, formatString);
            // Mono's constructors drop formattingEnabled; without it there is no BindingComplete.
            binding.FormattingEnabled = formattingEnabled;
            // .NET parses a formatted number back with NumberStyles.Any ("2,000" is 2000); Mono's
            // type converter refuses the group separator.
            binding.Parse += (s, e) =>
            {
                var parse = e.DesiredType.GetMethod("Parse", new[] { typeof(string), typeof(NumberStyles), typeof(IFormatProvider) });
                if (formattingEnabled && e.Value is string tekst && parse != null)
                    try { e.Value = parse.Invoke(null, new object[] { tekst, NumberStyles.Any, binding.FormatInfo }); }
                    catch (TargetInvocationException) { } // the converter then refuses it as before
            };
            binding.BindingComplete += (s, e) =>
            {
                if (e.BindingCompleteContext != BindingCompleteContext.DataSourceUpdate)
                    return;
                if (e.BindingCompleteState == BindingCompleteState.Success)
                    errorProvider.SetError(e.Binding.Control, "");
                else
                {
                    UstawBlad(e.Binding.Control, "Nieprawidłowa wartość");
                    e.Cancel = true;
                }
            };
            return binding;
        }

        /// <summary>
        /// An empty value shows "Pole wymagane" and cancels the validation, so the focus stays in the
        /// field. Subscribed after the control's binding, this runs after the binding's own update.
        /// </summary>
        public void SetWymagana(Control control)
        {
            control.Validating += (object s, CancelEventArgs e) =>
            {
                if (string.IsNullOrWhiteSpace(control.Text))
                {
                    UstawBlad(control, Wymagane);
                    e.Cancel = true;
                }
                // Only its own message is cleared: a parse error set by the binding stays.
                else if (errorProvider.GetError(control) == Wymagane)
                    errorProvider.SetError(control, "");
            };
        }

        /// <summary>
        /// Mono's ErrorProvider places the icon of a control given an alignment in the designer
        /// before the form scales, which then moves the icon under the control; a change of
        /// padding places it anew.
        /// </summary>
        private void UstawBlad(Control control, string blad)
        {
            errorProvider.SetIconPadding(control, 1);
            errorProvider.SetIconPadding(control, 0);
            errorProvider.SetError(control, blad);
        }
    }
}
