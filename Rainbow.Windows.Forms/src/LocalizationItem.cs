/*
 * Holds one translation entry: the name of a control, the name of one of its properties and the
 * text to put there, and joins the first two into a dotted lookup key. It stores only strings, so
 * it serializes without holding a reference to the control itself.
 */
using System;
using System.Windows.Forms;

namespace Rainbow.Windows.Forms
{
    /// <summary>
    /// 本地化项目
    /// </summary>
    [Serializable]
    public class LocalizationItem
    {
        #region 构造函数
        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizationItem"/> class.
        /// </summary>
        public LocalizationItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizationItem"/> class.
        /// </summary>
        /// <param name="targetName">Name of the target.</param>
        /// <param name="targetProperty">The target property.</param>
        /// <param name="text">The text.</param>
        public LocalizationItem(string targetName, string targetProperty, string text)
        {
            this.targetName = targetName;
            this.targetProperty = targetProperty;
            this.text = text;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizationItem"/> class.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="targetProperty">The target property.</param>
        /// <param name="text">The text.</param>
        public LocalizationItem(Control target, string targetProperty, string text)
        {
            // Only the control's Name is kept and the control itself is not stored, so renaming
            // the control afterwards leaves this entry with the old name; a null control throws
            // here.
            targetName = target.Name;
            this.targetProperty = targetProperty;
            this.text = text;
        }
        #endregion
        #region 属性

        /// <summary>
        /// The three fields start as empty strings rather than null, so Key formats without nulls
        /// on a default-constructed item unless a setter assigns null.
        /// </summary>
        private string targetName = string.Empty;
        /// <summary>
        /// Gets or sets the name of the target.
        /// </summary>
        /// <value>The name of the target.</value>
        public string TargetName
        {
            get { return targetName; }
            set { targetName = value; }
        }

        private string targetProperty = string.Empty;
        /// <summary>
        /// Gets or sets the target property.
        /// </summary>
        /// <value>The target property.</value>
        public string TargetProperty
        {
            get { return targetProperty; }
            set { targetProperty = value; }
        }

        private string text = string.Empty;
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        /// <summary>
        /// 本地化关键字
        /// </summary>
        public string Key
        {
            // Joins name and property with a dot as they stand, with no escaping; e.g. target
            // "btnOk" and property "Text" give "btnOk.Text".
            get { return string.Format("{0}.{1}", targetName, targetProperty); }
        }
        #endregion
    }
}
