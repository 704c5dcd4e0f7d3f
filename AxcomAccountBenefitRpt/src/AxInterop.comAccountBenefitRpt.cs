/*
 * Implements the comAccountBenefitRpt.__comAccBenefitRpt interface and keeps the
 * AxcomAccBenefitRpt instance it was constructed with.
 */
namespace AxcomAccountBenefitRpt {
    
    
    /// <summary>
    /// With ClassInterfaceType.None, COM callers reach this class only through the interfaces it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomAccBenefitRptEventMulticaster : comAccountBenefitRpt.__comAccBenefitRpt {
        
        private AxcomAccBenefitRpt parent;

        public AxcomAccBenefitRptEventMulticaster(AxcomAccBenefitRpt parent) {
            this.parent = parent;
        }
    }
}
