// Stand-in for Imagoo.MemoryBuffer, the Imagoo image library's reference-counted block of unmanaged memory
// (decoded pixels or raw file bytes). It starts with one reference; the last Release (or Dispose) frees it.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Imagoo {

public unsafe class MemoryBuffer : IDisposable {
	int _refs = 1;

	public MemoryBuffer (int length) {
		Data = (byte*)NativeMemory.AllocZeroed ((nuint)Math.Max (length, 1));
	}

	public byte* Data { get; private set; }

	public static MemoryBuffer FromStream (Stream stream) {
		var bytes = new MemoryStream ();
		stream.CopyTo (bytes);
		var buf = new MemoryBuffer ((int)bytes.Length);
		Marshal.Copy (bytes.GetBuffer (), 0, (IntPtr)buf.Data, (int)bytes.Length);
		return buf;
	}

	public void Retain () {
		Interlocked.Increment (ref _refs);
	}

	public void Release () {
		if (Interlocked.Decrement (ref _refs) != 0) return;
		NativeMemory.Free (Data);
		Data = null;
	}

	public void Dispose () {
		Release ();
	}
}

}
