/*
 * Keeps a process-wide registry of database drivers and the loaders that can create them, and
 * defines the abstract driver base class that the registry manages. A caller asks the registry for
 * a driver by name: it first searches the cached driver list, then asks each registered loader in
 * turn, and, failing that, creates a loader from a class name read from the driver properties,
 * registers it and tries again. One TThreadList lock guards the driver list, the loader list and
 * every driver's reference count. When a driver's count drops below one it is removed from the
 * list, closed and freed. Disposing the registry unloads every loader and the drivers each one
 * created.
 */
namespace Borland.Data
{
using System;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Data.Units;

[Borland.Delphi.TUnitName("Borland.Data.DBXCommon")]
public class TDBXDriverRegistry : System.IDisposable
{
	/// <summary>
	/// Shared registry instance used by TDBXDriver.AddRef and Release; nothing in this class
	/// assigns it, so it must be set elsewhere before any driver counts references.
	/// </summary>
	internal static TDBXDriverRegistry Registry;
	/// <summary>
	/// Loader names paired with their TDBXDriverLoader objects; list order is the order in which
	/// LoadDriverFromLoaders tries them.
	/// </summary>
	internal TStringList LoaderNames;
	/// <summary>
	/// Counts calls to RegisterLoader, including calls that are then rejected as duplicates.
	/// </summary>
	internal int RegistrationCount;
	/// <summary>
	/// Lock that guards the driver list it holds, LoaderNames, and each driver's RefCount; nested
	/// LockList calls from one thread occur throughout this class.
	/// </summary>
	internal TThreadList ThreadList;
	
	protected internal bool Disposed_;
	/// <summary>
	/// Linear, case-insensitive (SameText) search of the driver list, returning the first matching
	/// index or -1; an empty list skips the loop and returns -1. With three drivers, last becomes 2
	/// and then 3, so the loop checks indexes 0, 1 and 2 and stops. Callers must already hold the
	/// ThreadList lock.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal int FindDriverIndex(TList drivers, [System.Runtime.InteropServices.In()] string driverName)
	{
		int index = 0, first = 0, last = 0;
		TDBXDriver driver = null;
		int result = 0;
		result = -1;
		first = 0;
		index = first;
		last = drivers.Count - 1;
		if ((last >= index))
		{
			last = last + 1;
			do
			{
				driver = drivers[index] as TDBXDriver;
				if (SysUtils.SameText(driver.DriverName, driverName))
				{
					result = index;
					break;
				}
				index = index + 1;
			} while (!(index == last));
		}
		return result;
	} // TDBXDriverRegistry.FindDriverIndex
	
	/// <summary>
	/// Frees every driver that the given loader created. The index moves forward only when nothing
	/// is deleted, because Delete shifts the next entry into the current slot. For drivers A(x),
	/// B(x), C(y) with loader x, A and B are each removed at index 0, and C is then skipped at
	/// index 1.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal void RemoveDriversByLoader(TDBXDriverLoader loader)
	{
		TList drivers = ThreadList.LockList();
		try
		{
			int index = 0;
			index = 0;
			while (index < drivers.Count)
			{
				TDBXDriver driver = drivers[index] as TDBXDriver;
				if (object.Equals((object) driver.FDriverLoader, (object) loader))
				{
					drivers.Delete(index);
					driver.Free();
				}
				else
				{
					index = index + 1;
				}
			}
		}
		finally
		{
			ThreadList.UnlockList();
		}
	} // TDBXDriverRegistry.RemoveDriversByLoader
	
	/// <summary>
	/// Unloads loaders from the end of LoaderNames backwards. For each one it first frees that
	/// loader's drivers, then frees the loader, then drops the entry, so no driver is left pointing
	/// at a freed loader. RemoveDriversByLoader locks the same ThreadList again while this lock is
	/// held.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal void UnloadAllLoaders()
	{
		ThreadList.LockList();
		try
		{
			while (LoaderNames.Count > 0)
			{
				RemoveDriversByLoader(LoaderNames.get_Objects(LoaderNames.Count - 1) as TDBXDriverLoader);
				global::Borland.Delphi.TObjectHelper.Free(LoaderNames.get_Objects(LoaderNames.Count - 1));
				LoaderNames.Delete(LoaderNames.Count - 1);
			}
		}
		finally
		{
			ThreadList.UnlockList();
		}
	} // TDBXDriverRegistry.UnloadAllLoaders
	
