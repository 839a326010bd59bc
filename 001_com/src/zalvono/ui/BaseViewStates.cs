/*
 * Defines named view states, each with a list of modifiers, plus a list-backed collection that
 * holds them. A modifier names a target, a property and a value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.zalvono.ui
{
    [XmlInclude(typeof(BaseViewStateModifier))]
    public class BaseViewState
    {
        /// <summary>
        /// A new GUID is generated in each constructor. GUID is XmlIgnore, so a deserialized state
        /// gets a fresh GUID rather than its saved one.
        /// </summary>
        private string pGUID;
        private BaseViewStateModifierCollection pModifiers;
        public string StateName { get; set; }

        public BaseViewState()
        {
            pGUID = Guid.NewGuid().ToString();
            pModifiers = new BaseViewStateModifierCollection();
        }

        [BrowsableAttribute(false)]
        [XmlIgnore()]
        public string GUID
        {
            get { return pGUID; }
            set { pGUID = value; }
        }
        public BaseViewStateModifierCollection Modifiers
        {
            get { return pModifiers; }
        }

        public override string ToString()
        {
            return StateName;
        }

        /// <summary>
        /// Builds a new instance on every read, each with its own GUID. Compare against it by
        /// StateName, not by reference.
        /// </summary>
        public static BaseViewState None { get
            {
                return new BaseViewState() { StateName = "<None>" };
            }
        }
    }

    public class BaseViewStateCollection : IEnumerable
    {
        private List<BaseViewState> lstModifiers = new List<BaseViewState>();
        /// <summary>
        /// Casts to BaseViewState, throwing InvalidCastException for any other type. This gives
        /// XmlSerializer the Add(object) it uses on non-generic enumerables.
        /// </summary>
        public void Add(object Item)
        {
            Add((BaseViewState)Item);
        }
        public void Add(BaseViewState Item)
        {
            lstModifiers.Add(Item);
        }
        public void Remove(BaseViewState Item)
        {
            lstModifiers.Remove(Item);
        }

        public BaseViewState this[int Index]
        {
            get
            {
                return lstModifiers[Index];
            }
        }

        public void Clear()
        {
            lstModifiers.Clear();
        }


        public IEnumerator GetEnumerator()
        {
            return lstModifiers.GetEnumerator();
        }

        public int Count
        {
            get
            {
                return lstModifiers.Count;
            }
        }
    }

    /// <summary>
    /// Like BaseViewState, each instance gets a fresh GUID that is excluded from XML.
    /// </summary>
    public class BaseViewStateModifier
    {
        private string pGUID;
        public BaseViewStateModifier()
        {
            pGUID = Guid.NewGuid().ToString();
        }
        [BrowsableAttribute(false)]
        [XmlIgnore()]
        public string GUID
        {
            get { return pGUID; }
            set { pGUID = value; }
        }
        public string Target { get; set; }
        public string PropertyName { get; set; }
        /// <summary>
        /// Typed as object, so any value type must be declared to XmlSerializer for the XML to
        /// round-trip.
        /// </summary>
        public object Value { get; set; }
    }
}
