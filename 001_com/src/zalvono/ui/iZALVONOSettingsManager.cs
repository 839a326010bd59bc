/*
 * Declares a key-value settings store with plain and Enc variants of load, save and delete. It
 * also has system parameters keyed by enumSysParamName through PushSysParam, PopSysParam and
 * DeleteSysParam. SEDK takes a key string.
 */
namespace com.zalvono.ui
{
    public enum enumSysParamName
    {
        spnNotificationsAvailable,
        spnLastNotificationsBody,
        spnFileName,
        spnFileContent,
        spnFileContentAvailable
    }

    public interface iZALVONOSettingsManager
    {
        void SEDK(string key);

        /// <summary>
        /// Each load, plain or Enc, has one form with a DefaultValue and one without.
        /// </summary>
        string LoadParam(string ParamName);
        string LoadParam(string ParamName, string DefaultValue);

        string LoadParamEnc(string ParamName);
        string LoadParamEnc(string ParamName, string DefaultValue);

        void SaveParam(string ParamName, string Value);
        void SaveParamEnc(string ParamName, string Value);

        string PopSysParam(enumSysParamName ParamName, string DefaultValue);
        void PushSysParam(enumSysParamName ParamName, string Value);

        void DeleteParam(string ParamName);
        void DeleteParamEnc(string ParamName);
        void DeleteSysParam(enumSysParamName ParamName);
    }
}
