namespace LorlaRel.NDK {
  using System;

  using System.Runtime.CompilerServices;

  using System.Runtime.InteropServices;

  using Borland.Delphi;




  using LorlaRel.NDK;

  using LorlaRel.NDK.Units;

  using EcwLayers;

  #region Unit_GisLayerECW 

  /// <summary>
/// Scope of Unit_GisLayerECW class.
/// </summary>
  [Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerECW")]
  public class Unit_GisLayerECW {
    #region Private 

    /// <summary>
/// Class of Unit_GisLayerECW.
/// </summary>
    [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
    public class EcwLayerClass : Borland.Delphi.TClass {
      public static LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass Instance;

      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public EcwLayerClass() {
        // The type handle makes this class reference stand for Unit_GisLayerECW, so CreateInstance
        // and the Delphi-style helpers below resolve to that type.
        FInstanceTypeHandle = typeof(LorlaRel.NDK.Unit_GisLayerECW).TypeHandle;
      }

      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      static EcwLayerClass() {
        // Instance is assigned before Unit_GisLayerECW's static constructor is forced, so code run
        // by that constructor already finds a non-null class reference.
        Instance = new LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Unit_GisLayerECW).TypeHandle);
      }

      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public virtual object CreateInstance() {
        object result = new LorlaRel.NDK.Unit_GisLayerECW();
        return result;
      }
    }

    #endregion 

    #region Static 

    /// <summary>
/// Self register layer in module.
/// </summary>
    /// <param name="Self">
/// class reference
/// </param>
    [MethodImplAttribute(MethodImplOptions.NoInlining), Borland.Delphi.TMethodAttribute(4u)]
    public static void SelfRegisterLayer(LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass Self) {
      // Bit 16 of the kernel type excludes these formats, and when it is set nothing is
      // registered. The byte cast keeps only the low eight bits, so the bit must sit there: kernel
      // type 19 gives 19 & 16 = 16 and registration is skipped, while 3 gives 0 and all three
      // formats are registered.
      if ((16 & (byte)LorlaRel.NDK.Units.GisDefs.GisDeveloperKernelType) != 16) {
        // All three entries map to the same TGIS_LayerECW class as read-only local pixel formats.
        // Their texts come from the resource table by id, so changing an id changes what is shown
        // and matched, not which class reads the file.
        LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(395086), Resources2.Messages.GetString(395102), (TGIS_LayerAbstract.LayerClassRef)LorlaRel.NDK.TGIS_LayerECW.ClassRef.Instance, Resources2.Messages.GetString(395160), LorlaRel.NDK.TGIS_RegisteredLayerType.Pixel, LorlaRel.NDK.TGIS_RegisteredFormatType.Local, LorlaRel.NDK.TGIS_RegisteredOperations.Read, true);
        LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(395172), Resources2.Messages.GetString(395196), (TGIS_LayerAbstract.LayerClassRef)LorlaRel.NDK.TGIS_LayerECW.ClassRef.Instance, Resources2.Messages.GetString(395238), LorlaRel.NDK.TGIS_RegisteredLayerType.Pixel, LorlaRel.NDK.TGIS_RegisteredFormatType.Local, LorlaRel.NDK.TGIS_RegisteredOperations.Read, 0, true);
        // This entry passes 110 and false where the previous one passes 0 and true. These are the
        // only arguments that differ between the three calls, so they must be kept apart when
        // copying a line.
        LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(395250), Resources2.Messages.GetString(395274), (TGIS_LayerAbstract.LayerClassRef)LorlaRel.NDK.TGIS_LayerECW.ClassRef.Instance, Resources2.Messages.GetString(395316), LorlaRel.NDK.TGIS_RegisteredLayerType.Pixel, LorlaRel.NDK.TGIS_RegisteredFormatType.Local, LorlaRel.NDK.TGIS_RegisteredOperations.Read, 110, false);
      }
    }

    #endregion 

    #region Manipulation 

    /// <summary>
/// <para>
/// Proper destructor.
/// </para>
/// <para>
/// Free memory usage by the class.
/// </para>
/// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public void Free() {
      // Freeing goes through the Delphi object helper rather than a C# destructor, so the caller
      // decides when it happens.
      Borland.Delphi.TObjectHelper.Free(this);
    }

    /// <summary>
/// <para>
/// The ClassType of the object.
/// </para>
/// <para>
/// Return ClassType
/// </para>
/// </summary>
    /// <returns>
/// Reference to class
/// </returns>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.TClass))]
    public Borland.Delphi.TClass ClassType() {
      return Borland.Delphi.TObjectHelper.ClassType(this);
    }

    /// <summary>
/// <para>
/// The class name for a given class.
/// </para>
/// <para>
/// Return ClassName 
/// </para>
/// </summary>
    /// <param name="Self">
/// class reference
/// </param>
    /// <returns>
