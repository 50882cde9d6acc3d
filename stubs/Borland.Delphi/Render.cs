// Stand-in for the Delphi-style .NET runtime (not served by any registry): the members the
// library's rendering and topology files call that the other runtime files lack: the list's
// capacity, a canvas handle and the polygon fill a bitmap's canvas draws with (bitmaps start
// white, as a new VCL bitmap does).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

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

	public partial class TBitmap
	{
		public TBitmap()
		{
			Canvas.Bitmap = this;
		}

		static byte[] WhiteBytes(int size)
		{
			byte[] result = new byte[size];
			for (int i = 0; i < size; i++)
				result[i] = 0xFF;
			return result;
		}

		/// <summary>Sets the pixel to the colour (an 8-bit bitmap takes the colour's grey level as its index).</summary>
		internal void SetPixel(int x, int y, TColor color)
		{
			if (x < 0 || y < 0 || x >= width || y >= height)
				return;
			int c = (int)color;
			byte r = (byte)c, g = (byte)(c >> 8), b = (byte)(c >> 16);
			IntPtr row = this[y];
			switch (BitsPerPixel(pixelFormat)) {
				case 8:
					Marshal.WriteByte(row, x, (byte)((r * 30 + g * 59 + b * 11) / 100));
					break;
				case 24:
					Marshal.WriteByte(row, x * 3, b);
					Marshal.WriteByte(row, x * 3 + 1, g);
					Marshal.WriteByte(row, x * 3 + 2, r);
					break;
				case 32:
					Marshal.WriteInt32(row, x * 4, b | (g << 8) | (r << 16));
					break;
			}
		}
	}

	public partial class TCanvas
	{
		internal TBitmap Bitmap;
		IntPtr handle;

		/// <summary>Device context of the canvas: a handle that FromHandle turns back into it.</summary>
		public IntPtr Handle
		{
			get {
				if (handle == IntPtr.Zero)
					handle = GCHandle.ToIntPtr(GCHandle.Alloc(this, GCHandleType.Weak));
				return handle;
			}
		}

		public static TCanvas FromHandle(IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : GCHandle.FromIntPtr(handle).Target as TCanvas;
		}

		/// <summary>
		/// Fills the polygons in the brush (alternate rule: pixels whose centre lies inside an odd number of them)
		/// and outlines them in the pen, as GDI's PolyPolygon does.
		/// </summary>
		public void PolyPolygon(TPoint[] points, int[] counts, int count)
		{
			if (Bitmap == null)
				return;
			List<TPoint[]> rings = new List<TPoint[]>();
			int start = 0;
			for (int i = 0; i < count; i++) {
				TPoint[] ring = new TPoint[counts[i]];
				Array.Copy(points, start, ring, 0, counts[i]);
				start += counts[i];
				if (ring.Length > 0)
					rings.Add(ring);
			}
			if (Brush.Style != TBrushStyle.bsClear)
				for (int y = 0; y < Bitmap.Height; y++) {
					double cy = y + 0.5;
					List<double> xs = new List<double>();
					foreach (TPoint[] ring in rings)
						for (int i = 0, j = ring.Length - 1; i < ring.Length; j = i++)
							if ((ring[i].Y > cy) != (ring[j].Y > cy))
								xs.Add(ring[i].X + (cy - ring[i].Y) * (ring[j].X - ring[i].X) / (double)(ring[j].Y - ring[i].Y));
					xs.Sort();
					for (int k = 0; k + 1 < xs.Count; k += 2)
						for (int x = (int)Math.Ceiling(xs[k] - 0.5); x + 0.5 < xs[k + 1]; x++)
							Bitmap.SetPixel(x, y, Brush.Color);
				}
			if (Pen.Style != TPenStyle.psClear)
				foreach (TPoint[] ring in rings)
					for (int i = 0, j = ring.Length - 1; i < ring.Length; j = i++)
						Line(ring[j], ring[i]);
		}

		void Line(TPoint a, TPoint b)
		{
			int dx = Math.Abs(b.X - a.X), dy = -Math.Abs(b.Y - a.Y);
			int sx = a.X < b.X ? 1 : -1, sy = a.Y < b.Y ? 1 : -1, err = dx + dy;
			int x = a.X, y = a.Y;
			while (true) {
				Bitmap.SetPixel(x, y, Pen.Color);
				if (x == b.X && y == b.Y)
					break;
				int e2 = 2 * err;
				if (e2 >= dy) { err += dy; x += sx; }
				if (e2 <= dx) { err += dx; y += sy; }
			}
		}
	}
}
