using System;

namespace Allaren.Core.Helpers
{
	/// <summary>
	/// Status of permission request.
	/// </summary>
	public enum PermissionStatus
	{
		/// <summary>
		/// Permission request was denied.
		/// </summary>
		Denied = -1,
		/// <summary>
		/// Permission request was granted.
		/// </summary>
		Granted = 0,
	}

	/// <summary>
	/// Status of all permissions requests.
	/// </summary>
	public enum PermissionsResultStatus
	{
		/// <summary>
		/// All permissions was granted.
		/// </summary>
		AllGranted = 0,
		/// <summary>
		/// Not all permissions was granted. Need to check result.
		/// </summary>
		PartiallyGranted = 1,
		/// <summary>
		/// All permissions was denied.
		/// </summary>
		AllDenied = 2
	}

	/// <summary>
	/// Type of system permission.
	/// </summary>
	public enum SystemPermissions
	{
		/// <summary>
		/// Camera permission.
		/// </summary>
		Camera,
		/// <summary>
		/// Permission to read contacts.
		/// </summary>
		ReadContacts,
		/// <summary>
		/// Permission to write contacts.
		/// </summary>
		WriteContacts,
		/// <summary>
		/// Permission for location.
		/// </summary>
		Location,
		/// <summary>
		/// Permission to read external storage.
		/// </summary>
		ReadExternalStorage,
		/// <summary>
		/// Permission to write external storage.
		/// </summary>
		WriteExternalStorage,
		/// <summary>
		/// Permission for telephone state.
		/// </summary>
		PhoneState,
		/// <summary>
		/// Permission for bluetooth.
		/// </summary>
		Bluetooth
	}
}
