/*
 * Defines a small class that links a TopologyNode owner, an EdgeSide accessor and a double weight,
 * plus a nested class-reference type, BindingClass, whose one shared Instance can create new
 * PropertyBinding objects. Loading BindingClass creates Instance and then forces PropertyBinding's
 * type initializer, which in turn forces GisTopology's, so those static setups run in that order
 * before any instance is made. The remaining methods add no logic of their own; each forwards to
 * the matching TObjectHelper routine, passing either this object or a BindingClass reference.
 */
using System;
using Borland.Delphi;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
namespace Bindings2 {
    internal class PropertyBinding {
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class BindingClass : fz {
            /// <summary>
            /// Single shared class reference, assigned once by the static constructor; the static
            /// class-level helpers below take a BindingClass such as this one.
            /// </summary>
            static public Bindings2.PropertyBinding.BindingClass Instance ;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            static BindingClass(){
                Instance = new Bindings2.PropertyBinding.BindingClass();
                // Runs PropertyBinding's type initializer right after Instance exists, so
                // GisTopology's static setup has also run before CreateInstance is first called.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Bindings2.PropertyBinding).TypeHandle);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingClass(){
                // Records which runtime type this class reference stands for; FInstanceTypeHandle
                // is not declared in this class.
                FInstanceTypeHandle = typeof(PropertyBinding).TypeHandle;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateInstance( ){
                // Uses the parameterless constructor, so Accessor and Owner start null and Weight
                // starts at 0.0 until the caller fills them in.
                object result = new PropertyBinding();
                return result;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static PropertyBinding(){
            // Runs GisTopology's static initialization before any PropertyBinding member is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisTopology).TypeHandle);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyBinding(){
        }
        public EdgeSide Accessor ;
        /// <summary>
        /// TopologyNode keeps FirstBinding and LastBinding references of this type, and this field
        /// points back at a TopologyNode.
        /// </summary>
        public Topology.TopologyNode Owner ;
        /// <summary>
        /// No range is enforced on this value; it defaults to 0.0.
        /// </summary>
        public double Weight ;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReleaseInstance( ){
            // Ends the object's life through TObjectHelper.Free, the same call
            // TopologyNode.ReleaseInstance makes.
            TObjectHelper.Free(this);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: TAliasType(typeof(fz))]
        public fz GetClassType( ){
            return TObjectHelper.ClassType(this);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public string GetClassName( Bindings2.PropertyBinding.BindingClass a ){
            return TObjectHelper.ClassName(a);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public bool IsClassNamed( Bindings2.PropertyBinding.BindingClass a, [ System.Runtime.InteropServices.InAttribute]  string b ){
            return TObjectHelper.ClassNameIs(a,b);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: TAliasType(typeof(fz))]
        static public fz GetClassParent( Bindings2.PropertyBinding.BindingClass a ){
            return TObjectHelper.ClassParent(a);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public Type GetClassInfo( Bindings2.PropertyBinding.BindingClass a ){
            return TObjectHelper.ClassInfo(a);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public bool InheritsFromType( Bindings2.PropertyBinding.BindingClass a, fz b ){
            return TObjectHelper.InheritsFrom(a,b);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public MemberInfo FindMethodAddress( Bindings2.PropertyBinding.BindingClass a, [ System.Runtime.InteropServices.InAttribute]  string b ){
            return TObjectHelper.MethodAddress(a,b);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public string GetMethodName( Bindings2.PropertyBinding.BindingClass a, MemberInfo b ){
            return TObjectHelper.MethodName(a,b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetFieldAddress( [ System.Runtime.InteropServices.InAttribute]  string a ){
            // Field lookup by name goes through TObjectHelper on this object; the result comes
            // back untyped as object.
            return TObjectHelper.FieldAddress(this,a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DispatchMessage( ref object a ){
            // The message is passed by ref, so the dispatch can replace the caller's object.
            TObjectHelper.Dispatch(this,ref a);
        }
    }
}
