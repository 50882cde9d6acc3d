// The library's base classes (missing from the present files), with the class references
// (metaclasses) that the files' own class references derive from.
namespace LorlaRel.NDK
{
    using System;

    /// <summary>
    ///   Base of the library's classes.
    /// </summary>
    public class TGIS_BaseObject
    {
        /// <summary>
        ///   Class reference of TGIS_BaseObject.
        /// </summary>
        public class ObjectFactoryBase : Borland.Delphi.fz
        {
            public static ObjectFactoryBase chm = new ObjectFactoryBase();

            public ObjectFactoryBase()
            {
                FInstanceTypeHandle = typeof(TGIS_BaseObject).TypeHandle;
            }
        }

        /// <summary>
        ///   Releases what the object holds; overridden by descendants, which call the base.
        /// </summary>
        protected internal virtual void doDestroy()
        {
        }
    }

    /// <summary>
    ///   Base of the library's classes that hold resources: Dispose runs doDestroy once.
    /// </summary>
    public class TGIS_BaseObjectDisposable : TGIS_BaseObject, IDisposable
    {
        private bool FDisposed;

        /// <summary>
        ///   Class reference of TGIS_BaseObjectDisposable.
        /// </summary>
        public class BaseClassInfo : Borland.Delphi.fz
        {
            public static BaseClassInfo ClassInfo2 = new BaseClassInfo();

            public BaseClassInfo()
            {
                FInstanceTypeHandle = typeof(TGIS_BaseObjectDisposable).TypeHandle;
                FClassParent = TGIS_BaseObject.ObjectFactoryBase.chm;
            }
        }

        public void Dispose()
        {
            if (FDisposed)
                return;
            FDisposed = true;
            doDestroy();
            GC.SuppressFinalize(this);
        }
    }
}
