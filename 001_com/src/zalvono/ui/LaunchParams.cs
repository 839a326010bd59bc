/*
 * Holds named launch values of mixed types in one dictionary. Writers add a name or overwrite it.
 * Readers return a default when the name is missing and cast or parse otherwise. ToString joins
 * the pairs as name=value separated by "&".
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace com.zalvono.ui
{
    public class LaunchParams : iZALVONOLaunchParams, IEnumerable
    {
        private Dictionary<string, object> pParams;

        public LaunchParams()
        {
            Init();
        }
        private void Init()
        {
            pParams = new Dictionary<string, object>();
        }
        public string ReadString(string Name)
        {
            if (pParams.ContainsKey(Name))
            {
                // A direct cast, so a value stored under this name with WriteInt or WriteDateTime
                // throws InvalidCastException.
                return (string)pParams[Name];
            }
            return null;
        }

        public int ReadInt(string key)
        {
            if (pParams.ContainsKey(key))
            {
                // Returns 0 both for a missing name and for a stored 0; a value that is not a
                // boxed int throws InvalidCastException.
                return (int)pParams[key];
            }
            return 0;
        }

        public DateTime? ReadDateTime(string key)
        {
            if (pParams.ContainsKey(key))
            {
                // Goes through text in the current culture, so a stored DateTime comes back
                // without its fractional seconds.
                return DateTime.Parse(pParams[key].ToString());
            }
            return null;
        }

        public void WriteString(string Name, string Value)
        {
            if (!pParams.ContainsKey(Name))
            {
                pParams.Add(Name, Value);
            }
            else
            {
                pParams[Name] = Value;
            }
        }

        public void WriteInt(string Name, int Value)
        {
            if (!pParams.ContainsKey(Name))
            {
                pParams.Add(Name, Value);
            }
            else
            {
                pParams[Name] = Value;
            }
        }

        public void Merge(LaunchParams lp)
        {
            if (lp != null)
            {
                foreach (KeyValuePair<string, object> keyValue in lp.pParams)
                {
                    // Uses Add, so a name present in both throws ArgumentException; the pairs
                    // copied before it stay.
                    pParams.Add(keyValue.Key, keyValue.Value);
                }
            }
        }

        public void WriteDateTime(string Name, DateTime Value)
        {
            if (!pParams.ContainsKey(Name))
            {
                pParams.Add(Name, Value);
            }
            else
            {
                pParams[Name] = Value;
            }
        }

        public static LaunchParams Create(string Name, string Value)
        {
            LaunchParams lp = new LaunchParams();
            lp.WriteString(Name, Value);
            return lp;
        }

        public IEnumerator GetEnumerator()
        {
            // Yields boxed KeyValuePair<string, object> entries.
            return pParams.GetEnumerator();
        }

        public override string ToString()
        {
            string str = "";
            foreach (KeyValuePair<string, object> keyValue in pParams)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    str += "&";
                }
                // Values are not escaped: a=1 and b="x&y" give "a=1&b=x&y". A null string value
                // throws NullReferenceException here.
                str += keyValue.Key + "=" + keyValue.Value.ToString();
            }
            return str;
        }
    }
}
