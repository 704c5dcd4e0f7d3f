using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
#nullable disable
namespace MainERP.com_payamak_panel_api;

// The message type of the payamak-panel web service, which BaseBL names in its XmlInclude; the program's
// provider-3 path sends nothing, so it carries no members.
[XmlType(Namespace = "http://tempuri.org/")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[GeneratedCode("System.Xml", "2.0.50727.8922")]
[Serializable]
public class MessagesBL : BaseBL
{
}
