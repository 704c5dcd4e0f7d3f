/*
 * Handler type for the parameterless DblClick event, not exposed to COM.
 */
using System.Runtime.InteropServices;

namespace comTime
{
  [ComVisible(false)]
  public delegate void __comTime1_DblClickEventHandler();
}
