/*
 * Wraps an ActiveX scale control as a Windows Forms control through AxHost, using the CLSID given
 * in the class attributes and the base constructor. AxHost creates the COM object and calls
 * AttachInterfaces, which stores the typed IXGIS_ControlScale interface in ocx. Every property and
 * method below then forwards to ocx, and throws InvalidActiveXStateException while ocx is still
 * null. CreateSink connects an event multicaster to the COM object's IXGIS_ControlScaleEvents
 * connection point, and DetachSink disconnects it again. The internal RaiseOn methods call
 * whatever handlers were added to the matching public events, each of which is backed by its own
 * private delegate field.
 */
namespace AxPrideRa
{

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrideRa;



/// <summary>
/// DesignTimeVisible lets the designer show the control, and the Clsid attribute names the same COM
/// class as the string passed to the base constructor. DefaultEvent makes OnPrepare the event the
/// designer wires up when the control is double-clicked.
/// </summary>
[DesignTimeVisible(true)]
[AxHost.Clsid("{bd01fe8d-15ab-4804-a881-82ba6ce936fb}")]
[DefaultEvent("OnPrepare")]
public class AxXGIS_ControlScale : AxHost
{
  /// <summary>
  /// This field holds the typed interface of the live COM object and is assigned only in
  /// AttachInterfaces. It stays null until then, or if GetOcx or the cast there threw, and that
  /// null is what the guard in every member tests.
  /// </summary>
  private IXGIS_ControlScale ocx = null ;

  //EventMulticaster
  private AxXGIS_ControlScaleEventMulticaster eventMulticaster = null;

  //Connection Point Cookie
  private AxHost.ConnectionPointCookie cookie = null;

  /// <summary>
  /// AxHost uses this CLSID to create the ActiveX object. The constructor itself attaches nothing,
  /// so ocx stays null until AttachInterfaces has run, and any member used before then throws.
  /// </summary>
  public AxXGIS_ControlScale() : base("bd01fe8d-15ab-4804-a881-82ba6ce936fb")
  {
  }

  // Exposed Properties
  [DispId(100000301), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual int DelphiObj
  {
    // This property is read-only because it has no setter. The Hidden and Browsable(false)
    // attributes keep it out of generated designer code and out of the property grid, and the int
    // comes back exactly as the control reports it.
    get
    {
      // The same guard opens every member below: with no live COM object there is nothing to
      // forward to. The call fails with InvalidActiveXStateException, which names the member and
      // whether it was a property get, a property set or a method call.
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("DelphiObj", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.DelphiObj;
    }
    
  }

  /// <summary>
  /// DispId binds this property to member 301 of the control's dispatch interface. The PrideRa enum
  /// value passes in both directions without conversion.
  /// </summary>
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  DispId(301), 
  Browsable(false)]
  public virtual PrideRa.XGIS_CSUnits Units
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Units", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.Units;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Units", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Units = value;
    }
  }

