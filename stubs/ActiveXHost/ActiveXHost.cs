// Stand-in for the ActiveX host (System.Windows.Forms.AxHost) of the VB6 controls' wrappers: Mono can't create or show an
// ActiveX control, and the VB6 screens are not rebuilt. A wrapper is a plain empty control that can be placed, docked,
// shown, hidden and disposed; its ocx is an object of the wrapper's own interface that keeps each property set on it and
// gives it back, and whose methods do nothing and return their return type's default. It raises no events.
// A wrapper names it in its base-class line as ActiveXHost.AxHost; inside the wrapper the name AxHost then means this
// class (a type nested in its base), so the wrapper's AxHost.X reaches the members below.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;

public class ActiveXHost : Control
{
    public class AxHost : ActiveXHost, ISupportInitialize
    {
        private readonly object ocx = new Ocx().GetTransparentProxy();

        protected AxHost(string clsid) { AttachInterfaces(); }

        protected AxHost(string clsid, int flags) : this(clsid) { }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public object GetOcx() { return ocx; }
        protected virtual void AttachInterfaces() { }
        protected virtual void CreateSink() { }
        protected virtual void DetachSink() { }
        protected bool PropsValid() { return true; }
        protected void SetAboutBoxDelegate(AboutBoxDelegate d) { }

        protected static Color GetColorFromOleColor(uint color) { return ColorTranslator.FromOle((int)color); }
        protected static uint GetOleColorFromColor(Color color) { return (uint)ColorTranslator.ToOle(color); }
        // There is no OLE font or picture here: a wrapper's Font or picture property keeps null on its ocx.
        protected static Font GetFontFromIFont(object font) { return font as Font; }
        protected static object GetIFontFromFont(Font font) { return null; }
        protected static Image GetPictureFromIPicture(object picture) { return picture as Image; }
        protected static object GetIPictureFromPicture(Image image) { return null; }

        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid) { Value = clsid; }
            public string Value { get; }
        }

        public delegate void AboutBoxDelegate();

        public enum ActiveXInvokeKind { MethodInvoke, PropertyGet, PropertySet }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind) : base(kind + " " + name) { }
        }

        // No sink is connected (CreateSink never runs); the conversion lets a wrapper that names Mono's cookie compile.
        public class ConnectionPointCookie
        {
            public ConnectionPointCookie(object source, object sink, Type eventInterface) { }
            public void Disconnect() { }
            public static implicit operator ConnectionPointCookie(System.Windows.Forms.AxHost.ConnectionPointCookie cookie) { return null; }
        }

        // One object that casts to any interface: a property's get gives back what its set kept, a method does nothing.
        private class Ocx : RealProxy, IRemotingTypeInfo
        {
            private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

            public Ocx() : base(typeof(MarshalByRefObject)) { }

            public string TypeName { get; set; }

            public bool CanCastTo(Type fromType, object o) { return fromType.IsInterface; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var method = (MethodInfo)call.MethodBase;
                string name = method.Name;
                object result = null;
                if (name.StartsWith("set_") && call.ArgCount > 0)
                    properties[name.Substring(4)] = call.GetArg(call.ArgCount - 1);
                else if (!(name.StartsWith("get_") && properties.TryGetValue(name.Substring(4), out result))
                         && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
                    result = Activator.CreateInstance(method.ReturnType);
                return new ReturnMessage(result, call.Args, call.ArgCount, call.LogicalCallContext, call);
            }
        }
    }
}
