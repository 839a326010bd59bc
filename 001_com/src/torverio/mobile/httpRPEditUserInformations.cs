/*
 * Task whose BeforeSendRequest sets no URL or parameters and whose DecodeResponse returns null for
 * any reply, so its result carries no data.
 */
using System;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class httpRPEditUserInformations : EXAHTTPTask2<object>
    {
        public httpRPEditUserInformations()
        {
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            
        }
        public override object DecodeResponse(String HTTPData)
        {
            return null;
        }
    }
}
