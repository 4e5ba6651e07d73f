/*
 * Applies a user's data permissions for a form to its editors and to grid columns. Both methods
 * fetch the permission records through GetUserDataPower, keyed by the form's full type name, so a
 * record affects only that form class. Records marked Unvisible hide their targets, and records
 * marked Uneditable lock them. Neither method ever makes anything visible or editable again.
 */
using System;
using Rainbow.Framework.Base;
using Rainbow.Framework.DataPower;
using Rainbow.Framework.ORM;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rainbow.Windows.Forms.DataPower
{
    using DevExpress.XtraEditors.Repository;
    public class DataPowerApplyWindows : DataPowerApplyBase
    {
        public DataPowerApplyWindows()
        {
        }

        public override void ApplyToControl(IUserInfo user, object form, object target)
        {
            Control stupidVegetable = target as Control;

            var powers = GetUserDataPower(user, form.GetType().FullName);

            foreach (UserEditDataPowerRelation power in powers)
            {
                // ControlNames is split on commas, so one record can cover several controls. The
                // pieces are not trimmed and must match Control.Name exactly.
                string[] controlNames = power.ControlNames.Split(',') ;
                foreach (string controlName in controlNames)
                {
                    // An unknown name yields null, so both the hiding and the read-only steps are
                    // skipped for it.
                    Control control = FindControl(stupidVegetable, controlName);
                    BaseEdit editor = control as BaseEdit;
                    
                    if (power.Unvisible && control != null)
                    {
                        control.Visible = false;
                    }
                        
                    // Read-only applies only to BaseEdit editors; other controls found by name
                    // stay editable.
                    if (power.Uneditable)
                    {
                        if (editor!=null)
                            editor.Properties.ReadOnly=true;
                    }
                }
            }
        }

        private Control FindControl(Control parent, string controlName)
        {
            Control ctl = null;
            foreach (Control control in parent.Controls)
            {
                // The comparison is case-sensitive. Each child container is searched before its
                // later siblings, and the first match ends the search.
                if (string.Compare(control.Name, controlName) == 0)
                {
                    ctl = control;
                }
                if (ctl == null && control.HasChildren)
                {
                    ctl = FindControl(control, controlName);
                }
                if (ctl != null)
                {
                    break;
                }
            }
            return ctl;
        }

        public override void ApplyToGrid(IUserInfo user,object form,object target)
        {
            DataGridControl grid = target as DataGridControl;
            var powers = GetUserDataPower(user, form.GetType().FullName);

            foreach (UserEditDataPowerRelation power in powers)
            {
                // Columns are looked up by ColumnName in the grid's GridView.
                var column = grid.GridView.Columns[power.ColumnName];
                if (column == null)
                    continue;

                if (power.Unvisible)
                {
                    column.Visible = false;
                }
                
                if (power.Uneditable)
                {
                    column.OptionsColumn.AllowEdit = false;
                }
            }
        }
    }
}
