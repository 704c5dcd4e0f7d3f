/*
 * Receives events through the __Skinner interface and forwards each one to a matching public
 * delegate field. Each of the ten event methods tests its own delegate for null and, if it is set,
 * calls it with the same arguments. Every argument is passed by ref, so any value a handler writes
 * goes back to the caller. When a delegate is null, the event does nothing and the arguments stay
 * unchanged, so handlers must be assigned before events arrive to be seen.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace vbskpro
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __Skinner_SinkHelper : __Skinner
	{
		public __Skinner_HelpButtonClickEventHandler m_HelpButtonClickDelegate;

		public __Skinner_CustomButtonClickEventHandler m_CustomButtonClickDelegate;

		public __Skinner_ChangeSkinDialogHelpClickEventHandler m_ChangeSkinDialogHelpClickDelegate;

		public __Skinner_MinToBarStateChangeEventHandler m_MinToBarStateChangeDelegate;

		public __Skinner_AlwaysOnTopStateChangeEventHandler m_AlwaysOnTopStateChangeDelegate;

		public __Skinner_BeforeShowChangeSkinDialogEventHandler m_BeforeShowChangeSkinDialogDelegate;

		public __Skinner_AfterShowChangeSkinDialogEventHandler m_AfterShowChangeSkinDialogDelegate;

		public __Skinner_AnyFormLoadEventHandler m_AnyFormLoadDelegate;

		public __Skinner_AnyFormUnLoadEventHandler m_AnyFormUnLoadDelegate;

		public __Skinner_EnableChangeEventHandler m_EnableChangeDelegate;

		/// <summary>
		/// The constructor sets this to zero, and no other code in this class reads or writes it.
		/// </summary>
		public int m_dwCookie;

		public void HelpButtonClick(ref string ControlName)
		{
			if (m_HelpButtonClickDelegate != null)
			{
				m_HelpButtonClickDelegate(ref ControlName);
			}
		}

		public void CustomButtonClick(ref string ControlName)
		{
			if (m_CustomButtonClickDelegate != null)
			{
				m_CustomButtonClickDelegate(ref ControlName);
			}
		}

		public void ChangeSkinDialogHelpClick(ref string SkinName)
		{
			if (m_ChangeSkinDialogHelpClickDelegate != null)
			{
				m_ChangeSkinDialogHelpClickDelegate(ref SkinName);
			}
		}

		/// <summary>
		/// NewState is by ref, so a handler can change the flag value the caller sees afterwards.
		/// </summary>
		public void MinToBarStateChange(ref string SkinName, ref bool NewState)
		{
			if (m_MinToBarStateChangeDelegate != null)
			{
				m_MinToBarStateChangeDelegate(ref SkinName, ref NewState);
			}
		}

		public void AlwaysOnTopStateChange(ref string SkinName, ref bool NewState)
		{
			if (m_AlwaysOnTopStateChangeDelegate != null)
			{
				m_AlwaysOnTopStateChangeDelegate(ref SkinName, ref NewState);
			}
		}

		/// <summary>
		/// If the handler sets Cancel, the caller sees the new value after this method returns.
		/// With no handler, Cancel keeps whatever value it came in with.
		/// </summary>
		public void BeforeShowChangeSkinDialog(ref string SkinName, ref bool Cancel)
		{
			if (m_BeforeShowChangeSkinDialogDelegate != null)
			{
				m_BeforeShowChangeSkinDialogDelegate(ref SkinName, ref Cancel);
			}
		}

		/// <summary>
		/// DialogSkinner is by ref, so the handler may swap the Skinner reference the caller holds,
		/// as well as change SkinName or Cancel.
		/// </summary>
		public void AfterShowChangeSkinDialog(ref string SkinName, ref bool Cancel, ref vbskpro.Skinner DialogSkinner)
		{
			if (m_AfterShowChangeSkinDialogDelegate != null)
			{
				m_AfterShowChangeSkinDialogDelegate(ref SkinName, ref Cancel, ref DialogSkinner);
			}
		}

		/// <summary>
		/// Form is typed object, so the handler receives the form without a fixed type. It and
		/// FormSkinner can both be replaced through ref.
		/// </summary>
		public void AnyFormLoad(ref string FormName, ref object Form, ref vbskpro.Skinner FormSkinner)
		{
			if (m_AnyFormLoadDelegate != null)
			{
				m_AnyFormLoadDelegate(ref FormName, ref Form, ref FormSkinner);
			}
		}

		public void AnyFormUnLoad(ref string FormName, ref object Form, ref vbskpro.Skinner FormSkinner)
		{
			if (m_AnyFormUnLoadDelegate != null)
			{
				m_AnyFormUnLoadDelegate(ref FormName, ref Form, ref FormSkinner);
			}
		}

		public void EnableChange(ref string SkinName, ref bool Enabled)
		{
			if (m_EnableChangeDelegate != null)
			{
				m_EnableChangeDelegate(ref SkinName, ref Enabled);
			}
		}

		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create the sink. It
		/// clears the cookie and every delegate, so each event does nothing until a handler is
		/// attached.
		/// </summary>
		internal __Skinner_SinkHelper()
		{
			m_dwCookie = 0;
			m_HelpButtonClickDelegate = null;
			m_CustomButtonClickDelegate = null;
			m_ChangeSkinDialogHelpClickDelegate = null;
			m_MinToBarStateChangeDelegate = null;
			m_AlwaysOnTopStateChangeDelegate = null;
			m_BeforeShowChangeSkinDialogDelegate = null;
			m_AfterShowChangeSkinDialogDelegate = null;
			m_AnyFormLoadDelegate = null;
			m_AnyFormUnLoadDelegate = null;
			m_EnableChangeDelegate = null;
		}
	}
}
