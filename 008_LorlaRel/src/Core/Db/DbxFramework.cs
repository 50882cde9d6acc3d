// Stand-in for the dbExpress framework classes that the library's own dbExpress units (Borland/Data) derive from or
// hand to their driver classes (not served by any registry). They stand here rather than in stubs/Borland.Delphi
// because the units' classes override their assembly-local members and the driver class derives from the units'
// TDBXDriver. Rows come from vendor driver libraries, which don't exist here.
namespace Borland.Data
{
    using System;
    using Borland.Delphi;
    using Borland.Vcl;

    /// <summary>
    /// The row a value reads from and writes to, supplied by a driver; Generation changes with each row.
    /// </summary>
    public abstract class TDBXRow
    {
        public int Generation;

        public abstract void GetBcd(TDBXWritableValue value, ref TBcd bcd, ref int isNull);
        public abstract void SetBCD(TDBXWritableValue value, ref TBcd bcd);
        public abstract void GetTimeStamp(TDBXWritableValue value, ref TSQLTimeStamp timeStamp, ref int isNull);
        public abstract void SetTimestamp(TDBXWritableValue value, ref TSQLTimeStamp timeStamp);
        public abstract void GetByteLength(TDBXWritableValue value, ref long length, ref int isNull);
        public abstract long GetBytes(TDBXWritableValue value, long offset, byte[] buffer, long bufferOffset, long length, ref int isNull);
        public abstract void SetDynamicBytes(TDBXWritableValue value, long offset, byte[] buffer, long bufferOffset, long length);
    }

    /// <summary>
    /// A column value of a row: each typed subclass reads its type from the row and refuses the others.
    /// </summary>
    public abstract class TDBXWritableValue : IDisposable
    {
        public readonly TDBXValueType ValueType;
        protected internal TDBXRow FStream;
        protected internal int FGeneration = -1;
        protected internal int FLastWasNull;
        protected internal bool FValueModified;
        protected internal bool Disposed_;

        protected internal TDBXWritableValue(TDBXValueType valueType)
        {
            ValueType = valueType;
        }

        TDBXError typeMismatch(string type)
        {
            return new TDBXError(24, GetType().Name + " holds no " + type + " value");
        }

        public abstract bool IsNull();

        public virtual TBcd GetBcd() { throw typeMismatch("BCD"); }
        public virtual void SetBcd(TBcd value) { throw typeMismatch("BCD"); }
        public virtual TSQLTimeStamp GetTimeStamp() { throw typeMismatch("timestamp"); }
        public virtual void SetTimeStamp(TSQLTimeStamp value) { throw typeMismatch("timestamp"); }
        public virtual string GetAnsiString() { throw typeMismatch("string"); }
        public virtual void SetAnsiString(string value) { throw typeMismatch("string"); }
        public virtual string GetWideString() { throw typeMismatch("string"); }
        public virtual void SetWideString(string value) { throw typeMismatch("string"); }

        /// <summary>Writes a modified value back to the row.</summary>
        internal virtual void PushValue()
        {
            FValueModified = false;
        }

        internal virtual void PushBcd()
        {
        }

        internal virtual void PushTimeStamp()
        {
        }

        public virtual void Dispose()
        {
            Disposed_ = true;
        }

        /// <summary>Class reference of the value classes.</summary>
        public class TDBXWritableValueFactory : fz
        {
            public static TDBXWritableValueFactory oObj = new TDBXWritableValueFactory();

            public TDBXWritableValueFactory()
            {
                FInstanceTypeHandle = typeof(TDBXWritableValue).TypeHandle;
            }
        }
    }

    /// <summary>A value held as bytes, read from the row in one piece.</summary>
    public abstract class TDBXByteArrayValue : TDBXWritableValue
    {
        protected internal byte[] FBytes = new byte[0];
        protected internal long FLen;

        protected internal TDBXByteArrayValue(TDBXValueType valueType) : base(valueType)
        {
        }

        public long GetBytes(long offset, byte[] buffer, long bufferOffset, long length)
        {
            return FStream.GetBytes(this, offset, buffer, bufferOffset, length, ref FLastWasNull);
        }

        public void SetDynamicBytes(long offset, byte[] buffer, long bufferOffset, long length)
        {
            FBytes = buffer;
            FLen = length;
            FLastWasNull = 0;
            FValueModified = true;
            if (FStream != null)
                FStream.SetDynamicBytes(this, offset, buffer, bufferOffset, length);
        }

        /// <summary>Class reference of the byte array value classes.</summary>
        public class TDBXByteArrayValueFactory : TDBXWritableValueFactory
        {
            public static new TDBXByteArrayValueFactory oObj = new TDBXByteArrayValueFactory();

            public TDBXByteArrayValueFactory()
            {
                FInstanceTypeHandle = typeof(TDBXByteArrayValue).TypeHandle;
                FClassParent = TDBXWritableValueFactory.oObj;
            }
        }
    }

    /// <summary>Loads a driver by its definition; null when the driver is not its own.</summary>
    public abstract class TDBXDriverLoader : IDisposable
    {
        protected internal string FLoaderName = string.Empty;

        public abstract TDBXDriver Load(TDBXDriverDef driverDef);

        public virtual void Dispose()
        {
        }
    }

    /// <summary>A driver that can name the metadata command factory of its database.</summary>
    public abstract class TDBXDriverEx : TDBXDriver
    {
        protected internal TDBXMetaDataCommandFactory FMetaDataCommandFactory;

        /// <summary>Creates the factory class named in the driver's properties.</summary>
        public void LoadMetaDataCommandFactory(string factoryClassName, string packageName)
        {
            TClassRegistry registry = TClassRegistry.GetClassRegistry(TClassRegistry.TClassRegistryClass.Instance);
            if (!registry.HasClass(factoryClassName))
                throw new TDBXError(22, factoryClassName + " not found in " + packageName);
            FMetaDataCommandFactory = (TDBXMetaDataCommandFactory)registry.CreateInstance(factoryClassName);
        }
    }
}
