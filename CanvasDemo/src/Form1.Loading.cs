using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using CanvasControl;

namespace CanvasDemo
{
    public partial class Form1 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The views of frmSpec's selector N (index N-1), as mnuItemProperty gives them; "" for none.
        /// </summary>
        private static readonly string[] DopViews = { "", "vwBelrovioFormType", "vwBelrovioWorkActionType", "", "", "vwPosition", "vwPosition",
            "vwBelrovioWorkImplicitRunnerType", "vwBelrovioWorkImplicitRunnerType", "" };

        /// <summary>
        /// A form that FillData has not opened on a model starts a new model of FixedModelTypeID.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (formmode == FormMode.None)
                btnNew_Click(sender, e);
            MakeRecentModelsMenu();
        }

        /// <summary>
        /// Empties the canvas and the items list and forgets the current model (CurModelID -1),
        /// keeping the form mode and the model type.
        /// </summary>
        public void Clear()
        {
            canvas1.Clear();
            canvas1.Invalidate();
            CurModelID = -1;
            txtName.Text = "";
            IsChanged = false;
            RefreshItemsList();
        }

        /// <summary>
        /// Save and validate need a model on the canvas, delete a saved one. The palette tab of
        /// the model's type is shown: process for type 1, ERD for type 2; the fixed type's, since a
        /// new model calls this before it takes that type.
        /// </summary>
        public void EnDisControls()
        {
            int modelType = FixedModelTypeID == -1 ? CurModelTypeID : FixedModelTypeID;
            btnSave.Enabled = formmode != FormMode.None;
            btnSaveAs.Enabled = formmode != FormMode.None;
            btnValidateModel.Enabled = formmode != FormMode.None;
            btnDelete.Enabled = formmode == FormMode.Edit;
            ribbonTabItem2.Visible = modelType == 1;
            ribbonTabItem3.Visible = modelType == 2;
        }

        /// <summary>
        /// Lists the canvas items in model order as "name (type)".
        /// </summary>
        public void RefreshItemsList()
        {
            lstItems.Items.Clear();
            for (int i = 0; i < canvas1.getGoeItemsCount(); i++)
            {
                CanvasItem item = canvas1.GetItem(i);
                lstItems.Items.Add(item.Name + " (" + (item.EntityTypeID > 0 ? item.EntityTypeName : item.RelationshipTypeName) + ")");
            }
        }

        /// <summary>
        /// Opens the saved model: its name and type, its entities (with their points and property
        /// values) and its relationships, drawn with their types' styles. The items get the keys
        /// 0, 1, 2, ... so that items drawn later take new keys. An unknown ID leaves the form as
        /// it is. The model becomes the newest of the recent models.
        /// </summary>
        public void FillData(int modelID)
        {
            SqlConnection con = new SqlConnection(strAccessConn);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.Parameters.AddWithValue("@ModelID", modelID);
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            cmd.CommandText = "Select Name, ModelTypeID from tblAtashModel Where ID = @ModelID";
            con.Open();
            da.Fill(ds, "Model");
            // Rows written by hand may lack geometry, colours or names: they get 0, black on white and "".
            cmd.CommandText = "Select ID, isnull(Name,'') as Name, isnull(Description,'') as Description, EntityTypeID, isnull(GeoSpec1,0) as GeoSpec1," +
                " isnull(GeoSpec2,0) as GeoSpec2, isnull(GeoSpec3,0) as GeoSpec3, isnull(GeoSpec4,0) as GeoSpec4, isnull(FillColor,-1) as FillColor," +
                " isnull(BorderColor,-16777216) as BorderColor, isnull(OnDCChildID,-1) as OnDCChildID From tblAtashModelEntities Where ModelID = @ModelID Order By Sequence";
            da.Fill(ds, "Entities");
            cmd.CommandText = "Select p.EntityID, p.PropertySequence, p.PropertyValue From tblAtashModelEntityProperties p" +
                " Inner Join tblAtashModelEntities e On e.ID = p.EntityID Where e.ModelID = @ModelID";
            da.Fill(ds, "Values");
            cmd.CommandText = "Select g.EntityID, g.x1, g.x2 From tblAtashModelEntityGeoSpecs g Inner Join tblAtashModelEntities e On e.ID = g.EntityID" +
                " Where e.ModelID = @ModelID Order By g.EntityID, g.Sequence";
            da.Fill(ds, "Points");
            cmd.CommandText = "Select isnull(Name,'') as Name, isnull(Description,'') as Description, RelationshipTypeID, isnull(GeoSpec1,0) as GeoSpec1," +
                " isnull(GeoSpec2,0) as GeoSpec2, isnull(GeoSpec3,0) as GeoSpec3, isnull(GeoSpec4,0) as GeoSpec4, isnull(BorderColor,-16777216) as BorderColor," +
                " isnull(ConditionID,-1) as ConditionID, isnull(AlternativeSequence,-1) as AlternativeSequence, BaseEntityID, RelatedEntityID" +
                " From tblAtashModelRelationships Where ModelID = @ModelID Order By Sequence";
            da.Fill(ds, "Relationships");
            con.Close();
            if (ds.Tables["Model"].Rows.Count == 0)
                return;

            Clear();
            CurModelID = modelID;
            CurModelTypeID = (int)ds.Tables["Model"].Rows[0][1];
            FillEntityTypesInfo();

            Hashtable keys = new Hashtable();
            int key = 0;
            foreach (DataRow dr in ds.Tables["Entities"].Rows)
            {
                EntityType et = default(EntityType);
                foreach (EntityType t in EntityTypes)
                    if (t.ID == (int)dr["EntityTypeID"]) et = t;
                canvas1.GeoAdd(et.ID, et.Name, key, (string)dr["Name"], (string)dr["Description"], et.GraphEntityTypeID,
                    Convert.ToSingle(dr["GeoSpec1"]), Convert.ToSingle(dr["GeoSpec2"]), Convert.ToSingle(dr["GeoSpec3"]), Convert.ToSingle(dr["GeoSpec4"]),
                    Color.FromArgb((int)dr["BorderColor"]), Color.FromArgb((int)dr["FillColor"]), et.HasTwoLines, et.HasBorderDashLine, et.HasFillColor,
                    et.HasFixedBorderColor, et.HasFixedFillColor, et.HasTerminator, et.HasInitiator, et.ShowChildOnDC, et.LineWidth);
                CanvasItem item = canvas1.getGeomModel().GetByKey(key);
                item.OnDCChildID = (int)dr["OnDCChildID"];
                item.BinaryData = et.BinaryData;
                item.BinarySize = et.BinarySize;
                item.BinaryExt = et.BinaryExt;
                item.FileName = et.FileName;

                ArrayList points = new ArrayList();
                foreach (DataRow p in ds.Tables["Points"].Select("EntityID = " + dr["ID"]))
                    points.Add(new PointF(Convert.ToSingle(p["x1"]), Convert.ToSingle(p["x2"])));
                if (points.Count > 0)
                    item.setPoints(points);

                // The type's properties, each with the value saved for this entity.
                SqlCommand cmdProperties = new SqlCommand("Select Sequence, PropertyName, isnull(PropertyCaption,PropertyName) as PropertyCaption," +
                    " isnull(PropertyDesc,'') as PropertyDesc, PropertyTypeID From tblAtashModelEntityTypeProperties Where ModelEntityTypeID = @TypeID Order By Sequence", con);
                cmdProperties.Parameters.AddWithValue("@TypeID", et.ID);
                DataTable properties = new DataTable();
                new SqlDataAdapter(cmdProperties).Fill(properties);
                ArrayList entityProperties = new ArrayList();
                foreach (DataRow p in properties.Rows)
                {
                    EntityProperty ep = new EntityProperty();
                    ep.Sequence = (int)p[0];
                    ep.Name = (string)p[1];
                    ep.Caption = (string)p[2];
                    ep.Description = (string)p[3];
                    ep.TypeID = (int)p[4];
                    ep.SysQueryID = -1;
                    DataRow[] value = ds.Tables["Values"].Select("EntityID = " + dr["ID"] + " and PropertySequence = " + ep.Sequence);
                    ep.PropertyValue = value.Length > 0 ? Convert.ToString(value[0]["PropertyValue"]) : "";
                    entityProperties.Add(ep);
                }
                item.SetProperties(entityProperties);
                keys[(int)dr["ID"]] = key++;
            }

            foreach (DataRow dr in ds.Tables["Relationships"].Rows)
            {
                RelationshipType rt = default(RelationshipType);
                foreach (RelationshipType t in RelationshipTypes)
                    if (t.ID == (int)dr["RelationshipTypeID"]) rt = t;
                Color border = Color.FromArgb((int)dr["BorderColor"]);
                canvas1.GeoAddRelationship(rt.ID, rt.Name, (int)keys[(int)dr["BaseEntityID"]], (int)keys[(int)dr["RelatedEntityID"]], key,
                    (string)dr["Name"], (string)dr["Description"], 1, Convert.ToSingle(dr["GeoSpec1"]), Convert.ToSingle(dr["GeoSpec2"]),
                    Convert.ToSingle(dr["GeoSpec3"]), Convert.ToSingle(dr["GeoSpec4"]), border, border, rt.HasTwoLines, rt.HasBorderDashLine, false,
                    rt.HasFixedBorderColor, false, rt.HasTerminator, rt.HasInitiator, false, rt.LineWidth, rt.CanBeConditional);
                CanvasItem item = canvas1.getGeomModel().GetByKey(key++);
                item.ConditionID = (int)dr["ConditionID"];
                item.AlternativeSequence = (int)dr["AlternativeSequence"];
            }

            txtName.Text = (string)ds.Tables["Model"].Rows[0][0];
            formmode = FormMode.Edit;
            EnDisControls();
            RefreshItemsList();
            canvas1.Invalidate();
            IsChanged = false;

            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@ModelID", modelID);
            cmd.CommandText = "Delete tblAtashModelRecentModels Where ModelID = @ModelID";
            con.Open();
            cmd.ExecuteNonQuery();
            cmd.CommandText = "Insert Into tblAtashModelRecentModels (ModelID) Values(@ModelID)";
            cmd.ExecuteNonQuery();
            con.Close();
            MakeRecentModelsMenu();
        }
    }
}
