/*
 * Stores the AxcomBoxHeadDate1 passed to its constructor and implements __comBoxHeadDate1 with no
 * other members.
 */
namespace AxcomBoxHeadDate
{
    /// <summary>
    /// With None, COM sees only the implemented interfaces, not a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomBoxHeadDate1EventMulticaster : comBoxHeadDate.__comBoxHeadDate1
    {
        private AxcomBoxHeadDate1 parent;
        public AxcomBoxHeadDate1EventMulticaster(AxcomBoxHeadDate1 parent)
        {
            this.parent = parent;
        }
    }
}
