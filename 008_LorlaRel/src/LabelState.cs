/*
 * Carries one text string as the struct's only field.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Auto)]
internal struct LabelState
{
	public string Text;
}
