/*
 * Declares internal interfaces with no implementation. They cover an event sink for error, log,
 * info and raw data callbacks; a single-method state notifier; a wide store-provider contract; a
 * factory that yields iph81an; and a byte-array source. Call order and shared state are left
 * entirely to the implementers.
 */
using System;
using nsoftware.core.j2cs;
namespace nsoftware.core {
//*************************************************************************************
//	Event interfaces.
//*************************************************************************************
internal interface IChannelEvents : iph81df {
  void OnError(int code, string description);
  void OnLog(int level, string message);
  void OnInfo(int code, string message);
  void OnDataIn(byte [] data);
  void OnDataOut(byte [] data);
}

internal interface IStateNotifier {
  void Notify(int state);
}

//*************************************************************************************
//	Provider interfaces.
//*************************************************************************************
internal interface IStoreProvider {
  /// <summary>
  /// Begin and End take identical parameter lists.
  /// </summary>
  void Begin(string name, int flags, int mode, iph81fn entry, iph81k key, nsoftware.core.j2cs.iph81e context, string password, int options);
  void Attach(iph81e2 owner);
  void Open(string path);
  iph81k LoadKey(string name, byte [] data);
  void SetProperty(string name, string value);
  iph81fn [] ListEntries(string filter);
  IntPtr GetHandle();
  int GetCount();
  string GetProperty(string name, string defaultValue);
  bool Contains(string name);
  string Resolve(string name);
  iph81bi FindEntry(string store, string subject);
  string Encode(string name, byte [] data);
  iph81bu Decode(string name, byte [] data);
  void Save(string path, string name, string password, int format);
  void SaveBytes(byte [] data, string name, string password, int format);
  void End(string name, int flags, int mode, iph81fn entry, iph81k key, nsoftware.core.j2cs.iph81e context, string password, int options);
  void Import(int type, byte [] data, string password);
  void Close();
  /// <summary>
  /// This accepts the same IntPtr type that GetHandle returns.
  /// </summary>
  void ReleaseHandle(IntPtr handle);
  /// <summary>
  /// The offset is a long while the length is an int.
  /// </summary>
  string Format(byte [] data, long offset, int length);
}

internal interface IInstanceFactory {
  iph81an Create();
}

internal interface IByteSource {
  byte [] GetBytes();
}
}
