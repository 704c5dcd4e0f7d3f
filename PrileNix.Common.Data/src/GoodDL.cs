using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class GoodDL: DataHubDL<GoodInfo>
	{
		public GoodDL()		
		{			
			SysQueryID=36;						
			Init();
		}
		
		const string QUERY_GetGoodUnits_WC="ID={0} OR ParentID={0}";		        

		#region SPECIAL FUNCTIONS
		/// <summary>
		/// Each good gets its own unit with ratio 1; its new ID is stored on the good before the
		/// good is inserted, because the good row refers to it.
		/// </summary>
		public override int InsertInstance(GoodInfo instanceObjectInfo)
		{
			// می بایست واحد اندازه گیری و تبدیل آن مجزا از کالا قابل ثبت باشد
			// اما
			// در کارتابل می بایست کالا را به همراه واحد اندازه گیری و نسبت آن ثبت نمود
			GoodUnitDL goodUnitDL=new GoodUnitDL();
			// قدم نخست
			// ثبت واحد اندازه گیری
			GoodUnitInfo goodUnitInfo=new GoodUnitInfo();
			goodUnitInfo.Descr=instanceObjectInfo.GoodUnitDescr;
			goodUnitInfo.Ratio=1;
			goodUnitInfo.BActive=true;			
			instanceObjectInfo.GoodUnitID=goodUnitDL.InsertInstance(goodUnitInfo);
			// قدم دوم
			// ثبت کالا
			return base.InsertInstance(instanceObjectInfo);
		}

		/// <summary>
		/// The unit's text follows the good and its ratio is reset to 1 on every update; its active
		/// flag is left as stored.
		/// </summary>
		public override int UpdateInstance(GoodInfo instanceObjectInfo)
		{
			GoodUnitDL goodUnitDL=new GoodUnitDL();
			GoodUnitInfo goodUnitInfo=goodUnitDL.GetInstance(instanceObjectInfo.GoodUnitID);			
			goodUnitInfo.Descr=instanceObjectInfo.GoodUnitDescr;
			goodUnitInfo.Ratio=1;
			goodUnitDL.UpdateInstance(goodUnitInfo);
			return base.UpdateInstance(instanceObjectInfo);
		}				
		#endregion		
	}
}
