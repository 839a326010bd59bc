/*
 * Holds the widths of the four sides plus two modifiers that let the top and bottom grow by the
 * device's safe-area heights. Every public setter funnels its change through
 * NotifyPropertyChanged, and All fans out to the four side setters, so one assignment can raise up
 * to four events. ApplyVMarginConsideration adds two ModifierHeight lookups against an
 * iDeviceInfo. Clone writes the backing fields directly, so the copy is built without raising any
 * event.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace com.zalvono.ui
{
    /// <summary>
    /// Margin, padding or border widths of the four sides. Each setter raises PropertyChanged only
    /// when the value differs.
    /// </summary>
    [Serializable]
    public class Thickness : INotifyPropertyChanged
    {
        /// <summary>
        /// The field target puts NonSerialized on the event's backing field, so binary
        /// serialization does not drag subscribers into the serialized graph.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Clone writes these fields directly; any other write goes through a setter so listeners
        /// hear it.
        /// </summary>
        private double pLeft;
        private double pTop;
        private double pRight;
        private double pBottom;
        private enumHeightModifier pTopModifier;
        private enumHeightModifier pBottomModifier;

        /// <summary>
        /// XML deserialization and Clone both need this constructor; Parent stays null until
        /// someone assigns it.
        /// </summary>
        public Thickness()
        {
        }

        public Thickness(Layout parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// The layout this thickness belongs to.
        /// </summary>
        [XmlIgnore]
        public Layout Parent { get; set; }

        /// <summary>
        /// DefaultValue only lets the serializer or designer skip a value equal to 0; it does not
        /// set the field, which starts at 0 as every double field does.
        /// </summary>
        [DefaultValue(0.0)]
        public double Left
        {
            get { return pLeft; }
            set
            {
                // The comparison is exact: assigning 1.0 twice raises one event, while NaN never
                // equals itself, so assigning NaN raises an event every time.
                if (pLeft != value)
                {
                    pLeft = value;
                    NotifyPropertyChanged("Left");
                }
            }
        }

        [DefaultValue(0.0)]
        public double Top
        {
            get { return pTop; }
            set
            {
                if (pTop != value)
                {
                    pTop = value;
                    NotifyPropertyChanged("Top");
                }
            }
        }

        [DefaultValue(0.0)]
        public double Right
        {
            get { return pRight; }
            set
            {
                if (pRight != value)
                {
                    pRight = value;
                    NotifyPropertyChanged("Right");
                }
            }
        }

        [DefaultValue(0.0)]
        public double Bottom
        {
            get { return pBottom; }
            set
            {
                if (pBottom != value)
                {
                    pBottom = value;
                    NotifyPropertyChanged("Bottom");
                }
            }
        }

        /// <summary>
        /// The common value of the four sides, or null when they differ. Setting a value sets all
        /// four; setting null changes nothing.
        /// </summary>
        [XmlIgnore]
        public double? All
        {
            get
            {
                // Example: sides 8, 8, 8, 8 give 8; sides 8, 4, 4, 4 give null.
                if (pLeft == pTop && pLeft == pRight && pLeft == pBottom) return pLeft;
                return null;
            }
            set
            {
                // Writing back a null read from mixed sides is therefore harmless. Each side goes
                // through its own setter, so All = 5 on sides 5, 0, 0, 0 raises Top, Right and
                // Bottom, three events.
                if (value == null) return;
                Left = value.Value;
                Top = value.Value;
                Right = value.Value;
                Bottom = value.Value;
            }
        }

        /// <summary>
        /// Left plus Right.
        /// </summary>
        [XmlIgnore]
        public double Horizontal
        {
            // LinearLayout.GetAreaHeight2 subtracts this from its own ActualWidth to size a child
            // that has no ActualWidth yet.
            get { return pLeft + pRight; }
        }

        /// <summary>
        /// Lets the top side grow by a safe-area height (see ApplyVMarginConsideration).
        /// </summary>
        [DefaultValue(enumHeightModifier.None)]
        public enumHeightModifier TopModifier
        {
            get { return pTopModifier; }
            set
            {
                if (pTopModifier != value)
                {
                    pTopModifier = value;
                    NotifyPropertyChanged("TopModifier");
                }
            }
        }

        [DefaultValue(enumHeightModifier.None)]
        public enumHeightModifier BottomModifier
        {
            get { return pBottomModifier; }
            set
            {
                if (pBottomModifier != value)
                {
                    pBottomModifier = value;
                    NotifyPropertyChanged("BottomModifier");
                }
            }
        }

        /// <summary>
        /// Extra vertical space from TopModifier and BottomModifier, with the same rules as
        /// Layout.ApplyHeightModifier.
        /// </summary>
        public double ApplyVMarginConsideration(iDeviceInfo deviceInfo, bool ShiftStatusBar)
        {
            // Example: top IncreaseForHeaderSafeArea, bottom IncreaseForFooterSafeArea, header
            // height 44 and footer height 34 give 78, or 34 when ShiftStatusBar is true.
            return ModifierHeight(pTopModifier, deviceInfo, ShiftStatusBar) + ModifierHeight(pBottomModifier, deviceInfo, ShiftStatusBar);
        }

        private static double ModifierHeight(enumHeightModifier modifier, iDeviceInfo deviceInfo, bool ShiftStatusBar)
        {
            switch (modifier)
            {
                case enumHeightModifier.IncreaseForFooterSafeArea:
                    return deviceInfo.HeightForSafeAreaFooter;
                case enumHeightModifier.IncreaseForHeaderSafeArea:
                    // ShiftStatusBar only cancels the header case; the footer height is added
                    // whatever the flag says.
                    return ShiftStatusBar ? 0.0 : deviceInfo.HeightForSafeAreaHeader;
            }
            // None, and any modifier not listed above, adds nothing.
            return 0.0;
        }

        /// <summary>
        /// Copy of the sides and modifiers, without Parent and listeners.
        /// </summary>
        public Thickness Clone()
        {
            // The new instance has no Parent and no listeners, so a caller that needs
            // notifications must set Parent and subscribe again.
            Thickness c = new Thickness();
            c.pLeft = pLeft;
            c.pTop = pTop;
            c.pRight = pRight;
            c.pBottom = pBottom;
            c.pTopModifier = pTopModifier;
            c.pBottomModifier = pBottomModifier;
            return c;
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            // With no subscriber the event field is null, so nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
