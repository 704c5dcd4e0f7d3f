// Namespaces frmMain.SmsAndPrint.cs imports without naming a type from them; declared here so the imports resolve.
namespace CommercialERP.asmxMessage { }
namespace App_Code.Solvelix.BLL { }
namespace TaskProgress { }
