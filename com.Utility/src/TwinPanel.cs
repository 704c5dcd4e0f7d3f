using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace Jalsario.Utility
{
	/// <summary>
	/// ابزاری برای مدیریت اشیاء دو لیست و درخت مانند دونی ها
	/// </summary>
	public class TwinPanel
	{
		#region تعریف متغیر
		/// <summary>
		/// لیست شیء ها
		/// </summary>
		private TreeView trv;
		/// <summary>
		/// لیست نمایشی شیء ها
		/// </summary>
		private ListBox lst;
		/// <summary>
		/// گیره ای در دل شیء ها برای سریع دسترسی کردن به آنها
		/// </summary>
		private Hashtable htApprovers;
		/// <summary>
		/// گیره ای در دل شیء ها برای سریع دسترسی کردن به آنها در لیست
		/// </summary>
		private Hashtable htListApprovers;
		/// <summary>
		/// گیره ای در دل شیء ها برای سریع دسترسی کردن به آنها در آرایه
		/// </summary>
		private ArrayList arApprovers;
		/// <summary>
		/// مجموعه شیء ها
		/// </summary>
		private TwinPanelCollection cpc;
		#endregion

		#region ایجاد سازنده
		/// <summary>
		/// ایجاد سازنده
		/// </summary>
		/// <param name="trv">لیست شیء ها</param>
		/// <param name="lst">لیست نمایشی شیء ها</param>
		public TwinPanel(TreeView trv, ListBox lst)
		{
			this.trv = trv;
			this.lst = lst;
			htApprovers = new Hashtable();
			htListApprovers = new Hashtable();
			arApprovers = new ArrayList();
			cpc = new TwinPanelCollection();
		}
		#endregion

		#region تعاریف
		/// <summary>
		/// تعیین مجموعه شیء های موجود
		/// </summary>
		public TwinPanelItem this[int index]
		{
			get{return cpc[index];}
		}
		/// <summary>
		/// لیست شیء های موجود
		/// </summary>
		public TwinPanelCollection Items
		{
			get{return cpc;}
		}
		/// <summary>
		/// تعیین اینکه آیا گروه خاصی موجود می باشد یا خیر
		/// </summary>
		public bool ContainsGroup(int groupID)
		{
			return htApprovers.Contains("G"+groupID);
		}
		/// <summary>
		/// تعیین اینکه آیا شیء خاصی موجود می باشد یا خیر
		/// </summary>
		public bool ContainsObject(int objectID)
		{
			return htApprovers.Contains("C"+objectID);
		}
		/// <summary>
		/// تعیین اینکه آیا شیء خاصی در گروه خاصی موجود می باشد یا خیر
		/// </summary>
		public bool ContainsObjectInGroup(int objectID, int groupID)
		{
			return htApprovers.Contains("G"+groupID+";C"+objectID);
		}
		#endregion

		#region متدها
		/// <summary>
		/// دریافت اشیاء
		/// </summary>
		public void FetchAllItems()
		{
			cpc.Clear();
			int objectID;
			int seq;
			foreach(TreeNode trn in trv.Nodes[0].Nodes)
			{
				TwinPanelItem cpi;
				if(trn.Tag.ToString().StartsWith("C")==true)
				{
					objectID = Convert.ToInt32(trn.Tag.ToString().Substring(1));
					seq = lst.Items.IndexOf((ListTwin)htListApprovers["C"+objectID])+1;
					cpi = new TwinPanelItem(objectID, -1, seq);
					cpc.Add(cpi);
				}
				if(trn.Tag.ToString().StartsWith("G")==true)
				{
					int groupID = Convert.ToInt32(trn.Tag.ToString().Substring(1));
					foreach(TreeNode trn2 in trn.Nodes)
					{
						string tag = trn2.Tag.ToString();
						objectID = Convert.ToInt32(tag.Substring(tag.IndexOf(";")+2));
						seq = lst.Items.IndexOf((ListTwin)htListApprovers["C"+objectID])+1;
						cpi = new TwinPanelItem(objectID, groupID, seq);
						cpc.Add(cpi);
					}
				}
			}
		}
		/// <summary>
		/// افزودن شیء
		/// </summary>
		public void AddObject(int objectID, string objectDescr, int groupID)
		{
			TreeNode trnParent;
			if(groupID == -1)
				trnParent = trv.Nodes[0];
			else
				trnParent = (TreeNode)htApprovers["G"+groupID];
			if(htApprovers.Contains("C"+objectID) == false || groupID != -1)
			{
				string tag = "C"+objectID.ToString();
				//add to tree
				TreeNode trn = new TreeNode();
				trn.Text = objectDescr;
				trn.ImageIndex = 1;
				trn.Tag = tag;
				trnParent.Nodes.Add(trn);
				//add to List
				if(htListApprovers.Contains(tag) == false)
				{
					ListTwin lt = new ListTwin(trn.Tag, trn.Text);
					lst.Items.Insert(0, lt);
					htListApprovers.Add(tag, lt);
				}
				arApprovers.Add(tag);
				//add to hash table
				if(groupID == -1)
					htApprovers.Add(tag, trn);
				else
					htApprovers.Add("G"+groupID+";"+tag, trn);
			}
		}
		/// <summary>
		/// افزودن گروه
		/// </summary>
		public void AddGroup(int groupID, string groupDescr)
		{
			TreeNode trnParent = trv.Nodes[0];
			if(htApprovers.Contains("G"+groupID) == false)
			{
				string tag = "G"+groupID.ToString();
				TreeNode trn = new TreeNode();
				trn.Text = groupDescr;
				trn.ForeColor = Color.Blue;
				trn.ImageIndex = 2;
				trn.Tag = tag;
				trnParent.Nodes.Add(trn);
				//add to hash table
				htApprovers.Add(tag, trn);
			}
		}
		/// <summary>
		/// حذف شیء و یا گروه
		/// </summary>
		public void RemoveNode(TreeNode selNode)
		{
			if(selNode != null && selNode.Parent != null)
			{
				string tag = selNode.Tag.ToString();
				bool bGroup = tag.IndexOf(";") != -1 || selNode.Parent.Parent != null;
				bool bRemoveObject = bGroup == false && tag.StartsWith("C");
				bool bRemoveGroup = bGroup == false && tag.StartsWith("G");
				string key = "";
				if(bRemoveObject == true)
				{
					key = tag;
					arApprovers.Remove(key);
					if(arApprovers.Contains(key)==false)
					{
						lst.Items.Remove(htListApprovers[key]);
						htListApprovers.Remove(key);
					}
					TreeNode trnParent = selNode.Parent;
					trnParent.Nodes.Remove(selNode);
					htApprovers.Remove(tag);
				}
				if(bGroup == true)
				{
					key = tag.Substring(tag.IndexOf(';')+1);
					arApprovers.Remove(key);
					if(arApprovers.Contains(key)==false)
					{
						lst.Items.Remove(htListApprovers[key]);
						htListApprovers.Remove(key);
					}
					TreeNode trnParent = selNode.Parent;
					trnParent.Nodes.Remove(selNode);
					htApprovers.Remove(trnParent.Tag.ToString()+";"+key);
					//if group is empty then remove
					if(trnParent.Nodes.Count == 0)
					{
						trnParent.Parent.Nodes.Remove(trnParent);
						htApprovers.Remove(trnParent.Tag.ToString());
					}
				}
				if(bRemoveGroup == true)
				{
					TreeNode trnParent = selNode.Parent;
					int t = selNode.Nodes.Count;
					for(int i = 0; i < t; i++)
					{
						TreeNode trn = selNode.Nodes[0];
						key = trn.Tag.ToString().Substring(trn.Tag.ToString().IndexOf(';')+1);
						arApprovers.Remove(key);
						if(arApprovers.Contains(key)==false)
						{
							lst.Items.Remove(htListApprovers[key]);
							htListApprovers.Remove(key);
						}
						trn.Remove();
						htApprovers.Remove(tag+";"+key);
					}
					trnParent.Nodes.Remove(selNode);
					htApprovers.Remove(tag);
				}
			}
		}
		/// <summary>
		/// پایین بردن شیء
		/// </summary>
		public void MoveDownList()
		{
			if(lst.SelectedIndices.Count != 0)
			{
				//select last item
				int nCurrent1 = lst.SelectedIndices[0];
				int selectedIndex = lst.SelectedIndices[lst.SelectedIndices.Count-1];
				//check for eof
				if(selectedIndex != lst.Items.Count-1)
				{
					//insert item
					object tmp = lst.Items[selectedIndex+1];
					lst.Items.RemoveAt(selectedIndex+1);
					lst.Items.Insert(nCurrent1, tmp);
				}
			}
		}
		/// <summary>
		/// بالا بردن شیء
		/// </summary>
		public void MoveUpList()
		{
			if(lst.SelectedIndices.Count != 0)
			{
				//select first item
				int selectedIndex = lst.SelectedIndices[0];
				int nCurrent1 = lst.SelectedIndices[lst.SelectedIndices.Count-1];
				//check for bof
				if(selectedIndex != 0)
				{
					//insert item
					object tmp = lst.Items[selectedIndex-1];
					lst.Items.RemoveAt(selectedIndex-1);
					lst.Items.Insert(nCurrent1, tmp);
				}
			}
		}
		#endregion
	}
	#region تعریف شیء
	/// <summary>
	/// شیء واسط برای تبادل تنل اباره ریشی
	/// </summary>
	public class TwinPanelItem
	{
		#region تعریف متغیر
		/// <summary>
		/// شناسه شیء
		/// </summary>
		private int objectID = -1;
		/// <summary>
		/// شناسه گروه
		/// </summary>
		private int groupID = -1;
		/// <summary>
		/// ترتیب نمایش
		/// </summary>
		private int seq = -1;
		#endregion
		#region ایجاد سازنده
		/// <summary>
		/// ایجاد سازنده
		/// </summary>
		public TwinPanelItem(int objectID, int groupID, int seq)
		{
			this.objectID = objectID;
			this.groupID = groupID;
			this.seq = seq;
		}
		#endregion
		#region تعاریف
		/// <summary>
		/// تعیین شناسه شیء
		/// </summary>
		public int ObjectID
		{
			get{return objectID;}
		}
		/// <summary>
		/// تعیین شناسه گروه
		/// </summary>
		public int GroupID
		{
			get{return groupID;}
		}
		/// <summary>
		/// تعیین ترتیب نمایش
		/// </summary>
		public int Seq
		{
			get{return seq;}
		}
		#endregion
	}
	#endregion

	#region تعریف مجموعه
	/// <summary>
	/// مجموعه ای از اشیاء واسط برای تبادل تنل اباره ریشی
	/// </summary>
	public class TwinPanelCollection : System.Collections.CollectionBase
	{
		#region تعاریف
		/// <summary>
		/// تعیین یک شیء
		/// </summary>
		public TwinPanelItem this[int index]
		{
			get{return (TwinPanelItem)List[index];}
			set{List[index] = value;}
		}
		#endregion
		#region متدها
		/// <summary>
		/// افزودن یک شیء
		/// </summary>
		public int Add(TwinPanelItem value)
		{
			return(List.Add(value));
		}
		/// <summary>
		/// دریافت اندیس یک شیء
		/// </summary>
		public int IndexOf(TwinPanelItem value)
		{
			return(List.IndexOf(value));
		}
		/// <summary>
		/// درج یک شیء
		/// </summary>
		public void Insert(int index, TwinPanelItem value)
		{
			List.Insert(index, value);
		}
		/// <summary>
		/// حذف یک شیء
		/// </summary>
		public void Remove(TwinPanelItem value)
		{
			List.Remove(value);
		}
		/// <summary>
		/// تشخیص وجود یک شیء
		/// </summary>
		public bool Contains(TwinPanelItem value)
		{
			return(List.Contains(value));
		}
		#endregion
	}
	#endregion
}