	/// <summary>
	/// Adds a loader under loaderName, raising error 22 with a looked-up message when the loader's
	/// current FLoaderName is already in LoaderNames. RegistrationCount is incremented before the
	/// lock and the check, so a rejected registration still counts.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal void RegisterLoader([System.Runtime.InteropServices.In()] string loaderName, TDBXDriverLoader loader)
	{
		RegistrationCount = RegistrationCount + 1;
		ThreadList.LockList();
		try
		{
			int index = LoaderNames.IndexOf(loader.FLoaderName);
			if (index >= 0)
			{
				throw new TDBXError(22, StringTable.StringLookup.GetString(113006) + loader.FLoaderName);
			}
			// The name is stored on the loader before the list entry is added, so the list key and
			// FLoaderName match.
			loader.FLoaderName = loaderName;
			LoaderNames.AddObject(loader.FLoaderName, loader);
		}
		finally
		{
			ThreadList.UnlockList();
		}
	} // TDBXDriverRegistry.RegisterLoader
	
	/// <summary>
	/// Asks each registered loader, in list order, to load driverDef, and stops at the first
	/// non-null driver. That driver is linked to its loader, named, given the def's properties and,
	/// when the metadata-factory property is non-empty, given a metadata command factory. It is
	/// then appended to drivers. The method returns null when there are no loaders or none of them
	/// produce a driver. Callers must hold the lock.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal TDBXDriver LoadDriverFromLoaders(TDBXDriverDef driverDef, TList drivers)
	{
		int index = 0, first = 0, last = 0;
		string metadataFactory = "";
		string metadataPackage = "";
		TDBXDriver driver = null;
		TDBXDriverLoader loader = null;
		last = LoaderNames.Count - 1;
		first = 0;
		index = first;
		if ((last >= index))
		{
			last = last + 1;
			do
			{
				loader = LoaderNames.get_Objects(index) as TDBXDriverLoader;
				driver = loader.Load(driverDef);
				if (driver != null)
				{
					driver.FDriverLoader = loader;
					driver.SetDriverName(driverDef.FDriverName);
					driver.SetDriverProperties(driverDef.FDriverProperties);
					metadataFactory = DBXCommon.ReadDriverProperty(driverDef, StringTable.StringLookup.GetString(113066), "", "", "", out metadataPackage);
					if (global::Borland.Delphi.Units.System.CompareStrings(metadataFactory, "") != 0)
					{
						(driver as TDBXDriverEx).LoadMetaDataCommandFactory(metadataFactory, metadataPackage);
					}
					// Appending makes the new driver findable by FindDriverIndex under
					// driverDef.FDriverName.
					drivers.Add(driver);
					break;
				}
				index = index + 1;
			} while (!(index == last));
		}
		return driver;
	} // TDBXDriverRegistry.LoadDriverFromLoaders
	
