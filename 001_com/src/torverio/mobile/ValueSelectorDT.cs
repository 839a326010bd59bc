/*
 * Builds the option list for a value picker and holds the picked value. Each constructor stores
 * title, current value, kind and time zone, then calls Prepare. Prepare fills AvaiableValues with
 * ValueDT entries for 1–200, 1–150 or the last 61 days, flags the entry equal to the current value
 * and keeps it in StartSelectedValue. A dialog later writes the user's choice into SelectedValue,
 * whose setter raises OnValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using TimeZoneConverter;

namespace com.torverio.mobile
{
    public class ValueSelectorDT
    {
        #region Events & Delegates

        public delegate void ValueChangedEventHandler(object Value);

        public event ValueChangedEventHandler OnValueChanged;

        #endregion

        #region Attributes

        ZALVONOApplication pEXAApplication;
        object pSelectedValue;
        KMClient pKMClient;

        #endregion

        #region Properties

        public string Title { get; private set; }
        public List<ValueDT> AvaiableValues { get; private set; }
        public ValueDT StartSelectedValue { get; private set; }
        public enumValueSelectorType Type { get; private set; }
        public TimeZoneInfo TZInfo { get; private set; }

        /// <summary>
        /// The setter's != on object compares references, so assigning a freshly boxed int equal in
        /// value to the old one still counts as a change and raises OnValueChanged.
        /// </summary>
        public object SelectedValue { 
            get
            {
                return pSelectedValue;
            }
            set
            {
                if (pSelectedValue != value)
                {
                    pSelectedValue = value;
                    NotifyOnValueChanged();
                }
            } 
        }

        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Takes 'today' for the date list from the device's local zone. Title, value and Type must
        /// be set before Prepare, which reads all three.
        /// </summary>
        public ValueSelectorDT(string Title, object ActualValue, enumValueSelectorType Type)
        {
            pKMClient = KMCore.GetClient();
            pEXAApplication = ZALVONOApplication.GetInstance();

            this.Title = Title;
            this.SelectedValue = ActualValue;
            this.Type = Type;
            this.TZInfo = TimeZoneInfo.Local;

            Prepare();
        }

        /// <summary>
        /// Same as the other constructor, but 'today' is taken in the given zone, which can differ
        /// by a day from the local date.
        /// </summary>
        public ValueSelectorDT(string Title, object ActualValue, enumValueSelectorType Type, TimeZoneInfo TZInfo)
        {
            pKMClient = KMCore.GetClient();
            pEXAApplication = ZALVONOApplication.GetInstance();

            this.Title = Title;
            this.SelectedValue = ActualValue;
            this.Type = Type;
            this.TZInfo = TZInfo;

            Prepare();
        }

        #endregion

        #region Execution

        /// <summary>
        /// Rebuilds AvaiableValues from scratch. A Type not handled by the switch leaves the list
        /// empty, and StartSelectedValue stays null when no entry equals SelectedValue.
        /// </summary>
        void Prepare()
        {
            AvaiableValues = new List<ValueDT>();

            switch(Type)
            {
                case enumValueSelectorType.typeLength:

                    // i runs from 1 to 200 inclusive, giving 200 entries labelled with the
                    // number's text and valued by the number.
                    for (int i = 1; i < 201; i++)
                    {
                        int intValue = i;
                        string strValue = i.ToString();
                    
                        // Unboxing with (int) needs SelectedValue to hold an int. A value of 0 or
                        // above 200 matches nothing, so no entry starts selected.
                        if (SelectedValue != null && intValue == (int)SelectedValue)
                        {
                            StartSelectedValue = new ValueDT(strValue, intValue, true);
                            AvaiableValues.Add(StartSelectedValue);
                        }
                        else
                        {
                            AvaiableValues.Add(new ValueDT(strValue, intValue, false));
                        }
                    }
                    break;

                case enumValueSelectorType.typeWeight:

                    int IntFrom = 1;
                    int IntTo = 150;

                    // Inclusive bounds, so 1 to 150 yields 150 entries, built the same way as the
                    // length list.
                    for (int i = IntFrom; i <= IntTo; i++)
                    {

                        int intValue = i;
                        int InternalintValue = i;

                        if (SelectedValue != null && InternalintValue == (int)SelectedValue)
                        {
                            StartSelectedValue = new ValueDT(intValue.ToString(), InternalintValue, true);
                            AvaiableValues.Add(StartSelectedValue);
                        }
                        else
                        {
                            AvaiableValues.Add(new ValueDT(intValue.ToString(), InternalintValue, false));
                        }
                    }

                    break;

                case enumValueSelectorType.typeDate:
                    CultureInfo TheCo = ViewHelper.GetCultureInfoAccordingToDictionary();
                    var DateFormat = TheCo.DateTimeFormat.MonthDayPattern;

                    // The current UTC instant is converted to TZInfo and the time is dropped, so
                    // 'today' follows the chosen zone.
                    DateTime ToDay = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, TZInfo).Date;
                    
                    // i = 0 gives today and i = 60 the day 60 days earlier, so the 61 entries run
                    // newest first.
                    for (int i = 0; i < 61; i++)
                    {                        
                        DateTime TmpDate = ToDay - TimeSpan.FromDays(i);
                        
                        // Only calendar dates are compared. SelectedValue must be a non-null
                        // DateTime here, and a date older than 60 days or in the future leaves
                        // nothing flagged.
                        if (TmpDate.Date == ((DateTime)SelectedValue).Date)
                        {   
                            // Today's entry shows the localized 'today_upcase' text instead of a
                            // date; other days use the culture's month-day pattern.
                            if(TmpDate.Date.Equals(ToDay))
                            {
                                StartSelectedValue = new ValueDT(pEXAApplication.GetTText(null, "today_upcase"), TmpDate, true);
                                AvaiableValues.Add(StartSelectedValue);
                            }
                            else
                            {
                                StartSelectedValue = new ValueDT(TmpDate.ToString(DateFormat, TheCo), TmpDate, true);
                                AvaiableValues.Add(StartSelectedValue);
                            }
                        }
                        else
                        {
                            if (TmpDate.Date.Equals(ToDay))
                            {
                                AvaiableValues.Add(new ValueDT(pEXAApplication.GetTText(null, "today_upcase"), TmpDate, false));
                            }
                            else
                            {
                                AvaiableValues.Add(new ValueDT(TmpDate.ToString(DateFormat, TheCo), TmpDate, false));
                            }
                        }
                    }

                    break;
            }
        }

        void NotifyOnValueChanged()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged(this.pSelectedValue);
            }
        }
        
        #endregion
    }
}
