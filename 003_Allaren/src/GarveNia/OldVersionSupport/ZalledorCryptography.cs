/*
 * Reads connection profiles left in the registry by an older program and turns them into Profile
 * objects. FindAll walks a fixed key path under the current user's hive and builds one
 * ZalledorProfileRegistry per subkey. FindAllAndTryParse maps those fields onto Profile, decodes
 * the password with Decode keyed by the database address, and keeps only profiles that pass
 * validation. Both are lazy iterators, so the registry is read only while a caller enumerates
 * them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;
using GarveNia.Models;

namespace GarveNia.OldVersionSupport
{
    public class ZalledorCryptography
    {
        [DllImport("shlwapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool HashData(
            byte[] pbData,
            uint cbData,
            byte[] pbHash,
            uint cbHash
        );

        /// <summary>
        /// Expects '@', two characters giving an offset, then pairs of characters. Each pair is one
        /// byte, low nibble first, XORed with the offset plus the key hash and cut to 8 bits, and
        /// the result is returned reversed. Example: '1','0' after '@' give an offset of 1 + (0
        /// &lt;&lt; 4) = 1.
        /// </summary>
        public static string Decode(string value, string key)
        {
            // Fewer than five characters leaves no complete pair after the offset.
            if (string.IsNullOrEmpty(value) || value[0] != '@' || value.Length < 5)
                return null;

            try
            {
                int nOffset = 0;
                int hash = HashIt(key);
                nOffset = FromHex(value[1]) + (FromHex(value[2]) << 4);

                StringBuilder sbOut = new StringBuilder();
                // An odd count of characters after the offset makes value[i + 1] run past the end;
                // the catch turns that into null, as it does for a null key.
                for (int i = 3; i < value.Length; i += 2)
                {
                    char cHigh = value[i];
                    char cLow = value[i + 1];

                    // IsOKHex is called with false, so lowercase letters are rejected here even
                    // though FromHex would upper-case them.
                    if (!IsOKHex(cHigh, false) || !IsOKHex(cLow, false))
                        return null;

                    char c = (char)(byte)((byte)(FromHex(cHigh) + (FromHex(cLow) << 4)) ^ (nOffset + hash));
                    sbOut.Append(c);
                }

                StringBuilder reverseStr = new StringBuilder();
                for (int i = sbOut.Length - 1; i >= 0; i--)
                {
                    reverseStr.Append(sbOut[i]);
                }

                return reverseStr.ToString();
            }
            catch
            {
                return null;
            }
        }

        private static int HashIt(string value)
        {
            byte[] input = StrToByteArray(value);
            byte[] output = new byte[8];
            HashData(input, (uint)input.Length, output, (uint)output.Length);

            // The eight hash bytes are summed, giving 0 to 2040; the key is read as ASCII bytes.
            return output[0] + output[1] + output[2] + output[3] + output[4] + output[5] + output[6] + output[7];
        }

        private static bool IsOKHex(char c, bool makeUpperCase = true)
        {
            if (c >= '0' && c <= '9')
                return true;

            if (c >= 'A' && c <= 'Z')
                return true;

            if (makeUpperCase && (c >= 'a' && c <= 'z'))
                return true;

            return false;
        }

        private static byte FromHex(char c)
        {
            c = char.ToUpper(c);
            int chv;
            // For digits, '0' - c is zero or negative and Math.Abs flips it, so '7' gives 7;
            // letters count from 'A' as 10, so 'B' gives 11.
            if (c >= '0' && c <= '9')
                chv = '0' - c;
            else
                chv = (c - 'A' + 10);

            return (byte)Math.Abs(chv);
        }

        private static byte[] StrToByteArray(string str)
        {
            return System.Text.Encoding.ASCII.GetBytes(str);
        }
    }

    public class ZalledorProfileRegistry
    {
        public string ProfileName { get; set; }
        public string AdresBazy { get; set; }
        public string Baza { get; set; }
        public string Haslo { get; set; }
        public string HTTPAdres { get; set; }
        public string Login { get; set; }
        public string LogowaniePHP { get; set; }

        private ZalledorProfileRegistry() { }

        #region Find

        public static IEnumerable<ZalledorProfileRegistry> FindAll()
        {
            Microsoft.Win32.RegistryKey rootKey = Microsoft.Win32.Registry.CurrentUser;
            string[] penetrate = { "Software", "Local AppWizard-Generated Applications", "a-mag", "Konfiguracja" };
            Microsoft.Win32.RegistryKey sk = rootKey.OpenSubKey(penetrate[0]);
            // Each parent key is disposed once its child is open; a missing level leaves sk null,
            // and the method yields nothing.
            for (int i = 1; i < penetrate.Length && sk != null; i++)
            {
                Microsoft.Win32.RegistryKey next = sk.OpenSubKey(penetrate[i]);
                sk.Dispose();
                sk = next;
            }

            if (sk != null)
            {
                using (sk)
                {
                    foreach (string subKeyName in sk.GetSubKeyNames())
                    {
                        ZalledorProfileRegistry r = new ZalledorProfileRegistry();
                        using (Microsoft.Win32.RegistryKey subkey = sk.OpenSubKey(subKeyName))
                        {
                            RegistrySerializer s = new RegistrySerializer(r, subkey.Name);
                            s.Load();
                        }
                        // Set after Load, so the subkey name always becomes the profile name.
                        r.ProfileName = subKeyName;

                        yield return r;
                    }
                }
            }
        }

        public static IEnumerable<Profile> FindAllAndTryParse()
        {
            foreach(ZalledorProfileRegistry r in FindAll())
            {
                Profile newProfile = new Profile();
                newProfile.Name = r.ProfileName;
                newProfile.DatabaseAddress = r.AdresBazy;
                newProfile.DatabaseName = r.Baza;
                newProfile.DatabaseUser = r.Login;
                // Name, address, database and user are set first because the DatabasePassword
                // setter binds the ciphertext to them.
                newProfile.DatabasePassword = ZalledorCryptography.Decode(r.Haslo, r.AdresBazy);

                List<IDataError> errors = new List<IDataError>();
                // Profiles that fail the model check are skipped silently, and their errors are
                // discarded.
                if(newProfile.CheckData(errors))
                {
                    yield return newProfile;
                }
            }
        }

        #endregion
    }
}
