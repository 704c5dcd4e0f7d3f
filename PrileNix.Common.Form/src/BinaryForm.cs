/*
 * Edits one attachment record through a UCBinary control that the base form hosts. Browse fills
 * the path, title and size from a local file chosen by the user. View and save first call
 * Binary.SetFileFromData to rebuild the stored content into the record's LocalTempFile, then open
 * that file or copy it to a chosen place. Init enables view and save only for an initialized
 * instance. SetValues and GetValues move the title and description between the instance and the
 * controls.
 */
using System.Windows.Forms;
using Jalsario.Controls;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using System.IO;
using PrileNix.Common.Data;
using Jalsario.Utility;
using System.Diagnostics;

namespace PrileNix.Common.Form
{
	public class  BinaryForm: SysObjectForm<BinaryInfo>
	{
		
		#region cotr

		public BinaryForm()
		{
			CaptionVisible=true;
			this.Caption="مشخصات پیوست الکترونیکی";
			this.Text="پیوست الکترونیکی";
			// uci must exist before InitUI receives it and before the handlers below are attached
			// to its buttons.
			uci = new UCBinary();
			base.InitUI(this, uci);
			uci.btnBrowse.Click+=new System.EventHandler(btnBrowse_Click);
			uci.btnView.Click+=new System.EventHandler(btnView_Click);
			uci.btnSave.Click+=new System.EventHandler(btnSave_Click);
			
		}
		#endregion
		
		private UCBinary uci;

		#region event handling

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			Binary comn = new Binary();
			// Fetches the stored record again by the current instance's ID, so the extension and
			// data come from that fetched record.
			BinaryInfo ci = comn.GetInstance(InstanceObjectInfo.ID);
			
			uci.saveFileDialog.Reset();
			uci.saveFileDialog.DefaultExt = ci.BinaryExt;
			// If BinaryExt is ".pdf", the filter becomes "(*.pdf)|*.pdf".
			uci.saveFileDialog.Filter = string.Format("(*{0})|*{0}", ci.BinaryExt);
			if(uci.saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				string sf = uci.saveFileDialog.FileName;
				// The temp file is written only after the user confirms a target.
				comn.SetFileFromData(ci);

				FileInfo fi = new FileInfo(ci.LocalTempFile);
				// The true argument overwrites a file that already exists at the chosen path.
				fi.CopyTo(sf, true);
				
				
			}
		}

		private void btnView_Click(object sender, System.EventArgs e)
		{
			// Any failure here is swallowed with no message, whether in loading, writing or
			// starting the viewer.
			try
			{
				Binary comn = new Binary();
				BinaryInfo ci = comn.GetInstance(InstanceObjectInfo.ID);
				comn.SetFileFromData(ci);
				Process.Start(ci.LocalTempFile);
			}
			catch {}
		}
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			if(uci.openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = uci.openFileDialog.FileName;
				InstanceObjectInfo.BinaryPath = fileName;
				uci.txtFilePath.Text=fileName;
				InstanceObjectInfo.BinaryTitle = Path.GetFileNameWithoutExtension(fileName);
				uci.txtBinaryTitle.Text = InstanceObjectInfo.BinaryTitle;
				FileInfo fi = new FileInfo(fileName);
				// This shows the raw byte length, while SetValues shows BinarySize divided by
				// 1024, so 2048 bytes shows 2048 here and 2 after a reload.
				uci.txtBinarySize.Text=fi.Length.ToString();

			}
		}
		protected override void Init()
		{
			if (InstanceObjectInfo.SysObjectState.IsInitialized)
			{
				SetValues();
				uci.btnView.Enabled = true;
				uci.btnSave.Enabled = true;
			}
			else
			{
				uci.btnView.Enabled = false;
				uci.btnSave.Enabled = false;
			}
		}
		protected override void SetValues()
		{

			uci.txtBinaryTitle.Text = InstanceObjectInfo.BinaryTitle;
			uci.txtBinaryDesc.Text = InstanceObjectInfo.BinaryDesc;
			Routines.SetStringNumericValue (uci.txtBinarySize, InstanceObjectInfo.BinarySize/1024);
		}
		protected override void GetValues()
		{
			InstanceObjectInfo.BinaryTitle = uci.txtBinaryTitle.Text;
			InstanceObjectInfo.BinaryDesc = uci.txtBinaryDesc.Text;
			// Every save stamps the current user as creator.
			InstanceObjectInfo.CreatorID = GlobalInfo.UserID;
		}

		#endregion

	}
}
