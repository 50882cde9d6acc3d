/*
 * Carries a link's identifier together with its forward and reverse cost as event data. Handlers
 * can rewrite both costs but not the identifier. A nested factory with a shared singleton builds
 * instances and returns them as plain objects. Static constructors make sure the GisShortestPath
 * unit type is initialized before this class is used.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using System.Xml.Serialization;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	/// <summary>
	///   Arguments for the LorlaRel.NDK.TGIS_Layer.OnLinkDynamic event.
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisShortestPath"            )]
    public class TGIS_LinkDynamicEventArgs : System.EventArgs 
    {
        /// <summary>
        /// Factory whose CreateInstance wraps the constructor. Its static constructor creates the
        /// shared Instance.
        /// </summary>
        [System.CLSCompliant(false), ComVisible(false)]
        public class LinkDynamicEventArgsFactory : Borland.Delphi.fz 
        {
            public static TGIS_LinkDynamicEventArgs.LinkDynamicEventArgsFactory Instance;
		    public LinkDynamicEventArgsFactory() 
            {
                // Stores this args class's type handle in a field inherited from the base type.
                FInstanceTypeHandle = typeof(TGIS_LinkDynamicEventArgs).TypeHandle;
		    }
		    /// <summary>
		    /// Arguments go to the constructor in the same order. The result is typed as
		    /// System.Object, so callers must cast it.
		    /// </summary>
		    public virtual System.Object CreateInstance([In] int _uid, [In] double _cost, [In] double _rev_cost) 
            {
			    System.Object result = new TGIS_LinkDynamicEventArgs(_uid, _cost, _rev_cost);
			    return result;
		    }
		    static LinkDynamicEventArgsFactory() 
            {
                Instance = new TGIS_LinkDynamicEventArgs.LinkDynamicEventArgsFactory();
                // Runs after Instance is assigned. It forces the args class's static constructor,
                // which in turn initializes GisShortestPath.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_LinkDynamicEventArgs).TypeHandle);
		    }
	    }

	    static TGIS_LinkDynamicEventArgs() 
        {
            // Forces the GisShortestPath unit type's static initialization before any member of
            // this class is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisShortestPath).TypeHandle);
	    }
        /// <summary>
        ///   Identifier of the link.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Int32 Uid 
        {
            get 
            { 
                return uid; 
            }
        }
        /// <summary>
        /// Has no public setter, so only code in the same assembly can change it after
        /// construction.
        /// </summary>
        internal Int32                 uid;

        /// <summary>
        ///   Cost of the link.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Double Cost 
        {
            get 
            { 
                return cost; 
            }
            // Lets a handler replace the cost that was passed in; later reads of Cost return the
            // new value.
            set 
            { 
                cost = value; 
            }
        }
        internal Double               cost ;

        /// <summary>
        ///   Reverse cost of the link.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Double RevCost 
        {
            get 
            { 
                return revCost; 
            }
            set 
            { 
                revCost = value; 
            }
        }
        internal Double               revCost ;

		/// <inheritdoc />
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TGIS_LinkDynamicEventArgs (
            [In] Int32 _uid,
            [In] Double _cost,
            [In] Double _rev_cost
        )
            : base()  
		{
            // Values are stored as given, with no range check, so negative or NaN costs pass
            // through.
            uid = _uid;
            cost = _cost;
            revCost = _rev_cost;
        }
    }
}
