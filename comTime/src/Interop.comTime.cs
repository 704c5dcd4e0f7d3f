/*
 * Receives events from the COM time control: the runtime calls this class through the __comTime1
 * dispatch interface, and each method forwards the call to its matching delegate field, doing
 * nothing when that field is null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comTime
{
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class __comTime1_SinkHelper : __comTime1
  {
    /// <summary>
    /// Callers assign these public fields to receive events; each starts as null, and a null field
    /// turns its event into a no-op.
    /// </summary>
    public __comTime1_ChangeEventHandler m_ChangeDelegate;
    public __comTime1_DblClickEventHandler m_DblClickDelegate;
    public __comTime1_KeyDownEventHandler m_KeyDownDelegate;
    public __comTime1_KeyPressEventHandler m_KeyPressDelegate;
    public int m_dwCookie;

    public void Change()
    {
      if (this.m_ChangeDelegate == null)
        return;
      this.m_ChangeDelegate();
    }

    public void DblClick()
    {
      if (this.m_DblClickDelegate == null)
        return;
      this.m_DblClickDelegate();
    }

    public void KeyDown(ref short a, ref short b)
    {
      if (this.m_KeyDownDelegate == null)
        return;
      this.m_KeyDownDelegate(ref a, ref b);
    }

    public void KeyPress(ref short a)
    {
      if (this.m_KeyPressDelegate == null)
        return;
      this.m_KeyPressDelegate(ref a);
    }

    internal __comTime1_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_ChangeDelegate = null;
      this.m_DblClickDelegate = null;
      this.m_KeyDownDelegate = null;
      this.m_KeyPressDelegate = null;
    }
  }
}
