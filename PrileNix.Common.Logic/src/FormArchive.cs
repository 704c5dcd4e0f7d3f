/*
 * Manages archive folders for form items, scoped by form query ID and creator. GetArchiveTree
 * returns the folder tree as a CNode, the node methods add, change or remove folders, and
 * ArchiveFormItem files a form instance into a folder. Every call creates its own FormArchiveDL
 * and forwards its arguments unchanged, so validation and ordering rest with the data layer.
 */
using Jalsario.Utility;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for FormArchive.
    /// </summary>
    public class FormArchive
    {
        public CNode GetArchiveTree(int formQueryID, int creatorID)
        {
            FormArchiveDL fadl = new FormArchiveDL();
            return fadl.GetArchiveTree(formQueryID, creatorID);
        }

        public void ArchiveFormItem(int formQueryID, int formID, int archiveFolderID, int userID)
        {
            FormArchiveDL fadl = new FormArchiveDL();
            fadl.ArchiveFormItem(formQueryID, formID, archiveFolderID, userID);
        }
        public void InsertArchiveNode(int formQueryID, int parentID, int creatorID, string desc, string notes)
        {
            FormArchiveDL fadl = new FormArchiveDL();
            fadl.InsertArchiveNode(formQueryID, parentID, creatorID, desc, notes);
        }
        /// <summary>
        /// The parent ID is passed along with the description, so a caller changing only the name
        /// must still supply the node's current parent.
        /// </summary>
        public void UpdateArchiveNode(int id, int parentID, string desc)
        {
            FormArchiveDL fadl = new FormArchiveDL();
            fadl.UpdateArchiveNode(id, parentID, desc);
        }

        public void DeleteArchiveNode(int id)
        {
            FormArchiveDL fadl = new FormArchiveDL();
            fadl.DeleteArchiveNode(id);
        }
    }
}
