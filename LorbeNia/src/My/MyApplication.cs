namespace LorbeNia.My
{
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.VisualBasic.ApplicationServices;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    internal class MyApplication : ApplicationBase
    {
        [DebuggerNonUserCode]
        public MyApplication()
        {
        }
    }
}
