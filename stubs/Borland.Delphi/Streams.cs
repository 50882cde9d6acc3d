// Stand-in for the Delphi-style .NET runtime (not served by any registry): the VCL streams (TStream,
// TMemoryStream, TCLRStreamWrapper, TFileStream). They read and write bytes.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	public enum TSeekOrigin
	{
		soBeginning,
		soCurrent,
		soEnd
	}

	/// <summary>Raised when a stream gives fewer bytes than asked or cannot be opened.</summary>
	public class EStreamError : IOException
	{
		public EStreamError(string message) : base(message)
		{
		}

		public EStreamError(string message, Exception inner) : base(message, inner)
		{
		}
	}

	public abstract class TStream : IDisposable
	{
		protected internal bool Disposed_;

		public abstract int Read(byte[] buffer, int offset, int count);

		public abstract int Write(byte[] buffer, int offset, int count);

		public abstract long Seek(long offset, TSeekOrigin origin);

		public int Read(byte[] buffer, int count)
		{
			return Read(buffer, 0, count);
		}

		/// <summary>Reads count bytes into the start of the array (Delphi's Read of a dynamic array variable).</summary>
		public int Read(ref byte[] buffer, int count)
		{
			return Read(buffer, 0, count);
		}

		public int Write(byte[] buffer, int count)
		{
			return Write(buffer, 0, count);
		}

		public int Write(byte[] buffer)
		{
			return Write(buffer, 0, buffer.Length);
		}

		// Values of the primitive types move in their binary (little-endian) form. With a count, only the first
		// count bytes of the value move (as Delphi's untyped Read/Write of a variable); the other bytes stay as they
		// were. Each returns the number of bytes moved.

		public unsafe int Read<T>(ref T buffer, int count) where T : unmanaged
		{
			byte[] bytes = new byte[Math.Max(0, Math.Min(count, sizeof(T)))];
			int read = Read(bytes, 0, bytes.Length);
			fixed (T* p = &buffer)
				Marshal.Copy(bytes, 0, (IntPtr)p, read);
			return read;
		}

		public unsafe int Read<T>(ref T buffer) where T : unmanaged
		{
			return Read(ref buffer, sizeof(T));
		}

		public unsafe int Write<T>(T value, int count) where T : unmanaged
		{
			byte[] bytes = new byte[Math.Max(0, Math.Min(count, sizeof(T)))];
			Marshal.Copy((IntPtr)(&value), bytes, 0, bytes.Length);
			return Write(bytes, 0, bytes.Length);
		}

		public unsafe int Write<T>(T value) where T : unmanaged
		{
			return Write(value, sizeof(T));
		}

		public void ReadBuffer(byte[] buffer, int count)
		{
			if (Read(buffer, 0, count) != count)
				throw new EStreamError("Stream read error");
		}

		public void WriteBuffer(byte[] buffer, int count)
		{
			if (Write(buffer, 0, count) != count)
				throw new EStreamError("Stream write error");
		}

		public long Seek(long offset, ushort origin)
		{
			return Seek(offset, (TSeekOrigin)origin);
		}

		public long Position
		{
			get { return Seek(0, TSeekOrigin.soCurrent); }
			set { Seek(value, TSeekOrigin.soBeginning); }
		}

		public virtual long Size
		{
			get {
				long position = Position;
				long size = Seek(0, TSeekOrigin.soEnd);
				Position = position;
				return size;
			}
			set { SetSize(value); }
		}

		public virtual void SetSize(long newSize)
		{
			// A stream that does not override SetSize throws here when its size is set. Delphi's
			// TStream.SetSize does nothing by default.
			throw new EStreamError("Stream size cannot be changed");
		}

		public void Free()
		{
			Dispose();
		}

		public virtual void Dispose()
		{
			Disposed_ = true;
		}

		/// <summary>The stream seen as a .NET stream (reads, writes and seeks go to this one).</summary>
		public static explicit operator Stream(TStream stream)
		{
			TCLRStreamWrapper wrapper = stream as TCLRStreamWrapper;
			return wrapper != null ? wrapper.Handle : new TStreamToCLRStream(stream);
		}
	}

	/// <summary>A .NET stream over a TStream.</summary>
	public class TStreamToCLRStream : Stream
	{
		readonly TStream stream;

		public TStreamToCLRStream(TStream stream)
		{
			this.stream = stream;
		}

		public override bool CanRead { get { return true; } }
		public override bool CanSeek { get { return true; } }
		public override bool CanWrite { get { return true; } }
		public override long Length { get { return stream.Size; } }

		public override long Position
		{
			get { return stream.Position; }
			set { stream.Position = value; }
		}

		public override void Flush()
		{
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			return stream.Read(buffer, offset, count);
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			stream.Write(buffer, offset, count);
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			return stream.Seek(offset, origin == SeekOrigin.Current ? TSeekOrigin.soCurrent : origin == SeekOrigin.End ? TSeekOrigin.soEnd : TSeekOrigin.soBeginning);
		}

		public override void SetLength(long value)
		{
			stream.SetSize(value);
		}
	}

	/// <summary>A stream over a growing byte array.</summary>
	public class TMemoryStream : TStream
	{
		byte[] memory = new byte[0];
		long size;
		long position;

		/// <summary>The buffer; it may be longer than Size.</summary>
		public byte[] Memory
		{
			get { return memory; }
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			long n = Math.Min(count, size - position);
			if (n <= 0)
				return 0;
			Array.Copy(memory, position, buffer, offset, n);
			position += n;
			return (int)n;
		}

		public override int Write(byte[] buffer, int offset, int count)
		{
			if (count <= 0)
				return 0;
			long end = position + count;
			if (end > memory.Length)
				Array.Resize(ref memory, (int)Math.Max(end, memory.Length * 2L));
			Array.Copy(buffer, offset, memory, position, count);
			position = end;
			if (end > size)
				size = end;
			return count;
		}

		public override long Seek(long offset, TSeekOrigin origin)
		{
			switch (origin) {
				case TSeekOrigin.soCurrent: position += offset; break;
				case TSeekOrigin.soEnd: position = size + offset; break;
				default: position = offset; break;
			}
			return position;
		}

		public override long Size
		{
			get { return size; }
			set { SetSize(value); }
		}

		public override void SetSize(long newSize)
		{
			if (newSize > memory.Length)
				Array.Resize(ref memory, (int)newSize);
			size = newSize;
			if (position > size)
				position = size;
		}

		public void Clear()
		{
			memory = new byte[0];
			size = 0;
			position = 0;
		}

		public void LoadFromStream(TStream stream)
		{
			stream.Position = 0;
			long count = stream.Size;
			SetSize(count);
			position = 0;
			if (count > 0)
				stream.ReadBuffer(memory, (int)count);
		}

		public void SaveToStream(TStream stream)
		{
			if (size > 0)
				stream.WriteBuffer(memory, (int)size);
		}

		public void LoadFromFile(string fileName)
		{
			byte[] bytes = File.ReadAllBytes(fileName);
			memory = bytes;
			size = bytes.Length;
			position = 0;
		}

		/// <summary>Class reference of TMemoryStream.</summary>
		public class jc : fz
		{
			public static jc bwh = new jc();

			public jc()
			{
				FInstanceTypeHandle = typeof(TMemoryStream).TypeHandle;
			}
		}
	}

	/// <summary>A TStream over a .NET stream.</summary>
	public class TCLRStreamWrapper : TStream
	{
		protected Stream FHandle;

		public TCLRStreamWrapper(Stream handle)
		{
			FHandle = handle;
		}

		public Stream Handle
		{
			get { return FHandle; }
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			int total = 0;
			while (total < count) {
				int n = FHandle.Read(buffer, offset + total, count - total);
				if (n <= 0)
					break;
				total += n;
			}
			return total;
		}

		public override int Write(byte[] buffer, int offset, int count)
		{
			FHandle.Write(buffer, offset, count);
			return count;
		}

		public override long Seek(long offset, TSeekOrigin origin)
		{
			return FHandle.Seek(offset, origin == TSeekOrigin.soCurrent ? SeekOrigin.Current : origin == TSeekOrigin.soEnd ? SeekOrigin.End : SeekOrigin.Begin);
		}

		public override void SetSize(long newSize)
		{
			FHandle.SetLength(newSize);
		}

		public override void Dispose()
		{
			if (FHandle != null)
				FHandle.Dispose();
			base.Dispose();
		}
	}

	/// <summary>A stream over a file. Mode is Delphi's: fmCreate, or an open mode (read/write/read-write) or-ed with a share mode.</summary>
	public class TFileStream : TCLRStreamWrapper
	{
		public const ushort fmCreate = 0xFFFF;
		const ushort fmOpenRead = 0x0000;
		const ushort fmOpenWrite = 0x0001;
		const ushort fmOpenReadWrite = 0x0002;
		const ushort fmShareExclusive = 0x0010;
		const ushort fmShareDenyWrite = 0x0020;
		const ushort fmShareDenyRead = 0x0030;
		const ushort fmShareDenyNone = 0x0040;

		readonly string fileName;

		/// <summary>Rights are the Unix permission bits of a created file; files here take the system's defaults.</summary>
		public TFileStream(string fileName, ushort mode, uint rights) : this(fileName, mode)
		{
		}

		/// <summary>Wraps an already open stream.</summary>
		public TFileStream(Stream handle) : base(handle)
		{
			FileStream file = handle as FileStream;
			fileName = file == null ? string.Empty : file.Name;
		}

		public TFileStream(string fileName, ushort mode) : base(Open(fileName, mode))
		{
			this.fileName = fileName;
		}

		static Stream Open(string fileName, ushort mode)
		{
			// A file that cannot be created or opened raises EStreamError with the system's
			// message, where Delphi's TFileStream raises EFCreateError or EFOpenError.
			try {
				if (mode == fmCreate)
					return new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
				FileAccess access = (mode & 3) == fmOpenWrite ? FileAccess.Write : (mode & 3) == fmOpenReadWrite ? FileAccess.ReadWrite : FileAccess.Read;
				FileShare share;
				switch (mode & 0xF0) {
					case fmShareExclusive: share = FileShare.None; break;
					case fmShareDenyWrite: share = FileShare.Read; break;
					case fmShareDenyRead: share = FileShare.Write; break;
					case fmShareDenyNone: share = FileShare.ReadWrite; break;
					// With no share bits (Delphi's fmShareCompat), a read-only open lets others
					// read and any other open allows no sharing. Delphi's FileOpen on Windows
					// opens both with no sharing.
					default: share = access == FileAccess.Read ? FileShare.Read : FileShare.None; break;
				}
				return new FileStream(fileName, FileMode.Open, access, share);
			}
			catch (IOException e) {
				throw new EStreamError(string.Format("Cannot open file \"{0}\". {1}", fileName, e.Message), e);
			}
			catch (UnauthorizedAccessException e) {
				throw new EStreamError(string.Format("Cannot open file \"{0}\". {1}", fileName, e.Message), e);
			}
		}

		public string FileName
		{
			get { return fileName; }
		}

		/// <summary>Class reference of TFileStream.</summary>
		public class je : fz
		{
			public static je bwj = new je();

			public je()
			{
				FInstanceTypeHandle = typeof(TFileStream).TypeHandle;
			}
		}
	}
}
