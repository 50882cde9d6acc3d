/*
 * Records XML parser errors reported through the SAX error-handler interface in the static
 * GisXML.LastErrorMessage and GisXML.LastErrorLine fields, trimming one trailing line feed and
 * then one trailing carriage return from the text. Both error and fatalError overwrite those
 * fields, so after parsing they hold whichever report came last, while ignorableWarning leaves
 * them alone. The nested class is a class reference that can create handler instances, and the
 * static helper methods pass class-level queries about it to TObjectHelper. The static
 * constructors chain so that GisXML is initialised before any handler writes to it.
 */
using Borland.Delphi;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;
using LorlaRel.Sys.Xml;
namespace XmlErrorBridge
{
	internal class XmlErrorHandler : IVBSAXErrorHandler
	{
		/// <summary>
		/// Class-reference type for XmlErrorHandler: one shared instance is created when the type
		/// is initialised, and CreateInstance builds new handlers.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class XmlErrorHandlerClass : fz
		{
			public static XmlErrorHandlerClass SharedInstance;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public XmlErrorHandlerClass()
			{
				// Ties this class reference to the runtime type of XmlErrorHandler rather than to
				// this nested class.
				FInstanceTypeHandle = typeof(XmlErrorHandler).TypeHandle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static XmlErrorHandlerClass()
			{
				XmlErrorHandlerClass.SharedInstance = new XmlErrorHandler.XmlErrorHandlerClass();
				// Runs the static constructor of XmlErrorHandler, which in turn initialises
				// GisXML, so creating the shared class reference also prepares the fields the
				// handlers write.
				RuntimeHelpers.RunClassConstructor(typeof(XmlErrorHandler).TypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object CreateInstance()
			{
				object result = new XmlErrorHandler();
				return result;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void error([In] IVBSAXLocator locator, ref string message, int errorCode)
		{
			GisXML.LastErrorMessage = message;
			GisXML.LastErrorLine = locator.lineNumber;
			if (!GisDefs.IsStringEmpty(GisXML.LastErrorMessage))
			{
				// Only one trailing '\n' is removed per call, so "text\n\n" becomes "text\n".
				bool flag = GisXML.LastErrorMessage[(GisXML.LastErrorMessage != null ? GisXML.LastErrorMessage.Length : 0) - 1] == '\n';
				if (flag)
				{
					// num is the length minus one, so the Substring below drops exactly the last
					// character.
					int num = (GisXML.LastErrorMessage != null ? GisXML.LastErrorMessage.Length : 0) - 1;
					if (GisXML.LastErrorMessage == null)
					{
						GisXML.LastErrorMessage = string.Empty;
					}
					bool flag2 = num > GisXML.LastErrorMessage.Length;
					if (flag2)
					{
						GisXML.LastErrorMessage = GisXML.LastErrorMessage.PadRight(num);
					}
					else
					{
						GisXML.LastErrorMessage = GisXML.LastErrorMessage.Substring(0, num);
					}
				}
				// The emptiness test is repeated because trimming a message that is just "\n"
				// leaves a zero-length string, and indexing at length - 1 would then throw.
				bool flag3 = !GisDefs.IsStringEmpty(GisXML.LastErrorMessage) && GisXML.LastErrorMessage[(GisXML.LastErrorMessage != null ? GisXML.LastErrorMessage.Length : 0) - 1] == '\r';
				if (flag3)
				{
					int num2 = (GisXML.LastErrorMessage != null ? GisXML.LastErrorMessage.Length : 0) - 1;
					if (GisXML.LastErrorMessage == null)
					{
						GisXML.LastErrorMessage = string.Empty;
					}
					bool flag4 = num2 > GisXML.LastErrorMessage.Length;
					if (flag4)
					{
						GisXML.LastErrorMessage = GisXML.LastErrorMessage.PadRight(num2);
					}
					else
					{
						GisXML.LastErrorMessage = GisXML.LastErrorMessage.Substring(0, num2);
					}
				}
			}
		}

		/// <summary>
		/// Handles an unrecoverable parse error the same way as error: the stored message and line
		/// are replaced, and the same single '\n' then single '\r' trim is applied. A caller
		/// reading GisXML therefore cannot tell from the stored text which callback produced it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void fatalError([In] IVBSAXLocator locator, ref string message, int errorCode)
		{
			GisXML.LastErrorMessage = message;
			GisXML.LastErrorLine = locator.lineNumber;
			bool flag = !GisDefs.IsStringEmpty(GisXML.LastErrorMessage);
			if (flag)
			{
				bool flag2 = GisXML.LastErrorMessage[(GisXML.LastErrorMessage != null ? GisXML.LastErrorMessage.Length : 0) - 1] == '\n';
				if (flag2)
				{
					int num = (GisXML.LastErrorMessage != null ? GisXML.LastErrorMessage.Length : 0) - 1;
					if (GisXML.LastErrorMessage == null)
					{
						GisXML.LastErrorMessage = string.Empty;
					}
					bool flag3 = num > GisXML.LastErrorMessage.Length;
					if (flag3)
					{
						GisXML.LastErrorMessage = GisXML.LastErrorMessage.PadRight(num);
					}
					else
					{
						GisXML.LastErrorMessage = GisXML.LastErrorMessage.Substring(0, num);
					}
				}
				bool flag4 = !GisDefs.IsStringEmpty(GisXML.LastErrorMessage) && GisXML.LastErrorMessage[(GisXML.LastErrorMessage != null ? GisXML.LastErrorMessage.Length : 0) - 1] == '\r';
				if (flag4)
				{
					int num2 = (GisXML.LastErrorMessage != null ? GisXML.LastErrorMessage.Length : 0) - 1;
					if (GisXML.LastErrorMessage == null)
					{
						GisXML.LastErrorMessage = string.Empty;
					}
					bool flag5 = num2 > GisXML.LastErrorMessage.Length;
					if (flag5)
					{
						GisXML.LastErrorMessage = GisXML.LastErrorMessage.PadRight(num2);
					}
					else
					{
						GisXML.LastErrorMessage = GisXML.LastErrorMessage.Substring(0, num2);
					}
				}
			}
		}

		/// <summary>
		/// Warnings are discarded, so they never replace a message or line stored by error or
		/// fatalError.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ignorableWarning([In] IVBSAXLocator locator, ref string message, int errorCode)
		{
		}

		/// <summary>
		/// Releases this handler through TObjectHelper.Free. The handler holds no state of its own,
		/// because everything it records lives in GisXML.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Destroy()
		{
			TObjectHelper.Free(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[return: TAliasType(typeof(fz))]
		public fz GetClassType()
		{
			fz result = TObjectHelper.ClassType(this);
			return result;
		}

		/// <summary>
		/// This helper and the ones below take the class reference as an explicit argument and
		/// return the TObjectHelper result unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[TMethod(4u)]
		public static string GetClassName(XmlErrorHandler.XmlErrorHandlerClass metaClass)
		{
			string result = TObjectHelper.ClassName(metaClass);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[TMethod(4u)]
		public static bool IsClassNamed(XmlErrorHandler.XmlErrorHandlerClass metaClass, [In] string name)
		{
			bool result = TObjectHelper.ClassNameIs(metaClass, name);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[TMethod(4u)]
		[return: TAliasType(typeof(fz))]
		public static fz GetClassParent(XmlErrorHandler.XmlErrorHandlerClass metaClass)
		{
			fz result = TObjectHelper.ClassParent(metaClass);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[TMethod(4u)]
		public static Type GetClassInfo(XmlErrorHandler.XmlErrorHandlerClass metaClass)
		{
			Type result = TObjectHelper.ClassInfo(metaClass);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[TMethod(4u)]
		public static bool InheritsFrom(XmlErrorHandler.XmlErrorHandlerClass metaClass, fz ancestor)
		{
			bool result = TObjectHelper.InheritsFrom(metaClass, ancestor);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[TMethod(4u)]
		public static MemberInfo GetMethodAddress(XmlErrorHandler.XmlErrorHandlerClass metaClass, [In] string name)
		{
			MemberInfo result = TObjectHelper.MethodAddress(metaClass, name);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[TMethod(4u)]
		public static string GetMethodName(XmlErrorHandler.XmlErrorHandlerClass metaClass, MemberInfo method)
		{
			string result = TObjectHelper.MethodName(metaClass, method);
			return result;
		}

		/// <summary>
		/// Instance-level counterpart of the class helpers, passing this handler to TObjectHelper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object GetFieldAddress([In] string name)
		{
			object result = TObjectHelper.FieldAddress(this, name);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispatch(ref object message)
		{
			TObjectHelper.Dispatch(this, ref message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static XmlErrorHandler()
		{
			// Forces the static initialisation of GisXML before any handler instance exists, so it
			// has run before error or fatalError assign its fields.
			RuntimeHelpers.RunClassConstructor(typeof(GisXML).TypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlErrorHandler()
		{
		}
	}
}
