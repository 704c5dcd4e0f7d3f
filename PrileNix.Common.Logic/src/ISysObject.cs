/*
 * Declares the business-object contract in two layers. ISysObjectNG works on object and plain ids,
 * so callers can handle any business object without knowing its info type.
 * ISysObject<TSysObjectInfo> extends it with typed overloads. Query methods take criteria as a
 * params array and return ArrayList, DataTable or typed List results; the DataTable forms can be
 * limited to chosen fields or to the first topN rows.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;

using PrileNix.Common.Model;
using Jalsario.Utility;

namespace PrileNix.Common.Logic
{
	public interface ISysObjectNG
	{
		#region Methods

		int _InsertInstance2(object ei);

		int InsertInstance(object ei);

		int UpdateInstance(object ei);

		int DeleteInstance(int id);

		object GetInstanceObject(int id);

		ArrayList GetInstancesAL(params string[] criteria);

		DataTable GetInstancesDT(params string[] criteria);
		DataTable GetInstancesDT(List<SysQueryFieldInfoEx> fields, params string[] criteria);

		DataTable GetInstancesTopnDT(int topN, params string[] criteria);
		DataTable GetInstancesTopnDT(List<SysQueryFieldInfoEx> fields, int topN, params string[] criteria);

		DataTable GetInstancesSDT(params string[] criteria);

		SysPermission GetSysPermission();

		CNode GetTree(bool deep);

		object ToInfoObject(int id, int parentID, string descr);

		#endregion
	}

	public interface ISysObject<TSysObjectInfo> : ISysObjectNG
	{
		#region Methods

		/// <summary>
		/// These typed overloads sit beside the object-taking InsertInstance and UpdateInstance of
		/// ISysObjectNG, so an implementer must supply both.
		/// </summary>
		int InsertInstance(TSysObjectInfo ei);

		int UpdateInstance(TSysObjectInfo ei);

		TSysObjectInfo GetInstance(int id);

		List<TSysObjectInfo> GetInstancesLS(params string[] criteria);

		TSysObjectInfo ToInfo(int id, int parentID, string descr);

		#endregion
	}
}
