/*
 * Binds a form's editors to a data object by matching each control's Name to a public property of
 * that object. The container overloads walk the control tree recursively. A control whose name
 * matches is bound, and any other control is treated as a container and searched in turn.
 */
using System;
using System.Windows.Forms;

namespace Rainbow.Windows.Forms.DataBind
{
    public static class DataBindinger
    {
        public static void Binding(Control target, string propertyName, object dataSource, string dataMember)
        {
            // Clearing first removes every existing binding on the control, so calling this again
            // rebinds instead of adding a duplicate.
            // Mono leaves a removed binding hooked to the control, still copying values both ways:
            // make the old ones inert first.
            foreach (Binding old in target.DataBindings)
            {
                old.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                old.ControlUpdateMode = ControlUpdateMode.Never;
            }
            target.DataBindings.Clear();
            Binding binding = new Binding(propertyName, dataSource, dataMember);
            // Changes are written to the data object as soon as the bound property changes, not
            // only on validation.
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // An empty editor writes null back, not DBNull (Mono's default); a typed property that takes
            // no null keeps its value (Mono raises that only without formatting, which its constructor
            // does not switch on), and the screen's own check answers for the empty editor.
            binding.DataSourceNullValue = null;
            binding.FormattingEnabled = true;
            target.DataBindings.Add(binding);
        }

        public static void Binding(Control container, string propertyName, object dataSource)
        {
            Type dataSourceType = dataSource.GetType();
            foreach (Control control in container.Controls)
            {
                // The children of a matched control are not searched.
                if (dataSourceType.GetProperty(control.Name) != null)
                {
                    Binding(control, propertyName, dataSource, control.Name);

                }
                else
                {
                    Binding(control, propertyName, dataSource);
                }
            }
        }

        public static void Binding(this Control container, object dataSource)
        {
            // Every control whose name matches a property must expose an EditValue property.
            Binding(container, "EditValue", dataSource);
        }
    }
}
