/*
 * Extends every Control with twelve validation settings, keeps each setting in its own Hashtable
 * keyed by control, and checks a control's value against them. Calling SetAllowEmpty is what
 * registers a control: it hooks the Validating event and adds the key that the public Validate
 * iterates. A control with only other settings is therefore never checked. The check reads the
 * property named by TargetProperty through reflection. It then tests emptiness, length, type and
 * range in that order, stopping at the first failure. The message goes to the control's ErrorText
 * property if it has one, otherwise to the shared ErrorProvider.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;

namespace Rainbow.Windows.Forms
{
    /// <summary>
    /// 验证控制器。
    /// </summary>
    [ProvideProperty("TargetProperty", typeof(Control))]
    [ProvideProperty("AllowEmpty", typeof(Control))]
    [ProvideProperty("EmptyMessage", typeof(Control))]
    [ProvideProperty("MaxLength", typeof(Control))]
    [ProvideProperty("MinLength", typeof(Control))]
    [ProvideProperty("LengthMessage", typeof(Control))]
    [ProvideProperty("ValueType", typeof(Control))]
    [ProvideProperty("TypeMessage", typeof(Control))]
    [ProvideProperty("MaxValue", typeof(Control))]
    [ProvideProperty("MaxValueMessage", typeof(Control))]
    [ProvideProperty("MinValue", typeof(Control))]
    [ProvideProperty("MinValueMessage", typeof(Control))]
    [DefaultProperty("EnableValidate")]
    public class ValidateController : Component, IExtenderProvider
    {
        /// <summary>
        /// This provider is cleared at the start of every single-control check, so at most the
        /// latest failing control keeps its error icon.
        /// </summary>
        private ErrorProvider errorProvider = new ErrorProvider();
        /// <summary>
        /// Each table maps a control to one extended property; a missing entry makes the matching
        /// getter return its default.
        /// </summary>
        private Hashtable hashTargetProperty = new Hashtable();
        private Hashtable hashAllowEmpty = new Hashtable();
        private Hashtable hashEmptyMessage = new Hashtable();
        private Hashtable hashMaxLength = new Hashtable();
        private Hashtable hashMinLength = new Hashtable();
        private Hashtable hashLengthMessage = new Hashtable();
        private Hashtable hashValueType = new Hashtable();
        private Hashtable hashTypeMessage = new Hashtable();
        private Hashtable hashMaxValue = new Hashtable();
        private Hashtable hashMaxValueMessage = new Hashtable();
        private Hashtable hashMinValue = new Hashtable();
        private Hashtable hashMinValueMessage = new Hashtable();
        /// <summary>
        /// Only the Validating handler reads this flag; the public Validate runs the checks
        /// whatever its value.
        /// </summary>
        private bool enableValidate = true;

        /// <summary>
        /// 初始化类 Rainbow.Windows.Forms.ValidateController 的新实例。
        /// </summary>
        public ValidateController()
        {

        }
        /// <summary>
        /// 初始化类 Rainbow.Windows.Forms.ValidateController 的新实例。
        /// </summary>
        /// <param name="container"></param>
        public ValidateController(System.ComponentModel.IContainer container)
            : this()
        {
            // The component joins the container so that it is disposed together with the
            // container.
            container.Add(this);
        }

        #region IExtenderProvider 成员

        /// <summary>
        /// Any Control can receive every provided property; other objects get none.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }
        #endregion
        /// <summary>
        /// 进行验证操作。
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            // Only controls that had AllowEmpty set are keys here. Hashtable key order is
            // unspecified, so when several controls fail, which one is reported is not fixed.
            foreach (var target in hashAllowEmpty.Keys)
            {
                if (!Validate(target as Control)) return false;
            }
            return true;
        }
        
        #region 属性

        /// <summary>
        /// 获取或设置是否立即验证数据正确性
        /// </summary>
        [Description("获取或设置是否立即验证数据正确性"), Category("行为"), DefaultValue(true)]
        public bool EnableValidate
        {
            get { return enableValidate; }
            set { enableValidate = value; }
        }

        #endregion

        private void target_Validating(object sender, CancelEventArgs e)
        {
            if (enableValidate)
            {
                // Setting Cancel on a failed check keeps the focus in the control until its value
                // passes.
                e.Cancel = !Validate(sender as Control);
            }
        }
        /// <summary>
        /// The property is looked up by name at run time. Controls that expose ErrorText show the
        /// message themselves, and all others get the ErrorProvider icon.
        /// </summary>
        private void ShowMessage(Control target, string message)
        {            
            Type type = target.GetType();
            PropertyInfo info = type.GetProperty("ErrorText");
            if (info == null)
            {
                errorProvider.SetError(target, message);
            }
            else
            {
                info.SetValue(target, message, null);
            }
        }
        private bool Validate(Control target)
        {
            // This clears every error the provider shows on every control, not just on this
            // target.
            errorProvider.Clear();
            object value = null;
            string prop = string.Empty;
            Type type = null;
            PropertyInfo p = null;

            // Any failure while reading the configured property, such as a name the control does
            // not have, which leaves p null, is turned into one generic exception.
            try
            {
                prop = GetTargetProperty(target);
                type = target.GetType();
                p = type.GetProperty(prop);
                value = p.GetValue(target, null);
            }
            catch { throw new Exception("ValidateController.TargetProperty 属性设置不正确!"); }

            #region

            // Formatting through {0} turns a null value into an empty string, and trimming makes
            // whitespace-only text count as empty. For example, AllowEmpty false with Text "   "
            // shows EmptyMessage.
            if (!GetAllowEmpty(target) && string.Format("{0}", value).Trim() == string.Empty)
            {
                ShowMessage(target, GetEmptyMessage(target));
                return false;
            }
            // A MaxLength of 0 means no limit. The length message gets MinLength as {0} and
            // MaxLength as {1}. For example, Min 2, Max 5 and "abcdef" fail with 6 > 5.
            if (GetMaxLength(target) != 0 && string.Format("{0}", value).Trim().Length > GetMaxLength(target))
            {
                ShowMessage(target, string.Format(GetLengthMessage(target), GetMinLength(target), GetMaxLength(target)));
                return false;
            }
            // A MinLength of 0 means no minimum. This test also runs on empty text, so with
            // MinLength 3 an empty value fails here even when empty input is allowed.
            if (GetMinLength(target) != 0 && string.Format("{0}", value).Trim().Length < GetMinLength(target))
            {
                ShowMessage(target, string.Format(GetLengthMessage(target), GetMinLength(target), GetMaxLength(target)));
                return false;
            }
            // Empty values that got past the length checks pass without any type or range test.
            if (string.Format("{0}", value).Trim() == string.Empty)
            {
                return true;
            }
            if (!CheckValueType(target, string.Format("{0}", value)))
            {
                ShowMessage(target, GetTypeMessage(target));
                return false;
            }

            // The getters return an empty string when no bound is set, so the trim is always
            // applied to a non-null string.
            string minValue = GetMinValue(target).Trim();
            string maxValue = GetMaxValue(target).Trim();

            switch (GetValueType(target))
            {
                case ValidateValueType.Integer:
                case ValidateValueType.Number:
                    // Here min holds the control's parsed value and max holds whichever bound is
                    // being compared. Integer values are also compared as decimal.
                    decimal max = 0;
                    decimal min = 0;
                    // The parse result can be ignored because CheckValueType has already confirmed
                    // the text parses.
                    decimal.TryParse(string.Format("{0}", value).Trim(), out min);
                    // Example: MaxValue "100" and value "150" give 150 > 100, so MaxValueMessage
                    // is shown with 100 as {0}. A bound that does not parse is silently skipped.
                    if (maxValue != string.Empty && decimal.TryParse(maxValue, out max))
                    {
                        if (min > max)
                        {
                            ShowMessage(target, string.Format(GetMaxValueMessage(target), max));
                            return false;
                        }
                    }
                    // The minimum bound is parsed into the same max variable. For example,
                    // MinValue "10" and value "5" fail, and 10 fills {0} of MinValueMessage.
                    if (minValue != string.Empty && decimal.TryParse(minValue, out max))
                    {
                        if (min < max)
                        {
                            ShowMessage(target, string.Format(GetMinValueMessage(target), max));
                            return false;
                        }
                    }
                    break;
                case ValidateValueType.DateTime:
                    // The initial Now values are always overwritten by the parses below. tMin
                    // holds the value and tMax holds the bound being compared.
                    DateTime tMax = System.DateTime.Now;
                    DateTime tMin = System.DateTime.Now;
                    System.DateTime.TryParse(string.Format("{0}", value).Trim(), out tMin);
                    if (maxValue != string.Empty && System.DateTime.TryParse(maxValue, out tMax))
                    {
                        if (tMin > tMax)
                        {
                            ShowMessage(target, string.Format(GetMaxValueMessage(target), tMax));
                            return false;
                        }
                    }
                    if (minValue != string.Empty && System.DateTime.TryParse(minValue, out tMax))
                    {
                        if (tMin < tMax)
                        {
                            ShowMessage(target, string.Format(GetMinValueMessage(target), tMax));
                            return false;
                        }
                    }
                    break;
                // Custom values get no range check.
                default:
                    break;
            }
            #endregion
            return true;
        }
        /// <summary>
        /// Integer must parse as long, Number as decimal and DateTime as a date; Custom accepts
        /// anything. For example, "12.5" passes Number but fails Integer.
        /// </summary>
        private bool CheckValueType(Control target, string value)
        {
            switch (GetValueType(target))
            {
                case ValidateValueType.Integer:
                    long intValue = 0;
                    return long.TryParse(string.Format("{0}", value).Trim(), out intValue);
                case ValidateValueType.Number:
                    decimal decValue = 0;
                    return decimal.TryParse(string.Format("{0}", value).Trim(), out decValue);
                case ValidateValueType.DateTime:
                    System.DateTime dateValue = System.DateTime.Now;
                    return System.DateTime.TryParse(string.Format("{0}", value).Trim(), out dateValue);
                default:
                    return true;
            }
        }
        public void SetTargetProperty(Control target, string value)
        {
            if (target != null)
            {
                hashTargetProperty[target] = value;
            }
        }

        /// <summary>
        /// An unset or null entry falls back to the Text property.
        /// </summary>
        public string GetTargetProperty(Control target)
        {
            string value = "Text";
            if (hashTargetProperty[target] != null) value = (string)hashTargetProperty[target];
            return value;
        }

        /// <summary>
        /// Besides storing the flag, this subscribes the Validating handler and places the control
        /// in the table that the public Validate walks.
        /// </summary>
        public void SetAllowEmpty(Control target, bool value)
        {
            if (target != null)
            {
                hashAllowEmpty[target] = value;
                target.Validating += new CancelEventHandler(target_Validating);
            }
        }

        /// <summary>
        /// Controls without an entry allow empty values.
        /// </summary>
        public bool GetAllowEmpty(Control target)
        {
            bool value = true;
            if (hashAllowEmpty[target] != null) value = (bool)hashAllowEmpty[target];
            return value;
        }

        public void SetEmptyMessage(Control target, string value)
        {
            if (target != null)
            {
                hashEmptyMessage[target] = value;
            }
        }

        public string GetEmptyMessage(Control target)
        {
            string value = string.Empty;
            if (hashEmptyMessage[target] != null) value = (string)hashEmptyMessage[target];
            return value;
        }

        /// <summary>
        /// A negative value throws. A value below the current MinLength lowers MinLength to match,
        /// so Min 5 then Max 3 leaves Min 3, and Max 0 resets Min to 0.
        /// </summary>
        public void SetMaxLength(Control target, int value)
        {
            if (value < 0)
            {
                throw new Exception("ValidateController.MaxLength 属性值必须大于零!");
            }
            if (value < GetMinLength(target)) SetMinLength(target, value);
            if (target != null)
            {
                hashMaxLength[target] = value;
            }
        }

        public int GetMaxLength(Control target)
        {
            int value = 0;
            if (hashMaxLength[target] != null) value = (int)hashMaxLength[target];
            return value;
        }

        /// <summary>
        /// A value above a nonzero MaxLength raises MaxLength to match, so Max 5 then Min 8 leaves
        /// Max 8. SetMaxLength then sees 8 is not below the old minimum, so the two setters do not
        /// call each other again.
        /// </summary>
        public void SetMinLength(Control target, int value)
        {
            if (value < 0)
            {
                throw new Exception("ValidateController.MinLength 属性值必须大于零!");
            }
            if (GetMaxLength(target) != 0 && value > GetMaxLength(target)) SetMaxLength(target, value);
            if (target != null)
            {
                hashMinLength[target] = value;
            }
        }

        public int GetMinLength(Control target)
        {
            int value = 0;
            if (hashMinLength[target] != null) value = (int)hashMinLength[target];
            return value;
        }

        public void SetLengthMessage(Control target, string value)
        {
            if (target != null)
            {
                hashLengthMessage[target] = value;
            }
        }

        public string GetLengthMessage(Control target)
        {
            string value = string.Empty;
            if (hashLengthMessage[target] != null) value = (string)hashLengthMessage[target];
            return value;
        }

        /// <summary>
        /// The type is stored first because CheckValueType reads it. Stored bounds that no longer
        /// parse as the new type are then cleared; for example, switching to DateTime drops a
        /// MaxValue of "100".
        /// </summary>
        public void SetValueType(Control target, ValidateValueType value)
        {
            if (target != null)
            {
                hashValueType[target] = value;

                string minValue = GetMinValue(target);
                string maxValue = GetMaxValue(target);
                if (minValue != string.Empty && !CheckValueType(target, minValue))
                {
                    SetMinValue(target, string.Empty);
                }
                if (maxValue != string.Empty && !CheckValueType(target, maxValue))
                {
                    SetMaxValue(target, string.Empty);
                }
            }
        }

        /// <summary>
        /// An unset entry is Custom, which disables both the type check and the range check.
        /// </summary>
        public ValidateValueType GetValueType(Control target)
        {
            ValidateValueType value = ValidateValueType.Custom;
            if (hashValueType[target] != null) value = (ValidateValueType)hashValueType[target];
            return value;
        }

        public void SetTypeMessage(Control target, string value)
        {
            if (target != null)
            {
                hashTypeMessage[target] = value;
            }
        }

        public string GetTypeMessage(Control target)
        {
            string value = string.Empty;
            if (hashTypeMessage[target] != null) value = (string)hashTypeMessage[target];
            return value;
        }

        /// <summary>
        /// The value is trimmed and must parse as the current ValueType, so ValueType has to be set
        /// before a typed bound or this throws. An empty string clears the bound.
        /// </summary>
        public void SetMaxValue(Control target, string value)
        {
            value = value.Trim();
            if (value != string.Empty && !CheckValueType(target, value))
            {
                throw new Exception("ValidateController.MaxValue 属性值类型必须与 ValidateController.ValueType 属性一致!");
            }
            if (target != null)
            {
                hashMaxValue[target] = value;
            }
        }

        public string GetMaxValue(Control target)
        {
            string value = string.Empty;
            if (hashMaxValue[target] != null) value = (string)hashMaxValue[target];
            return value;
        }

        public void SetMaxValueMessage(Control target, string value)
        {
            if (target != null)
            {
                hashMaxValueMessage[target] = value;
            }
        }

        public string GetMaxValueMessage(Control target)
        {
            string value = string.Empty;
            if (hashMaxValueMessage[target] != null) value = (string)hashMaxValueMessage[target];
            return value;
        }

        /// <summary>
        /// Same rule as SetMaxValue: the trimmed value must parse as the current ValueType, and an
        /// empty string means no lower bound.
        /// </summary>
        public void SetMinValue(Control target, string value)
        {
            value = value.Trim();
            if (value != string.Empty && !CheckValueType(target, value))
            {
                throw new Exception("ValidateController.MinValue 属性值类型必须与 ValidateController.ValueType 属性一致!");
            }
            if (target != null)
            {
                hashMinValue[target] = value;
            }
        }

        public string GetMinValue(Control target)
        {
            string value = string.Empty;
            if (hashMinValue[target] != null) value = (string)hashMinValue[target];
            return value;
        }

        public void SetMinValueMessage(Control target, string value)
        {
            if (target != null)
            {
                hashMinValueMessage[target] = value;
            }
        }

        public string GetMinValueMessage(Control target)
        {
            string value = string.Empty;
            if (hashMinValueMessage[target] != null) value = (string)hashMinValueMessage[target];
            return value;
        }
    }

    /// <summary>
    /// 值类型。
    /// </summary>
    public enum ValidateValueType
    {
        /// <summary>
        /// 整型。
        /// </summary>
        Integer,
        /// <summary>
        /// 数值。
        /// </summary>
        Number,
        /// <summary>
        /// 日期时间。
        /// </summary>
        DateTime,
        /// <summary>
        /// 自定义。
        /// </summary>
        Custom,
        /// <summary>
        /// All these aliases equal Custom, so any of them behaves exactly as Custom does.
        /// </summary>
        String = Custom,
        None = Custom,
        Default = Custom,
        Other = Custom,
        Void = Custom,
        PlainText = Custom,
        Username = Custom,
        Any = Custom
    }
}
