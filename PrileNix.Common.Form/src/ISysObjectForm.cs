/*
 * Defines the form side of a system object, generic over its Info model. It is a dialog that can
 * be shown modally and raises init, validation, exit and change events whose delegates are
 * declared on SysObjectForm. It also exposes caption and read-only state, the Info instance and a
 * list named ISCs.
 */
using System.Collections;
using Jalsario.Config;
using Jalsario.Controls;
using Jalsario.Utility;
using Jalsario.Data;
using Jalsario.Design;
using System.Windows.Forms;
using System.Management;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	public interface ISysObjectForm<TSysObjectInfo>
		where TSysObjectInfo : ISysObjectInfo, new()
	{
		DialogResult ShowDialog();

		event SysObjectForm<TSysObjectInfo>.BeforeInitDelegate	BeforeInit;
		event SysObjectForm<TSysObjectInfo>.AfterInitDelegate		AfterInit;
		event SysObjectForm<TSysObjectInfo>.QueryValidateDelegate QueryValidate;
		event SysObjectForm<TSysObjectInfo>.BeforeExitDelegate	BeforeExit;
		event SysObjectForm<TSysObjectInfo>.ChangedDelegate		Changed;

		string Caption { get; set; }
		bool CaptionVisible { get; set; }
		frmSysObjectUI UI { get; }
		bool ReadOnly { get; set; }

		TSysObjectInfo InstanceObjectInfo { get; set;}
		ArrayList ISCs { get; set;}

		void Clear();
	}
}
