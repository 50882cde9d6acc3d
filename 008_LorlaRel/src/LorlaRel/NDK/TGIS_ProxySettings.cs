/*
 * Sequential layout, ANSI strings and 8-byte packing marshal these proxy fields to native code in
 * declared order.
 */
using System;

namespace LorlaRel.NDK
{
  [System.Runtime.InteropServices.StructLayout(
    System.Runtime.InteropServices.LayoutKind.Sequential,
    CharSet = System.Runtime.InteropServices.CharSet.Ansi,
    Pack = 8)]
  public struct TGIS_ProxySettings
  {
    public String Server;
    public int Port;
    public String User;
    public String Pass;
    public String Domain;
  }
}
