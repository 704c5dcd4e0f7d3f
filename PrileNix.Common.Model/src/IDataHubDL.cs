/*
 * Generic data-layer contract for one kind of model object: insert, update and delete by ID or
 * criteria string, existence checks, single fetch, listing in several container types, top-N and
 * field-limited DataTable queries, and a tree.
 */
using System.Data;
using System.Collections;
using Jalsario.Utility;
using System.Collections.Generic;

namespace PrileNix.Common.Model
{
	/// <summary>
	/// Constrained to ISysObjectInfo so implementations can rely on PID, SysObjectState and
	/// GetSQID.
	/// </summary>
	public interface IDataHubDL<TSysObjectInfo> where TSysObjectInfo : ISysObjectInfo
	{
		int							_InsertInstance2			(TSysObjectInfo instanceObject);
		int							InsertInstance				(TSysObjectInfo instanceObject);
		int							UpdateInstance				(TSysObjectInfo instanceObject);
		int							DeleteInstance				(int	id);
		int							DeleteInstance				(string criteria);
		
		bool						Exists						(int	id);
		TSysObjectInfo				GetInstance					(int	id);
		
		/// <summary>
		/// Criteria is a params array, so callers may pass none.
		/// </summary>
		List<TSysObjectInfo>		GetInstancesLS				(params string[] criteria);
		ArrayList					GetInstancesAL				(params string[] criteria);
		DataTable					GetInstancesDT				(params string[] criteria);
		DataTable					GetInstancesDT				(List<SysQueryFieldInfoEx>	fields, params string[] criteria);
		DataTable					GetInstancesTopnDT			(int						topN,	params string[] criteria);
		DataTable					GetInstancesTopnDT			(List<SysQueryFieldInfoEx>	fields,	int		 topN,	params string[] criteria);
		DataTable					GetInstancesSDT				(params string[] criteria);
		CNode						GetTree						(bool deep); 
	}
}
