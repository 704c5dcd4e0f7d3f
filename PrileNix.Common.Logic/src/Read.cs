/*
 * Exposes read records through the generic create, read, update and delete layer with no added
 * behaviour.
 */
using PrileNix.Common.Model;
namespace PrileNix.Common.Logic
{
    public class Read : SysObject<ReadInfo, PrileNix.Common.Data.ReadDL>
    {
    }
}
