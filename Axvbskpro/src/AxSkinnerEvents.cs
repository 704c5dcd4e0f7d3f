// Event arguments and handler types of AxSkinner, with the fields its multicaster fills and reads back.
namespace Axvbskpro
{
    /// <summary>
    /// Holds one form name, stored exactly as passed, including null or empty.
    /// </summary>
    public class __Skinner_HelpButtonClickEvent
    {
        public string formName;

        public __Skinner_HelpButtonClickEvent(string formName)
        {
            this.formName = formName;
        }
    }

    /// <summary>
    /// Handlers get the raising object as sender. They can change formName, since the field is
    /// public.
    /// </summary>
    public delegate void __Skinner_HelpButtonClickEventHandler(object sender, __Skinner_HelpButtonClickEvent e);

    /// <summary>
    /// Same shape as the help-button argument, but a separate type, so a handler for one event
    /// cannot be attached to the other.
    /// </summary>
    public class __Skinner_CustomButtonClickEvent
    {
        public string formName;

        public __Skinner_CustomButtonClickEvent(string formName)
        {
            this.formName = formName;
        }
    }

    public delegate void __Skinner_CustomButtonClickEventHandler(object sender, __Skinner_CustomButtonClickEvent e);

    public class __Skinner_ChangeSkinDialogHelpClickEvent
    {
        public string formName;

        public __Skinner_ChangeSkinDialogHelpClickEvent(string formName)
        {
            this.formName = formName;
        }
    }

    public delegate void __Skinner_ChangeSkinDialogHelpClickEventHandler(object sender, __Skinner_ChangeSkinDialogHelpClickEvent e);

    /// <summary>
    /// Pairs the form name with a flag. The constructor copies both without checking them.
    /// </summary>
    public class __Skinner_MinToBarStateChangeEvent
    {
        public string formName;
        public bool minimizedToBarState;

        public __Skinner_MinToBarStateChangeEvent(string formName, bool minimizedToBarState)
        {
            this.formName = formName;
            this.minimizedToBarState = minimizedToBarState;
        }
    }

    public delegate void __Skinner_MinToBarStateChangeEventHandler(object sender, __Skinner_MinToBarStateChangeEvent e);

    /// <summary>
    /// The flag is stored as given, so a handler sees exactly the value the raiser supplied.
    /// </summary>
    public class __Skinner_AlwaysOnTopStateChangeEvent
    {
        public string formName;
        public bool alwaysOnTopState;

        public __Skinner_AlwaysOnTopStateChangeEvent(string formName, bool alwaysOnTopState)
        {
            this.formName = formName;
            this.alwaysOnTopState = alwaysOnTopState;
        }
    }

    public delegate void __Skinner_AlwaysOnTopStateChangeEventHandler(object sender, __Skinner_AlwaysOnTopStateChangeEvent e);

    /// <summary>
    /// The constructor does not reset cancel, so it starts as whatever the raiser passed. A handler
    /// may overwrite it, and after the handlers return the multicaster can read that value back.
    /// </summary>
    public class __Skinner_BeforeShowChangeSkinDialogEvent
    {
        public string formName;
        public bool cancel;

        public __Skinner_BeforeShowChangeSkinDialogEvent(string formName, bool cancel)
        {
            this.formName = formName;
            this.cancel = cancel;
        }
    }

    public delegate void __Skinner_BeforeShowChangeSkinDialogEventHandler(object sender, __Skinner_BeforeShowChangeSkinDialogEvent e);

    /// <summary>
    /// nSkinner holds a reference to the vbskpro.Skinner object, not a copy, so handlers act on the
    /// same object the raiser passed.
    /// </summary>
    public class __Skinner_AfterShowChangeSkinDialogEvent
    {
        public string formName;
        public bool skinWasChanged;
        public vbskpro.Skinner nSkinner;

        public __Skinner_AfterShowChangeSkinDialogEvent(string formName, bool skinWasChanged, vbskpro.Skinner nSkinner)
        {
            this.formName = formName;
            this.skinWasChanged = skinWasChanged;
            this.nSkinner = nSkinner;
        }
    }

    public delegate void __Skinner_AfterShowChangeSkinDialogEventHandler(object sender, __Skinner_AfterShowChangeSkinDialogEvent e);

    /// <summary>
    /// formObject is typed object, so handlers must cast it to use it. The constructor accepts null
    /// for it and for nSkinner.
    /// </summary>
    public class __Skinner_AnyFormLoadEvent
    {
        public string formName;
        public object formObject;
        public vbskpro.Skinner nSkinner;

        public __Skinner_AnyFormLoadEvent(string formName, object formObject, vbskpro.Skinner nSkinner)
        {
            this.formName = formName;
            this.formObject = formObject;
            this.nSkinner = nSkinner;
        }
    }

    public delegate void __Skinner_AnyFormLoadEventHandler(object sender, __Skinner_AnyFormLoadEvent e);

    /// <summary>
    /// Same three fields as the load argument, kept as a distinct type so each event has its own
    /// handler signature.
    /// </summary>
    public class __Skinner_AnyFormUnLoadEvent
    {
        public string formName;
        public object formObject;
        public vbskpro.Skinner nSkinner;

        public __Skinner_AnyFormUnLoadEvent(string formName, object formObject, vbskpro.Skinner nSkinner)
        {
            this.formName = formName;
            this.formObject = formObject;
            this.nSkinner = nSkinner;
        }
    }

    public delegate void __Skinner_AnyFormUnLoadEventHandler(object sender, __Skinner_AnyFormUnLoadEvent e);

    /// <summary>
    /// Pairs the form name with a flag, both copied without checks.
    /// </summary>
    public class __Skinner_EnableChangeEvent
    {
        public string formName;
        public bool skinIsEnabled;

        public __Skinner_EnableChangeEvent(string formName, bool skinIsEnabled)
        {
            this.formName = formName;
            this.skinIsEnabled = skinIsEnabled;
        }
    }

    public delegate void __Skinner_EnableChangeEventHandler(object sender, __Skinner_EnableChangeEvent e);
}
