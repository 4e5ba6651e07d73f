/*
 * Groups localization items under a name and a type, built empty, from two strings, or from a
 * WinForms control's name and runtime type; the pair forms a lookup key.
 */
using System;
using System.Collections.Generic;

namespace Rainbow.Windows.Forms
{
    [Serializable]
    public class LocalizationGroup
    {
        /// <summary>
        /// Never replaced, so callers fill the list returned by Items.
        /// </summary>
        private List<LocalizationItem> items = new List<LocalizationItem>();
        private string groupName = string.Empty;
        private string groupType = string.Empty;

        public LocalizationGroup()
        {
        }

        public LocalizationGroup(string groupName, string groupType)
        {
            this.groupName = groupName;
            this.groupType = groupType;
        }

        public LocalizationGroup(System.Windows.Forms.Control groupTarget)
        {
            this.groupName = groupTarget.Name;
            // Uses the control's runtime type, not its declared one.
            this.groupType = groupTarget.GetType().FullName;
        }

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
        public string GroupType
        {
            get { return groupType; }
            set { groupType = value; }
        }

        public List<LocalizationItem> Items
        {
            get { return items; }
        }

        public string Key
        {
            // For example, "System.Windows.Forms.Button" and "okButton" give
            // "System.Windows.Forms.Button.okButton"; the empty defaults give ".".
            get { return string.Format("{0}.{1}", groupType, groupName); }
        }
    }
}
