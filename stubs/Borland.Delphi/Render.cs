// Stand-in for the Delphi-style .NET runtime (not served by any registry): the members the
// library's rendering and topology files call that the other runtime files lack.
namespace Borland.Vcl
{
	public partial class TList
	{
		/// <summary>Room reserved for items; the list grows past it as needed.</summary>
		public int Capacity
		{
			get { return FList.Capacity; }
			set { if (value >= FList.Count) FList.Capacity = value; }
		}
	}
}
