/*
 * Wraps a COM skinning control in a hosted-control class. Each property and get_ method checks
 * that the cached _Skinner interface in ocx exists, then forwards the read or write to it,
 * converting COM pictures, fonts and OLE colors to Image, Font and Color (and back) through
 * base-class helpers. ocx is the shared state and only AttachInterfaces fills it, so the host must
 * run that hook before any member is used; until then each forwarding member throws
 * InvalidActiveXStateException naming itself. CreateSink connects an AxSkinnerEventMulticaster to
 * the control's __Skinner event interface and DetachSink breaks that link, with failures in all
 * three hooks discarded. Ten events keep their own delegate fields, changed under the instance
 * lock, and internal Raise methods invoke them with the sender and event object they receive.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using System.ComponentModel;
using System.Drawing.Design;

using System.Drawing;
using System.Windows.Forms;

using stdole;
using vbskpro;
using Font = System.Drawing.Font;

namespace Axvbskpro {
	/// <summary>
	/// DefaultEvent makes HelpButtonClick the event a designer wires up by default. The Clsid
	/// attribute carries, in braces, the same class identifier the constructor passes to the base
	/// class. The two strings are written separately, so changing one without the other leaves them
	/// naming different COM classes.
	/// </summary>
	[DefaultEvent("HelpButtonClick"), DesignTimeVisible(true), AxHost.Clsid("{ab374906-2a03-4ef7-bdc0-7dc2d5bc2f55}")]
	public class AxSkinner : ActiveXHost.AxHost {
		/// <summary>
		/// Typed interface to the hosted control, assigned only in AttachInterfaces. It stays null
		/// until that runs, and also if the cast there fails. That null is the condition each
		/// forwarding member tests before touching the control.
		/// </summary>
		private _Skinner ocx;
		/// <summary>
		/// Event sink built in CreateSink around this instance. The connection cookie is created
		/// with it as the sink, and this field keeps the reference on the wrapper.
		/// </summary>
		private AxSkinnerEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection made in CreateSink and released in DetachSink. It stays null if building the
		/// multicaster or the cookie threw, because CreateSink discards that exception.
		/// </summary>
		private ConnectionPointCookie cookie;
		/// <summary>
		/// Passes the control's class identifier to the base constructor. No COM member is
		/// reachable yet, because ocx is only filled later by AttachInterfaces.
		/// </summary>
		public AxSkinner() : base("ab374906-2a03-4ef7-bdc0-7dc2d5bc2f55") {
			// Registers About as the about-box handler. About checks ocx itself, so showing the
			// about box before AttachInterfaces has run throws InvalidActiveXStateException
			// instead of reaching the control.
			SetAboutBoxDelegate(new AboutBoxDelegate(About));
		}
		/// <summary>
		/// Browsable(false) keeps this out of the property grid, and the Hidden serialization
		/// setting stops designers from writing it into generated code, so its value comes only
		/// from the control at run time. Most members below repeat this pairing. Those without
		/// Browsable(false) still show in the grid but are not serialized.
		/// </summary>
		[DispId(1745027143)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual skShowElementsConstants MinButton {
			get {
				// Guards against use before AttachInterfaces has cached the interface. The
				// exception names the property and marks this as a get, while the setter below
				// reports a set, so the error tells which direction failed.
				if (ocx == null) {
					throw new InvalidActiveXStateException("MinButton", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinButton;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MinButton", ActiveXInvokeKind.PropertySet);
				}
				// The enum value reaches the control unchanged. No range check happens here, so
				// any validation of out-of-range values is left to the control.
				ocx.MinButton = value;
			}
		}
		/// <summary>
		/// Same forwarding pattern as MinButton, using the skShowElementsConstants type that
		/// MinButton, CloseButton and ShowFormIcon also use.
		/// </summary>
		[DispId(1745027142)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual skShowElementsConstants MaxButton {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MaxButton", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MaxButton;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MaxButton", ActiveXInvokeKind.PropertySet);
				}
				ocx.MaxButton = value;
			}
		}
		/// <summary>
		/// Forwards the close-button setting. As with the other button properties, a write takes
		/// effect in the control itself and nothing is kept on this wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(1745027141)]
		public virtual skShowElementsConstants CloseButton {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CloseButton", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CloseButton;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CloseButton", ActiveXInvokeKind.PropertySet);
				}
				ocx.CloseButton = value;
			}
		}
		/// <summary>
		/// Boolean forwarded to the control with no caching or validation, so reading it back
		/// returns whatever the control reports, not necessarily the last value written here.
		/// </summary>
		[DispId(1745027140)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ChangeSkinButton {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ChangeSkinButton", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ChangeSkinButton;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ChangeSkinButton", ActiveXInvokeKind.PropertySet);
				}
				ocx.ChangeSkinButton = value;
			}
		}
		/// <summary>
		/// Boolean forwarded as is. A write reaches the control even though designers hide the
		/// property, because the attributes only affect design-time tools.
		/// </summary>
		[DispId(1745027139)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CustomButton {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CustomButton", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CustomButton;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CustomButton", ActiveXInvokeKind.PropertySet);
				}
				ocx.CustomButton = value;
			}
		}
		/// <summary>
		/// This property only forwards the flag. It does not add or remove anything in the handler
		/// list of HelpButtonClick, the class's default event.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027138)]
		public virtual bool HelpButton {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("HelpButton", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HelpButton;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("HelpButton", ActiveXInvokeKind.PropertySet);
				}
				ocx.HelpButton = value;
			}
		}
		/// <summary>
		/// Forwards the button setting only. The current minimized-to-bar state is read separately
		/// through get_MinimizedToBar, and MinToBarStateChange keeps its own handler list further
		/// down.
		/// </summary>
		[DispId(1745027137)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool MinToBarButton {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MinToBarButton", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinToBarButton;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MinToBarButton", ActiveXInvokeKind.PropertySet);
				}
				ocx.MinToBarButton = value;
			}
		}
		/// <summary>
		/// Forwards the button setting. The current always-on-top state is a separate value read
		/// through get_AlwaysOnTop, and this property does not touch it.
		/// </summary>
		[DispId(1745027136)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AlwaysOnTopButton {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("AlwaysOnTopButton", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AlwaysOnTopButton;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("AlwaysOnTopButton", ActiveXInvokeKind.PropertySet);
				}
				ocx.AlwaysOnTopButton = value;
			}
		}
		/// <summary>
		/// Read-only: there is no setter, so assigning it does not compile. The value is of type
		/// skSkinConstants, the same type get_Skin returns.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027135)]
		public virtual skSkinConstants SkinToDraw {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SkinToDraw", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SkinToDraw;
			}
		}
		/// <summary>
		/// Browsable is not set to false here, so the property grid lists this picture, yet Hidden
		/// still keeps it out of generated designer code. ComAliasName records that the COM type is
		/// stdole.StdPicture while callers see an Image.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027134)]
		[ComAliasName("stdole.StdPicture")]
		public virtual Image SkinPicture {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SkinPicture", ActiveXInvokeKind.PropertyGet);
				}
				// The base-class helper turns the control's StdPicture into a managed picture,
				// which is then cast to Image. The cast throws InvalidCastException if the helper
				// returns some other type.
				return (Image)GetPictureFromIPicture(ocx.SkinPicture);
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SkinPicture", ActiveXInvokeKind.PropertySet);
				}
				// Reverse conversion: the Image becomes an IPicture through the base-class helper
				// and is cast to StdPicture before assignment. A helper result that does not
				// implement StdPicture fails here with InvalidCastException, before the control is
				// touched.
				ocx.SkinPicture = (StdPicture)GetIPictureFromPicture(value);
			}
		}
		/// <summary>
		/// Without Browsable(false) this flag is visible in the property grid. The property only
		/// forwards the control's flag; SaveValuesToRegistry further down is the explicit save
		/// call.
		/// </summary>
		[DispId(1745027132)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool SaveToRegistry {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SaveToRegistry", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SaveToRegistry;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SaveToRegistry", ActiveXInvokeKind.PropertySet);
				}
				ocx.SaveToRegistry = value;
			}
		}
		/// <summary>
		/// Font conversion mirrors SkinPicture. Reads turn the control's StdFont into a Font, and
		/// writes turn a Font into an IFont that is cast to StdFont. Both paths throw on a failed
		/// cast.
		/// </summary>
		[DispId(1745027131)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.StdFont")]
		public virtual Font TitleBarFont {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("TitleBarFont", ActiveXInvokeKind.PropertyGet);
				}
				// The alias at the top of the file makes Font mean System.Drawing.Font here;
				// without it the name would also match the stdole font type and be ambiguous.
				return (Font)GetFontFromIFont(ocx.TitleBarFont);
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("TitleBarFont", ActiveXInvokeKind.PropertySet);
				}
				ocx.TitleBarFont = (StdFont)GetIFontFromFont(value);
			}
		}
		/// <summary>
		/// Tooltip strings pass through unchanged in both directions. A null or empty string is
		/// forwarded as is, and what the control shows for it is decided there.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(1745027130)]
		public virtual string CloseButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CloseButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CloseButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CloseButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.CloseButtonToolTipText = value;
			}
		}
		[Browsable(false)]
		[DispId(1745027129)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string MinButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MinButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MinButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.MinButtonToolTipText = value;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027128)]
		public virtual string MaxButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MaxButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MaxButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MaxButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.MaxButtonToolTipText = value;
			}
		}
		/// <summary>
		/// The restore tooltip is forwarded on its own with the same get and set guards. This
		/// wrapper has no separate restore-button switch to pair it with.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027127)]
		public virtual string RestoreButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("RestoreButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RestoreButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("RestoreButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.RestoreButtonToolTipText = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(1745027126)]
		public virtual string MinToBarButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MinToBarButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinToBarButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("MinToBarButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.MinToBarButtonToolTipText = value;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027125)]
		public virtual string RestoreFromBarButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("RestoreFromBarButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RestoreFromBarButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("RestoreFromBarButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.RestoreFromBarButtonToolTipText = value;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027124)]
		public virtual string AlwaysOnTopButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("AlwaysOnTopButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AlwaysOnTopButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("AlwaysOnTopButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.AlwaysOnTopButtonToolTipText = value;
			}
		}
		/// <summary>
		/// This text is kept apart from AlwaysOnTopButtonToolTipText. The two are distinct dispatch
		/// members, and neither falls back to the other in this wrapper.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027123)]
		public virtual string AlwaysOnTopDownButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("AlwaysOnTopDownButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AlwaysOnTopDownButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("AlwaysOnTopDownButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.AlwaysOnTopDownButtonToolTipText = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(1745027122)]
		public virtual string ChangeSkinButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ChangeSkinButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ChangeSkinButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ChangeSkinButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.ChangeSkinButtonToolTipText = value;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027121)]
		public virtual string CustomButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CustomButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CustomButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CustomButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.CustomButtonToolTipText = value;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027120)]
		public virtual string HelpButtonToolTipText {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("HelpButtonToolTipText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HelpButtonToolTipText;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("HelpButtonToolTipText", ActiveXInvokeKind.PropertySet);
				}
				ocx.HelpButtonToolTipText = value;
			}
		}
		/// <summary>
		/// Uses the same enum as the minimize, maximize and close settings but, unlike them, stays
		/// visible in the property grid.
		/// </summary>
		[DispId(1745027118)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual skShowElementsConstants ShowFormIcon {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ShowFormIcon", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowFormIcon;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ShowFormIcon", ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowFormIcon = value;
			}
		}
		/// <summary>
		/// Read-only companion to SkinPicture. It goes through the same picture helper and cast,
		/// and there is no setter to push a value back.
		/// </summary>
		[DispId(1745027113)]
		[ComAliasName("stdole.StdPicture")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Image CurrentSkinPicture {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CurrentSkinPicture", ActiveXInvokeKind.PropertyGet);
				}
				return (Image)GetPictureFromIPicture(ocx.CurrentSkinPicture);
			}
		}
		/// <summary>
		/// ComAliasName marks the COM value as System.UInt32. The control returns an unsigned OLE
		/// color, the base-class helper turns it into a Color, and the property has no setter.
		/// </summary>
		[ComAliasName("System.UInt32")]
		[DispId(1745027112)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color CurrentTitleBarBackColor {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CurrentTitleBarBackColor", ActiveXInvokeKind.PropertyGet);
				}
				// The helper's result is cast to Color. The unsigned value arrives straight from
				// the control with no masking or checking here.
				return (Color)GetColorFromOleColor(ocx.CurrentTitleBarBackColor);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(1745027111)]
		public virtual Color CurrentTitleBarForeColor {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CurrentTitleBarForeColor", ActiveXInvokeKind.PropertyGet);
				}
				return (Color)GetColorFromOleColor(ocx.CurrentTitleBarForeColor);
			}
		}
		/// <summary>
		/// Forwarded flag, independent of ChangeControlsForeColor. Setting one does not change the
		/// other in this wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027110)]
		public virtual bool ChangeControlsBackColor {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ChangeControlsBackColor", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ChangeControlsBackColor;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ChangeControlsBackColor", ActiveXInvokeKind.PropertySet);
				}
				ocx.ChangeControlsBackColor = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027109)]
		public virtual bool ChangeControlsForeColor {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ChangeControlsForeColor", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ChangeControlsForeColor;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ChangeControlsForeColor", ActiveXInvokeKind.PropertySet);
				}
				ocx.ChangeControlsForeColor = value;
			}
		}
		/// <summary>
		/// The skApplyToConstants value is forwarded unchanged in both directions, with no range
		/// check on this side.
		/// </summary>
		[DispId(1745027087)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual skApplyToConstants ApplyTo {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ApplyTo", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ApplyTo;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ApplyTo", ActiveXInvokeKind.PropertySet);
				}
				ocx.ApplyTo = value;
			}
		}
		/// <summary>
		/// Returned as object, exactly as the control gives it, and there is no setter. Callers
		/// must check the runtime type themselves before converting it.
		/// </summary>
		[DispId(1745027084)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual object FormHeight {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("FormHeight", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FormHeight;
			}
		}
		/// <summary>
		/// The wrapper property is named CtlEnabled but reads and writes the control's Enabled
		/// member. The exception text uses the wrapper's name, so error messages mention
		/// CtlEnabled.
		/// </summary>
		[DispId(1745027082)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlEnabled {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CtlEnabled", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Enabled;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CtlEnabled", ActiveXInvokeKind.PropertySet);
				}
				ocx.Enabled = value;
			}
		}
		/// <summary>
		/// Caption string forwarded unchanged. It and SysEnableSkinCaption are separate members,
		/// and no link between them is kept here.
		/// </summary>
		[DispId(1745027080)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string SysDisableSkinCaption {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SysDisableSkinCaption", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SysDisableSkinCaption;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SysDisableSkinCaption", ActiveXInvokeKind.PropertySet);
				}
				ocx.SysDisableSkinCaption = value;
			}
		}
		[DispId(1745027079)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string SysEnableSkinCaption {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SysEnableSkinCaption", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SysEnableSkinCaption;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SysEnableSkinCaption", ActiveXInvokeKind.PropertySet);
				}
				ocx.SysEnableSkinCaption = value;
			}
		}
		/// <summary>
		/// Forwarded flag that stays visible in the grid but is not serialized by designers, so
		/// each run gets the value from the control.
		/// </summary>
		[DispId(1745027077)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowInactiveState {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ShowInactiveState", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowInactiveState;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("ShowInactiveState", ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowInactiveState = value;
			}
		}
		/// <summary>
		/// Forwarded flag with the same guard pair. No default value is supplied by the wrapper.
		/// </summary>
		[DispId(1745027075)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool SkinBoxes {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SkinBoxes", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SkinBoxes;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("SkinBoxes", ActiveXInvokeKind.PropertySet);
				}
				ocx.SkinBoxes = value;
			}
		}
		/// <summary>
		/// Same renaming as CtlEnabled: the wrapper name is CtlRightToLeft, the control member is
		/// RightToLeft, and the value is a plain bool.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027073)]
		public virtual bool CtlRightToLeft {
			get {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CtlRightToLeft", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RightToLeft;
			}
			set {
				if (ocx == null) {
					throw new InvalidActiveXStateException("CtlRightToLeft", ActiveXInvokeKind.PropertySet);
				}
				ocx.RightToLeft = value;
			}
		}
		/// <summary>
		/// Exposed as a method rather than a property. The guard reports MethodInvoke instead of
		/// PropertyGet, and the string is returned exactly as the control's BoxesDefaultTitle gives
		/// it.
		/// </summary>
		public virtual string get_BoxesDefaultTitle() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_BoxesDefaultTitle", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.BoxesDefaultTitle;
			return result;
		}
		/// <summary>
		/// Read-only access to the control's Licencia value through the same method-style guard.
		/// Nothing here checks or interprets the string.
		/// </summary>
		public virtual string get_Licencia() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_Licencia", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.Licencia;
			return result;
		}
		/// <summary>
		/// Forwards the call directly. The wrapper does not raise BeforeShowChangeSkinDialog or
		/// AfterShowChangeSkinDialog around it, so those events only fire when their raise methods
		/// are called elsewhere.
		/// </summary>
		public virtual void ShowChangeSkinDialog() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("ShowChangeSkinDialog", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowChangeSkinDialog();
		}
		/// <summary>
		/// Plain forwarding call with no return value. Any error from the control propagates to the
		/// caller, because nothing here catches it.
		/// </summary>
		public virtual void SaveValuesToRegistry() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("SaveValuesToRegistry", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveValuesToRegistry();
		}
		/// <summary>
		/// The ChSD_ getters form a read-only group with no matching setters on this wrapper. This
		/// one and get_ChSD_HelpButtonBehavior return raw ints from the control, with no enum or
		/// range applied.
		/// </summary>
		public virtual int get_ChSD_UserAvailableOptions() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_UserAvailableOptions", ActiveXInvokeKind.MethodInvoke);
			}
			int result = default(int);
			result = ocx.ChSD_UserAvailableOptions;
			return result;
		}
		public virtual bool get_ChSD_ShowHelpButton() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_ShowHelpButton", ActiveXInvokeKind.MethodInvoke);
			}
			bool result = default(bool);
			result = ocx.ChSD_ShowHelpButton;
			return result;
		}
		public virtual int get_ChSD_HelpButtonBehavior() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_HelpButtonBehavior", ActiveXInvokeKind.MethodInvoke);
			}
			int result = default(int);
			result = ocx.ChSD_HelpButtonBehavior;
			return result;
		}
		/// <summary>
		/// The string getters in this group return the control's text unchanged. The wrapper adds
		/// no trimming, localisation or defaults.
		/// </summary>
		public virtual string get_ChSD_FormCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_FormCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_FormCaption;
			return result;
		}
		public virtual string get_ChSD_ManualSetFrameCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_ManualSetFrameCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_ManualSetFrameCaption;
			return result;
		}
		public virtual string get_ChSD_TitleBarSkinComboBoxCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_TitleBarSkinComboBoxCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_TitleBarSkinComboBoxCaption;
			return result;
		}
		public virtual string get_ChSD_TitleBarForeColorSetCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_TitleBarForeColorSetCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_TitleBarForeColorSetCaption;
			return result;
		}
		public virtual string get_ChSD_BodySkinComboBoxCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_BodySkinComboBoxCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_BodySkinComboBoxCaption;
			return result;
		}
		public virtual string get_ChSD_BodyForeColorSetCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_BodyForeColorSetCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_BodyForeColorSetCaption;
			return result;
		}
		public virtual string get_ChSD_ChangeForeColorCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_ChangeForeColorCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_ChangeForeColorCaption;
			return result;
		}
		public virtual string get_ChSD_SaveToFileCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_SaveToFileCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_SaveToFileCaption;
			return result;
		}
		public virtual string get_ChSD_LoadFromFileCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_LoadFromFileCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_LoadFromFileCaption;
			return result;
		}
		public virtual string get_ChSD_UseSkinFileCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_UseSkinFileCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_UseSkinFileCaption;
			return result;
		}
		public virtual string get_ChSD_OkCommandButtonCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_OkCommandButtonCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_OkCommandButtonCaption;
			return result;
		}
		public virtual string get_ChSD_CancelCommandButtonCaption() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_CancelCommandButtonCaption", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_CancelCommandButtonCaption;
			return result;
		}
		/// <summary>
		/// The folder text comes back as the control stores it, with no path check or normalisation
		/// here. get_ChSD_SaveSkinsFolder below is a separate flag.
		/// </summary>
		public virtual string get_ChSD_SkinsFolder() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_SkinsFolder", ActiveXInvokeKind.MethodInvoke);
			}
			string result = default(string);
			result = ocx.ChSD_SkinsFolder;
			return result;
		}
		public virtual bool get_ChSD_SaveSkinsFolder() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChSD_SaveSkinsFolder", ActiveXInvokeKind.MethodInvoke);
			}
			bool result = default(bool);
			result = ocx.ChSD_SaveSkinsFolder;
			return result;
		}
		/// <summary>
		/// Reports the current state rather than the MinToBarButton setting, and the wrapper offers
		/// no way to set it.
		/// </summary>
		public virtual bool get_MinimizedToBar() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_MinimizedToBar", ActiveXInvokeKind.MethodInvoke);
			}
			bool result = default(bool);
			result = ocx.MinimizedToBar;
			return result;
		}
		/// <summary>
		/// Returns the control's skSysCommandsConstants value as given. Whether it combines several
		/// flags is decided by the control, because the wrapper passes it straight through.
		/// </summary>
		public virtual skSysCommandsConstants get_ShowSysCommands() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ShowSysCommands", ActiveXInvokeKind.MethodInvoke);
			}
			skSysCommandsConstants result = default(skSysCommandsConstants);
			result = ocx.ShowSysCommands;
			return result;
		}
		public virtual bool get_ChangingAlignedControls() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_ChangingAlignedControls", ActiveXInvokeKind.MethodInvoke);
			}
			bool result = default(bool);
			result = ocx.ChangingAlignedControls;
			return result;
		}
		/// <summary>
		/// Current always-on-top state, read-only here. It is separate from the AlwaysOnTopButton
		/// setting above.
		/// </summary>
		public virtual bool get_AlwaysOnTop() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_AlwaysOnTop", ActiveXInvokeKind.MethodInvoke);
			}
			bool result = default(bool);
			result = ocx.AlwaysOnTop;
			return result;
		}
		/// <summary>
		/// The title-bar and body skin values are read as their own enum types. No setters for them
		/// exist on this wrapper.
		/// </summary>
		public virtual skTitleBarSkinConstants get_TitleBarSkin() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_TitleBarSkin", ActiveXInvokeKind.MethodInvoke);
			}
			skTitleBarSkinConstants result = default(skTitleBarSkinConstants);
			result = ocx.TitleBarSkin;
			return result;
		}
		public virtual skBodySkinConstants get_BodySkin() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_BodySkin", ActiveXInvokeKind.MethodInvoke);
			}
			skBodySkinConstants result = default(skBodySkinConstants);
			result = ocx.BodySkin;
			return result;
		}
		/// <summary>
		/// A method rather than a property, but the conversion matches the Current... color
		/// properties: the uint from the control goes through GetColorFromOleColor and the result
		/// is cast to Color.
		/// </summary>
		public virtual Color get_TitleBarForeColor() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_TitleBarForeColor", ActiveXInvokeKind.MethodInvoke);
			}
			uint result = default(uint);
			result = ocx.TitleBarForeColor;
			return (Color)GetColorFromOleColor(result);
		}
		public virtual Color get_BodyForeColor() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_BodyForeColor", ActiveXInvokeKind.MethodInvoke);
			}
			uint result = default(uint);
			result = ocx.BodyForeColor;
			return (Color)GetColorFromOleColor(result);
		}
		/// <summary>
		/// Returns the same skSkinConstants type as SkinToDraw, read from a different control
		/// member.
		/// </summary>
		public virtual skSkinConstants get_Skin() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_Skin", ActiveXInvokeKind.MethodInvoke);
			}
			skSkinConstants result = default(skSkinConstants);
			result = ocx.Skin;
			return result;
		}
		/// <summary>
		/// Reached directly or through the delegate registered in the constructor, and both paths
		/// share the ocx guard.
		/// </summary>
		public virtual void About() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("About", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.About();
		}
		/// <summary>
		/// The StdPicture is converted by the picture helper and cast to Image, the same route
		/// SkinPicture uses for reads.
		/// </summary>
		public virtual Image get_FormIcon() {
			if (ocx == null) {
				throw new InvalidActiveXStateException("get_FormIcon", ActiveXInvokeKind.MethodInvoke);
			}
			StdPicture result = default(StdPicture);
			result = ocx.FormIcon;
			return (Image)GetPictureFromIPicture(result);
		}
		/// <summary>
		/// Builds the sink around this wrapper and connects it to the control's __Skinner event
		/// interface. Any exception is swallowed, so a failure leaves no connection and reports
		/// nothing. Handlers attached to the events then receive nothing from the control through
		/// this connection.
		/// </summary>
		protected override void CreateSink() {
			try {
				// The multicaster is created first, so if the cookie constructor throws,
				// eventMulticaster is already set while cookie keeps its previous value.
				eventMulticaster = new AxSkinnerEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(__Skinner));
			}
			catch (Exception) {
			}
		}
		/// <summary>
		/// Disconnects the cookie made in CreateSink. If CreateSink never produced one, cookie is
		/// null, and the resulting NullReferenceException is caught and dropped along with any
		/// other failure.
		/// </summary>
		protected override void DetachSink() {
			try {
				cookie.Disconnect();
			}
			catch (Exception) {
			}
		}
		/// <summary>
		/// Only place that fills ocx: the base class's GetOcx result is cast to _Skinner. If the
		/// object does not support that interface, the InvalidCastException is swallowed and ocx
		/// stays null. Each later forwarding call then throws InvalidActiveXStateException instead
		/// of failing here.
		/// </summary>
		protected override void AttachInterfaces() {
			try {
				ocx = (_Skinner)GetOcx();
			}
			catch (Exception) {
			}
		}
		/// <summary>
		/// Backing delegate for HelpButtonClick. It is null while no handler is attached.
		/// </summary>
		private __Skinner_HelpButtonClickEventHandler _HelpButtonClickEvent;
		/// <summary>
		/// Add and remove are marked Synchronized, which for an instance member locks on this
		/// wrapper. All ten events therefore share one lock, and concurrent subscriptions cannot
		/// lose each other's handlers.
		/// </summary>
		public event __Skinner_HelpButtonClickEventHandler HelpButtonClick {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				// Delegate.Combine appends the handler, so adding the same handler twice makes it
				// run twice per raise. Combining with a null handler leaves the list as it was.
				_HelpButtonClickEvent = (__Skinner_HelpButtonClickEventHandler)System.Delegate.Combine(_HelpButtonClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				// Delegate.Remove drops only the last matching occurrence, and removing a handler
				// that was never added leaves the list unchanged. Removing the final handler sets
				// the field back to null.
				_HelpButtonClickEvent = (__Skinner_HelpButtonClickEventHandler)System.Delegate.Remove(_HelpButtonClickEvent, value);
			}
		}
		/// <summary>
		/// Internal so that code in this assembly, such as the multicaster given this instance, can
		/// raise the event. It does nothing when no handler is attached, passes sender and the
		/// event object through unchanged, and does not take the accessors' lock.
		/// </summary>
		internal void RaiseOnHelpButtonClick(object sender, __Skinner_HelpButtonClickEvent e) {
			if (_HelpButtonClickEvent != null) {
				_HelpButtonClickEvent(sender, e);
			}
		}
		/// <summary>
		/// Same pattern as HelpButtonClick: its own backing field, Synchronized add and remove, and
		/// an internal raise method.
		/// </summary>
		private __Skinner_CustomButtonClickEventHandler _CustomButtonClickEvent;
		public event __Skinner_CustomButtonClickEventHandler CustomButtonClick {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_CustomButtonClickEvent = (__Skinner_CustomButtonClickEventHandler)System.Delegate.Combine(_CustomButtonClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_CustomButtonClickEvent = (__Skinner_CustomButtonClickEventHandler)System.Delegate.Remove(_CustomButtonClickEvent, value);
			}
		}
		/// <summary>
		/// Invokes handlers in the order they were added. Nothing here catches their exceptions.
		/// </summary>
		internal void RaiseOnCustomButtonClick(object sender, __Skinner_CustomButtonClickEvent e) {
			if (_CustomButtonClickEvent != null) {
				_CustomButtonClickEvent(sender, e);
			}
		}
		private __Skinner_ChangeSkinDialogHelpClickEventHandler _ChangeSkinDialogHelpClickEvent;
		public event __Skinner_ChangeSkinDialogHelpClickEventHandler ChangeSkinDialogHelpClick {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_ChangeSkinDialogHelpClickEvent = (__Skinner_ChangeSkinDialogHelpClickEventHandler)System.Delegate.Combine(_ChangeSkinDialogHelpClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_ChangeSkinDialogHelpClickEvent = (__Skinner_ChangeSkinDialogHelpClickEventHandler)System.Delegate.Remove(_ChangeSkinDialogHelpClickEvent, value);
			}
		}
		internal void RaiseOnChangeSkinDialogHelpClick(object sender, __Skinner_ChangeSkinDialogHelpClickEvent e) {
			if (_ChangeSkinDialogHelpClickEvent != null) {
				_ChangeSkinDialogHelpClickEvent(sender, e);
			}
		}
		/// <summary>
		/// The wrapper keeps no copy of the minimize-to-bar state. Handlers that need the current
		/// value can read get_MinimizedToBar.
		/// </summary>
		private __Skinner_MinToBarStateChangeEventHandler _MinToBarStateChangeEvent;
		public event __Skinner_MinToBarStateChangeEventHandler MinToBarStateChange {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_MinToBarStateChangeEvent = (__Skinner_MinToBarStateChangeEventHandler)System.Delegate.Combine(_MinToBarStateChangeEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_MinToBarStateChangeEvent = (__Skinner_MinToBarStateChangeEventHandler)System.Delegate.Remove(_MinToBarStateChangeEvent, value);
			}
		}
		internal void RaiseOnMinToBarStateChange(object sender, __Skinner_MinToBarStateChangeEvent e) {
			if (_MinToBarStateChangeEvent != null) {
				_MinToBarStateChangeEvent(sender, e);
			}
		}
		/// <summary>
		/// Own handler list for always-on-top changes, independent of the AlwaysOnTop getter and
		/// the button setting.
		/// </summary>
		private __Skinner_AlwaysOnTopStateChangeEventHandler _AlwaysOnTopStateChangeEvent;
		public event __Skinner_AlwaysOnTopStateChangeEventHandler AlwaysOnTopStateChange {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_AlwaysOnTopStateChangeEvent = (__Skinner_AlwaysOnTopStateChangeEventHandler)System.Delegate.Combine(_AlwaysOnTopStateChangeEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_AlwaysOnTopStateChangeEvent = (__Skinner_AlwaysOnTopStateChangeEventHandler)System.Delegate.Remove(_AlwaysOnTopStateChangeEvent, value);
			}
		}
		internal void RaiseOnAlwaysOnTopStateChange(object sender, __Skinner_AlwaysOnTopStateChangeEvent e) {
			if (_AlwaysOnTopStateChangeEvent != null) {
				_AlwaysOnTopStateChangeEvent(sender, e);
			}
		}
		/// <summary>
		/// BeforeShowChangeSkinDialog and AfterShowChangeSkinDialog have separate handler lists.
		/// ShowChangeSkinDialog raises neither of them itself.
		/// </summary>
		private __Skinner_BeforeShowChangeSkinDialogEventHandler _BeforeShowChangeSkinDialogEvent;
		public event __Skinner_BeforeShowChangeSkinDialogEventHandler BeforeShowChangeSkinDialog {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_BeforeShowChangeSkinDialogEvent = (__Skinner_BeforeShowChangeSkinDialogEventHandler)System.Delegate.Combine(_BeforeShowChangeSkinDialogEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_BeforeShowChangeSkinDialogEvent = (__Skinner_BeforeShowChangeSkinDialogEventHandler)System.Delegate.Remove(_BeforeShowChangeSkinDialogEvent, value);
			}
		}
		internal void RaiseOnBeforeShowChangeSkinDialog(object sender, __Skinner_BeforeShowChangeSkinDialogEvent e) {
			if (_BeforeShowChangeSkinDialogEvent != null) {
				_BeforeShowChangeSkinDialogEvent(sender, e);
			}
		}
		/// <summary>
		/// Paired with BeforeShowChangeSkinDialog but shares nothing with it except the instance
		/// lock taken by the accessors.
		/// </summary>
		private __Skinner_AfterShowChangeSkinDialogEventHandler _AfterShowChangeSkinDialogEvent;
		public event __Skinner_AfterShowChangeSkinDialogEventHandler AfterShowChangeSkinDialog {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_AfterShowChangeSkinDialogEvent = (__Skinner_AfterShowChangeSkinDialogEventHandler)System.Delegate.Combine(_AfterShowChangeSkinDialogEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_AfterShowChangeSkinDialogEvent = (__Skinner_AfterShowChangeSkinDialogEventHandler)System.Delegate.Remove(_AfterShowChangeSkinDialogEvent, value);
			}
		}
		internal void RaiseOnAfterShowChangeSkinDialog(object sender, __Skinner_AfterShowChangeSkinDialogEvent e) {
			if (_AfterShowChangeSkinDialogEvent != null) {
				_AfterShowChangeSkinDialogEvent(sender, e);
			}
		}
		/// <summary>
		/// AnyFormLoad and AnyFormUnLoad keep separate lists, so removing a handler from one leaves
		/// the other untouched.
		/// </summary>
		private __Skinner_AnyFormLoadEventHandler _AnyFormLoadEvent;
		public event __Skinner_AnyFormLoadEventHandler AnyFormLoad {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_AnyFormLoadEvent = (__Skinner_AnyFormLoadEventHandler)System.Delegate.Combine(_AnyFormLoadEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_AnyFormLoadEvent = (__Skinner_AnyFormLoadEventHandler)System.Delegate.Remove(_AnyFormLoadEvent, value);
			}
		}
		internal void RaiseOnAnyFormLoad(object sender, __Skinner_AnyFormLoadEvent e) {
			if (_AnyFormLoadEvent != null) {
				_AnyFormLoadEvent(sender, e);
			}
		}
		/// <summary>
		/// The UnLoad spelling is part of the public event and handler type names, and code
		/// subscribing to it must match it exactly.
		/// </summary>
		private __Skinner_AnyFormUnLoadEventHandler _AnyFormUnLoadEvent;
		public event __Skinner_AnyFormUnLoadEventHandler AnyFormUnLoad {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_AnyFormUnLoadEvent = (__Skinner_AnyFormUnLoadEventHandler)System.Delegate.Combine(_AnyFormUnLoadEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_AnyFormUnLoadEvent = (__Skinner_AnyFormUnLoadEventHandler)System.Delegate.Remove(_AnyFormUnLoadEvent, value);
			}
		}
		internal void RaiseOnAnyFormUnLoad(object sender, __Skinner_AnyFormUnLoadEvent e) {
			if (_AnyFormUnLoadEvent != null) {
				_AnyFormUnLoadEvent(sender, e);
			}
		}
		/// <summary>
		/// Same structure as the other events. Writes through CtlEnabled do not raise this from the
		/// wrapper side.
		/// </summary>
		private __Skinner_EnableChangeEventHandler _EnableChangeEvent;
		public event __Skinner_EnableChangeEventHandler EnableChange {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_EnableChangeEvent = (__Skinner_EnableChangeEventHandler)System.Delegate.Combine(_EnableChangeEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_EnableChangeEvent = (__Skinner_EnableChangeEventHandler)System.Delegate.Remove(_EnableChangeEvent, value);
			}
		}
		/// <summary>
		/// Like the other raise methods, this reads the field and invokes it with no try or catch.
		/// An exception from a handler propagates to whoever raised the event, and later handlers
		/// in the list do not run.
		/// </summary>
		internal void RaiseOnEnableChange(object sender, __Skinner_EnableChangeEvent e) {
			if (_EnableChangeEvent != null) {
				_EnableChangeEvent(sender, e);
			}
		}
	}
}
