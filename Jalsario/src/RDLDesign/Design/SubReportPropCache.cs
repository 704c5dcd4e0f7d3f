using System;
using System.Collections.Generic;
using PrileNix.Common.Model;

namespace Jalsario.RDLDesign.Design
{
    /// <summary>A sub-report file's fields, with the write time of the file they were read from.</summary>
    public class SubReportPropCache
    {
        public string Path;
        public DateTime LastWriteTime;
        public List<SysQueryFieldInfoEx> Fields;
    }
}
