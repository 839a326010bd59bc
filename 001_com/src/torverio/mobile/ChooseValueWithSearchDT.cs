/*
 * Holds the state of a single-choice list: a title, one ValueDT per supplied option, and the
 * currently selected ValueDT. It raises OnValueChanged each time SelectedValueDT is assigned,
 * including during construction.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.torverio.mobile
{
    public class ChooseValueWithSearchDT
    {

        private ValueDT pSelectedValueDT;

        public string Title { get; private set; }
        public List<ValueDT> AvaiableValues { get; private set; }
        public ValueDT SelectedValueDT
        {
            get
            {
                return pSelectedValueDT;
            }
            set
            {
                pSelectedValueDT = value;
                // Raised on every assignment, even when the same value is assigned again.
                NotifyOnValueChanged();
            }
        }

        public event EventHandler OnValueChanged;

        public ChooseValueWithSearchDT(string Title, object ActualValue, List<object> AvailableValues)
        {
            this.Title = Title;
            this.AvaiableValues = new List<ValueDT>();

            foreach (object avaiableValue in AvailableValues)
            {
                // The == here compares object references, so an option is preselected only when it
                // is the very same instance as ActualValue; a null ActualValue preselects nothing.
                if (ActualValue != null && ActualValue == avaiableValue)
                {
                    this.SelectedValueDT = new ValueDT(avaiableValue.ToString(), avaiableValue, true);
                    this.AvaiableValues.Add(this.SelectedValueDT);
                }
                else
                {
                    this.AvaiableValues.Add(new ValueDT(avaiableValue.ToString(), avaiableValue, false));
                }
            }
        }

        private void NotifyOnValueChanged()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged(this, EventArgs.Empty);
            }
        }

    }
}