	/// <summary>
	/// Returns the cached driver for driverDef.FDriverName, loading it on first use. The properties
	/// of driverDef overwrite the driver's properties on every call, whether the driver was cached
	/// or just loaded. When no driver is found, RaiseDriverNotFound runs only after the lock is
	/// released.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal TDBXDriver GetDriver(TDBXDriverDef driverDef)
	{
		int index = 0;
		TDBXDriver driver = null;
		TList drivers = ThreadList.LockList();
		TDBXDriver result = null;
		result = null;
		// packageName is filled only on the fallback path that reads the loader class property;
		// otherwise it stays null when passed to RaiseDriverNotFound.
		string loaderClassName = "", packageName = default(string);
		TClassRegistry classRegistry = null;
		try
		{
			index = FindDriverIndex(drivers, driverDef.FDriverName);
			if (index < 0)
			{
				driver = LoadDriverFromLoaders(driverDef, drivers);
				if (driver == null)
				{
					// Fallback used when no registered loader knows the driver: the loader class
					// name comes from the driver properties, defaulting to
					// Borland.Data.TDBXDynalinkDriverLoader, and the loader is created through the
					// class registry.
					classRegistry = TClassRegistry.GetClassRegistry(TClassRegistry.TClassRegistryClass.Instance);
					loaderClassName = DBXCommon.ReadDriverProperty(driverDef, StringTable.StringLookup.GetString(113114), "Borland.Data.TDBXDynalinkDriverLoader", StringTable.StringLookup.GetString(113158), StringTable.StringLookup.GetString(113190), out packageName);
					if (classRegistry.HasClass(loaderClassName))
					{
						object loader = classRegistry.CreateInstance(loaderClassName);
						// The new loader is registered under its class name, so a later lookup for
						// another driver tries it through LoadDriverFromLoaders without creating
						// it again.
						RegisterLoader(loaderClassName, (TDBXDriverLoader) loader);
						driver = LoadDriverFromLoaders(driverDef, drivers);
					}
				}
				// The index is looked up again because any successful load appended the driver to
				// drivers; it stays -1 if every attempt failed.
				index = FindDriverIndex(drivers, driverDef.FDriverName);
			}
			// The driver local is cleared and then re-read from the list by index, so the result
			// always comes from the shared list, not from a load attempt.
			driver = null;
			if (index >= 0)
			{
				driver = drivers[index] as TDBXDriver;
				driver.SetDriverProperties(driverDef.FDriverProperties);
			}
		}
		finally
		{
			ThreadList.UnlockList();
		}
		if (driver == null)
		{
			RaiseDriverNotFound(driverDef, packageName);
		}
		result = driver;
		return result;
	} // TDBXDriverRegistry.GetDriver
	
	/// <summary>
	/// Reports a missing driver through the definition's context with error 22. The message is a
	/// resource-string format filled with the driver name, a required property value and
	/// packageName.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal void RaiseDriverNotFound(TDBXDriverDef driverDef, string packageName)
	{
		TDBXContext context = driverDef.FDBXContext;
		driverDef.FDriverProperties.GetRequiredValue(StringTable.StringLookup.GetString(113390));
		string requiredValue = driverDef.FDriverProperties.GetRequiredValue(StringTable.StringLookup.GetString(113434));
		context.Error(22, SysUtils.WideFormat(Delphi.Units.System.LoadResourceString(typeof(DBXCommon), StringTable.StringLookup.GetString(113458)), new object[]{driverDef.FDriverName, requiredValue, packageName}));
	} // TDBXDriverRegistry.RaiseDriverNotFound
	
	/// <summary>
	/// Deletes the driver from the list, then closes and frees it. An assertion fires when the
	/// driver's name is not in the list, and in that case nothing is deleted or freed.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal void RemoveDriver(TDBXDriver driver)
	{
		TList drivers = ThreadList.LockList();
		try
		{
			int index = FindDriverIndex(drivers, driver.DriverName);
			if (index <= (-1))
			{
				global::Borland.Delphi.Units.System.AssertFailed(StringTable.StringLookup.GetString(113540), StringTable.StringLookup.GetString(113578), 4729);
			}
			if (index > (-1))
			{
				drivers.Delete(index);
				driver.Close();
				driver.Free();
			}
		}
		finally
		{
			ThreadList.UnlockList();
		}
	} // TDBXDriverRegistry.RemoveDriver
	
	/// <summary>
	/// Closes every cached driver but leaves them in the list with their reference counts
	/// unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal void CloseAllDrivers()
	{
		TList drivers = ThreadList.LockList();
		try
		{
			for (int index = 0; index < drivers.Count; index++)
			{
				TDBXDriver driver = drivers[index] as TDBXDriver;
				driver.Close();
			}
		}
		finally
		{
			ThreadList.UnlockList();
		}
	} // TDBXDriverRegistry.CloseAllDrivers
	
	/// <summary>
	/// Creates the empty loader list and the lock; Registry is not set here.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public TDBXDriverRegistry() : base()
	{
		LoaderNames = new TStringList();
		ThreadList = new TThreadList();
	} // TDBXDriverRegistry.Create
	
