/*
 * Supplies an Oracle metadata command factory whose reader factory method returns a
 * TDBXOracleMetaDataReader. A nested descriptor class holds one shared Instance, records the
 * factory's type handle and parent descriptor, and can build new factories. Static constructors
 * make sure the DBXOracleReadOnlyMetaData unit and the factory type are initialized first.
 */
namespace Borland.Data
{
    using System;
    using System.Runtime.InteropServices;
    using Borland.Data;
    using Borland.Delphi;

#pragma warning disable 0169, 0649

	[Borland.Delphi.TUnitName("Borland.Data.DBXOracleReadOnlyMetaData")]
    public class TDBXOracleMetaDataCommandFactory:TDBXMetaDataCommandFactory
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TDBXOracleMetaDataCommandFactory()
        {
            // Forces the DBXOracleReadOnlyMetaData unit's class constructor to run once, before
            // any member of this factory is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Data.Units.DBXOracleReadOnlyMetaData).TypeHandle);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override TDBXMetaDataReader CreateMetaDataReader()
        {
            TDBXMetaDataReader Result;
            // A new reader is built on every call; nothing is cached or shared between callers.
            Result = new TDBXOracleMetaDataReader();
            return Result;
        }

        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class OracleMetaDataCommandFactoryClass:TDBXMetaDataCommandFactory.ClassDescriptor
        {
            public static TDBXOracleMetaDataCommandFactory.OracleMetaDataCommandFactoryClass Instance;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static OracleMetaDataCommandFactoryClass()
            {
                // Instance is set before the factory type is initialized, so it is already
                // available while that class constructor runs.
                Instance = new TDBXOracleMetaDataCommandFactory.OracleMetaDataCommandFactoryClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDBXOracleMetaDataCommandFactory).TypeHandle);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public OracleMetaDataCommandFactoryClass()
            {
                FInstanceTypeHandle = typeof(TDBXOracleMetaDataCommandFactory).TypeHandle;
                // Links this descriptor to the base factory's shared descriptor, which must
                // already exist when this constructor runs.
                FClassParent = TDBXMetaDataCommandFactory.ClassDescriptor.Instance;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance()
            {
                object Result;
                // The result is typed as object, so callers cast it to the factory type.
                Result = new TDBXOracleMetaDataCommandFactory();
                return Result;
            }
        }
    }

}
