/*
 * Groups one feature's value, mapped config key, expiry date, extra info, and the expired and
 * override flags.
 */
using System;

namespace LORVETRO.NetNetLicenseBL
{
    public struct Feature
    {
        public string FeatureValue;
        public string MappedConfigKey;
        public bool IsFeatureExpired;
        public bool IsOverride;
        public string AdditionalInfo;
        public DateTime FeatureExpiryDate;
    }
}
