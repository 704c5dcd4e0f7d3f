using Jalsario.Controls;
using Jalsario.Utility;
using PrileNix.Common.Model;
using PrileNix.Common.Logic;
using Jalsario.Design;
using Jalsario.Data;


namespace PrileNix.Common.Form
{
    /// <summary>
    /// new item selector controller interface with data store
    /// </summary>
    /// <typeparam name="TSysObjectForm"></typeparam>
    /// <typeparam name="TSysObjectInfo"></typeparam>
    /// <typeparam name="TSysObject"></typeparam>
    /// <typeparam name="TDataStore"></typeparam>
    public interface IItemSelectorController<TSysObjectForm, TSysObjectInfo, TSysObject, TDataStore> :
        IItemSelectorController<TSysObjectForm, TSysObjectInfo, TSysObject>
        where TSysObjectForm : ISysObjectForm<TSysObjectInfo>, new()
        where TSysObjectInfo : ISysObjectInfo, new()
        where TSysObject : ISysObject<TSysObjectInfo>, new()
        where TDataStore : class
    {
        /// <summary>
        /// The class constraint allows null. Nothing in this contract sets the store, so
        /// implementers and callers must expect null until it is assigned.
        /// </summary>
        TDataStore DataStore { get; set; }
    }
}
