/*
 * Supplies a metadata command factory whose only override builds a new TDBXInterbaseMetaDataReader
 * on each call. A nested descriptor keeps one shared Instance, records the factory type with the
 * base factory descriptor as its parent, and creates factories through CreateInstance. The static
 * constructors chain: loading the descriptor runs the factory's class constructor, which runs the
 * DBXInterbaseReadOnlyMetaData unit class's constructor.
 */
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Data;
using Borland.Data.Units;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using System;
namespace Borland.Data {
    [Borland.Delphi.TUnitName("Borland.Data.DBXInterbaseReadOnlyMetaData")]
    /// <summary>
    /// Create a Interbase meta data command factory
    /// 
    /// </summary>
    public class TDBXInterbaseMetaDataCommandFactory : TDBXMetaDataCommandFactory {
        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class InterbaseFactoryDescriptor : TDBXMetaDataCommandFactory.ClassDescriptor {
            /// <summary>
            /// Hides the base descriptor's Instance; the static constructor assigns it once.
            /// </summary>
            public static new TDBXInterbaseMetaDataCommandFactory.InterbaseFactoryDescriptor Instance;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public InterbaseFactoryDescriptor() {
                this.FInstanceTypeHandle = typeof(TDBXInterbaseMetaDataCommandFactory).TypeHandle;
                // Links this descriptor to the base factory descriptor as its parent.
                this.FClassParent = TDBXMetaDataCommandFactory.ClassDescriptor.Instance;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static InterbaseFactoryDescriptor() {
                Instance = new TDBXInterbaseMetaDataCommandFactory.InterbaseFactoryDescriptor();
                // Makes sure the factory's static constructor has run once the descriptor is
                // loaded.
                RuntimeHelpers.RunClassConstructor(typeof(TDBXInterbaseMetaDataCommandFactory).TypeHandle);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual new object CreateInstance() {
                // Each call returns a separate factory.
                return new TDBXInterbaseMetaDataCommandFactory();
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TDBXInterbaseMetaDataCommandFactory() : base() {
        }

        /// <summary>
        /// Create Interbase meta data reader
        /// 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TDBXMetaDataReader CreateMetaDataReader() {
            TDBXMetaDataReader result;
            result = new TDBXInterbaseMetaDataReader();
            return result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TDBXInterbaseMetaDataCommandFactory() {
            // Runs the unit class's static constructor before this type is first used.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Data.Units.DBXInterbaseReadOnlyMetaData).TypeHandle);
        }
    }
}
