/*
 * Handler type for KeyPress; a change to the ref argument flows back.
 */
using System.Runtime.InteropServices;

namespace comTime
{
  [ComVisible(false)]
  public delegate void __comTime1_KeyPressEventHandler(
    [In, Out, MarshalAs(UnmanagedType.I2)] ref short KeyAscii);
}
