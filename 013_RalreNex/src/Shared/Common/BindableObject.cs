using System;
using System.IO;

namespace RalreNex.Shared.Common
{
	/// <summary>
	/// An object that crosses the network in its binary form and tells listeners when an update
	/// has finished.
	/// </summary>
	public abstract class BindableObject<T> : ISerializableObjectExt
		where T : BindableObject<T>
	{
		private int m_updateCount;

		/// <summary>
		/// Raised when the outermost BeginUpdate/EndUpdate pair ends.
		/// </summary>
		public event EventHandler Changed;

		public abstract ObjectType ObjectType { get; }

		public abstract void Serialize(BinaryWriter writer);

		public abstract void Deserialize(BinaryReader reader);

		/// <summary>
		/// Takes over the source's values through its binary form.
		/// </summary>
		public virtual void Update(T source)
		{
			BeginUpdate();
			try
			{
				using (MemoryStream stream = new MemoryStream())
				{
					source.Serialize(new BinaryWriter(stream));
					stream.Seek(0, SeekOrigin.Begin);
					Deserialize(new BinaryReader(stream));
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		public void BeginUpdate()
		{
			using (LockManager.Lock(this))
			{
				m_updateCount++;
			}
		}

		public void EndUpdate()
		{
			using (LockManager.Lock(this))
			{
				if (--m_updateCount > 0)
				{
					return;
				}
				m_updateCount = 0;
			}
			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
		}
	}
}
