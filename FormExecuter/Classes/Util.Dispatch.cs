using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FormExecuter.Forms;

namespace FormExecuter.Classes
{
    public static partial class Util
    {
        public static void FarsiMessageBox(string title, string text)
        {
            MessageBox.Show(text, title, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        public static enumYesNo Confirm(string title, string text)
        {
            DialogResult answer = MessageBox.Show(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            return answer == DialogResult.Yes ? enumYesNo.yes : enumYesNo.no;
        }

        /// <summary>
        /// Whether the application's shared folder is reachable: its start-up folder, where it
        /// keeps Graphic\, can be written to. It checks nothing else (no licence, no key).
        /// </summary>
        public static bool CheckShare()
        {
            try
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Graphic"));
                return true;
            }
            catch (Exception e)
            {
                FarsiMessageBox("خطا", "پوشه مشترک برنامه در دسترس نیست.\n" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// The class of the program whose ProgId, or else whose full name, is progID, looking through the
        /// program's loaded assemblies; null when there is none, as Type.GetTypeFromProgID gives for a class
        /// that is not registered (under Mono that throws).
        /// </summary>
        public static Type GetTypeFromProgID(string progID)
        {
            var types = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.GlobalAssemblyCache).SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => t.IsClass && !t.IsAbstract).ToList();
            return types.FirstOrDefault(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>().Any(p => string.Equals(p.Value, progID, StringComparison.OrdinalIgnoreCase)))
                ?? types.FirstOrDefault(t => string.Equals(t.FullName, progID, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Creates the class of the program that GetTypeFromProgID finds. False when there is none or it can't be made.
        /// </summary>
        public static bool CreateComObject(out object obj, string progID)
        {
            obj = null;
            Type type = GetTypeFromProgID(progID);
            if (type == null)
                return false;
            try
            {
                obj = Activator.CreateInstance(type);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the first attachment (or the one numbered sequence, when it is not -1) of a
        /// record to a cached file and returns its path, or "" when there is none.
        /// </summary>
        public static string GetMediaFromDB(int formTypeID, int recordID, int sequence)
        {
            DataTable media = NonformTable.Query(UserSession.ConnectionString,
                "Select Top 1 FileName, BinaryData From tblAtashMedia Where FormTypeID=@FormTypeID and FormID=@FormID and (@Sequence=-1 or Sequence=@Sequence) Order By Sequence",
                "@FormTypeID", formTypeID, "@FormID", recordID, "@Sequence", sequence);
            if (media.Rows.Count == 0 || media.Rows[0]["BinaryData"] is DBNull)
                return "";
            string folder = Path.Combine(Path.GetTempPath(), "FormExecuter");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, formTypeID + "_" + recordID + "_" + sequence + Path.GetExtension(media.Rows[0]["FileName"].ToString()));
            File.WriteAllBytes(path, (byte[])media.Rows[0]["BinaryData"]);
            return path;
        }

        /// <summary>Opens the form of a form type empty; params holds packed starting values.</summary>
        public static void NonformClearShow(int formTypeID, string @params)
        {
            new frmNonform().ClearShow(formTypeID, @params, false);
        }

        public static void NonformClearShow(string tableName, string @params)
        {
            NonformClearShow(NonformTable.FormTypeOf(tableName), @params);
        }

        /// <summary>As NonformClearShow, without the commands beside Save.</summary>
        public static void NonformClearShowHideExtraCommands(string tableName, string @params)
        {
            new frmNonform().ClearShow(NonformTable.FormTypeOf(tableName), @params, true);
        }

        /// <summary>Opens the form of a form type on the row the where clause selects.</summary>
        public static void NonformView(int formTypeID, string whereClause, string invokedValueStr, bool modal = false)
        {
            new frmNonform().View(formTypeID, whereClause, invokedValueStr, modal);
        }

        public static void NonformView(string tableName, string whereClause, string invokedValueStr)
        {
            NonformView(NonformTable.FormTypeOf(tableName), whereClause, invokedValueStr);
        }

        /// <summary>The SqlClient form of an OLE DB connection string: the keys SqlClient knows.</summary>
        public static string SqlConnectionStringOf(string oleConnectionString)
        {
            var ole = new DbConnectionStringBuilder { ConnectionString = oleConnectionString ?? "" };
            var sql = new SqlConnectionStringBuilder();
            foreach (string key in ole.Keys)
            {
                try { sql[key] = ole[key]; }
                catch (ArgumentException) { }
            }
            return sql.ConnectionString;
        }
    }
}
