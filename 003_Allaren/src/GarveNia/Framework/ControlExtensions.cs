using System;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace GarveNia
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Wiąże właściwość kontrolki z właściwością modelu, np.
        /// TB_Name.AddBinding(x => x.Text, profile, x => x.Name).
        /// </summary>
        public static Binding AddBinding<TC, TM>(this TC control, Expression<Func<TC, object>> controlProperty, TM model, Expression<Func<TM, object>> modelProperty, DataSourceUpdateMode mode = DataSourceUpdateMode.OnValidation)
            where TC : Control
        {
            // Formatting on lets a binding convert between types, e.g. NumericUpDown.Value
            // (decimal) and an int model property.
            var binding = new Binding(PropertyName.Of(controlProperty), model, PropertyName.Of(modelProperty), true, mode);
            control.DataBindings.Add(binding);
            return binding;
        }

        /// <summary>
        /// Odczytuje ponownie wartości modeli do wszystkich powiązań kontrolki i jej potomków.
        /// </summary>
        public static void ResetChildBindings(this Control control)
        {
            foreach (Binding binding in control.DataBindings)
                binding.ReadValue();
            foreach (Control child in control.Controls)
                child.ResetChildBindings();
        }
    }
}
