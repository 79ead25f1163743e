/*
 * Extends SecureCredentials with a separate Allaren user login and password. All three
 * constructors lead into the eight-argument one, which passes the six base values to
 * SecureCredentials and then stores the two Allaren values. The private setters mean only a
 * constructor can set those two values.
 */
using System.Security.Cryptography;
using TBS.UI.Core;

namespace Allaren.API
{
    public class AllarenCredentials : SecureCredentials
    {
        public string AllarenUserLogin { get; private set; }
        public string AllarenUserPassword { get; private set; }

        /// <summary>
        /// Copies the six base values from an existing SecureCredentials instance; a null argument
        /// throws NullReferenceException as soon as its properties are read.
        /// </summary>
        public AllarenCredentials(SecureCredentials secureCredentials, string allarenUserLogin,
            string allarenUserPassword) :
            this(secureCredentials.ApiUser, secureCredentials.ApiUserPassword,
                 secureCredentials.ClientCode, secureCredentials.ClientPassword,
                 secureCredentials.EmplyeeLogin, secureCredentials.EmployeePassword,
                 allarenUserLogin, allarenUserPassword)
        { }

        /// <summary>
        /// Passes null for client code, client password, EmplyeeLogin and employee password, so
        /// only the API user pair and the Allaren pair are set.
        /// </summary>
        public AllarenCredentials(string apiUser, string apiUserPassword,
            string allarenUserLogin, string allarenUserPassword) :
            this(apiUser, apiUserPassword, null, null,
                 null, null,
                 allarenUserLogin, allarenUserPassword)
        { }


        public AllarenCredentials(string apiUser, string apiUserPassword,
            string clientCode, string clientPassword,
            string emplyeeLogin, string employeePassword,
            string allarenUserLogin, string allarenUserPassword) :
                base(apiUser, apiUserPassword,
                               clientCode, clientPassword,
                               emplyeeLogin, employeePassword)
        {
            this.AllarenUserLogin = allarenUserLogin;
            this.AllarenUserPassword = allarenUserPassword;
        }
    }
}
