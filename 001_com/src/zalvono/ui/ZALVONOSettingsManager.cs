/*
 * Stores string settings in the app's default Android SharedPreferences, with plain, encrypted and
 * reserved system variants sharing one key space. The encrypted variants pass values through
 * StringCipher using the key set by SEDK, so SEDK must run before any Enc call. System parameters
 * are ordinary entries whose names start with five underscores.
 */
using System;
using Android.Content;
using Android.Preferences;

namespace com.zalvono.ui
{
    public class ZALVONOSettingsManager : iZALVONOSettingsManager
    {        
        Context pContext;
        String pEncKey;

        /// <summary>
        /// Sets the key used by every Enc method; it is held in memory only and never saved.
        /// </summary>
        public void SEDK(String key){
            pEncKey = key;
        }

        public ZALVONOSettingsManager( Context c){
            pContext = c;
        }

        public String LoadParam(String ParamName){
            return LoadParam(ParamName,null);
        }

        public String LoadParam(String ParamName, String DefaultValue)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(pContext);            
            // Returns DefaultValue, which may be null, when the name is absent.
            return prefs.GetString(ParamName, DefaultValue);
        }

        public String LoadParamEnc(String ParamName)
        {
            return LoadParamEnc(ParamName, null);
        }

        public String LoadParamEnc(String ParamName, String DefaultValue)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(pContext);
            // A missing entry returns DefaultValue without decrypting; a present entry is
            // decrypted with the current key.
            if (prefs.Contains(ParamName))
            {
                // Decrypt
                return StringCipher.Decrypt(prefs.GetString(ParamName, ""), pEncKey);
            }
            else { 
                return DefaultValue;
            }
            
        }

        public void DeleteParam(String ParamName)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(pContext);
            var editor = prefs.Edit();
            editor.Remove(ParamName);
            // Apply updates the in-memory preferences at once and writes to disk in the
            // background, so a following Load sees the change.
            editor.Apply();
        }
        
        /// <summary>
        /// Identical to DeleteParam, because encrypted values are stored under the same plain
        /// names.
        /// </summary>
        public void DeleteParamEnc(String ParamName)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(pContext);
            var editor = prefs.Edit();
            editor.Remove(ParamName);
            editor.Apply();
        
        }
        /// <summary>
        /// Save the parameter value ParamValue to the Parameter ParamName
        /// </summary>
        /// <param name="ParamName">Param Name</param>
        /// <param name="ParamValue">Param Value</param>
        public void SaveParam(String ParamName, String ParamValue)
        {
            
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(pContext);
            var editor = prefs.Edit();
            editor.PutString(ParamName, ParamValue);
            editor.Apply();
        }

        /// <summary>
        /// Save the parameter value ParamValue to the Parameter ParamName
        /// </summary>
        /// <param name="ParamName">Param Name</param>
        /// <param name="ParamValue">Param Value</param>
        public void SaveParamEnc(String ParamName, String ParamValue)
        {
            // The ciphertext is saved as an ordinary string entry, so LoadParam under the same
            // name returns it undecrypted.
            SaveParam(ParamName, StringCipher.Encrypt(ParamValue, pEncKey));
        }

        /// <summary>
        /// Retrieve a system reserved parameter
        /// </summary>
        public String PopSysParam(enumSysParamName ParamName, String DefaultValue)
        {
            // The key is five underscores followed by the enum member's name, the same form that
            // PushSysParam and DeleteSysParam build.
            return LoadParam("_____" + ParamName.ToString(), DefaultValue);
        }

        /// <summary>
        /// Delete a system value
        /// </summary>
        public void DeleteSysParam(enumSysParamName ParamName)
        {
            DeleteParam("_____" + ParamName.ToString());
        }

        /// <summary>
        /// Save a system reserved parameter
        /// </summary>
        public void PushSysParam(enumSysParamName ParamName, String Value)
        {
            SaveParam("_____" + ParamName.ToString(), Value);
        }
    }
}