	/// <summary>
	/// Metaclass object for TDBXDriverRegistry; its Instance is what ClassName, InheritsFrom and
	/// the other static helpers receive as Self.
	/// </summary>
	[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
	public class TDBXDriverRegistryClass : global::Borland.Delphi.TClass
	{
		public static TDBXDriverRegistry.TDBXDriverRegistryClass Instance;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TDBXDriverRegistryClass() : base()
		{
			FInstanceTypeHandle = typeof(global::Borland.Data.TDBXDriverRegistry).TypeHandle;
		} // TDBXDriverRegistry.TDBXDriverRegistryClass.Create
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static TDBXDriverRegistryClass()
		{
			// Creating Instance first and then running the registry's static constructor means the
			// registry's unit initialization has run whenever the metaclass is used.
			TDBXDriverRegistry.TDBXDriverRegistryClass.Instance = new TDBXDriverRegistry.TDBXDriverRegistryClass();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Data.TDBXDriverRegistry).TypeHandle);
		} // TDBXDriverRegistry.TDBXDriverRegistryClass.$InitClass
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object NewInstance()
		{
			object result = null;
			result = new global::Borland.Data.TDBXDriverRegistry();
			return result;
		} // TDBXDriverRegistry.TDBXDriverRegistryClass.NewInstance
	} // TDBXDriverRegistry.TDBXDriverRegistryClass
	
	/// <summary>
	/// Runs at most once per object, guarded by Disposed_. UnloadAllLoaders must run before the two
	/// lists are freed, because it locks ThreadList and walks LoaderNames; both fields are left
	/// null afterwards.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void Dispose()
	{
		if (!Disposed_)
		{
			UnloadAllLoaders();
			object loaderNames = LoaderNames;
			SysUtils.FreeAndNil(ref loaderNames);
			LoaderNames = loaderNames as TStringList;
			object threadList = ThreadList;
			SysUtils.FreeAndNil(ref threadList);
			ThreadList = threadList as TThreadList;
			Disposed_ = true;
		}
	} // TDBXDriverRegistry.Dispose
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Free()
	{
		global::Borland.Delphi.TObjectHelper.Free(this);
	} // TDBXDriverRegistry.Free
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.TClass))]
	public Borland.Delphi.TClass ClassType()
	{
		return global::Borland.Delphi.TObjectHelper.ClassType(this);
	} // TDBXDriverRegistry.ClassType
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static string ClassName(global::Borland.Data.TDBXDriverRegistry.TDBXDriverRegistryClass Self)
	{
		return global::Borland.Delphi.TObjectHelper.ClassName(Self);
	} // TDBXDriverRegistry.ClassName
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static bool ClassNameIs(global::Borland.Data.TDBXDriverRegistry.TDBXDriverRegistryClass Self, [System.Runtime.InteropServices.In()] string Name)
	{
		return global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
	} // TDBXDriverRegistry.ClassNameIs
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.TClass))]
	[global::Borland.Delphi.TMethod(4u)]
	public static Borland.Delphi.TClass ClassParent(global::Borland.Data.TDBXDriverRegistry.TDBXDriverRegistryClass Self)
	{
		return global::Borland.Delphi.TObjectHelper.ClassParent(Self);
	} // TDBXDriverRegistry.ClassParent
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static System.Type ClassInfo(global::Borland.Data.TDBXDriverRegistry.TDBXDriverRegistryClass Self)
	{
		return global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
	} // TDBXDriverRegistry.ClassInfo
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static bool InheritsFrom(global::Borland.Data.TDBXDriverRegistry.TDBXDriverRegistryClass Self, Borland.Delphi.TClass AClass)
	{
		return global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
	} // TDBXDriverRegistry.InheritsFrom
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static System.Reflection.MemberInfo MethodAddress(global::Borland.Data.TDBXDriverRegistry.TDBXDriverRegistryClass Self, [System.Runtime.InteropServices.In()] string AName)
	{
		return global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
	} // TDBXDriverRegistry.MethodAddress
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static string MethodName(global::Borland.Data.TDBXDriverRegistry.TDBXDriverRegistryClass Self, System.Reflection.MemberInfo ACode)
	{
		return global::Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
	} // TDBXDriverRegistry.MethodName
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public object FieldAddress([System.Runtime.InteropServices.In()] string AName)
	{
		return global::Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
	} // TDBXDriverRegistry.FieldAddress
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Dispatch(ref object Message)
	{
		global::Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
	} // TDBXDriverRegistry.Dispatch
	
	/// <summary>
	/// Makes sure the DBXCommon unit's static initialization runs before the registry type is used.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	static TDBXDriverRegistry()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Data.Units.DBXCommon).TypeHandle);
	} // TDBXDriverRegistry.$InitClass
} // TDBXDriverRegistry

