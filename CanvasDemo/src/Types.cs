using System;
using System.Drawing;

namespace CanvasDemo
{
    /// <summary>None before a model is started or opened, Add for a new model, Edit for a saved one.</summary>
    public enum FormMode { None, Add, Edit }

    /// <summary>A row of tblBelrovioModelEntityType as FillEntityTypesInfo loads it; GraphEntityTypeID is the drawing kind.</summary>
    public struct EntityType
    {
        public int ID;
        public string Name;
        public int GraphEntityTypeID;
        public bool HasTwoLines;
        public bool HasBorderDashLine;
        public bool HasFillColor;
        public Color InitialBorderColor;
        public Color InitialFillColor;
        public bool HasFixedBorderColor;
        public bool HasFixedFillColor;
        public int NumberOfEdges;
        public bool HasTerminator;
        public bool HasInitiator;
        public bool ShowChildOnDC;
        public int LineWidth;
        public Byte[] BinaryData;
        public string BinaryExt;
        public int BinarySize;
        public string FileName;
    }

    /// <summary>A row of tblBelrovioModelRelationshipType: a link from an entity of BaseEntityTypeID to one of RelatedEntityTypeID.</summary>
    public struct RelationshipType
    {
        public int ID;
        public string Name;
        public int BaseEntityTypeID;
        public int RelatedEntityTypeID;
        public bool CanBeConditional;
        public bool HasTwoLines;
        public bool HasBorderDashLine;
        public Color InitialBorderColor;
        public bool HasFixedBorderColor;
        public bool HasTerminator;
        public bool HasInitiator;
        public int LineWidth;
    }

    public static class Enumerations
    {
        /// <summary>PropertyTypeID of an entity type's property (the literals 1 to 5 that Form1.CanvasMenu tests).</summary>
        public enum PropertyType { String = 1, Date = 2, Time = 3, DateTime = 4, DBQuery = 5 }
    }

    /// <summary>The canvas item types whose points are stored (btnSave tests the same 4 and 6).</summary>
    public enum I72_ItemType { Polygon = 4, PolyLine = 6 }
}
