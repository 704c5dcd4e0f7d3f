/*
 * Bridges the COM event interface of the vbskpro Skinner control to .NET events on an AxSkinner
 * wrapper. Each callback copies its by-reference arguments into a matching event-args object and
 * asks the parent to raise the event. It then writes the event object's fields back into the ref
 * parameters. Any value a .NET handler stores on the event object therefore reaches the COM caller
 * when the callback returns.
 */
namespace Axvbskpro {
    using System.Windows.Forms;


    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this object only through the interfaces it
    /// implements, here vbskpro.__Skinner, and not through an interface built from the class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSkinnerEventMulticaster : vbskpro.__Skinner {
        
        /// <summary>
        /// The wrapper that every callback forwards to; it is passed both as the raise target and
        /// as the sender argument.
        /// </summary>
        private AxSkinner parent;
        
        /// <summary>
        /// The parent is stored without a null check, so a null parent fails only when the first
        /// event arrives.
        /// </summary>
        public AxSkinnerEventMulticaster(AxSkinner parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// The event object starts with the incoming formName, and whatever formName it holds after
        /// the raise is returned through ref.
        /// </summary>
        public virtual void HelpButtonClick(ref string formName) {
            Axvbskpro.__Skinner_HelpButtonClickEvent e = new Axvbskpro.__Skinner_HelpButtonClickEvent(formName);
            this.parent.RaiseOnHelpButtonClick(parent, e);
            formName = ((string)e.formName);
        }
        
        public virtual void CustomButtonClick(ref string formName) {
            Axvbskpro.__Skinner_CustomButtonClickEvent e = new Axvbskpro.__Skinner_CustomButtonClickEvent(formName);
            this.parent.RaiseOnCustomButtonClick(parent, e);
            formName = ((string)e.formName);
        }
        
        public virtual void ChangeSkinDialogHelpClick(ref string formName) {
            Axvbskpro.__Skinner_ChangeSkinDialogHelpClickEvent e = new Axvbskpro.__Skinner_ChangeSkinDialogHelpClickEvent(formName);
            this.parent.RaiseOnChangeSkinDialogHelpClick(parent, e);
            formName = ((string)e.formName);
        }
        
        /// <summary>
        /// Both values travel in both directions. For example, if a handler sets
        /// minimizedToBarState to false on the event object, the caller sees false after return.
        /// </summary>
        public virtual void MinToBarStateChange(ref string formName, ref bool minimizedToBarState) {
            Axvbskpro.__Skinner_MinToBarStateChangeEvent e = new Axvbskpro.__Skinner_MinToBarStateChangeEvent(formName, minimizedToBarState);
            this.parent.RaiseOnMinToBarStateChange(parent, e);
            formName = ((string)e.formName);
            minimizedToBarState = ((bool)e.minimizedToBarState);
        }
        
        public virtual void AlwaysOnTopStateChange(ref string formName, ref bool alwaysOnTopState) {
            Axvbskpro.__Skinner_AlwaysOnTopStateChangeEvent e = new Axvbskpro.__Skinner_AlwaysOnTopStateChangeEvent(formName, alwaysOnTopState);
            this.parent.RaiseOnAlwaysOnTopStateChange(parent, e);
            formName = ((string)e.formName);
            alwaysOnTopState = ((bool)e.alwaysOnTopState);
        }
        
        /// <summary>
        /// cancel is read back after the raise, so a handler that sets it to true on the event
        /// object makes this method return true to the COM caller.
        /// </summary>
        public virtual void BeforeShowChangeSkinDialog(ref string formName, ref bool cancel) {
            Axvbskpro.__Skinner_BeforeShowChangeSkinDialogEvent e = new Axvbskpro.__Skinner_BeforeShowChangeSkinDialogEvent(formName, cancel);
            this.parent.RaiseOnBeforeShowChangeSkinDialog(parent, e);
            formName = ((string)e.formName);
            cancel = ((bool)e.cancel);
        }
        
        /// <summary>
        /// All three ref values, including the Skinner reference, are copied back in the same order
        /// they were passed in.
        /// </summary>
        public virtual void AfterShowChangeSkinDialog(ref string formName, ref bool skinWasChanged, ref vbskpro.Skinner nSkinner) {
            Axvbskpro.__Skinner_AfterShowChangeSkinDialogEvent e = new Axvbskpro.__Skinner_AfterShowChangeSkinDialogEvent(formName, skinWasChanged, nSkinner);
            this.parent.RaiseOnAfterShowChangeSkinDialog(parent, e);
            formName = ((string)e.formName);
            skinWasChanged = ((bool)e.skinWasChanged);
            nSkinner = ((vbskpro.Skinner)e.nSkinner);
        }
        
        /// <summary>
        /// formObject is typed as object, so any form instance fits. A handler that replaces it on
        /// the event object sends the replacement back to the caller.
        /// </summary>
        public virtual void AnyFormLoad(ref string formName, ref object formObject, ref vbskpro.Skinner nSkinner) {
            Axvbskpro.__Skinner_AnyFormLoadEvent e = new Axvbskpro.__Skinner_AnyFormLoadEvent(formName, formObject, nSkinner);
            this.parent.RaiseOnAnyFormLoad(parent, e);
            formName = ((string)e.formName);
            formObject = ((object)e.formObject);
            nSkinner = ((vbskpro.Skinner)e.nSkinner);
        }
        
        public virtual void AnyFormUnLoad(ref string formName, ref object formObject, ref vbskpro.Skinner nSkinner) {
            Axvbskpro.__Skinner_AnyFormUnLoadEvent e = new Axvbskpro.__Skinner_AnyFormUnLoadEvent(formName, formObject, nSkinner);
            this.parent.RaiseOnAnyFormUnLoad(parent, e);
            formName = ((string)e.formName);
            formObject = ((object)e.formObject);
            nSkinner = ((vbskpro.Skinner)e.nSkinner);
        }
        
        /// <summary>
        /// Follows the same pattern: skinIsEnabled is returned with whatever value the event object
        /// holds after the parent raises the event.
        /// </summary>
        public virtual void EnableChange(ref string formName, ref bool skinIsEnabled) {
            Axvbskpro.__Skinner_EnableChangeEvent e = new Axvbskpro.__Skinner_EnableChangeEvent(formName, skinIsEnabled);
            this.parent.RaiseOnEnableChange(parent, e);
            formName = ((string)e.formName);
            skinIsEnabled = ((bool)e.skinIsEnabled);
        }
    }
}
