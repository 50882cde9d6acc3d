namespace RalreNex.Shared.Common
{
    using System;
    using System.IO;

    /// <summary>
    /// Event args that is fired when object is being added to / removed from the collection
    /// </summary>
    /// <typeparam name="T">Type of the object in the collection</typeparam>
    public class BindableCollectionEventArgs<T> : EventArgs, ISerializableObject
        where T: Common.BindableObject<T>
    {
        #region Declaration
        private T m_obj;
        /// <summary>
        /// Defaults to Add, but both constructors assign it, so the initializer is only seen if
        /// neither runs.
        /// </summary>
        private ChangeAction m_action = ChangeAction.Add;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of the <see cref="BindableCollectionEventArgs&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="obj">Changed object.</param>
        /// <param name="action">Action.</param>
        public BindableCollectionEventArgs(T obj, ChangeAction action)
        {
            m_obj = obj;
            m_action = action;
        }

        /// <summary>
        /// Constructor of the <see cref="BindableCollectionEventArgs&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="reader">Reader.</param>
        /// <param name="objectFactory">Factory.</param>
        public BindableCollectionEventArgs(System.IO.BinaryReader reader, IObjectFactory objectFactory)
        {
            m_action = (ChangeAction)reader.ReadInt32();
            // A presence flag comes before the object, so a null changed object round-trips as
            // null instead of failing in the factory.
            bool exist = reader.ReadBoolean();
            if (exist)
            {
                ObjectType objType = (ObjectType)reader.ReadInt32();
                // The factory result is cast with "as", so an object of another type leaves
                // ChangedObject null rather than throwing.
                T obj = objectFactory.CreateObject(objType, reader) as T;
                m_obj = obj;
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// Changed object.
        /// </summary>
        public T ChangedObject
        { get { return m_obj; } }

        /// <summary>
        /// Collection change actions.
        /// </summary>
        public ChangeAction Action
        { get { return m_action; } }

        #region ISerializableObject Members
        public virtual void Serialize(BinaryWriter writer)
        {
            // Wire order is action as Int32, presence flag, then object type and object body; the
            // reading constructor depends on this exact order.
            writer.Write((int)m_action);
            writer.Write((m_obj != null));
            if (m_obj != null)
            {
                writer.Write((int)m_obj.ObjectType);
                m_obj.Serialize(writer);
            }
        }

        public virtual void Deserialize(BinaryReader reader)
        {
            // Instances are immutable; reading goes through the BinaryReader constructor instead.
            throw new NotSupportedException();
        }
        #endregion

        #endregion
    }
}
