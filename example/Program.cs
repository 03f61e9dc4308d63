/*
 * Runs the licence library from the command line. With no arguments it builds and prints the
 * licensing-off feature list. Otherwise it reads the licence file through LicenseViewer and prints
 * its member fields, feature rows and product addresses. It then verifies the same file with
 * LicenseVerifier and prints the resulting feature list. The viewer and the verifier are separate
 * objects, so a viewer failure is printed and verification still runs.
 */
using System;
using System.Data;
using LORVETRO.NetNetLicenseBL;

namespace LORVETRO.NetNetLicenseExample
{
    /// <summary>
    /// Usage: NetNetLicenseExample [licence file] [product code]. Shows a licence as the viewer
    /// reads it, then verifies it for the product code (the address check runs only when a code is
    /// given). Without a licence file it lists the licensing-off features.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With no licence file, the verifier gets an empty path and an empty product code.
            // Only its licensing-off list is built and printed, so VerifyLicense is never called
            // on this path.
            if (args.Length == 0)
            {
                LicenseVerifier objLicensingOff = new LicenseVerifier(string.Empty, 5, string.Empty);
                objLicensingOff.CreateLicesningOffFeatureList();
                PrintFeatures(objLicensingOff);
                return;
            }

            string strLicensePath = args[0];
            // A missing second argument leaves the product code empty, which later switches the
            // address check off.
            string strProductCode = (args.Length > 1) ? args[1] : string.Empty;

            LicenseViewer objViewer = new LicenseViewer();
            if (objViewer.ReadLicense(strLicensePath))
            {
                Console.WriteLine("Member: " + objViewer.MemberName + ", " + objViewer.MemberLocation + ", expires " + objViewer.LicenseExpiryDate);
                foreach (DataRow drFeature in objViewer.dtLicenseDetails.Rows)
                {
                    Console.WriteLine("  " + drFeature["Feature"] + " | " + drFeature["Expiry Date"] + " | " + drFeature["Feature Value"]);
                }
                foreach (DataRow drAddress in objViewer.dtProductMACAddress.Rows)
                {
                    Console.WriteLine("  " + drAddress["Product"] + " | " + drAddress["MACAddress"]);
                }
            }
            else
            {
                Console.WriteLine("Viewer: " + objViewer.ErrorMessage);
            }

            LicenseVerifier objVerifier = new LicenseVerifier(strLicensePath, 5, strProductCode);
            // Passes true only when a product code was given.
            if (objVerifier.VerifyLicense(strProductCode != string.Empty))
            {
                Console.WriteLine("Verified. " + objVerifier.LicenseExpiryMessage);
                PrintFeatures(objVerifier);
            }
            else
            {
                Console.WriteLine("Verifier: " + objVerifier.ErrorMessage);
            }
        }

        private static void PrintFeatures(LicenseVerifier objVerifier)
        {
            foreach (Feature objFeature in objVerifier.LicenseFeatureList)
            {
                Console.WriteLine("  " + objFeature.MappedConfigKey + "=" + objFeature.FeatureValue);
            }
        }
    }
}
