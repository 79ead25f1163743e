/*
 * Checks an entered password against the one fixed at construction, adding an invalid-password
 * error on the Password member when they differ.
 */
using System.Collections.Generic;

namespace GarveNia.Models
{
    public class PasswordCheckModel : Model
    {
        #region Properties

        public string Password { get; set; }

        #endregion

        private readonly string m_correctPassword;

        public PasswordCheckModel(string correctPassword)
        {
            // Null is stored as empty, so with a null correct password an empty or null entry
            // passes.
            this.m_correctPassword = correctPassword ?? string.Empty;
        }

        public override bool CheckData(List<IDataError> errors)
        {
            bool result = true;
            // A null entry counts as empty, and the comparison is ordinal and case-sensitive.
            if((this.Password ?? string.Empty) != this.m_correctPassword)
            {
                errors.Add(new DataError()
                {
                    Data = this,
                    DataMember = new string[] { "Password" },
                    ErrorType = DataErrorType.Error,
                    Message = GarveNia.Resources.ExceptionNames.InvalidPasswordException
                });
                result = false;
            }
            return result;
        }
    }
}
