/*
 * Pairs a synchronize record with an active flag and event; auto layout blocks native marshaling.
 */
namespace SynchronizationRecords
{
  [System.Runtime.InteropServices.StructLayout(
    System.Runtime.InteropServices.LayoutKind.Auto)]
  internal struct SyncState
  {
    public Borland.Vcl.TSynchronizeRecord SyncRecord;
    public bool IsActive;
    public System.Threading.ManualResetEvent CompletionEvent;
  }
}
