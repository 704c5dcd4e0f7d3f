using System.Collections.Generic;
using PrileNix.Common.Model;

namespace Jalsario.RDLDesign.Design
{
    /// <summary>
    /// The fields of the report being designed. In a report's text a field stands as Fields!FID.Value; to the user
    /// as [alias] (Alias and Formula) or [table.field] (FullName).
    /// </summary>
    public static class XGlobal
    {
        public static List<SysQueryFieldInfoEx> Fields = new List<SysQueryFieldInfoEx>();
        public static EFieldCaptionMode UserSelectedCaptionMode = EFieldCaptionMode.Alias;

        public static string GetFriendlyName(string value, EFieldCaptionMode mode)
        {
            foreach (SysQueryFieldInfoEx fi in Fields)
                value = value.Replace("Fields!" + fi.FID + ".Value", "[" + (mode == EFieldCaptionMode.FullName ? FullName(fi) : fi.CustomAlias) + "]");
            return value;
        }

        public static string GetActualName(string text)
        {
            foreach (SysQueryFieldInfoEx fi in Fields)
                text = text.Replace("[" + fi.CustomAlias + "]", "Fields!" + fi.FID + ".Value").Replace("[" + FullName(fi) + "]", "Fields!" + fi.FID + ".Value");
            return text;
        }

        static string FullName(SysQueryFieldInfoEx fi)
        {
            return fi.TableName == string.Empty ? fi.FieldName : fi.TableName + "." + fi.FieldName;
        }
    }
}
