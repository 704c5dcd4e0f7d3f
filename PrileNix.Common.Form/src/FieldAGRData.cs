/*
 * Plain holder of public fields with no behavior, pairing a SysQueryFieldInfo with function index
 * and description, Distinct and MinMax flags and string values.
 */
using System.Windows.Forms;
using Jalsario.Utility;
namespace PrileNix.Common.Form
{
    public class FieldAGRData
    {
        public string AGR;
        public string Having1;
        public string Having2;
        public PrileNix.Common.Model.SysQueryFieldInfo sqfi;
        public int FuncIndex;
        public string FuncDescr;
        public bool Distinct;
        public bool MinMax;
        public string Min;
        public string Max;
    }
}
