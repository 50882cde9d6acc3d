/*
 * Packs a device icon into one integer: bits 16–23 pick the main icon, bits 8–15 a replacement,
 * and bits 0–7 status overlays.
 */
using System;
using RalreNex.Shared.Status;

namespace RalreNex.Shared.Images
{
  [Flags]
  public enum DeviceImageInfo
  {
    Empty = 0x0000,
    MaskMainIcon = 0x00FF0000,
    MainGps = 0x00010000,
    MainActive = 0x00020000,
    MainDisabled = 0x00040000,
    MainAlarm = 0x00080000,
    MaskReplaceMainIcon = 0x0000FF00,
    TaxiOcupped = 0x00000100,
    MaskStatusesIcon = 0x00000000000000FF,
    AddPolicy = 0x000000000001,
    AddLocked = 0x000000000002
  }
}
