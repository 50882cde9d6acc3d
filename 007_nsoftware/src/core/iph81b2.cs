/*
 * Runs an SFTP client session over a channel opened on the inherited connection. It negotiates the
 * protocol draft version, then maps each public operation (download, upload, append, listing,
 * directory and file changes, attribute get and set) to request and response packets. Public calls
 * go through DoAction, which lets one action run at a time by storing its code in state and
 * restoring the previous value when it ends. Incoming channel data is split into packets by b7 and
 * queued in packets. The a(int,int,int,string) method takes them off that queue and checks their
 * type, request id and status against what the caller expects.
 */
using System;
using System.IO;
using nsoftware.core;
namespace nsoftware.core {
internal class iph81b2 : iph81w {
  /// <summary>
  /// Action codes double as the value of state, so STATE_IDLE and ACTION_INTERRUPT share 0 and any
  /// other stored code marks that action as running.
  /// </summary>
  private const int STATE_IDLE=0;
  private const int ACTION_INTERRUPT=0;
  private const int ACTION_CONNECT=1;
  private const int ACTION_NONE=2;
  private const int ACTION_DOWNLOAD=3;
  private const int ACTION_UPLOAD=4;
  private const int ACTION_APPEND=5;
  private const int ACTION_DELETE_FILE=6;
  private const int ACTION_RENAME=7;
  private const int ACTION_LIST_DIRECTORY=8;
  private const int ACTION_MAKE_DIRECTORY=9;
  private const int ACTION_REMOVE_DIRECTORY=10;
  private const int ACTION_CHANGE_REMOTE_PATH=11;
  private const int ACTION_UPDATE_FILE_PROPS=12;
  private const int ACTION_GET_FILE_PROPS=13;

  /// <summary>
  /// SFTP packet type bytes; the 100-range values are server responses.
  /// </summary>
  private const byte FXP_INIT=1;
  private const byte FXP_VERSION=2;
  private const byte FXP_OPEN=3;
  private const byte FXP_CLOSE=4;
  private const byte FXP_READ=5;
  private const byte FXP_WRITE=6;
  private const byte FXP_SETSTAT=9;
  private const byte FXP_FSETSTAT=10;
  private const byte FXP_OPENDIR=11;
  private const byte FXP_READDIR=12;
  private const byte FXP_REMOVE=13;
  private const byte FXP_MKDIR=14;
  private const byte FXP_RMDIR=15;
  private const byte FXP_REALPATH=16;
  private const byte FXP_STAT=17;
  private const byte FXP_RENAME=18;
  private const byte FXP_STATUS=101;
  private const byte FXP_HANDLE=102;
  private const byte FXP_DATA=103;
  private const byte FXP_NAME=104;
  private const byte FXP_ATTRS=105;

  /// <summary>
  /// SFTP status codes; a() accepts FX_OK plus one other status named by the caller.
  /// </summary>
  private const int FX_OK=0;
  private const int FX_EOF=1;
  private const int FX_NO_SUCH_FILE=2;

  /// <summary>
  /// Open flags for drafts up to 4; the FXF_CREATE_NEW through FXF_OPEN_OR_CREATE values are
  /// draft-5 dispositions and the last two are draft-5 flag bits.
  /// </summary>
  private const int FXF_READ=1;
  private const int FXF_WRITE=2;
  private const int FXF_APPEND=4;
  private const int FXF_CREAT=8;
  private const int FXF_TRUNC=16;
  private const int FXF_EXCL=32;
  private const int FXF_TEXT=64;
  private const int FXF_CREATE_NEW=0;
  private const int FXF_CREATE_TRUNCATE=1;
  private const int FXF_OPEN_EXISTING=2;
  private const int FXF_OPEN_OR_CREATE=3;
  private const int FXF_APPEND_DATA=8;
  private const int FXF_TEXT_MODE=32;

  /// <summary>
  /// Desired-access mask bits, sent in the open request only for draft 5 and later.
  /// </summary>
  private const int ACE_READ_DATA=1;
  private const int ACE_WRITE_DATA=2;
  private const int ACE_APPEND_DATA=4;
  private const int ACE_READ_ATTRIBUTES=128;
  private const int ACE_WRITE_ATTRIBUTES=256;

  private const byte FILE_TYPE_DIRECTORY=2;

  private const int MODE_BINARY=0;
  private const int MODE_ASCII=1;

  private const int DIRECTION_UPLOAD=0;
  private const int DIRECTION_DOWNLOAD=1;

  private const int CHANNEL_STATE_OPEN=3;

  /// <summary>
  /// Joins two path parts and replaces each backslash that System.IO.Path.Combine may insert with
  /// iph81bh.wm.
  /// </summary>
  private static string CombinePath(string A_0,string A_1){
  string combined=System.IO.Path.Combine(A_0,A_1);
  return combined.Replace("\\",iph81bh.wm);
  }

  /// <summary>
  /// Negotiated protocol draft version, set to min(defaultVersion, server version) on connect;
  /// every version-dependent branch reads it.
  /// </summary>
  public int xp=0;

  private int defaultVersion=3;

  private int transferMode=MODE_BINARY;

  private bool sending=false;

  private bool waitingForPacket=false;

  private bool interrupted=false;

  private int lastStatus=0;

  private int lastRequestId=0;

  private int state=STATE_IDLE;

  private iph81el channel=null;

  private bool allowRealPath=true;

  private string remotePath="";

  private string remoteFile=iph81fi.d;

  private string targetPath=iph81fi.d;

