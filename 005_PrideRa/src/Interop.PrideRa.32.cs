#pragma warning disable 1591

namespace PrideRa
{
    
    /// <summary>
    /// The class XRect.
    /// </summary>
    /// <guid>{773E66C7-E164-4E0B-B793-4B2049AD1D08}</guid>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("773E66C7-E164-4E0B-B793-4B2049AD1D08")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class XRectClass : IXRect, XRect
    {
        
        /// <summary>
        /// Flag value 64 is TypeLibFuncFlags.FHidden, so this member is hidden from type-library
        /// browsers. Dispatch ID 100000302 matches the member of the same name on XStringListClass.
        /// Both arguments are marshaled in only, so nothing flows back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        public virtual extern void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);
        
        /// <summary>
        /// The four ints are matched by position, so callers must pass them in the left, top,
        /// right, bottom order declared here; swapping two of them cannot be caught by the
        /// compiler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        public virtual extern void Prepare([System.Runtime.InteropServices.InAttribute()] int _left, [System.Runtime.InteropServices.InAttribute()] int _top, [System.Runtime.InteropServices.InAttribute()] int _right, [System.Runtime.InteropServices.InAttribute()] int _bottom);
        
        /// <summary>
        /// _source is marshaled as a COM interface pointer, so any object implementing XRect can be
        /// passed, including another XRectClass instance. The call returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern void Assign_([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XRect _source);
    }
    
    /// <summary>
    /// The class XStringList.
    /// </summary>
    /// <guid>{F873AC00-F88A-4B0B-840F-9DD87FD49961}</guid>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("F873AC00-F88A-4B0B-840F-9DD87FD49961")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class XStringListClass : IXStringList, XStringList
    {
        
        /// <summary>
        /// Uses the same dispatch ID and hidden flag as the member of this name on XRectClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        public virtual extern void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);
        
        /// <summary>
        /// The string is marshaled as a BSTR, so the native side receives a length-prefixed copy of
        /// the text rather than a managed reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _str);
        
        /// <summary>
        /// _index goes across as a plain int; how an index outside the list is handled is up to the
        /// COM object, not this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern void Insert([System.Runtime.InteropServices.InAttribute()] int _index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _str);
        
        /// <summary>
        /// Dispatch IDs come from the attributes, not from member order, so reordering these
        /// declarations leaves calls unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int _index);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any effect is visible only through later calls
        /// on the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// The class XTest.
    /// </summary>
    /// <guid>{F7E2F807-6E89-49A7-8F3A-FDADC14DF064}</guid>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("F7E2F807-6E89-49A7-8F3A-FDADC14DF064")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class XTestClass : IXTest, XTest
    {
        
        /// <summary>
        /// The only member of this wrapper; it takes and returns nothing, so its effect is visible
        /// only on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void ListClasses();
    }
    
    /// <summary>
    /// Event sink helper for LorlaRel IXGIS_ControlLegend.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IXGIS_ControlLegendEvents_SinkHelper
    {
        
        /// <summary>
        /// Each handler passes the ref bool through by reference, so a value the delegate writes
        /// into a is what the caller reads after the call. For example, if a arrives false and the
        /// delegate sets it true, the caller sees true.
        /// </summary>
        public void OnLayerParamsChange(ref bool a, object b)
        {
            // With no delegate assigned the call does nothing, and a keeps whatever value the
            // caller passed in.
            if ((this.m_OnLayerParamsChangeDelegate != null))
            {
                this.m_OnLayerParamsChangeDelegate(ref a, b);
            }
        }
        
        public void OnLayerActiveChange(ref bool a, object b)
        {
            if ((this.m_OnLayerActiveChangeDelegate != null))
            {
                this.m_OnLayerActiveChangeDelegate(ref a, b);
            }
        }
        
        public void OnLayerSelect(ref bool a, object b)
        {
            if ((this.m_OnLayerSelectDelegate != null))
            {
                this.m_OnLayerSelectDelegate(ref a, b);
            }
        }
        
        /// <summary>
        /// Takes only the ref flag; no payload object is forwarded for this event.
        /// </summary>
        public void OnOrderChange(ref bool a)
        {
            if ((this.m_OnOrderChangeDelegate != null))
            {
                this.m_OnOrderChangeDelegate(ref a);
            }
        }
        
        public void OnShowDialog(ref bool a, object b)
        {
            if ((this.m_OnShowDialogDelegate != null))
            {
                this.m_OnShowDialogDelegate(ref a, b);
            }
        }
        
        public void OnClick(ref bool a)
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate(ref a);
            }
        }
        
        public void OnDblClick(ref bool a)
        {
            if ((this.m_OnDblClickDelegate != null))
            {
                this.m_OnDblClickDelegate(ref a);
            }
        }
        
