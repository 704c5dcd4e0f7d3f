/*
 * Handler type for KeyDown; both 16-bit ref arguments carry changes back.
 */
using System.Runtime.InteropServices;

namespace comTime
{
  [ComVisible(false)]
  public delegate void __comTime1_KeyDownEventHandler(
    [In, Out, MarshalAs(UnmanagedType.I2)] ref short KeyCode,
    [In, Out, MarshalAs(UnmanagedType.I2)] ref short Shift);
}