/// <summary>
/// Abstract base for drivers kept in TDBXDriverRegistry: subclasses create connections, close and
/// report their version, and the registry sets each driver's name, properties and loader.
/// </summary>
[Borland.Delphi.TUnitName("Borland.Data.DBXCommon")]
public abstract class TDBXDriver : System.IDisposable
{
	/// <summary>
	/// Number of holders of this driver; it is guarded by the registry's shared lock, not by a lock
	/// of its own.
	/// </summary>
	internal int RefCount;
	internal string NameText;
	internal TDBXProperties Properties;
	
	protected internal TDBXContext FDBXContext;
	/// <summary>
	/// The loader that produced this driver; RemoveDriversByLoader matches drivers to loaders
	/// through this field.
	/// </summary>
	protected internal TDBXDriverLoader FDriverLoader;
	
	protected internal bool Disposed_;
	protected internal abstract TDBXConnection CreateConnection(TDBXConnectionBuilder ConnectionBuilder);
	protected internal abstract void Close();
	public abstract string GetDriverVersion();
	/// <summary>
	/// Increments RefCount under the registry's lock, so it throws if TDBXDriverRegistry.Registry
	/// has not been set.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal void AddRef()
	{
		TDBXDriverRegistry.Registry.ThreadList.LockList();
		try
		{
			RefCount = RefCount + 1;
		}
		finally
		{
			TDBXDriverRegistry.Registry.ThreadList.UnlockList();
		}
	} // TDBXDriver.AddRef
	
	/// <summary>
	/// Decrements RefCount and, when it falls below 1, removes, closes and frees this driver
	/// through the registry. RemoveDriver takes the same lock again while this method holds it.
	/// Starting from 2, two calls leave 1 and then 0, and the second call frees the driver.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal void Release()
	{
		TDBXDriverRegistry.Registry.ThreadList.LockList();
		try
		{
			RefCount = RefCount - 1;
			if (RefCount < 1)
			{
				TDBXDriverRegistry.Registry.RemoveDriver(this);
			}
		}
		finally
		{
			TDBXDriverRegistry.Registry.ThreadList.UnlockList();
		}
	} // TDBXDriver.Release
	
	/// <summary>
	/// Takes an extra reference that no matching Release undoes here, so callers' releases alone
	/// never bring the count below one and the driver stays cached.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	protected void CacheUntilFinalization()
	{
		AddRef();
	} // TDBXDriver.CacheUntilFinalization
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	protected internal virtual TDBXProperties GetDriverProperties()
	{
		TDBXProperties result = null;
		result = Properties;
		return result;
	} // TDBXDriver.GetDriverProperties
	
	/// <summary>
	/// The registry calls this on every GetDriver, so the driver always holds the properties of the
	/// most recent request.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	protected internal virtual void SetDriverProperties(TDBXProperties DriverProperties)
	{
		Properties = DriverProperties;
	} // TDBXDriver.SetDriverProperties
	
	/// <summary>
	/// FindDriverIndex matches drivers through DriverName, which calls this, so an override changes
	/// how cached drivers are found.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	protected internal virtual string GetDriverName()
	{
		string result = "";
		result = NameText;
		return result;
	} // TDBXDriver.GetDriverName
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	protected internal virtual void SetDriverName([System.Runtime.InteropServices.In()] string DriverName)
	{
		NameText = DriverName;
	} // TDBXDriver.SetDriverName
	
