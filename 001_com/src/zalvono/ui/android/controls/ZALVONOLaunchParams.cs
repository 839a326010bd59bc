/*
 * Carries launch values in both directions. Reads come from the Intent or Bundle the object was
 * built with, while writes collect in a private dictionary that SetIntent or SetBundle copy into a
 * target. Written values are never seen by ReadString or ReadInt.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using com.zalvono.ui.android.controls;
using com.zalvono.ui.Services;

namespace com.zalvono.ui.android.controls
{
    public class ZALVONOLaunchParams : LaunchParams, iZALVONOLaunchParams

    {
        /// <summary>
        /// The internal constructors set at most one of these. The public constructor leaves both
        /// null, so reads then return null or 0.
        /// </summary>
        Intent pIntent;
        Bundle pBundle;
        private Dictionary<string, System.Object> pParams;

        public ZALVONOLaunchParams()
        {
            Init();
        }

        internal ZALVONOLaunchParams(Intent i)
        {
            pIntent = i;
            Init();
        }

        internal ZALVONOLaunchParams(Bundle b)
        {
            pBundle = b;
            Init();
        }
        private void Init()
        {
            pParams = new Dictionary<string, object>();

        }

        /// <summary>
        /// An Intent source is checked first, then a Bundle.
        /// </summary>
        public string ReadString(string Name)
        {
            if (pIntent != null)
            {

                return pIntent.GetStringExtra(Name);
            }
            else if (pBundle != null)
            {
                return pBundle.GetString(Name);

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A missing key reads as 0 from either source, so it cannot be told apart from a stored 0.
        /// </summary>
        public int ReadInt(string Name)
        {
            if (pIntent != null)
            {

                return pIntent.GetIntExtra(Name, 0);
            }
            else if (pBundle != null)
            {
                return pBundle.GetInt(Name);

            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Writing an existing name overwrites its value, and the type may change between int and
        /// string.
        /// </summary>
        public void WriteString(string Name, string Value)
        {

            if (pParams.ContainsKey(Name) == false)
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

            if (pParams.ContainsKey(Name) == false)
            {

                pParams.Add(Name, Value);
            }
            else
            {

                pParams[Name] = Value;

            }
        }

        /// <summary>
        /// Values that are not int are cast to string. Only WriteString and WriteInt add entries,
        /// so each value is an int or a string. Nothing is removed, so repeated calls put the same
        /// extras again.
        /// </summary>
        public void SetIntent(Intent i)
        {
            foreach (KeyValuePair<string, System.Object> item in pParams)
            {
                if (item.Value is int)
                {
                    i.PutExtra(item.Key, (int)item.Value);
                }
                else
                {
                    i.PutExtra(item.Key, (string)item.Value);
                }


            }

        }

        public void SetBundle(Bundle b)
        {
            foreach (KeyValuePair<string, System.Object> item in pParams)
            {
                if (item.Value is int)
                {
                    b.PutInt(item.Key, (int)item.Value);
                }
                else
                {
                    b.PutString(item.Key, (string)item.Value);
                }


            }

        }




    }
}
