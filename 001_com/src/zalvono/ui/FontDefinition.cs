/*
 * Keeps a registry of font files addressed by name, weight and italic flag. FontDefinition builds
 * the registration key from those three values, and FontDefinitionCollection stores each
 * definition once under that key in a dictionary. A parallel list keeps insertion order for
 * indexing and enumeration.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace com.zalvono.ui
{
    public class FontDefinition
    {
        public string Name { get; set; }
        public enumFontWeights Weight { get; set; }
        public bool Italic { get; set; }
        public string TTFFilename { get; set; }
        /// <summary>
        /// Example: the name "Body" in italic gives "Body::", then the weight's ToString(), then
        /// "::I". GetRegistrationKey builds the same string without an instance, so lookups match.
        /// </summary>
        public string RegistrationKey { get { return Name + "::" + Weight.ToString() + "::" + (Italic ? "I" : "N"); } }



        public static string GetRegistrationKey(string Name, enumFontWeights Weight, bool Italic)
        {
            
            return Name + "::" + Weight.ToString() + "::" + (Italic ? "I" : "N");
        }
    }
    
    public class FontDefinitionCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// Both containers must stay in step, which is why every Add and Remove touches both.
        /// </summary>
        Dictionary<string, FontDefinition> dicWidgets = new Dictionary<string, FontDefinition>();
        List<FontDefinition> lstWidgets = new List<FontDefinition>();

        public FontDefinitionCollection()
        {

        }

        /// <summary>
        /// Casts and forwards, so an argument of any other type throws InvalidCastException;
        /// together with IEnumerable, this lets collection initializers fill the collection.
        /// </summary>
        public void Add(Object fontDefinition)
        {
            Add((FontDefinition)fontDefinition);
        }

        /// <summary>
        /// Looks in the dictionary, which is keyed by registration key, so the argument must be a
        /// full key as built by GetRegistrationKey, not a bare font name.
        /// </summary>
        public bool Contains(string Name)
        {
            return dicWidgets.ContainsKey(Name);
        }


        public void Clear()
        {
            // Walks from the end so that removing items does not shift the indexes still to be
            // visited.
            for (int i = this.Count - 1; i >= 0; i--)
            {
                this.Remove(this[i]);
            }
        }

        public void Add(FontDefinition fontDefinition)
        {
            // A second definition with the same key is ignored, and the first one registered
            // stays.
            if (!dicWidgets.ContainsKey(fontDefinition.RegistrationKey))
            {
                dicWidgets.Add(fontDefinition.RegistrationKey, fontDefinition);
                lstWidgets.Add(fontDefinition);
            }
        }

        public void Register(string Name, enumFontWeights Weight, bool Italic, string TTFFilename)
        {
            var fnt = new FontDefinition();
            fnt.Name = Name;
            fnt.Weight = Weight;
            fnt.Italic = Italic;
            fnt.TTFFilename = TTFFilename;
            Add(fnt);
        }

        public void Remove(FontDefinition fontDefinition)
        {
            dicWidgets.Remove(fontDefinition.RegistrationKey);
            lstWidgets.Remove(fontDefinition);
        }



        public int Count
        {
            get
            {
                return lstWidgets.Count;
            }
        }

        public FontDefinition this[string RegistrationKey]
        {
            get
            {
                // Throws KeyNotFoundException for an unknown key.
                return dicWidgets[RegistrationKey];
            }
        }
        public FontDefinition this[Int32 Index]
        {
            get
            {
                return lstWidgets[Index];
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)lstWidgets.GetEnumerator();
        }
    }
}
