using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Bingo_New.Model
{
    /// <summary>
    /// Change notification and edit rollback for the models. The state lives in private fields
    /// only, so neither Json.NET (the register history) nor XmlSerializer writes any of it.
    /// </summary>
    public abstract class BaseModel : INotifyPropertyChanged, IEditableObject
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Values of the public settable properties taken by BeginEdit; null while no edit is open.
        /// </summary>
        private List<KeyValuePair<PropertyInfo, object>> kopiaEdycji;

        /// <summary>
        /// Returns false and raises nothing when the value is unchanged, so callers can run their
        /// follow-up work only on a real change.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void BeginEdit()
        {
            // A grid calls BeginEdit again while an edit is open; the first snapshot must stay.
            if (kopiaEdycji != null)
                return;
            kopiaEdycji = WlasciwosciEdytowalne().Select(p => new KeyValuePair<PropertyInfo, object>(p, p.GetValue(this))).ToList();
        }

        public void CancelEdit()
        {
            if (kopiaEdycji == null)
                return;
            // Restored through the setters, in declaration order, so bindings are notified and a
            // value recalculated by an earlier setter (e.g. PrzegladData after DataFiskalizacji in
            // KasaModel) is put back by its own later setter.
            foreach (var wpis in kopiaEdycji)
                wpis.Key.SetValue(this, wpis.Value);
            kopiaEdycji = null;
        }

        public void EndEdit()
        {
            kopiaEdycji = null;
        }

        private IEnumerable<PropertyInfo> WlasciwosciEdytowalne()
        {
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0);
        }
    }
}
