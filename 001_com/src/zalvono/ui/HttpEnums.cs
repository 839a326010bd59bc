/*
 * Enumerates HTTP verbs, request-body encodings, result outcomes and download readiness states.
 * EXAHTTPResultState starts at GenericError, so a defaulted value reads as GenericError, not Idle.
 */
using System.Runtime.CompilerServices;

namespace com.zalvono.ui
{
    public enum Method
    { 
        Get, Post, Put, Delete
    }

    public enum ParametersTypes
    {
        FormUrlEncoded,
        JSONString
    }

    public enum EXAHTTPResultState
    {
        GenericError,
        Success,
        InvalidResponse,
        AuthenticationError,
        Timeout,
        Idle
    }

    public enum CurrentState
    {
        NotReady,
        InDownload,
        InError,
        Ready
    }
}
