using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
#nullable disable
namespace MainERP.com_payamak_panel_api;

[XmlType(Namespace = "http://tempuri.org/")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlInclude(typeof (MessagesBL))]
[GeneratedCode("System.Xml", "2.0.50727.8922")]
[Serializable]
public class BaseBL
{
}