  /// <summary>
  /// The XGIS_Viewer reference goes straight to the control and back. This wrapper keeps no field
  /// for it, so the getter always returns whatever object the control currently holds.
  /// </summary>
  [DispId(306), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual PrideRa.XGIS_Viewer GIS_Viewer
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("GIS_Viewer", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.GIS_Viewer;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("GIS_Viewer", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.GIS_Viewer = value;
    }
  }

  /// <summary>
  /// This property has no Browsable(false), so unlike the hidden members above it shows in the
  /// property grid. Hidden still stops the designer from writing it into code, and the int is
  /// forwarded with no range check in this wrapper.
  /// </summary>
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  DispId(308)]
  public virtual int Dividers
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Dividers", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.Dividers;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Dividers", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Dividers = value;
    }
  }

  /// <summary>
  /// Align, BevelInner, BevelOuter and BorderStyle below all have the same shape: PrideRa enum
  /// values forwarded unchanged, shown in the grid but never serialized by the designer.
  /// </summary>
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  DispId(311)]
  public virtual PrideRa.XAlign Align
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Align", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.Align;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Align", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Align = value;
    }
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  DispId(312)]
  public virtual PrideRa.XBevelCut BevelInner
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("BevelInner", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.BevelInner;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("BevelInner", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.BevelInner = value;
    }
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  DispId(313)]
  public virtual PrideRa.XBevelCut BevelOuter
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("BevelOuter", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.BevelOuter;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("BevelOuter", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.BevelOuter = value;
    }
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  DispId(314)]
  public virtual PrideRa.XBorderStyle BorderStyle
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.BorderStyle;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.BorderStyle = value;
    }
  }

  /// <summary>
  /// ComAliasName marks the COM side as an unsigned 32-bit OLE color, so values are converted at
  /// the boundary. GetOleColorFromColor packs the color as 0x00BBGGRR, so Color.Red becomes
  /// 0x000000FF, which is 255. GetColorFromOleColor turns the control's value back into a Color.
  /// </summary>
  [ComAliasName("System.UInt32"), 
  DispId(315), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual Color Color
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
      return AxHost.GetColorFromOleColor(ocx.Color);
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
      ocx.Color = AxHost.GetOleColorFromColor(value);
    }
  }

  /// <summary>
  /// Ctl3D and the bool properties that follow read and write the control's flag directly. Setting
  /// one here does not change the similarly named Windows Forms state of the wrapper.
  /// </summary>
  [DispId(316), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual bool Ctl3D
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.Ctl3D;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Ctl3D = value;
    }
  }

  /// <summary>
  /// This is called CtlEnabled because Control already defines Enabled. It reads and writes the
  /// ActiveX control's own Enabled rather than the inherited Windows Forms property.
  /// </summary>
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  DispId(317)]
  public virtual bool CtlEnabled
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.Enabled;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Enabled = value;
    }
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  DispId(318)]
  public virtual bool FullRepaint
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("FullRepaint", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.FullRepaint;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("FullRepaint", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.FullRepaint = value;
    }
  }

  /// <summary>
  /// This is called CtlFont because Control already defines Font. The getter turns the IFont from
  /// get_Font into a managed Font. The setter builds an IFont from the Font and casts it to
  /// stdole.StdFont, which is the type let_Font takes.
  /// </summary>
  [ComAliasName("stdole.StdFont"), 
  DispId(319), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual System.Drawing.Font CtlFont
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
      return AxHost.GetFontFromIFont(ocx.get_Font());
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertySet);
      ocx.let_Font((stdole.StdFont)AxHost.GetIFontFromFont(value));
    }
  }

  /// <summary>
  /// This property uses the same OLE color conversion as Color above. A Color set here reads back
  /// through GetColorFromOleColor, so it can compare unequal to the original, for example a named
  /// color coming back as a plain ARGB value.
  /// </summary>
  [ComAliasName("System.UInt32"), 
  DispId(320), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual Color FontColor
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("FontColor", AxHost.ActiveXInvokeKind.PropertyGet);
      return AxHost.GetColorFromOleColor(ocx.FontColor);
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("FontColor", AxHost.ActiveXInvokeKind.PropertySet);
      ocx.FontColor = AxHost.GetOleColorFromColor(value);
    }
  }

  /// <summary>
  /// ParentColor, ParentCtl3D, ParentFont, ParentBackground and DoubleBuffered are hidden from both
  /// the grid and the designer, and they only forward the bool.
  /// </summary>
  [DispId(321), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual bool ParentColor
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.ParentColor;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.ParentColor = value;
    }
  }

  [DispId(322), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual bool ParentCtl3D
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.ParentCtl3D;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.ParentCtl3D = value;
    }
  }

  [DispId(323), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual bool ParentFont
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("ParentFont", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.ParentFont;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("ParentFont", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.ParentFont = value;
    }
  }

  /// <summary>
  /// This is called CtlVisible because Control already defines Visible. It forwards to the ActiveX
  /// control's own Visible instead of the inherited property.
  /// </summary>
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  DispId(324)]
  public virtual bool CtlVisible
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.Visible;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Visible = value;
    }
  }

  [DispId(325), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual bool ParentBackground
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("ParentBackground", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.ParentBackground;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("ParentBackground", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.ParentBackground = value;
    }
  }

  [DispId(326), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual bool DoubleBuffered
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.DoubleBuffered;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.DoubleBuffered = value;
    }
  }

  /// <summary>
  /// AlignDisabled and VisibleDockClientCount are read-only and simply report the control's current
  /// values.
  /// </summary>
  [DispId(327), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual bool AlignDisabled
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.AlignDisabled;
    }
  }

  [DispId(328), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual int VisibleDockClientCount
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.VisibleDockClientCount;
    }
  }

  /// <summary>
  /// The ComAliasName says the COM value is a 32-bit int. The value comes from the control, not
  /// from the inherited Handle property, which is an IntPtr.
  /// </summary>
  [ComAliasName("System.Int32"), 
  DispId(335), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual int HWnd
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("HWnd", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.HWnd;
    }
  }

  /// <summary>
  /// This is called CtlScale because Control already has Scale methods. It is read-only and returns
  /// the control's Scale object as given.
  /// </summary>
  [DispId(336), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
  Browsable(false)]
  public virtual PrideRa.XGIS_Scale CtlScale
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("CtlScale", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.Scale;
    }
  }

  /// <summary>
  /// Unlike Units above, this property carries a plain integer and is visible in the property grid.
  /// This wrapper forwards any value without checking it.
  /// </summary>
  [DispId(337), 
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual int UnitsEPSG
  {
    get
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("UnitsEPSG", AxHost.ActiveXInvokeKind.PropertyGet);
      return ocx.UnitsEPSG;
    }
    set
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("UnitsEPSG", AxHost.ActiveXInvokeKind.PropertySet);
        ocx.UnitsEPSG = value;
    }
  }

  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnPrepareEventHandler __OnPrepareDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnPrepareEventHandler OnPrepare
  {
    // Synchronized on an instance accessor locks this object, so concurrent add and remove calls
    // cannot lose a handler. The same holds for every event below. Adding one handler twice makes
    // it run twice, and each remove takes out one occurrence.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnPrepareDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnPrepareDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnCanResizeEventHandler __OnCanResizeDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnCanResizeEventHandler OnCanResize
  {
    // OnCanResize and the events after it keep their handlers in private fields. Only their
    // RaiseOn method in this class can invoke them.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnCanResizeDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnCanResizeDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnClickEventHandler __OnClickDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnClickEventHandler OnClick
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnClickDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnClickDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnContextPopupEventHandler __OnContextPopupDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnContextPopupEventHandler OnContextPopup
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnContextPopupDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnContextPopupDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnDblClickEventHandler __OnDblClickDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnDblClickEventHandler OnDblClick
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnDblClickDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnDblClickDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnEnter_EventHandler __OnEnter_Delegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnEnter_EventHandler OnEnter_
  {
    // OnEnter_ and OnExit_ are new events with their own handler types, separate from the
    // inherited Enter and Leave events. Handlers added here run only through RaiseOnOnEnter_ and
    // RaiseOnOnExit_.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnEnter_Delegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnEnter_Delegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnExit_EventHandler __OnExit_Delegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnExit_EventHandler OnExit_
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnExit_Delegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnExit_Delegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnKeyDownEventHandler __OnKeyDownDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnKeyDownEventHandler OnKeyDown
  {
    // OnKeyDown, OnKeyPress and OnKeyUp have no link to the inherited KeyDown, KeyPress and KeyUp
    // events, so a handler on one set is not called for the other.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnKeyDownDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnKeyDownDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnKeyPressEventHandler __OnKeyPressDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnKeyPressEventHandler OnKeyPress
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnKeyPressDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnKeyPressDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnKeyUpEventHandler __OnKeyUpDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnKeyUpEventHandler OnKeyUp
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnKeyUpDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnKeyUpDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnMouseDownEventHandler __OnMouseDownDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnMouseDownEventHandler OnMouseDown
  {
    // Each mouse event has its own field and raiser, so subscribing to OnMouseDown does not
    // deliver OnMouseMove or OnMouseUp calls.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnMouseDownDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnMouseDownDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnMouseMoveEventHandler __OnMouseMoveDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnMouseMoveEventHandler OnMouseMove
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnMouseMoveDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnMouseMoveDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnMouseUpEventHandler __OnMouseUpDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnMouseUpEventHandler OnMouseUp
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnMouseUpDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnMouseUpDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnMouseWheelEventHandler __OnMouseWheelDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnMouseWheelEventHandler OnMouseWheel
  {
    // OnMouseWheel, OnMouseWheelUp and OnMouseWheelDown are three independent events. A handler on
    // OnMouseWheel alone receives none of the Up or Down calls.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnMouseWheelDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnMouseWheelDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnMouseWheelUpEventHandler __OnMouseWheelUpDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnMouseWheelUpEventHandler OnMouseWheelUp
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnMouseWheelUpDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnMouseWheelUpDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnMouseWheelDownEventHandler __OnMouseWheelDownDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnMouseWheelDownEventHandler OnMouseWheelDown
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnMouseWheelDownDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnMouseWheelDownDelegate -= value;
    }
  }


  // Event hooking delegates
  IXGIS_ControlScaleEvents_OnResizeEventHandler __OnResizeDelegate;

  // Dispatch Event Registration methods
  public event IXGIS_ControlScaleEvents_OnResizeEventHandler OnResize
  {
    // OnResize is also separate from the inherited Resize event. Its handlers run only through
    // RaiseOnOnResize.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      __OnResizeDelegate += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      __OnResizeDelegate -= value;
    }
  }


  // Delegates to ocx functions
  public virtual int DrawTextBiDiModeFlagsReadingOnly()
  {
    // From here on, the methods forward straight to the COM object after the same null guard.
    // Return values are passed back unchanged and arguments are not checked.
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("DrawTextBiDiModeFlagsReadingOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
    int retVal = ocx.DrawTextBiDiModeFlagsReadingOnly();
    return retVal;
  }

  /// <summary>
  /// IsRightToLeft, UseRightToLeftReading and UseRightToLeftScrollBar report the control's own
  /// answers. They are not derived from the RightToLeft property of the Windows Forms wrapper.
  /// </summary>
  public virtual bool IsRightToLeft()
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("IsRightToLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
    bool retVal = ocx.IsRightToLeft();
    return retVal;
  }

  public virtual bool UseRightToLeftReading()
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("UseRightToLeftReading", AxHost.ActiveXInvokeKind.MethodInvoke);
    bool retVal = ocx.UseRightToLeftReading();
    return retVal;
  }

  public virtual bool UseRightToLeftScrollBar()
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("UseRightToLeftScrollBar", AxHost.ActiveXInvokeKind.MethodInvoke);
    bool retVal = ocx.UseRightToLeftScrollBar();
    return retVal;
  }

  public virtual void SetSubComponent( bool _isSubComponent)
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("SetSubComponent", AxHost.ActiveXInvokeKind.MethodInvoke);
    // The bool goes to the control as given. This wrapper keeps no record of the sub-component
    // state.
    ocx.SetSubComponent(_isSubComponent);
  }

  public virtual void PrintBmp( ref System.Drawing.Image _bmp, double _scale)
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("PrintBmp", AxHost.ActiveXInvokeKind.MethodInvoke);
    // The Image is converted to a COM picture and passed by reference, so the control may replace
    // it. The result is converted back and assigned to _bmp, so the caller's variable can refer to
    // a different Image afterwards.
    stdole.StdPicture _picture = (stdole.StdPicture)AxHost.GetIPictureFromPicture(_bmp);
    ocx.PrintBmp(ref _picture, _scale);
    _bmp = AxHost.GetPictureFromIPicture(_picture);
  }

  public virtual void PrintWMF( ref System.Drawing.Image _wmf, double _scale)
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("PrintWMF", AxHost.ActiveXInvokeKind.MethodInvoke);
    // This follows the same round trip as PrintBmp: after the call, _wmf holds the converted
    // picture the control left in the ref argument.
    stdole.StdPicture _picture = (stdole.StdPicture)AxHost.GetIPictureFromPicture(_wmf);
    ocx.PrintWMF(ref _picture, _scale);
    _wmf = AxHost.GetPictureFromIPicture(_picture);
  }

  public virtual void PrintClipboard( double _scale)
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("PrintClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
    // Only the scale factor is passed. This wrapper neither reads nor changes the clipboard
    // itself.
    ocx.PrintClipboard(_scale);
  }

  public virtual void PrintDC( int _dc, int _dpi, PrideRa.XRect _rect, double _scale)
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("PrintDC", AxHost.ActiveXInvokeKind.MethodInvoke);
    // _dc and _dpi are plain ints passed through with _rect and _scale. No device-context handling
    // happens in this wrapper.
    ocx.PrintDC(_dc, _dpi, _rect, _scale);
  }

  public virtual void Draw()
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("Draw", AxHost.ActiveXInvokeKind.MethodInvoke);
    // Draw, AboutBox and InitiateAction take no arguments and return nothing, so the guard is
    // their only logic here.
    ocx.Draw();
  }

  public virtual void AboutBox()
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
    ocx.AboutBox();
  }

  public virtual void AttachDelphiObj(int _obj, bool _own)
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("AttachDelphiObj", AxHost.ActiveXInvokeKind.MethodInvoke);
    // _obj and _own are forwarded unchanged, and nothing about them is stored here. DelphiObj
    // afterwards reports whatever the control holds.
    ocx.AttachDelphiObj(_obj, _own);
  }

  public virtual void Update()
  {
    // This has the same signature as Control.Update, so it hides that method. A call through an
    // AxXGIS_ControlScale reference reaches the ActiveX control, while a call through a Control
    // reference runs the Windows Forms Update.
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("Update", AxHost.ActiveXInvokeKind.MethodInvoke);
    ocx.Update();
  }

  public virtual void PrintRect(IXGIS_Printer _printer, PrideRa.XRect _rect, double _zoom)
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("PrintRect", AxHost.ActiveXInvokeKind.MethodInvoke);
    // The printer interface, rectangle and zoom go to the control untouched. The printer object
    // stays owned by the caller.
    ocx.PrintRect(_printer, _rect, _zoom);
  }

  public virtual void InitiateAction()
  {
    if( ocx == null )
      throw new AxHost.InvalidActiveXStateException("InitiateAction", AxHost.ActiveXInvokeKind.MethodInvoke);
    ocx.InitiateAction();
  }

  //Create the connection point
  protected override void CreateSink() 
  {
    // The multicaster is built with this wrapper, and the cookie subscribes it to the
    // IXGIS_ControlScaleEvents connection point of ocx, so ocx must already be set by
    // AttachInterfaces. If either step throws, the empty catch absorbs it: events stop arriving,
    // but properties and methods still work.
    try 
    {
      //Create an instance of the EventMulticaster class.
      //Pass it the sink to call in case of event
      eventMulticaster = new AxXGIS_ControlScaleEventMulticaster(this);

      // Create the connection point cookie
      cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(IXGIS_ControlScaleEvents));
    } 
    catch
    {
    }
  }
 
  // Disconnects the ConnectionPointCookie
  protected override void DetachSink()
  {
    // If CreateSink never produced a cookie, cookie is null and Disconnect throws, and the empty
    // catch absorbs that just as it does any error from Disconnect itself.
    try 
    {
      cookie.Disconnect();
    } 
    catch
    {
    }
  }
  // Creates the managed RCW instance and initializes the ocx member
  // variable with it. We can now use this RCW directly to access members
  // of the COM Object.
  protected override void AttachInterfaces()
  {
    try 
    {
      // GetOcx returns the underlying COM object. If that throws, or the object does not implement
      // IXGIS_ControlScale, the exception is absorbed and ocx stays null, leaving every member to
      // throw InvalidActiveXStateException.
      ocx = (IXGIS_ControlScale)GetOcx();
    } 
    catch
    {
    }
  }



  // Events Raiser
  internal void RaiseOnOnPrepare( object sender, IXGIS_ControlScaleEvents_OnPrepareEvent e)
  {
    // This method is internal, so only types in this assembly can raise the event. The null check
    // skips the call when no handler is attached, and sender and e reach the handlers exactly as
    // received.
    if(__OnPrepareDelegate!= null)
      __OnPrepareDelegate(sender,e);
  }
  /// <summary>
  /// The same pattern repeats in each raiser below, each reading only its own delegate field.
  /// </summary>
  internal void RaiseOnOnCanResize( object sender, IXGIS_ControlScaleEvents_OnCanResizeEvent e)
  {
    if(__OnCanResizeDelegate!= null)
      __OnCanResizeDelegate(sender,e);
  }
  internal void RaiseOnOnClick( object sender, IXGIS_ControlScaleEvents_OnClickEvent e)
  {
    if(__OnClickDelegate!= null)
      __OnClickDelegate(sender,e);
  }
  internal void RaiseOnOnContextPopup( object sender, IXGIS_ControlScaleEvents_OnContextPopupEvent e)
  {
    if(__OnContextPopupDelegate!= null)
      __OnContextPopupDelegate(sender,e);
  }
  internal void RaiseOnOnDblClick( object sender, IXGIS_ControlScaleEvents_OnDblClickEvent e)
  {
    if(__OnDblClickDelegate!= null)
      __OnDblClickDelegate(sender,e);
  }
  internal void RaiseOnOnEnter_( object sender, IXGIS_ControlScaleEvents_OnEnter_Event e)
  {
    if(__OnEnter_Delegate!= null)
      __OnEnter_Delegate(sender,e);
  }
  internal void RaiseOnOnExit_( object sender, IXGIS_ControlScaleEvents_OnExit_Event e)
  {
    if(__OnExit_Delegate!= null)
      __OnExit_Delegate(sender,e);
  }
  internal void RaiseOnOnKeyDown( object sender, IXGIS_ControlScaleEvents_OnKeyDownEvent e)
  {
    if(__OnKeyDownDelegate!= null)
      __OnKeyDownDelegate(sender,e);
  }
  internal void RaiseOnOnKeyPress( object sender, IXGIS_ControlScaleEvents_OnKeyPressEvent e)
  {
    if(__OnKeyPressDelegate!= null)
      __OnKeyPressDelegate(sender,e);
  }
  internal void RaiseOnOnKeyUp( object sender, IXGIS_ControlScaleEvents_OnKeyUpEvent e)
  {
    if(__OnKeyUpDelegate!= null)
      __OnKeyUpDelegate(sender,e);
  }
  internal void RaiseOnOnMouseDown( object sender, IXGIS_ControlScaleEvents_OnMouseDownEvent e)
  {
    // Handlers run synchronously on the calling thread in the order they were added. An exception
    // from one skips the rest and propagates back to whoever called this method.
    if(__OnMouseDownDelegate!= null)
      __OnMouseDownDelegate(sender,e);
  }
  internal void RaiseOnOnMouseMove( object sender, IXGIS_ControlScaleEvents_OnMouseMoveEvent e)
  {
    if(__OnMouseMoveDelegate!= null)
      __OnMouseMoveDelegate(sender,e);
  }
  internal void RaiseOnOnMouseUp( object sender, IXGIS_ControlScaleEvents_OnMouseUpEvent e)
  {
    if(__OnMouseUpDelegate!= null)
      __OnMouseUpDelegate(sender,e);
  }
  internal void RaiseOnOnMouseWheel( object sender, IXGIS_ControlScaleEvents_OnMouseWheelEvent e)
  {
    if(__OnMouseWheelDelegate!= null)
      __OnMouseWheelDelegate(sender,e);
  }
  internal void RaiseOnOnMouseWheelUp( object sender, IXGIS_ControlScaleEvents_OnMouseWheelUpEvent e)
  {
    // The wheel direction is chosen by which raiser is called, not by inspecting e. Only
    // OnMouseWheelUp handlers run here.
    if(__OnMouseWheelUpDelegate!= null)
      __OnMouseWheelUpDelegate(sender,e);
  }
  internal void RaiseOnOnMouseWheelDown( object sender, IXGIS_ControlScaleEvents_OnMouseWheelDownEvent e)
  {
    if(__OnMouseWheelDownDelegate!= null)
      __OnMouseWheelDownDelegate(sender,e);
  }
  internal void RaiseOnOnResize( object sender, IXGIS_ControlScaleEvents_OnResizeEvent e)
  {
    // As with every raiser in this class, nothing happens when no handler is attached.
    if(__OnResizeDelegate!= null)
      __OnResizeDelegate(sender,e);
  }
}
}
