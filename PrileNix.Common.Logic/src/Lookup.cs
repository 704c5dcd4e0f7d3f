/*
 * Edits and reads a lookup table selected by a sys query ID. The ID is held both here and in the
 * LookupDL, and every instance method works through that one LookupDL, so SysQueryID must be set
 * by constructor or property before any call. The static GetLookup and ToString build a temporary
 * instance for a single read. GetLookupsList and GetLookupsAL both turn the same DataTable into a
 * CList or into a list of LookupInfo.
 */
using System;
using System.Data;
using System.Collections;

using Jalsario.Utility;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for Lookup.
    /// </summary>
    public class Lookup
    {
        private int sysQueryID;

        /// <summary>
        /// One data-layer object per Lookup; it carries the sys query ID that decides which lookup
        /// table each call reaches.
        /// </summary>
        protected LookupDL ldal = new LookupDL();

        public Lookup() { }
        public Lookup(int sysQueryID)
        {
            SysQueryID = sysQueryID;
            ldal.SysQueryID = sysQueryID;
        }

        /// <summary>
        /// The setter also copies the value into ldal. The parameterless constructor sets neither,
        /// so an instance made with it keeps whatever ldal starts with until this property is set.
        /// </summary>
        public int SysQueryID { get { return sysQueryID; } set { sysQueryID = value; ldal.SysQueryID = sysQueryID; } }

        public String Description { get { return ldal.Description; } }
        public int InsertLookup(string desc) 
        {
            return ldal.InsertLookup(desc);
        }
        public int UpdateLookup(int id, string desc)
        {
            return ldal.UpdateLookup(id, desc);
        }
        public void RemoveLookup(int id)
        {
            ldal.RemoveLookup(id);
        }
        public bool LookupExists(string descr)
        {
            return ldal.LookupExists(descr);
        }
        public DataTable GetLookups()
        {
            return ldal.GetLookups();
        }
        public string GetLookup(int id)
        {
            return ldal.GetLookup(id);
        }
        public static string GetLookup(int sysQueryID, int id)
        {
            Lookup lkp = new Lookup(sysQueryID);
            return lkp.GetLookup(id);
        }
        public CList GetLookupsList()
        {
            DataTable dt = ldal.GetLookups();
            return HelperLCommon.GetList(dt);
        }
        public ArrayList GetLookupsAL()
        {
            DataTable dt = ldal.GetLookups();
            ArrayList lsLookup=new ArrayList();
            // Each row needs ID and Descr columns: ID goes through Convert.ToInt32 and Descr
            // through ToString. An empty table gives an empty list.
            foreach (DataRow row in dt.Rows)
            {
                LookupInfo li = new LookupInfo();
                li.ID = Convert.ToInt32(row["ID"]);
                li.Description = row["Descr"].ToString();
                lsLookup.Add(li);
            }
            return lsLookup;
        }
        /// <summary>
        /// Returns the same result as the static GetLookup(sysQueryID, id).
        /// </summary>
        public static string ToString(int sysQueryID, int id)
        {
            Lookup lkp = new Lookup(sysQueryID);
            return lkp.GetLookup(id);
        }
    }
}