	/// <summary>
	/// Only sets Disposed_; closing the driver and removing it from the list are done by the
	/// registry.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void Dispose()
	{
		if (!Disposed_)
		{
			Disposed_ = true;
		}
	} // TDBXDriver.Dispose
	
	[System.ComponentModel.Browsable(false)]
	public TDBXProperties DriverProperties
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			TDBXProperties result = null;
			result = GetDriverProperties();
			return result;
		} // get
	} // DriverProperties
	
	[System.ComponentModel.Browsable(false)]
	public string DriverName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			string result = "";
			result = GetDriverName();
			return result;
		} // get
	} // DriverName
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Free()
	{
		global::Borland.Delphi.TObjectHelper.Free(this);
	} // TDBXDriver.Free
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.TClass))]
	public Borland.Delphi.TClass ClassType()
	{
		return global::Borland.Delphi.TObjectHelper.ClassType(this);
	} // TDBXDriver.ClassType
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static string ClassName(global::Borland.Data.TDBXDriver.TDBXDriverClass Self)
	{
		return global::Borland.Delphi.TObjectHelper.ClassName(Self);
	} // TDBXDriver.ClassName
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static bool ClassNameIs(global::Borland.Data.TDBXDriver.TDBXDriverClass Self, [System.Runtime.InteropServices.In()] string Name)
	{
		return global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
	} // TDBXDriver.ClassNameIs
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.TClass))]
	[global::Borland.Delphi.TMethod(4u)]
	public static Borland.Delphi.TClass ClassParent(global::Borland.Data.TDBXDriver.TDBXDriverClass Self)
	{
		return global::Borland.Delphi.TObjectHelper.ClassParent(Self);
	} // TDBXDriver.ClassParent
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static System.Type ClassInfo(global::Borland.Data.TDBXDriver.TDBXDriverClass Self)
	{
		return global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
	} // TDBXDriver.ClassInfo
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static bool InheritsFrom(global::Borland.Data.TDBXDriver.TDBXDriverClass Self, Borland.Delphi.TClass AClass)
	{
		return global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
	} // TDBXDriver.InheritsFrom
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static System.Reflection.MemberInfo MethodAddress(global::Borland.Data.TDBXDriver.TDBXDriverClass Self, [System.Runtime.InteropServices.In()] string AName)
	{
		return global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
	} // TDBXDriver.MethodAddress
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::Borland.Delphi.TMethod(4u)]
	public static string MethodName(global::Borland.Data.TDBXDriver.TDBXDriverClass Self, System.Reflection.MemberInfo ACode)
	{
		return global::Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
	} // TDBXDriver.MethodName
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public object FieldAddress([System.Runtime.InteropServices.In()] string AName)
	{
		return global::Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
	} // TDBXDriver.FieldAddress
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Dispatch(ref object Message)
	{
		global::Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
	} // TDBXDriver.Dispatch
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	static TDBXDriver()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Data.Units.DBXCommon).TypeHandle);
	} // TDBXDriver.$InitClass
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public TDBXDriver() : base()
	{
	} // TDBXDriver.Create
	
	/// <summary>
	/// Metaclass object for TDBXDriver; Instance is created by the static constructor and passed as
	/// Self to the static class helpers.
	/// </summary>
	[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
	public class TDBXDriverClass : global::Borland.Delphi.TClass
	{
		public static TDBXDriver.TDBXDriverClass Instance;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TDBXDriverClass() : base()
		{
			FInstanceTypeHandle = typeof(global::Borland.Data.TDBXDriver).TypeHandle;
		} // TDBXDriver.TDBXDriverClass.Create
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static TDBXDriverClass()
		{
			TDBXDriver.TDBXDriverClass.Instance = new TDBXDriver.TDBXDriverClass();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Data.TDBXDriver).TypeHandle);
		} // TDBXDriver.TDBXDriverClass.$InitClass
		
		/// <summary>
		/// Returns null because TDBXDriver is abstract and cannot be created directly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object NewInstance()
		{
			object result = null;
			// abstract class, no instance
			return result;
		} // TDBXDriver.TDBXDriverClass.NewInstance
	} // TDBXDriver.TDBXDriverClass
} // TDBXDriver
} // Borland.Data
