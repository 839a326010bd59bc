/*
 * Holds the state for a picker that chooses one value from each of two lists: a title, the chosen
 * left and right values, and the lists of choices built from them. The constructor stores its
 * arguments and then calls Prepare. Prepare fills the left list with whole numbers whose range
 * depends on Type and on the unit set in the session's app settings, and fills the right list with
 * the digits 0 to 9. The entries that match the starting values are flagged and kept as
 * StartSelectedValueLeft and StartSelectedValueRight. Later changes to either selected value raise
 * OnValueChanged with both values.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class DoubleValueSelectorDT
    {

        #region "fields"

        ZALVONOApplication pEXAApplication;


        /// <summary>
        /// Backing fields for SelectedValueLeft and SelectedValueRight; both are passed to
        /// OnValueChanged whenever either one changes.
        /// </summary>
        object pSelectedValueLeft = null;
        object pSelectedValueRight = null;

        /// <summary>
        /// Handlers always receive both current values, whichever side changed.
        /// </summary>
        public delegate void ValueChangedEventHandler(object ValueLeft, object ValueRight);
        public event ValueChangedEventHandler OnValueChanged;

        /// <summary>
        /// Prepare reads the length and weight unit settings through this client, so it must be set
        /// before Prepare runs.
        /// </summary>
        KMClient pKMClient = null;

        #endregion

        #region "constructor"

        /// <summary>
        /// ActualValueLeft and ActualValueRight are the starting choices and must be null or boxed
        /// ints, because Prepare unboxes them. Setting them here goes through the setters, but no
        /// handler can be attached yet, so no OnValueChanged is raised.
        /// </summary>
        public DoubleValueSelectorDT(string Title, object ActualValueLeft, object ActualValueRight, enumDoubleValueSelectorType Type)
        {

            pKMClient = KMCore.GetClient();

            pEXAApplication = ZALVONOApplication.GetInstance();

            this.Title = Title;
            this.SelectedValueLeft = ActualValueLeft;
            this.SelectedValueRight = ActualValueRight;
            // Type and both values are assigned before Prepare because Prepare switches on Type
            // and compares each candidate against the selected values.
            this.Type = Type;

            Prepare();
        }

 
        #endregion
        /// <summary>
        /// Description of the dialog
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title { get; private set; }


 /// <summary>
 /// Gets the avaiable left values.
 /// </summary>
 /// <value>
 /// The avaiable values left.
 /// </value>
        public List<ValueDT> AvaiableValuesLeft { get; private set; }

        /// <summary>
        /// Gets the avaiable right values.
        /// </summary>
        /// <value>
        /// The avaiable right values.
        /// </value>
        public List<ValueDT> AvaiableValuesRight { get; private set; }

        /// <summary>
        /// Gets the start selected value left.
        /// </summary>
        /// <value>
        /// The start selected value left.
        /// </value>
        public ValueDT StartSelectedValueLeft { get; private set; }

        /// <summary>
        /// Gets the start selected value right.
        /// </summary>
        /// <value>The start selected value right.</value>
        public ValueDT StartSelectedValueRight { get; private set; }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        public enumDoubleValueSelectorType Type { get; private set; }

        /// <summary>
        /// Gets or sets the selected value left.
        /// </summary>
        /// <value>
        /// The selected value left.
        /// </value>
        public object SelectedValueLeft
        {

            set
            {
                // object != compares references, so two separately boxed equal numbers count as a
                // change and raise OnValueChanged, while assigning the same reference, or null
                // twice, does not.
                if (pSelectedValueLeft != value)
                {
                    pSelectedValueLeft = value;

                    NotifyOnValueChanged();
                }
            }

            get
            {
                return pSelectedValueLeft;
            }

        }


        /// <summary>
        /// Gets or sets the selected value rigth.
        /// </summary>
        /// <value>
        /// The selected value rigth.
        /// </value>
        public object SelectedValueRight
        {

            set
            {
                // Uses the same reference check as the left setter, and a change here also reports
                // both values.
                if (pSelectedValueRight != value)
                {
                    pSelectedValueRight = value;

                    NotifyOnValueChanged();
                }
            }

            get
            {
                return pSelectedValueRight;
            }

        }


        void Prepare()
        {

            // The lists are created before the switch, so they are empty rather than null when
            // Type matches no case.
            AvaiableValuesLeft = new List<ValueDT>();
            AvaiableValuesRight = new List<ValueDT>();


            switch (this.Type)
            {
                case enumDoubleValueSelectorType.typeLength:
                    int minLengthValue = 1;
                    int maxLengthValue = 200;

                    // Imperial length narrows the left range to 1..78 instead of 1..200.
                    if(pKMClient.KMSession.AppSettings.LengthUnit == MeasurementUnitLength.Imperial)
                    {
                        maxLengthValue = 78;
                    }

                    //LEFT VALUE
                    for (int i = minLengthValue; i <= maxLengthValue; i++)
                    {

                        int Value = i;
                        int DisplayValue = i;

                        // The (int) unboxing throws InvalidCastException unless the value is a
                        // boxed int. Example: with metric length and 175, entry 175 at index 174
                        // is flagged. With imperial units, 175 is outside 1..78, so nothing is
                        // flagged and StartSelectedValueLeft stays null.
                        if (SelectedValueLeft != null && DisplayValue == (int)SelectedValueLeft)
                        {
                            StartSelectedValueLeft = new ValueDT(Value.ToString(), DisplayValue, true);
                            AvaiableValuesLeft.Add(StartSelectedValueLeft);
                        }
                        else
                        {
                            AvaiableValuesLeft.Add(new ValueDT(Value.ToString(), DisplayValue, false));
                        }
                    }

                    //RIGHT VALUE
                    for (int i = 0; i <= 9; i++)
                    {

                        // The right list holds the digits 0 to 9 for every type, so a starting
                        // right value outside that range flags nothing.
                        int Value = i;
                        int DisplayValue = i;

                        if (SelectedValueRight != null && DisplayValue == (int)SelectedValueRight)
                        {
                            StartSelectedValueRight = new ValueDT(Value.ToString(), DisplayValue, true);
                            AvaiableValuesRight.Add(StartSelectedValueRight);
                        }
                        else
                        {
                            AvaiableValuesRight.Add(new ValueDT(Value.ToString(), DisplayValue, false));
                        }
                    }

                     break;

                case enumDoubleValueSelectorType.typeWeight:

                    int minWeightValue = 1;
                    int maxWeightValue = 150;

                    // Pounds widen the left range to 1..330 instead of 1..150.
                    if (pKMClient.KMSession.AppSettings.WeightUnit == MeasurementUnitWeight.Pound)
                    {
                        maxWeightValue = 330;
                    }


                    //LEFT VALUE
                    for (int i = minWeightValue; i <= maxWeightValue; i++)
                    {

                        int Value = i;
                        int DisplayValue = i;

                        if (SelectedValueLeft != null && DisplayValue == (int)SelectedValueLeft)
                        {
                            StartSelectedValueLeft = new ValueDT(Value.ToString(), DisplayValue, true);
                            AvaiableValuesLeft.Add(StartSelectedValueLeft);
                        }
                        else
                        {
                            AvaiableValuesLeft.Add(new ValueDT(Value.ToString(), DisplayValue, false));
                        }
                    }

                    //RIGHT VALUE
                    for (int i = 0; i <= 9; i++)
                    {

                        int Value = i;
                        int DisplayValue = i;

                        if (SelectedValueRight != null && DisplayValue == (int)SelectedValueRight)
                        {
                            StartSelectedValueRight = new ValueDT(Value.ToString(), DisplayValue, true);
                            AvaiableValuesRight.Add(StartSelectedValueRight);
                        }
                        else
                        {
                            AvaiableValuesRight.Add(new ValueDT(Value.ToString(), DisplayValue, false));
                        }
                    }

                    break;
            }
        }

        void NotifyOnValueChanged()
        {
            // The null check skips raising the event when no handler is attached, as during the
            // constructor.
            if (OnValueChanged != null) OnValueChanged(pSelectedValueLeft, pSelectedValueRight);
        }
    }

}
