/*
 * Keeps named style objects in a list-backed collection that can be counted, indexed, enumerated
 * and filled through Add, and a StyleDescriptor prints as its name.
 */
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;

namespace com.core
{
    public class StyleDescriptor
    {
        public string Name { get; set; }
        public object Style { get; set; }
        public StyleDescriptor() { }
        public StyleDescriptor(string Name, object Style)
        {
            this.Name = Name;
            this.Style = Style;
        }
        public override string ToString()
        {
            return Name;
        }
    }


    [System.Xml.Serialization.XmlInclude(typeof(StyleDescriptor))]
    public class StyleDescriptorCollection : System.Collections.IEnumerable
    {
        List<StyleDescriptor> pList;
        public StyleDescriptorCollection()
        {
            pList = new List<StyleDescriptor>();
        }

        public int Count
        {
            get { return pList.Count; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any item that is not a StyleDescriptor, while
        /// null passes the cast and is stored in the list.
        /// </summary>
        public void Add(object item)
        {
            this.Add((StyleDescriptor)item);
        }
        public void Add(StyleDescriptor item)
        {
            pList.Add(item);
        }

        /// <summary>
        /// Read-only access by position, and an index outside 0 to Count minus 1 throws
        /// ArgumentOutOfRangeException from the list.
        /// </summary>
        public StyleDescriptor this[int Index]
        {
            get { return pList[Index]; }
        }

        public string BaseType { get; set; }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return pList.GetEnumerator();
        }
    }

}
