/*
 * Adds one query to the shared SysObject base: GetInstancesAL_AllBinary, which lists the binary
 * records for a form ID as an ArrayList from FormBinaryDL.
 */
using System.Collections;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for FormBinary.
    /// </summary>
    public class FormBinary : SysObject<FormBinaryInfo, FormBinaryDL>
    {
        public ArrayList GetInstancesAL_AllBinary(int formID)
        {
            FormBinaryDL fbdl = new FormBinaryDL();
            return fbdl.GetInstancesAL_AllBinary(formID);
        }
    }
}
