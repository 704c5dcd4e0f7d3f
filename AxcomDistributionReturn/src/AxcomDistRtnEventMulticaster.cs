using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxcomDistributionReturn {
  /// <summary>
  /// Exposes only the __comDistRtn interface to COM; no class interface is generated.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public class AxcomDistRtnEventMulticaster : comDistributionReturn.__comDistRtn {

    private AxcomDistRtn parent;

    /// <summary>
    /// A constructor that points to our wrapper class for the COM DLL.
    /// </summary>
    public AxcomDistRtnEventMulticaster(AxcomDistRtn parent) {
      // Not null-checked, yet every event dereferences it.
      this.parent = parent;
    }

    /// <summary>
    /// A public function where events are bubbled up to our wrapped class for the COM DLL.
    /// </summary>
    public virtual void CreateNewRelationship(int formTypeID, int formID) {
      __comDistRtn_CreateNewRelationshipEvent e = new __comDistRtn_CreateNewRelationshipEvent(formTypeID, formID);
      // Handlers receive the wrapper control as sender, not this multicaster.
      parent.RaiseOnCreateNewRelationship(parent, e);
    }

    public virtual void ShowRelationships(int formTypeID, int formID) {
      __comDistRtn_ShowRelationshipsEvent e = new __comDistRtn_ShowRelationshipsEvent(formTypeID, formID);
      parent.RaiseOnShowRelationships(parent, e);
    }

  }
}