  private string localFile=iph81fi.d;

  private bool ignoreMaskCase=true;

  private nsoftware.core.j2cs.iph81m downloadStream=null;

  private nsoftware.core.j2cs.iph81m uploadStream=null;

  private long offset=0L;
  private long startByte=0L;

  private int maxFileData=0;

/// <summary>
/// Receive framing state used by b7: the 4-byte length prefix being assembled, then the body being
/// filled, before the finished packet is appended to packets.
/// </summary>
private byte[] lengthBuffer=null;
private int lengthRead=0;
private int packetLength=0;
private byte[] packetBuffer=null;
private int packetRead=0;
private nsoftware.core.j2cs.iph81e packets=new nsoftware.core.j2cs.iph81e();
private int readState=0;

/// <summary>
/// Last request id used; SendPacket increments it before writing it into each packet except
/// FXP_INIT.
/// </summary>
private int requestId=0;

/// <summary>
/// iph81fi.b marks that no handle is open; CloseHandle sends no close request for it, and the
/// handle is reset to it after closing.
/// </summary>
private byte[] fileHandle=iph81fi.b;
private byte[] dirHandle=iph81fi.b;

private iph81fu fileAttributes=null;

private string fileTimeFormat=iph81fi.d;

private nsoftware.core.j2cs.iph81e dirList=new nsoftware.core.j2cs.iph81e();

private bool overwrite=false;

private iph81f owner=null;

/// <summary>
/// Keeps the owner for event forwarding and sizes the length buffer; b(32768) sets maxFileData to
/// 32768 and packetBuffer to 33024 bytes.
/// </summary>
public iph81b2(Object ipworksssl,object imp):base(ipworksssl,imp){if(ipworksssl is iph81f)
owner=(iph81f)ipworksssl;
lengthBuffer=new byte[4];s(true);r(true);b(32768);}

public override void c9(Object ipworksssl){
if(ipworksssl is iph81f)
owner=(iph81f)ipworksssl;base.c9(ipworksssl);
}

public void d(int A_0){DoAction(A_0);}

public void d(string A_0){targetPath=A_0;}

public nsoftware.core.j2cs.iph81e w(){return dirList;}
public bool k(){return(state==STATE_IDLE);}
public void b(bool A_0){ignoreMaskCase=A_0;}
public bool p(){return ignoreMaskCase;}
/// <summary>
/// Clamps the read/write chunk to 4096..131072 bytes and keeps at least 256 bytes of receive room
/// above it, e.g. 1000 gives 4096 and a 32768-byte buffer, while 200000 gives 131072 and 131328.
/// </summary>
public void b(int A_0){maxFileData=Math.Max(4096,Math.Min(A_0,131072));packetBuffer=new byte[Math.Max(maxFileData+256,32768)];}
public int n(){return maxFileData;}
/// <summary>
/// Only MODE_BINARY and MODE_ASCII are accepted; anything else raises error 202 and leaves the mode
/// unchanged.
/// </summary>
public void e(int A_0){if(!(A_0==MODE_BINARY|| A_0==MODE_ASCII))throw new iph81a3(202,"TransferMode must be either tmBinary or tmASCII.");
transferMode=A_0;}
public int m(){return transferMode;}
public void c(bool A_0){overwrite=A_0;}
public bool x(){return overwrite;}
public void h(string A_0){localFile=A_0;}
public string l(){return localFile;}
/// <summary>
/// Clears cached attributes so a later o() fetches them again for the new file.
/// </summary>
public void k(string A_0){remoteFile=A_0;fileAttributes=null;}
public string ae(){return remoteFile;}
public long y(){return startByte;}
public void a(long A_0){startByte=A_0;}

/// <summary>
/// Holds the lock while it stores the target path and runs the change-path action.
/// </summary>
public void i(string A_0){
lock(((iph81fi)this).w){d(A_0);DoAction(ACTION_CHANGE_REMOTE_PATH);
}
}

public string ac(){
lock(((iph81fi)this).w){return(remotePath);}
}

public void a(bool A_0){allowRealPath=A_0;}
public bool s(){return allowRealPath;}

public void v(){DoAction(ACTION_APPEND);}

public void f(string A_0){
d(A_0);
DoAction(ACTION_DELETE_FILE);
}

public void ab(){DoAction(ACTION_DOWNLOAD);}
public override void u(){DoAction(ACTION_INTERRUPT);}
public void q(){DoAction(ACTION_LIST_DIRECTORY);}
protected internal override void ca(){DoAction(ACTION_CONNECT);}

public void e(string A_0){
d(A_0);
DoAction(ACTION_MAKE_DIRECTORY);
}

public void j(string A_0){
d(A_0);
DoAction(ACTION_REMOVE_DIRECTORY);
}

public void g(string A_0){
d(A_0);
DoAction(ACTION_RENAME); 
}

public void a(nsoftware.core.j2cs.iph81m A_0){downloadStream=A_0;}
public void ai(){DoAction(ACTION_UPLOAD);}
public void b(nsoftware.core.j2cs.iph81m A_0){uploadStream=A_0;}
/// <summary>
/// Handles named settings: when A_0.c() is true the current value is returned as a string,
/// otherwise the value is applied. DisableRealPath is stored inverted in allowRealPath, and unknown
/// names go to the base class.
/// </summary>
protected internal override String da(iph81eb A_0){
if(A_0.a("FileTimeFormat")){
if(A_0.c())
return(fileTimeFormat);
fileTimeFormat=A_0.a();
return iph81fi.d;
}
if(A_0.a("TransferMode")){
if(A_0.c())
return ""+m();
e(A_0.b());
return iph81fi.d;
}
if(A_0.a("DisableRealPath")){
if(A_0.c())
return iph81fi.d+(!s());
a(!A_0.e());
return iph81fi.d;
}
if(A_0.a("MaxFileData")){
if(A_0.c())
return iph81fi.d+n();else b(A_0.b());
return iph81fi.d;
}
if(A_0.a("ProtocolVersion")){
if(A_0.c())
return iph81fi.d+defaultVersion;else defaultVersion=A_0.b();
return iph81fi.d;
}
if(A_0.a("IgnoreFileMaskCasing")){
if(A_0.c())
return iph81fi.d+p();else b(A_0.e());
return iph81fi.d;
}
if(A_0.a("StartByte")) {
if(A_0.c())
return iph81fi.d+y();else a(A_0.f());
return iph81fi.d;
}
if(A_0.a("ResetRemotePath")){
if(A_0.c())
return(remotePath);else SetRemotePath(A_0.a());
return iph81fi.d;
}
return base.da(A_0);
}

private void SetRemotePath(string A_0){remotePath=A_0;}

/// <summary>
/// A download, upload or listing counts as a transfer; ar uses this to decide between closing at
/// once and waiting.
/// </summary>
private bool IsTransferring(){
lock(((iph81fi)this).w){return state==ACTION_DOWNLOAD||state==ACTION_UPLOAD|| state==ACTION_LIST_DIRECTORY;
}
}

/// <summary>
/// Interrupt handling: only the first call after a reset sets interrupted, and later calls return
/// early. An idle object is shut down at once. During a transfer it loops on cg() until the
/// transfer ends, because CheckInterrupted raises error 301 inside the running loop.
/// </summary>
internal override void ar(){
if (!bu()) return;
bool busy=IsTransferring();
lock(((iph81fi)this).w){
if (interrupted) return;interrupted=true;
iph81ep.a(((iph81fi)this).w);
}if (!busy){base.ar();((iph81aj)this).a(false,false);}
else for (;IsTransferring();){
try{cg();}
catch (iph81a3){}
}
}

/// <summary>
/// Runs one action. Under the lock it rejects a second concurrent action with error 143 and
/// connects first if needed. The connect call happens while state is still idle, so it is not
/// rejected as busy. Errors are passed to the base handler instead of thrown, and the finally block
/// clears targetPath and restores the state captured on entry.
/// </summary>
private void DoAction(int A_0){
int savedState=state;
lock(((iph81fi)this).w){
if(A_0==ACTION_INTERRUPT){
ar();return;}
if (state != STATE_IDLE){
throw new iph81a3(143,"Busy performing current action.");}
switch(A_0){
case ACTION_CONNECT:
case ACTION_NONE:
case ACTION_CHANGE_REMOTE_PATH: break;
// Every action except connect, none and change-path needs a live session, so a nested connect runs
// here before state is set.
default: if(!bu())
d(ACTION_CONNECT);
break;}state=A_0;
interrupted=false;
}
ad();
try{iph81gs request=null;iph81gs response=null;string fullPath=null;
switch(A_0){
// Opens a "session" channel and asks for the "sftp" subsystem. If that request fails, it logs the
// failure and opens a shell on the channel.
case ACTION_CONNECT:base.ca();
ad();
channel=ad("session");
try{a(channel,"subsystem","sftp");}
catch (iph81a3) {a0("Request for sftp subsystem failed; attempting fallback.");a(channel,"shell",(string)null);}
request=NewPacket(FXP_INIT);
request.f(defaultVersion);
response=Request(request,FXP_VERSION,0,"FXP initialization");
int serverVersion=response.k();
// For example, defaultVersion 3 and a server reply of 6 give xp = 3.
xp=Math.Min(defaultVersion,serverVersion);
a0("Negotiated SFTP protocol draft version: " + xp);
// Canonicalizes the start path; if that fails it tries ".", unless the path already was ".", and
// if both fail it falls back to an empty path. Each failure is reported through de rather than
// thrown.
if(allowRealPath){
bool resolved=false;
try {remotePath=RealPath(remotePath);resolved=true;} catch (iph81a3 e){
string error="Could not resolve initial remote path \""+remotePath+"\": "+e.b();
de(e.a(),error);}
if(!resolved){
try{if(!remotePath.Equals(".")){remotePath=RealPath(".");resolved=true;}} catch (iph81a3 e){
string error="Could not resolve initial remote path \".\": "+e.b();
de(e.a(),error);}
if(!resolved)remotePath="";}
}
break;
case ACTION_NONE:break;
case ACTION_DOWNLOAD:Download();break;
case ACTION_UPLOAD:case ACTION_APPEND: Upload();break;
case ACTION_DELETE_FILE:
string deletePath;
// Paths starting with iph81fi.o are used as given; others are resolved against remotePath.
if(targetPath.StartsWith(iph81fi.o))deletePath=targetPath;
else deletePath=CombinePath(remotePath,targetPath);
request=NewPacket(FXP_REMOVE);
request.a(deletePath,iph81co.pc);
Request(request,FXP_STATUS,0,"File delete");
break;
case ACTION_RENAME:
string newPath=targetPath;
if(!targetPath.StartsWith(iph81fi.o))newPath=CombinePath(remotePath,newPath);
// Draft version 1 has no rename request, so error 1104 is raised before anything is sent.
if(xp==1)
throw new iph81a3(1104,"Server does not support renaming (version "+xp+").");
fullPath=CombinePath(remotePath,remoteFile);
request=NewPacket(FXP_RENAME);
request.a(fullPath,iph81co.pc);
request.a(newPath,iph81co.pc);
Request(request,FXP_STATUS,0,"File rename");
break;
case ACTION_LIST_DIRECTORY:
ListDirectory();
break;
case ACTION_MAKE_DIRECTORY:
string dirPath;
// Creates each missing path component in turn. For example, "a" and "b" under remotePath R check
// and make Combine(R,"a"), then Combine(that,"b"). A leading separator starts from "/" instead of
// R.
if(targetPath.StartsWith(iph81bh.wm))dirPath="/";
else dirPath=remotePath;
string[] parts=iph81co.d(targetPath,iph81bh.wm);
for(int index=0;index<parts.Length;index++){
dirPath=CombinePath(dirPath,parts[index]);
if(!l(dirPath)){
request=NewPacket(FXP_MKDIR);
request.a(dirPath,iph81co.pc);
request.f(0);
// Draft 4 and later carry a file-type byte in the attributes, so the directory type is written
// here.
if(xp>=4)
request.i(FILE_TYPE_DIRECTORY);
Request(request,FXP_STATUS,0,"Make directory");
}
}
break;
case ACTION_REMOVE_DIRECTORY: 
string removePath;
if(targetPath.StartsWith(iph81bh.wm))removePath=targetPath;
else removePath=CombinePath(remotePath,targetPath);
request=NewPacket(FXP_RMDIR);
request.a(removePath,iph81co.pc);
Request(request,FXP_STATUS,0,"Remove directory");
break;
case ACTION_CHANGE_REMOTE_PATH: 
// An empty target means ".", so the remote path is re-resolved in place. The result is
// canonicalized only when connected and allowed, and the cached listing is dropped because it
// belongs to the old directory.
fullPath=targetPath;if(fullPath==null||fullPath.Length==0)fullPath=".";
if (remotePath!=null && remotePath.Length>0){
fullPath=CombinePath(remotePath,fullPath);}
if (bu() && allowRealPath)
fullPath=RealPath(fullPath);
remotePath=fullPath;
dirList.Clear();
break;
case ACTION_UPDATE_FILE_PROPS:
if(fileAttributes==null){
throw new iph81a3(1100,"FileAttributes must be set to a valid value before attempting to update remote file properties.");}
try{
// From draft 4 the file is opened so that attributes are set on the handle with FSETSTAT;
// otherwise SETSTAT is sent by path. The finally block closes the handle in either case before the
// attributes are read again.
if(xp>=4)
OpenRemoteFile();
if(fileHandle!=iph81fi.b){
request=NewPacket(FXP_FSETSTAT);
request.a(fileHandle);}
else{
fullPath=CombinePath(remotePath,remoteFile);
request=NewPacket(FXP_SETSTAT);
request.a(fullPath,iph81co.pc);}
fileAttributes.a(request,xp);
Request(request,FXP_STATUS,0,"Set file properties");
}finally{if(xp>=4 && bu())
CloseFile();
}
FetchFileAttributes();
break;
case ACTION_GET_FILE_PROPS:
FetchFileAttributes();
break;
default: break;
}
}catch(iph81a3 exc){((iph81fi)this).a(exc);
}finally{
ao();
lock(((iph81fi)this).w){
d("");
state = savedState;
ct();
}}
}

private void FetchFileAttributes(){
// Sends STAT on remotePath+remoteFile. In draft 4 and later the request carries a flags word, and
// 65535 sets all of its low 16 bits. The reply replaces the cached attributes.
String fullPath = CombinePath(remotePath,remoteFile);
iph81gs request=NewPacket(FXP_STAT);
request.a(fullPath,iph81co.pc);
if (xp >= 4) 
request.f(65535);
iph81gs resp=Request(request,FXP_ATTRS,0,"Get file properties");
fileAttributes =  new iph81fu(resp,xp);
}

/// <summary>
/// Writes the length slot and type byte, and for every type except FXP_INIT a request-id slot.
/// SendPacket fills both slots later.
/// </summary>
private iph81gs NewPacket(byte A_0){
iph81gs packet=new iph81gs();packet.f(0);packet.a(A_0);
if (A_0!=FXP_INIT)
packet.f(0);
return packet;
}

/// <summary>
/// Sends a packet and waits for its reply. The reply must carry the current requestId and type A_1,
/// or be a status equal to FX_OK or A_2. waitingForPacket is cleared and waiters are woken even
/// when the call throws.
/// </summary>
private iph81gs Request(iph81gs aw,byte A_1,int A_2,string A_3){
lock(((iph81fi)this).w){waitingForPacket=true;lastStatus = 0;
}try{SendPacket(aw);
return a(A_1,A_2,requestId,A_3);
}finally{lock(((iph81fi)this).w){waitingForPacket=false;iph81ep.a(((iph81fi)this).w);}}
}

/// <summary>
/// Lets one sender write at a time and waits for the channel state to reach CHANNEL_STATE_OPEN. It
/// then sets the length to the total minus the 4-byte prefix, assigns the next id at offset 5 after
/// the type byte at 4, and writes the packet.
/// </summary>
private void SendPacket(iph81gs aw){
lock(((iph81fi)this).w){for (;sending; )
cg();if (!sending) {for (; ((iph81d2)this).m !=CHANNEL_STATE_OPEN; )
cg();
}sending=true;}
try{aw.b(0,(long)(aw.a()-4));
if (aw.g(4)!=FXP_INIT)aw.b(5,(long)(++requestId));
channel.a(aw.g(),0,aw.a());}
finally{
lock(((iph81fi)this).w){sending=false;iph81ep.a(((iph81fi)this).w);
}
}
}

/// <summary>
/// Pumps cg() until a packet is queued, raising error 1001 if the connection drops meanwhile. The
/// packet is removed from the queue before any check, so a rejected reply is not seen again.
/// VERSION replies carry no id and skip the id check.
/// </summary>
protected internal iph81gs a(int A_0,int A_1,int A_2,string A_3){
string message=null;
lock(((iph81fi)this).w){
waitingForPacket=true;try{
for (;packets.a()==0;  ){
cg();
if (!bu()) throw new iph81a3(1001,"Encountered error while waiting for packet: server disconnected.");}
}finally{waitingForPacket=false;iph81ep.a(((iph81fi)this).w);
}}
iph81gs rc=(iph81gs)packets.a(0);packets.b(0);
int packetType=iph81d2.a(rc);
if (packetType!=FXP_VERSION){
lastRequestId = rc.k();
if (lastRequestId != A_2) {
message = A_3+" failed: received invalid response from server (expected response id " +A_2+"; received "+lastRequestId+").";
throw new iph81a3(1105,message);}
}
if (packetType==FXP_STATUS) {
lastStatus = rc.k(); 
// A status other than FX_OK and the caller's accepted A_1 becomes error 1103. The message comes
// from the packet when xp > 2, and otherwise from statusMessages indexed by the code.
if (lastStatus!=FX_OK && lastStatus!=A_1) {
String status = null; 
if (xp>2) status=rc.e(); 
else status=statusMessages[lastStatus];
message = A_3+" failed ["+lastStatus+"]";
if (status!=null&&status.Length>0) message+=": "+status;
if (!message.EndsWith("."))message+=".";
throw new iph81a3(1103,message);
}
}else if (packetType!=A_0) {
message = A_3+" failed: received invalid response from server (expected response type " +A_0+"; received "+packetType+").";
throw new iph81a3(1105,message);
}
for (;channel.c()<=0L;  )
cg();
return rc;
}

/// <summary>
/// Sends CLOSE only when bu() returns true and the handle is not the empty marker.
/// </summary>
private void CloseHandle(byte[] A_0){
if (!bu()) return;
if (!iph81bn.a(A_0,iph81fi.b)){
iph81gs r=NewPacket(FXP_CLOSE);
r.a(A_0);
Request(r,FXP_STATUS,0,"Close file handle");
}
}

private void OpenDirectory(string A_0){
iph81gs rc=NewPacket(FXP_OPENDIR);
rc.a(A_0,iph81co.pc);
iph81gs resp=Request(rc,FXP_HANDLE,0,"Open remote directory");
dirHandle = resp.m();
}

private void CloseDirectory(){CloseHandle(dirHandle);dirHandle=iph81fi.b;}

/// <summary>
/// Reads entries in repeated READDIR requests until a status of EOF or OK arrives; the directory
/// handle is closed even on error. Each entry is checked for an interrupt first and, when
/// remoteFile is set, filtered against it as a mask using ignoreMaskCase.
/// </summary>
private void ListDirectory(){
dirList.Clear();
string message;
if(remotePath==null||remotePath.Length==0){
message="You must set RemotePath before attempting to list the directory.";
throw new iph81a3(1106,message);
}
OpenDirectory(remotePath);
bool done=false;
try{
c(DIRECTION_DOWNLOAD);
do {
CheckInterrupted();
iph81gs rc=NewPacket(FXP_READDIR);
rc.a(dirHandle);
iph81gs resp=Request(rc,FXP_NAME,FX_EOF,"Read remote directory");
if(iph81d2.a(resp) == FXP_NAME) {
int count = resp.k();
for (int index = 0 ;index < count ;++index) {
// Drafts 3 and earlier send a long name after each short name; later drafts do not, so the short
// name is used for both.
string sfilename=resp.a(iph81co.pc);string lfilename=sfilename;if (xp<=3)lfilename=resp.e();
iph81fu entryAttributes=new iph81fu(resp,xp);
iph81f4 entry=new iph81f4(lfilename,sfilename,entryAttributes.yw,entryAttributes.yx,b(entryAttributes.zg));
if (remoteFile==null||remoteFile.Length==0||iph81gz.a(sfilename,remoteFile,ignoreMaskCase)) this.a(entry);
}
} else if(iph81d2.a(resp) == FXP_STATUS) {
if (lastStatus == FX_EOF || lastStatus == FX_OK) done=true;
}
} while(!done); 
}finally{CloseDirectory();}
f(DIRECTION_DOWNLOAD);
}

/// <summary>
/// Builds the OPEN request for the current action. For downloads, and for appends to an existing
/// file, it first fetches attributes so the size is known. The transfer offset starts at startByte,
/// or at the file's yx attribute for append.
/// </summary>
private void OpenRemoteFile(){
String message;
if (remoteFile.Length==0)
{message="You must set RemoteFile before attempting a download or upload.";
throw new iph81a3(1107,message);
}
if (state == ACTION_DOWNLOAD || (state == ACTION_APPEND && ah()))
FetchFileAttributes();
string fullPath=CombinePath(remotePath,remoteFile);
iph81gs openPacket = NewPacket(FXP_OPEN);
openPacket.a(fullPath,iph81co.pc);
offset = startByte;
int apflags = 0;
switch (state) {
case ACTION_DOWNLOAD:
if (xp >= 5) {
openPacket.f(ACE_READ_DATA|ACE_READ_ATTRIBUTES);}
if (xp <= 4) {apflags = FXF_READ;} else{
apflags = FXF_OPEN_EXISTING;}
break;
case ACTION_UPDATE_FILE_PROPS:
if (xp >= 5) {
openPacket.f(ACE_WRITE_ATTRIBUTES);}
if (xp <= 4) {apflags = FXF_WRITE;} else{
apflags = FXF_OPEN_EXISTING;}
break;
case ACTION_UPLOAD:
if (xp >= 5) {
int mask = ACE_WRITE_DATA|ACE_WRITE_ATTRIBUTES;
if (startByte > 0) mask |= ACE_APPEND_DATA;
openPacket.f(mask);}
// Up to draft 4, an upload from byte 0 creates the file and either truncates it (overwrite) or
// demands it be new. A resumed upload only opens for writing. Draft 5 chooses create-truncate or
// create-new by overwrite alone.
if (xp <= 4) {
apflags = FXF_WRITE;
if (startByte == 0) {
apflags |= FXF_CREAT;
if (overwrite) {
apflags |= FXF_TRUNC;
} else { apflags |= FXF_EXCL; }
} 
} else {
if (overwrite){
apflags = FXF_CREATE_TRUNCATE;
}
else {
apflags = FXF_CREATE_NEW;
}
}
break;
case ACTION_APPEND:
if (xp >= 5) {
openPacket.f(ACE_WRITE_DATA|ACE_APPEND_DATA|ACE_WRITE_ATTRIBUTES);}
if (xp <= 4) {
apflags = FXF_WRITE|FXF_APPEND|FXF_CREAT;
} else {
apflags = FXF_OPEN_OR_CREATE|FXF_APPEND_DATA;
}
if (fileAttributes != null) offset = fileAttributes.yx;
break;
default:  break;
}
// Text mode is only requested from draft 4 on, and drafts 4 and 5 use different bits for it.
if (transferMode == MODE_ASCII && xp >= 4) {
if (xp == 4) {
apflags |= FXF_TEXT;
} else {
apflags |= FXF_TEXT_MODE;
}
}openPacket.f(apflags);
iph81fu attribs = new iph81fu();
// An attributes block is appended after the flags, since the OPEN request carries one in every
// draft.
attribs.a(1);
attribs.c(0);
attribs.a(openPacket,xp);
iph81gs resp = Request(openPacket,FXP_HANDLE,0,"Open remote file");
fileHandle = resp.m();
}

private void CloseFile(){CloseHandle(fileHandle);fileHandle=iph81fi.b;}

/// <summary>
/// Downloads with one READ at a time at the running offset until EOF. With no stream set it opens
/// LocalFile and rejects an existing file unless Overwrite is true or startByte &gt; 0, and rejects
/// resuming into a missing file. The stream is opened in append mode when either of those holds.
/// </summary>
private void Download(){
lock(((iph81fi)this).w){
OpenRemoteFile();
bool doingDownload = km;
nsoftware.core.j2cs.iph81m strm = downloadStream;
if (strm == null) {
if (localFile.Length == 0) {
string dj = "You must set LocalFile or DownloadStream before attempting to download.";
throw new iph81a3(1107,dj);
}
nsoftware.core.j2cs.iph81f file = new nsoftware.core.j2cs.iph81f(localFile);
if (!overwrite && file.c() && startByte == 0) {
string dj = "Cannot download file: LocalFile exists and Overwrite is set to false.";
throw new iph81a3(1108,dj);
}
if (startByte > 0 && !file.c()) {
string dj = "Cannot download file: LocalFile does not exist and StartByte > 0";
throw new iph81a3(1107,dj);
}
try {strm = new nsoftware.core.j2cs.iph81n(localFile,!overwrite || startByte > 0);} 
catch (IOException e) {
string dj = "Cannot create file: "+iph81a3.d(e);
throw new iph81a3(306,dj);
}
doingDownload = true;
}iph81a3 transferError = null; 
try { 
c(DIRECTION_DOWNLOAD);
// Progress is offset over the yx attribute, e.g. 5000 of 20000 bytes gives 25; when the total is
// zero it reports -1.
double totalSize = fileAttributes.yx;int progress = -1;bool complete = false;
do {
if (!bu()) {
string dj = "Connection closed unexpectedly.";
throw new iph81a3(32000,dj);
}
CheckInterrupted();
ct();
iph81gs rc = NewPacket(FXP_READ);
rc.a(fileHandle); 
rc.a(offset); 
rc.f(maxFileData); 
iph81gs resp = Request(rc,FXP_DATA,FX_EOF,"Remote remote file");
if (iph81d2.a(resp) == FXP_DATA) { 
byte[] ldata = resp.m(); 
offset +=ldata.Length; 
strm.bk(ldata); 
// In ASCII mode with draft 4 or later, iph81fi.n is written after each received chunk.
if (transferMode == MODE_ASCII && xp>=4) { 
strm.bk(iph81fi.n); 
}
progress = totalSize != 0d ? (int)(offset / totalSize * 100.0) : -1;
this.a(DIRECTION_DOWNLOAD,offset,progress,ldata);
} else if (iph81d2.a(resp) == FXP_STATUS) {
if (lastStatus == FX_EOF) complete = true;
}
} while (!complete); 
} catch (iph81a3 e) {
transferError = new iph81a3(e);
} catch (IOException e) {
string dj = "Cannot write LocalFile: " + iph81a3.d(e);
transferError = new iph81a3(304,dj);
} finally {
if(strm != null) {
try {strm.bm();}       
catch (IOException) {}
if (doingDownload) {
try {strm.bn();}
catch (IOException) {}
}
strm = null;
}
// startByte is reset after every attempt so the next transfer starts at 0 unless set again.
startByte = 0;
}if(transferError == null || transferError.a() != 201)
CloseFile();
if (transferError != null) throw transferError;
}
f(DIRECTION_DOWNLOAD);
}

/// <summary>
/// Uploads by sending WRITE requests without waiting for each reply, keeping their ids in
/// jRequests. Replies already queued are checked after each send, and the rest are drained in
/// finally. The first failed reply stops the loop and is rethrown after the handle is closed.
/// </summary>
private void Upload(){
double totalSize = 0;
lock(((iph81fi)this).w){
bool uploadingToFile = km;
nsoftware.core.j2cs.iph81m source = uploadStream;
System.IO.TextReader fileReader = null;
if(source == null) {
if (localFile.Length == 0) {
string dj = "You must set LocalFile or UploadStream before attempting to upload.";
throw new iph81a3(1107,dj);
}
nsoftware.core.j2cs.iph81f file = new nsoftware.core.j2cs.iph81f(localFile);
if(!file.c()) {
string dj = "Cannot upload file: LocalFile does not exist.";
throw new iph81a3(1107,dj);
}
totalSize = file.d();
try {source = new nsoftware.core.j2cs.iph81b(localFile);} 
catch (IOException e) {
string dj = "Cannot open LocalFile: " + iph81a3.d(e);
throw new iph81a3(303,dj);
}
if(startByte > 0) {
try {source.d(startByte);} 
catch (IOException e) {
string dj = "Cannot seek into LocalFile: " + iph81a3.d(e);
throw new iph81a3(303,dj);
}
}
uploadingToFile = true;
}
// In ASCII mode with draft 4 or later, the source is read as text lines and each line is sent as
// one write.
if (transferMode == MODE_ASCII && xp>=4)
fileReader = iph81ep.a(source);        
iph81a3 transferError = null; 
nsoftware.core.j2cs.iph81e jRequests = new nsoftware.core.j2cs.iph81e();
try {
ad(); 
OpenRemoteFile();
c(DIRECTION_UPLOAD);
int progress = -1;
long bytesWritten = 0; 
int chunkSize = 0; 
byte[] chunk = null; 
byte[] buffer = null;
if (transferMode==MODE_BINARY || xp<4) buffer = new byte[maxFileData];
iph81gs ard=null;
for (;;) { 
if (transferMode == MODE_ASCII && xp>=4) {         
String line = fileReader.ReadLine();
if (line == null) break;
buffer = chunk = iph81co.f(line);
chunkSize = chunk.Length;        
} else {
if ((chunkSize = source.c(buffer,0,buffer.Length)) <= 0) break;        
}
CheckInterrupted();
ct();
ard = NewPacket(FXP_WRITE);
ard.a(fileHandle);
ard.a(offset); 
ard.a(buffer,0,chunkSize); 
lastStatus = FX_OK; 
SendPacket(ard);
jRequests.a((object)requestId);
// The offset and progress only advance in binary mode or below draft 4; in text mode they stay
// put.
if (transferMode == MODE_BINARY || xp < 4) {
chunk = new byte[chunkSize];nsoftware.core.j2cs.iph81g.a(buffer,0,chunk,0,chunkSize);
offset+=chunkSize;bytesWritten+=chunkSize;
progress = totalSize != 0 ? (int)(bytesWritten / totalSize * 100.0) : -1;
}
this.a(DIRECTION_UPLOAD,bytesWritten,progress,chunk);
for (; packets.a() > 0 ;) {
try {
a(FXP_STATUS,FX_OK,(int)jRequests.a(0),"Write remote file");
} catch (iph81a3 e) {
if (transferError == null) {
transferError = e;
}
} finally {
jRequests.b(0);
}        }
if (transferError != null) break;
}       
} catch (iph81a3 e) {
transferError = new iph81a3(e);
} catch (IOException e) {
string dj = "Cannot read LocalFile: " + iph81a3.d(e);
transferError = new iph81a3(305,dj);
} finally {
if (source != null && uploadingToFile) {
try {source.bn();}
catch (IOException) {}
}
startByte = 0;
for (;jRequests.a() > 0 ;) {
try {
a(FXP_STATUS,FX_OK,(int)jRequests.a(0),"Write remote file");
} catch (iph81a3 e) {
if (transferError == null) {
transferError = e;
}
} finally {
jRequests.b(0);
}}
CloseFile(); 
if (transferError != null) throw transferError;
}
}
f(DIRECTION_UPLOAD);
}

/// <summary>
/// Turns a pending interrupt into error 301 at a safe point between packets of a transfer.
/// </summary>
private void CheckInterrupted(){
lock(((iph81fi)this).w){
if (interrupted)
throw new iph81a3(301,"Interrupted.");
}
}

/// <summary>
/// Asks the server to canonicalize a path. NO_SUCH_FILE is let through by a() and then turned into
/// error 1106. The name count is skipped, the first name is read, and iph81bh.wm is appended if
/// missing.
/// </summary>
private String RealPath(string A_0){
iph81gs rc = NewPacket(FXP_REALPATH);rc.a(A_0,iph81co.pc);
iph81gs resp = Request(rc,FXP_NAME,FX_NO_SUCH_FILE,"Canonicalize path");
if(lastStatus == FX_NO_SUCH_FILE) {
string dj = "Cannot resolve path \""+ A_0 + "\": path does not exist.";
throw new iph81a3(1106,dj);
}resp.k();
A_0 = resp.e();
if(!A_0.EndsWith(iph81bh.wm))
A_0=A_0 + iph81bh.wm;
return A_0;
}

public bool ah(){return l(remoteFile);}
/// <summary>
/// Tells whether a path under remotePath exists, using STAT with an empty flags word from draft 4
/// on. It returns false when bu() returns false or the server answers NO_SUCH_FILE, and true on an
/// ATTRS reply.
/// </summary>
public bool l(string A_0){
if (!bu()) return false;
A_0 = CombinePath(remotePath,A_0);iph81gs rc = NewPacket(FXP_STAT);
rc.a(A_0,iph81co.pc);
if (xp >= 4)
rc.f(0);
iph81gs resp = Request(rc,FXP_ATTRS,FX_NO_SUCH_FILE,"Get file properties");
if(iph81d2.a(resp) == FXP_STATUS) {
return lastStatus != FX_NO_SUCH_FILE;
} else if(iph81d2.a(resp) == FXP_ATTRS) {
return true;}
return false;
}
/// <summary>
/// Fetches attributes lazily through the action mechanism; if that action fails, null may be
/// returned.
/// </summary>
public iph81fu o(){
if (fileAttributes==null)
d(ACTION_GET_FILE_PROPS);
return fileAttributes;
}
public void a(iph81fu A_0){fileAttributes=A_0;}
public void aa(){d(ACTION_UPDATE_FILE_PROPS);}

/// <summary>
/// Adds A_0 to the 1970-01-01 UTC base. A set FileTimeFormat is used as is. Otherwise times before
/// now are shown with the year and later ones with hour and minute.
/// </summary>
public string b(long A_0){
iph81ab now = new iph81ab();iph81ab dt = new iph81ab("19700101000000+00:00").a(A_0);
if (fileTimeFormat.Length > 0) return dt.b(fileTimeFormat);
if (dt.b() < now.b()) return dt.b("MMM dd  yyyy");
else return dt.b("MMM dd HH:mm");
}

public override void dc(int A_0,String A_1){if(owner!=null)owner.a(A_0,A_1);
}

/// <summary>
/// Receives channel data in chunks of any size. State 0 gathers the 4-byte length, raising error
/// 1105 on a negative value. State 1 fills the body, growing packetBuffer by doubling up to the
/// packet length when needed. Each full packet is queued and waiters are woken.
/// </summary>
protected internal override void b7(iph81el A_0, iph81gs A_1){ 
int length = A_1.k(); 
int bytesRead = 0;
for (;length>0; )       { 
switch (readState) {
case 0: 
bytesRead = Math.Min(length,4 - lengthRead);
A_1.d(lengthBuffer,lengthRead,bytesRead);
lengthRead += bytesRead;
length -= bytesRead;
if (lengthRead < 4) continue; 
packetLength = iph81co.a(lengthBuffer,0);
if (packetLength < 0) {
lengthRead = 0;
throw new iph81a3(1105,"Received invalid packet length from server ("+packetLength+").");
}
packetRead = 0;
readState = 1;
break;
case 1: 
bytesRead = Math.Min(length,packetLength - packetRead);
if (packetRead + bytesRead > packetBuffer.Length) {
byte[] grown = new byte[Math.Min(packetLength,Math.Max(packetBuffer.Length * 2,packetRead + bytesRead))];
Array.Copy(packetBuffer,0,grown,0,packetRead);
packetBuffer = grown;
}
A_1.d(packetBuffer,packetRead,bytesRead);
packetRead += bytesRead;
length -= bytesRead;
if (packetRead == packetLength) {
iph81gs ep = new iph81gs(packetBuffer,0,packetLength);
ep.h();packets.a((object)ep);
lengthRead =0;readState=0;iph81ep.a(((iph81fi)this).w);
}break;
default:break;}
}
}

public override void v(string A_0,int A_1,string A_2,string A_3){if(owner!=null)owner.a(A_0,A_1,A_2);}
/// <summary>
/// Stores a directory entry and raises the owner's listing event with its fields.
/// </summary>
public void a(iph81f4 A_0){dirList.a((object)A_0);
if(owner!=null) {
owner.a(A_0.ld,A_0.le,A_0.lf,A_0.lg,A_0.lh);
}}
public override void dd(int A_0,String A_1){if(owner!=null)owner.b(A_0,A_1);}
public void f(int A_0){if(owner!=null)owner.a(A_0);}
public override void de(int A_0,String A_1){if(owner!=null)owner.c(A_0,A_1);}
public void c(int A_0){if(owner!=null)owner.b(A_0);}
public void a(int A_0,long A_1,int A_2,byte[] A_3){if(owner!=null)
owner.a(A_0,A_1,A_2,A_3);}

/// <summary>
/// Status texts indexed by status code, used when the server's status packet carries no message.
/// </summary>
private static string[] statusMessages = new string[]{"OK", "end of file reached", "no such file", "permission denied", "general failure", "bad message", "no connection", "connection lost", "unsupported"};
}}
