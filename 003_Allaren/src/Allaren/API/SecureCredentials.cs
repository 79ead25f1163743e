namespace Allaren.API
{
	/// <summary>
	/// Holds the three login pairs for the secure context: the API user, the client, and the
	/// employee. All values are set only once, in the constructor, and none of them is checked for
	/// null or empty.
	/// </summary>
	public class SecureCredentials
	{
		public string ApiUser { get; private set; }
		public string ApiUserPassword { get; private set; }

		public string ClientCode { get; private set; }
		public string ClientPassword { get; private set; }

		/// <summary>
		/// The property name is used as it stands. Code that reads this login has to use this exact
		/// spelling.
		/// </summary>
		public string EmplyeeLogin { get; private set; }
		public string EmployeePassword { get; private set; }

		/// <summary>
		/// Utworzenie nowego obiektu służącego do autoryzacji w ramach usług API Allaren
		/// </summary>
		/// <param name="apiUser">Identyfikator użytkownika api, służącego do połączenia z serwisem</param>
		/// <param name="apiUserPassword">Hasło użytkownika api, służącego do połączenia z serwisem</param>
		/// <param name="clientCode">Kod klienta Allaren</param>
		/// <param name="clientPassword">Hasło klienta Allaren</param>
		/// <param name="emplyeeLogin">Identyfikator obsługującego pracownika Allaren</param>
		/// <param name="employeePassword">Hasło obsługującego pracownika Allaren</param>
		public SecureCredentials(string apiUser, string apiUserPassword, string clientCode, string clientPassword, string emplyeeLogin, string employeePassword)
		{
			ApiUser = apiUser;
			ApiUserPassword = apiUserPassword;
			ClientCode = clientCode;
			ClientPassword = clientPassword;
			EmplyeeLogin = emplyeeLogin;
			EmployeePassword = employeePassword;
		}
	}
}
