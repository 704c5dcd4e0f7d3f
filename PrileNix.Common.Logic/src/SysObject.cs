/*
 * Generic base for entity classes that pairs an info type with a data-layer type and forwards each
 * create, read, update, delete, listing and tree request to a fresh TDataLayer made through the
 * new() constraint, so no data-layer object is kept between calls. Object-typed overloads cast to
 * TSysObjectInfo before forwarding. The only per-instance state is the permission object, and
 * GetInstanceX loads a record without creating an entity.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Jalsario.Utility;

using PrileNix.Common.Model;
using PrileNix.Common.Data;



namespace PrileNix.Common.Logic
{
    public class SysObject<TSysObjectInfo, TDataLayer> : ISysObject<TSysObjectInfo>, ISysObjectNG
        where TSysObjectInfo : ISysObjectInfo, new()
        where TDataLayer : IDataHubDL<TSysObjectInfo>, new()
    {
        /// <summary>
        /// Stays null until assigned through Permission or created by the first GetSysPermission
        /// call.
        /// </summary>
        SysPermission sysPermission;

        #region Constructors
        public SysObject() { } 
        #endregion

        #region Preoperties
        public SysPermission Permission
        {
            get { return sysPermission; }
            set { sysPermission = value; }
        }
        #endregion

        #region Public Methods
        public virtual int InsertInstance(TSysObjectInfo ei)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.InsertInstance(ei);
        }
        /// <summary>
        /// A value that is not a TSysObjectInfo fails the cast with InvalidCastException, so
        /// nothing is inserted.
        /// </summary>
        public virtual int InsertInstance(object ei)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.InsertInstance((TSysObjectInfo)ei);
        }
        public virtual int _InsertInstance2(object ei)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL._InsertInstance2((TSysObjectInfo)ei);
        }

        public virtual int UpdateInstance(TSysObjectInfo ei)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.UpdateInstance(ei);
        }
        public virtual int UpdateInstance(object ei)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.UpdateInstance((TSysObjectInfo)ei);
        }

        public virtual int DeleteInstance(int id)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.DeleteInstance(id);
        }



        public virtual TSysObjectInfo GetInstance(int id)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstance(id);
        }
        /// <summary>
        /// Same lookup as GetInstance, returned as object for callers that work without the type
        /// parameter.
        /// </summary>
        public virtual object GetInstanceObject(int id)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstance(id);
        }



        /// <summary>
        /// The criteria array reaches the data layer as given; the other listing methods do the
        /// same with other result shapes.
        /// </summary>
        public virtual ArrayList GetInstancesAL(params string[] criteria)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstancesAL(criteria);
        }
        public virtual List<TSysObjectInfo> GetInstancesLS(params string[] criteria)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstancesLS(criteria);
        }

        public virtual DataTable GetInstancesDT(params string[] criteria)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstancesDT(criteria);
        }
        public virtual DataTable GetInstancesDT(List<SysQueryFieldInfoEx> fields, params string[] criteria)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstancesDT(fields, criteria);
        }
        public virtual DataTable GetInstancesTopnDT(int topN, params string[] criteria)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstancesTopnDT(topN, criteria);
        }
        public virtual DataTable GetInstancesTopnDT(List<SysQueryFieldInfoEx> fields, int topN, params string[] criteria)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstancesTopnDT(fields, topN, criteria);
        }
        public virtual DataTable GetInstancesSDT(params string[] criteria) // S is Simple
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstancesSDT(criteria);
        }



        public virtual CNode GetTree(bool deep)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetTree(deep);
        }
        

        /// <summary>
        /// TSysObjectInfo needs public instance fields named ID, ParentID and Descr with matching
        /// types, because GetField finds only public fields, returns null for a missing one, and
        /// SetValue on that null throws.
        /// </summary>
        public virtual object ToInfoObject(int id, int parentID, string descr)
        {
            TSysObjectInfo newInfo = new TSysObjectInfo();
            newInfo.GetType().GetField("ID").SetValue(newInfo, id);
            newInfo.GetType().GetField("ParentID").SetValue(newInfo, parentID);
            newInfo.GetType().GetField("Descr").SetValue(newInfo, descr);
            return newInfo;
        }

        /// <summary>
        /// Typed counterpart of ToInfoObject with the same field requirements.
        /// </summary>
        public virtual TSysObjectInfo ToInfo(int id, int parentID, string descr)
        {
            TSysObjectInfo newInfo = new TSysObjectInfo();
            newInfo.GetType().GetField("ID").SetValue(newInfo, id);
            newInfo.GetType().GetField("ParentID").SetValue(newInfo, parentID);
            newInfo.GetType().GetField("Descr").SetValue(newInfo, descr);
            return newInfo;
        }



        /// <summary>
        /// Creates the permission object on first call and returns the same instance afterwards,
        /// whereas the Permission getter can return null.
        /// </summary>
        public virtual SysPermission GetSysPermission()
        {
            if (sysPermission == null) sysPermission = new SysPermission();
            return sysPermission;
        }
        #endregion
        #region Public Static Method
        /// <summary>
        /// Static, so callers such as Binary.Run can load a record without an entity instance.
        /// </summary>
        public static TSysObjectInfo GetInstanceX(int id)
        {
            TDataLayer _sysObjectDL = new TDataLayer();
            return _sysObjectDL.GetInstance(id);
        }
        #endregion
    }
}
