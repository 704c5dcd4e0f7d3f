/*
 * Creates a cycle together with its recipients and attachments. The cycle record is inserted first
 * because every recipient and attachment then takes ci.ID as its CycleID. Attachments are routed
 * by ObjTypeID: type 1 is stored through InsertCycleAttachment using only its Ex_Filename, type 2
 * is inserted as a full record, and any other type is skipped. The two-argument overload passes an
 * empty attachment list.
 */
using PrileNix.Common.Model;
using System.Collections.Generic;

namespace PrileNix.Common.Logic
{
    public class Cycle : SysObject<CycleInfo, PrileNix.Common.Data.CycleDL>
    {
        public void CreateCycle(CycleInfo ci, List<CycleRecipientInfo> criz, List<CycleAttachmentInfo> caiz)
        {
            Cycle cycle = new Cycle();
            CycleRecipient cr = new CycleRecipient();
            CycleAttachment ca = new CycleAttachment();
            cycle.InsertInstance(ci);
            foreach (CycleRecipientInfo criTemp in criz)
            {
                criTemp.CycleID = ci.ID;
                cr.InsertInstance(criTemp);
            }
            foreach (CycleAttachmentInfo caiTemp in caiz)
            {
                if (caiTemp.ObjTypeID == 1)
                {
                    string filename = caiTemp.Ex_Filename;
                    caiTemp.CycleID = ci.ID;
                    ca.InsertCycleAttachment(ci.ID, filename);
                }
                if (caiTemp.ObjTypeID == 2)
                {
                    caiTemp.CycleID = ci.ID;
                    ca.InsertInstance(caiTemp);
                }
            }
        }

        public void CreateCycle(CycleInfo ci, List<CycleRecipientInfo> criz)
        {
            CreateCycle(ci, criz, new List<CycleAttachmentInfo>());
        }
    }
}