/// Name of class
/// </returns>
    [MethodImplAttribute(MethodImplOptions.NoInlining), Borland.Delphi.TMethodAttribute(4u)]
    public static string ClassName(LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass Self) {
      // C# static methods have no implicit class receiver, so the class reference is passed
      // explicitly as Self to the Delphi object helper.
      return Borland.Delphi.TObjectHelper.ClassName(Self);
    }

    /// <summary>
/// <para>
/// Test for class name.
/// </para>
/// <para>
/// Return ClassNameIs 
/// </para>
/// </summary>
    /// <param name="Self">
/// class reference
/// </param>
    /// <param name="Name">
/// name of class
/// </param>
    /// <returns>
/// True if Name match name of class
/// </returns>
    [MethodImplAttribute(MethodImplOptions.NoInlining), Borland.Delphi.TMethodAttribute(4u)]
    public static bool ClassNameIs(LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass Self, [In] string Name) {
      return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }

    /// <summary>
/// <para>
/// The parent of a class.
/// </para>
/// <para>
/// Return ClassParent 
/// </para>
/// </summary>
    /// <param name="Self">
/// class reference
/// </param>
    /// <returns>
/// Parent class
/// </returns>
    [MethodImplAttribute(MethodImplOptions.NoInlining), Borland.Delphi.TMethodAttribute(4u)]
    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.TClass))]
    public static Borland.Delphi.TClass ClassParent(LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass Self) {
      return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }

    /// <summary>
/// <para>
/// The class information.
/// </para>
/// <para>
/// Return ClassInfo 
/// </para>
/// </summary>
    /// <param name="Self">
/// class reference
/// </param>
    /// <returns>
/// Class info
/// </returns>
    [MethodImplAttribute(MethodImplOptions.NoInlining), Borland.Delphi.TMethodAttribute(4u)]
    public static System.Type ClassInfo(LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass Self) {
      return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }

    /// <summary>
/// <para>
/// <para>
/// The class inheritance.
/// </para>
/// <para>
/// Return InheritsFrom 
/// </para>
/// </para>
/// </summary>
    /// <param name="Self">
/// class reference
/// </param>
    /// <param name="AClass">
/// class to which test take place
/// </param>
    /// <returns>
/// True if class inherit from test class
/// </returns>
    [MethodImplAttribute(MethodImplOptions.NoInlining), Borland.Delphi.TMethodAttribute(4u)]
    public static bool InheritsFrom(LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass Self, Borland.Delphi.TClass AClass) {
      return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }

    /// <summary>
/// <para>
/// <para>
/// Get method address.
/// </para>
/// <para>
/// Return MethodAddress 
/// </para>
/// </para>
/// </summary>
    /// <param name="Self">
/// class reference
/// </param>
    /// <param name="AName">
/// method name
/// </param>
    /// <returns>
/// Address to a method
/// </returns>
    [MethodImplAttribute(MethodImplOptions.NoInlining), Borland.Delphi.TMethodAttribute(4u)]
    public static System.Reflection.MemberInfo MethodAddress(LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass Self, [In] string AName) {
      return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }

    /// <summary>
/// <para>
/// <para>
/// The method's name for a given memory address.
/// </para>
/// <para>
/// Return MethodName 
/// </para>
/// </para>
/// </summary>
    /// <param name="Self">
/// class reference
/// </param>
    /// <param name="ACode">
/// method address
/// </param>
    /// <returns>
/// Name of method
/// </returns>
    [MethodImplAttribute(MethodImplOptions.NoInlining), Borland.Delphi.TMethodAttribute(4u)]
    public static string MethodName(LorlaRel.NDK.Unit_GisLayerECW.EcwLayerClass Self, System.Reflection.MemberInfo ACode) {
      return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    }

    /// <summary>
/// <para>
/// The address of a field.
/// </para>
/// <para>
/// Return FieldAddress 
/// </para>
/// </summary>
    /// <param name="AName">
/// field name
/// </param>
    /// <returns>
/// Address of field
/// </returns>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public object FieldAddress([In] string AName) {
      return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
    }

    /// <summary>
/// <para>
/// <para>
/// Dynamically call method of object instance depending on a message index 
/// contained in a message record.
/// </para>
/// <para>
/// Dispatch message to object
/// </para>
/// </para>
/// </summary>
    /// <param name="Message">
/// message to be dispatched
/// </param>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public void Dispatch(ref object Message) {
      // The message is passed by reference, so the handler chosen by its index may replace the
      // caller's object.
      Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
    }

    #endregion 

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    static Unit_GisLayerECW() {
      // Running this class constructor first makes sure Units.GisLayerECW is initialised before
      // any member of this unit class is used.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerECW).TypeHandle);
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public Unit_GisLayerECW() {
    }
  }

  #endregion 
}
