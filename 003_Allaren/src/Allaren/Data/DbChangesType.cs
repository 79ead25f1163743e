using System;
using Allaren.Lite.Entities;
using Allaren.Data.Repositories;

namespace Allaren.Data
{
	/// <summary>
	/// Flags combine, so Insert | Update gives 3 and Delete stays separate.
	/// </summary>
	[Flags]
	public enum DbChangesType
	{
		Insert = 1,
		Update = 2,
		//Insert or Update give 3
		Delete = 4
	}
}
