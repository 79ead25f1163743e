/*
 * Describes one connection profile, serialized under the DataMember names, which existing files
 * depend on. The database password is kept only in encrypted form. Once it is written through
 * DatabasePassword, the ciphertext is bound to Name, DatabaseAddress, DatabaseName and
 * DatabaseUser, so those must be set before the password, and changing them later makes the
 * password read back empty. The auto-login password has an encrypted form that replaces a legacy
 * plain one whenever it is set.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GarveNia.Models
{
    [DataContract]
    public class Profile : Model
    {
        #region SpecialProperties

        [IgnoreDataMember]
        internal string ProfileIdentityHash
        {
            get
            {
                // Joins the trimmed fields with #|#, treating null as empty; CfgFileLocation
                // counts only for Bot profiles, so two other profiles that differ only in it hash
                // alike.
                return CryptographyHelper.ToMD5(
                        string.Join("#|#", 
                            new string[]{
                                this.DatabaseAddress, this.DatabaseName,
                                this.DatabaseUser,
                                AllarenApplicationType.ToString(),
                                this.AllarenApplicationType == AllarenApplicationType.Bot ?
                                this.CfgFileLocation : null
                            }.Select(x=>(x?.Trim() ?? string.Empty)))
                    );
            }
        }

        #endregion

        #region Properties

        [DataMember(Name = "Name"), NotNull]
        public string Name { get; set; }

        [DataMember(Name = "DatabaseAddress"), NotNull]
        public string DatabaseAddress { get; set; }
        [DataMember(Name = "DatabaseName"), NotNull]
        public string DatabaseName { get; set; }

        [DataMember(Name = "DatabaseUser"), NotNull]
        public string DatabaseUser { get; set; }

        [DataMember(Name = "profile_random_id")]
        public string EncryptedDatabasePassword { get; set; }

        /// <summary>
        /// True when the decrypted text starts with the field prefix written by the
        /// DatabasePassword setter; false for entries that hold the bare password.
        /// </summary>
        [DataMember(Name = "profile_random_mode")]
        public bool PasswordDependentOnData { get; set; }

        [IgnoreDataMember]
        public string DatabasePassword
        {
            get
            {
                // Example: with Name A, DatabaseAddress h, DatabaseName d, DatabaseUser u and
                // password p, the stored text is A#h#d#u#|#p; reading strips the 10-character
                // prefix, and if any field has changed since, the prefix no longer matches and the
                // result is empty.
                string res = CryptographyHelper.Decrypt(this.EncryptedDatabasePassword);
                string ensure = Name + "#" + DatabaseAddress + "#" + DatabaseName + "#" + DatabaseUser + "#|#";
                if (PasswordDependentOnData)
                {
                    if (!res.StartsWith(ensure))
                        return string.Empty;
                    return res.Substring(ensure.Length);
                }
                else
                {
                    return res;
                }
            }

            set
            {
                PasswordDependentOnData = true;
                string srcStr = Name + "#" + DatabaseAddress + "#" + DatabaseName + "#" + DatabaseUser + "#|#" + value;
                this.EncryptedDatabasePassword = CryptographyHelper.Encrypt(srcStr);
            }
        }

        [DataMember(Name = "AllarenApplicationMode")]
        public AllarenApplicationType AllarenApplicationType { get; set; }

        [DataMember(Name = "AutoLogin")]
        public bool AutoLogin { get; set; }

        [DataMember(Name = "AutoLoginUserName")]
        public string AutoLoginUserName { get; set; }

        /// <summary>
        /// Older profile files hold the auto-login password here in plain text; it is read until
        /// the password is set again, which stores it encrypted.
        /// </summary>
        [DataMember(Name = "AutoLoginUserPassword", EmitDefaultValue = false)]
        public string PlainAutoLoginUserPassword { get; set; }

        [DataMember(Name = "AutoLoginUserPasswordEncrypted")]
        public string EncryptedAutoLoginUserPassword { get; set; }

        [IgnoreDataMember]
        public string AutoLoginUserPassword
        {
            // A plain value wins over the encrypted one whenever it is not null.
            get { return this.PlainAutoLoginUserPassword ?? CryptographyHelper.Decrypt(this.EncryptedAutoLoginUserPassword); }
            set
            {
                this.PlainAutoLoginUserPassword = null;
                this.EncryptedAutoLoginUserPassword = CryptographyHelper.Encrypt(value);
            }
        }

        [DataMember(Name = "CfgFileLocation"), FileExists(true)]
        public string CfgFileLocation { get; set; }

        [DataMember(Name = "UsePrivateRepository")]
        public bool UsePrivateRepository { get; set; }

        #endregion

        public Profile()
        {
            this.ID = -1;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
