/*
 * Supplies a DB2-specific metadata command factory whose one override returns a new
 * TDBXDb2MetaDataReader, plus a nested descriptor that records the factory's type and parent
 * descriptor and can build factory instances. The descriptor's static constructor creates a shared
 * Default and then forces the factory's static constructor, which runs the DBXDb2ReadOnlyMetaData
 * unit's static initializer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Data;
namespace Borland.Data
{
    [Borland.Delphi.TUnitName("Borland.Data.DBXDb2ReadOnlyMetaData")]
    public class TDBXDb2MetaDataCommandFactory : TDBXMetaDataCommandFactory
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TDBXMetaDataReader CreateMetaDataReader()
        {
            TDBXMetaDataReader CreateMetaDataReader = default(TDBXMetaDataReader);
            // Every call builds a fresh reader; nothing is cached between calls.
            CreateMetaDataReader = new TDBXDb2MetaDataReader();
            return CreateMetaDataReader;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TDBXDb2MetaDataCommandFactory()
        {
            // Makes sure the unit class's static initializer has run before this type is first
            // used.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Data.Units.DBXDb2ReadOnlyMetaData).TypeHandle);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TDBXDb2MetaDataCommandFactory() : base()
        {
        }
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class InstanceFactory : TDBXMetaDataCommandFactory.ClassDescriptor
        {
            public static TDBXDb2MetaDataCommandFactory.InstanceFactory Default;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public InstanceFactory() : base()
            {
                // Links this descriptor to the factory type and to the base factory's descriptor
                // as its parent.
                FInstanceTypeHandle = typeof(TDBXDb2MetaDataCommandFactory).TypeHandle;
                FClassParent = TDBXMetaDataCommandFactory.ClassDescriptor.Instance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            static InstanceFactory()
            {
                Default = new TDBXDb2MetaDataCommandFactory.InstanceFactory();
                RuntimeHelpers.RunClassConstructor(typeof(TDBXDb2MetaDataCommandFactory).TypeHandle);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateFactory()
            {
                object CreateFactory = default(object);
                // The result is typed as object, so callers must cast it to use it as a factory.
                CreateFactory = new TDBXDb2MetaDataCommandFactory();
                return CreateFactory;
            }
        }
    }
}
