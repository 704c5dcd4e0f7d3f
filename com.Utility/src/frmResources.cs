using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace Jalsario.Utility
{
	/// <summary>
	/// Its type locates the resource set that GetStringInCurCulture reads strings from. The form
	/// itself holds no controls.
	/// </summary>
	public class frmResources : DevComponents.DotNetBar.Office2007Form
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResources));
			this.SuspendLayout();
			// 
			// frmResources
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Font = null;
			this.Icon = null;
			this.Name = "frmResources";
			this.ResumeLayout(false);

		}
		#endregion

		public frmResources()
		{
			InitializeComponent();
		}
	}
}
