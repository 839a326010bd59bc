/*
 * Collects the names of properties changed between BeginEdit and EndEdit, then raises
 * PropertiesChanged once at the end with the distinct names in first-change order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.torverio.mobile
{
    public class IPropertiesChangeItem
    {
        protected List<string> pEditingChangedProperties = null;

        public event PropertiesChangedEventHandler PropertiesChanged;

        /// <summary>
        /// Starts a fresh list, discarding names from any edit not yet ended.
        /// </summary>
        public void BeginEdit(string SourceProc)
        {
            this.pEditingChangedProperties = new List<string>();
        }

        public void EndEdit()
        {
            List<String> hToBeNotified = this.pEditingChangedProperties;
            // Cleared before the event is raised, so handlers start with no open edit.
            this.pEditingChangedProperties = null;
            this.NotifyPropertiesChanged(hToBeNotified);
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            // Outside an edit the list is null and the name is dropped.
            List<string> hToBeNotified = this.pEditingChangedProperties;
            if (hToBeNotified != null)
                if (hToBeNotified.Contains(propertyName) == false)
                    hToBeNotified.Add(propertyName);
        }

        protected void NotifyPropertiesChanged(List<string> listToNotify)
        {
            if (listToNotify != null)
                if (listToNotify.Count > 0)
                    if (this.PropertiesChanged != null)
                        PropertiesChanged(this, listToNotify);
        }
    }
}
