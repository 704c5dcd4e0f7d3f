using System;
using System.Drawing;
using System.Linq;
using Jalsario.RDL;

namespace Jalsario.RdlDesign
{
    /// <summary>The choices of the designer's colour and border style boxes.</summary>
    public static class StaticLists
    {
        /// <summary>The named colours (no system colours), which Color.FromName reads back.</summary>
        public static readonly string[] ColorList = Enum.GetNames(typeof(KnownColor)).Where(n => !Color.FromName(n).IsSystemColor).ToArray();

        public static readonly string[] BorderStyleList = Enum.GetNames(typeof(BorderStyleEnum));
    }
}
