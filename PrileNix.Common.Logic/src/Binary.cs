/*
 * Stores files as binary records and opens stored ones. Before an insert, SetDataFromFile reads
 * the whole file named by BinaryPath into BinaryData and fills BinarySize and BinaryExt from the
 * file's metadata, and only then does the generic insert persist the record. Run loads a record by
 * id through the static GetInstanceX and hands a path to the shell, either an already extracted
 * file or LocalTempFile after SetBinaryData has run on the record.
 */
using System;
using PrileNix.Common.Data;
using PrileNix.Common.Model;
using System.IO;

namespace PrileNix.Common.Logic
{
    public class Binary : SysObject<BinaryInfo, BinaryDL>
    {
        public override int InsertInstance(BinaryInfo ei)
        {
            //set Data Field
            SetDataFromFile(ei);
            return base.InsertInstance(ei);
        }

        public void SetDataFromFile(BinaryInfo ei)
        {
            FileInfo fileInfoBinary = new FileInfo(ei.BinaryPath);
            // FileShare.Read lets other readers keep the file open while its bytes are copied.
            FileStream fileStreamBinary = new FileStream(ei.BinaryPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            ei.BinarySize = (int)fileInfoBinary.Length;
            ei.BinaryExt = fileInfoBinary.Extension;
            ei.BinaryData = new Byte[ei.BinarySize];
            fileStreamBinary.Read(ei.BinaryData, 0, ei.BinarySize);
            fileStreamBinary.Close();
        }

        public void SetFileFromData(BinaryInfo ei)
        {
            BinaryDL bdl = new BinaryDL();
            bdl.SetBinaryData(ei);
        }

        public static void Run(int id)
        {
            BinaryInfo binfo = GetInstanceX(id);
            if (binfo.Ex_ExtractedFile != String.Empty)
                System.Diagnostics.Process.Start(binfo.Ex_ExtractedFile);
            else
            {
                BinaryDL bdl = new BinaryDL();
                bdl.SetBinaryData(binfo);
                System.Diagnostics.Process.Start(binfo.LocalTempFile);
            }
        }

    }
}