        public void OnEnter_(ref bool a)
        {
            if ((this.m_OnEnter_Delegate != null))
            {
                this.m_OnEnter_Delegate(ref a);
            }
        }
        
        public void OnExit_(ref bool a)
        {
            if ((this.m_OnExit_Delegate != null))
            {
                this.m_OnExit_Delegate(ref a);
            }
        }
        
        /// <summary>
        /// b is a ref short, so a delegate may replace the key value the caller sees; c is
        /// forwarded by value.
        /// </summary>
        public void OnKeyDown(ref bool a, ref short b, XShiftState c)
        {
            if ((this.m_OnKeyDownDelegate != null))
            {
                this.m_OnKeyDownDelegate(ref a, ref b, c);
            }
        }
        
        /// <summary>
        /// Unlike OnKeyDown and OnKeyUp, no shift state is forwarded here, only the ref flag and
        /// the ref key value.
        /// </summary>
        public void OnKeyPress(ref bool a, ref short b)
        {
            if ((this.m_OnKeyPressDelegate != null))
            {
                this.m_OnKeyPressDelegate(ref a, ref b);
            }
        }
        
        public void OnKeyUp(ref bool a, ref short b, XShiftState c)
        {
            if ((this.m_OnKeyUpDelegate != null))
            {
                this.m_OnKeyUpDelegate(ref a, ref b, c);
            }
        }
        
        /// <summary>
        /// d and e are forwarded as plain ints in the same order, unchanged.
        /// </summary>
        public void OnMouseDown(ref bool a, XMouseButton b, XShiftState c, int d, int e)
        {
            if ((this.m_OnMouseDownDelegate != null))
            {
                this.m_OnMouseDownDelegate(ref a, b, c, d, e);
            }
        }
        
        /// <summary>
        /// Unlike the button handlers, this one has no XMouseButton argument, so the shift state is
        /// b and the two ints move to c and d.
        /// </summary>
        public void OnMouseMove(ref bool a, XShiftState b, int c, int d)
        {
            if ((this.m_OnMouseMoveDelegate != null))
            {
                this.m_OnMouseMoveDelegate(ref a, b, c, d);
            }
        }
        
        public void OnMouseUp(ref bool a, XMouseButton b, XShiftState c, int d, int e)
        {
            if ((this.m_OnMouseUpDelegate != null))
            {
                this.m_OnMouseUpDelegate(ref a, b, c, d, e);
            }
        }
        
        /// <summary>
        /// Two ref flags here: the delegate can change both a and e, and the caller reads both
        /// back. d, an XPoint, is passed by value.
        /// </summary>
        public void OnMouseWheel(ref bool a, XShiftState b, int c, XPoint d, ref bool e)
        {
            if ((this.m_OnMouseWheelDelegate != null))
            {
                this.m_OnMouseWheelDelegate(ref a, b, c, d, ref e);
            }
        }
        
        /// <summary>
        /// Same shape as OnMouseWheel minus the int, so the arguments shift position: the point is
        /// c and the second ref flag is d.
        /// </summary>
        public void OnMouseWheelUp(ref bool a, XShiftState b, XPoint c, ref bool d)
        {
            if ((this.m_OnMouseWheelUpDelegate != null))
            {
                this.m_OnMouseWheelUpDelegate(ref a, b, c, ref d);
            }
        }
        
        public void OnMouseWheelDown(ref bool a, XShiftState b, XPoint c, ref bool d)
        {
            if ((this.m_OnMouseWheelDownDelegate != null))
            {
                this.m_OnMouseWheelDownDelegate(ref a, b, c, ref d);
            }
        }
        
        /// <summary>
        /// b is forwarded exactly as given, including null.
        /// </summary>
        public void OnHelp(ref bool a, string b)
        {
            if ((this.m_OnHelpDelegate != null))
            {
                this.m_OnHelpDelegate(ref a, b);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a helper. It sets the cookie to zero
        /// and clears every delegate field, so each handler does nothing until a delegate is
        /// assigned.
        /// </summary>
        internal IXGIS_ControlLegendEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnLayerParamsChangeDelegate = null;
            this.m_OnLayerActiveChangeDelegate = null;
            this.m_OnLayerSelectDelegate = null;
            this.m_OnOrderChangeDelegate = null;
            this.m_OnShowDialogDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnEnter_Delegate = null;
            this.m_OnExit_Delegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseWheelDelegate = null;
            this.m_OnMouseWheelUpDelegate = null;
            this.m_OnMouseWheelDownDelegate = null;
            this.m_OnHelpDelegate = null;
        }
    }
}
#pragma warning restore 1591
