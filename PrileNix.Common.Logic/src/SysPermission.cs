/*
 * Defines numbered permission codes and builds two lists that pair each code with a display name:
 * one for system-wide permissions and one for permissions granted per item. The constructor fills
 * both lists, so each instance holds its own copies, and subclasses can extend them through the
 * protected Add2 methods.
 */
using System.Collections.Generic;

using Jalsario.Utility;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for SysPermission
    /// </summary>
    public class SysPermission
    {
        /// <summary>
        /// Codes run from 1 to 10, and the same number is the key in both lists, so a code keeps
        /// one meaning at system and item level.
        /// </summary>
        public const int Permission2Admin=1;
        public const int Permission2Lookup=2;
        public const int Permission2Browse=3;
        public const int Permission2NewItem=4;
        public const int Permission2UpdateItem=5;
        public const int Permission2DeleteItem=6;
        public const int Permission2Report=7;
        public const int Permission2Chart=8;
        public const int Permission2QuickSearch=9;
        public const int Permission2AdvSearch=10;

        /// <summary>
        /// The lists keep insertion order, so entries appear in the order the constructor and any
        /// subclass add them.
        /// </summary>
        protected List<ListTwin<int, string>> lsPermissionPerItem= new List<ListTwin<int, string>>();
        protected List<ListTwin<int, string>> lsPermissionPerSys = new List<ListTwin<int, string>>();

        /// <summary>
        /// These getters return the live lists, so a caller that adds or removes entries changes
        /// this instance's permissions.
        /// </summary>
        public List<ListTwin<int, string>> PermissionListPerSys { get { return lsPermissionPerSys; } }
        public List<ListTwin<int, string>> PermissionListPerItem { get { return lsPermissionPerItem; } }

        protected void Add2PerSys(int id, string name) { lsPermissionPerSys.Add(new ListTwin<int, string>(id, name)); }
        protected void Add2PerItem(int id, string name) { lsPermissionPerItem.Add(new ListTwin<int, string>(id, name)); }

        public SysPermission()
        {
            Add2PerSys(Permission2Admin, "دسترسي به كليه فعاليتها");
            Add2PerSys(Permission2Lookup, "امكان دسترسي به اطلاعات پايه");
            Add2PerSys(Permission2Browse, "اجازه ورود به زير سيستم");
            Add2PerSys(Permission2NewItem, "امكان ايجاد آيتم");
            Add2PerSys(Permission2UpdateItem, "امكان اصلاح آيتم");
            Add2PerSys(Permission2DeleteItem, "امكان حذف آيتم");
            Add2PerSys(Permission2Report, "امكان دسترسي به گزارش\u200Cها");
            Add2PerSys(Permission2Chart, "امكان دسترسي به نمودارها");
            Add2PerSys(Permission2QuickSearch, "امكان دسترسي به جستجوي سريع");
            Add2PerSys(Permission2AdvSearch, "امكان دسترسي به جستجوي پيشرفته");

            // Only update and delete apply per item; they reuse the same codes and names as their
            // system-wide entries.
            Add2PerItem(Permission2UpdateItem, "امكان اصلاح آيتم");
            Add2PerItem(Permission2DeleteItem, "امكان حذف آيتم");
        }
    }
}
