/*
 * Receives AppsFlyer attribution and conversion callbacks with empty handlers, so results reported
 * to it are dropped; AndroidAppsFlyerModule passes an instance to the SDK's Init call.
 */
using System;
using System.Collections.Generic;
using Com.Appsflyer;

namespace Fenviza.AppAndroid
{
    public class AppsFlyerConversionDelegate : Java.Lang.Object, IAppsFlyerConversionListener
    {
        public void OnAppOpenAttribution(IDictionary<string, string> p0)
        {
        }

        public void OnAttributionFailure(string p0)
        {
        }

        public void OnConversionDataFail(string p0)
        {
        }

        public void OnConversionDataSuccess(IDictionary<string, Java.Lang.Object> p0)
        {
        }
    }
}
