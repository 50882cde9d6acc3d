/*
 * Supplies a metadata command factory for MS SQL. Its override, CreateMetaDataReader, returns a
 * TDBXMsSqlMetaDataReader. A nested descriptor class stands for the factory class at runtime. The
 * descriptor holds a shared Instance, the factory's type handle and a link to the base descriptor,
 * and it can build new factories. Static constructors chain the setup: the descriptor's runs the
 * factory's, and the factory's runs the DBXMsSqlReadOnlyMetaData unit type's.
 */
using System;
namespace Borland.Data
{
    [Borland.Delphi.TUnitName("Borland.Data.DBXMsSqlReadOnlyMetaData")]
    public class TDBXMsSqlMetaDataCommandFactory : TDBXMetaDataCommandFactory
    {
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MsSqlCommandFactoryClass : TDBXMetaDataCommandFactory.ClassDescriptor
        {
            /// <summary>
            /// Shared descriptor that the static constructor below sets once.
            /// </summary>
            public static MsSqlCommandFactoryClass Instance;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MsSqlCommandFactoryClass()
            {
                this.FInstanceTypeHandle = typeof(TDBXMsSqlMetaDataCommandFactory).TypeHandle;
                // Points the parent link at the base factory's shared descriptor.
                this.FClassParent = global::Borland.Data.TDBXMetaDataCommandFactory.ClassDescriptor.Instance;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static MsSqlCommandFactoryClass()
            {
                global::Borland.Data.TDBXMsSqlMetaDataCommandFactory.MsSqlCommandFactoryClass.Instance = new MsSqlCommandFactoryClass();
                // Running the outer class's static constructor also starts the unit type's setup,
                // so creating the descriptor sets up the whole chain.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Data.TDBXMsSqlMetaDataCommandFactory).TypeHandle);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance()
            {
                // Each call returns a new factory typed as object, so callers must cast it.
                object Result = new global::Borland.Data.TDBXMsSqlMetaDataCommandFactory();
                return Result;
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override TDBXMetaDataReader CreateMetaDataReader()
        {
            // Each call builds a new reader, and none is cached.
            TDBXMetaDataReader Result = new TDBXMsSqlMetaDataReader();
            return Result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TDBXMsSqlMetaDataCommandFactory()
        {
            // Makes sure the unit type's static constructor has run before this factory is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Data.Units.DBXMsSqlReadOnlyMetaData).TypeHandle);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TDBXMsSqlMetaDataCommandFactory()
        {
        }

    }
}
