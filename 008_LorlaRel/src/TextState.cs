/*
 * Carries a single string field, with the same shape as LabelState.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Auto)]
internal struct TextState
{
	public string Text;
}
