/*
 * Abstract base for entities that records an earlier ID and a user-changed flag, exposes StatusId,
 * a required data type and an optional kind, and clones itself by shallow copy.
 */
using System;
using Allaren.API.DTO;
using Allaren.Lite.Entities.MagazynDokumenty;

namespace Allaren.Lite.Entities
{
	public abstract class LogicEntity : ICloneable
	{
		private int? m_oldId;
		#region Zarządzanie wycofaniem ID

		private bool m_userChanged;

		public int? GetOldId()
		{
			return m_oldId;
		}

		public void SetOldId(int? id)
		{
			m_oldId = id;
		}

		public bool GetUserChanged()
		{
			return m_userChanged;
		}

		public void SetUserChanged(bool changed = true)
		{
			m_userChanged = changed;
		}
		#endregion

		public virtual int? StatusId { get; set; }

		public abstract TypDanychRekordu GetDataType();

		public virtual int? GetKind()
		{
			return null;
		}

		/// <summary>
		/// MemberwiseClone copies fields only, so the clone keeps the old ID and the flag but
		/// shares any referenced objects.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
