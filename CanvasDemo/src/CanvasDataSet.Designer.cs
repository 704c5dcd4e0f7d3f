namespace CanvasDemo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class CanvasDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblAtashModelEntityGeoSpecsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int x2 {
                get {
                    return ((int)(this[this.tabletblAtashModelEntityGeoSpecs.x2Column]));
                }
                set {
                    this[this.tabletblAtashModelEntityGeoSpecs.x2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblModelEntitiesRow tblModelEntitiesRow {
                get {
                    return ((tblModelEntitiesRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblAtashModelEntityGeoSpecs_tblModelEntities"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tblAtashModelEntityGeoSpecs_tblModelEntities"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblModelEntityPropertiesRow : global::System.Data.DataRow {
            
            private tblModelEntityPropertiesDataTable tabletblModelEntityProperties;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblModelEntityPropertiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblModelEntityProperties = ((tblModelEntityPropertiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EntityID {
                get {
                    return ((int)(this[this.tabletblModelEntityProperties.EntityIDColumn]));
                }
                set {
                    this[this.tabletblModelEntityProperties.EntityIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PropertySequence {
                get {
                    return ((int)(this[this.tabletblModelEntityProperties.PropertySequenceColumn]));
                }
                set {
                    this[this.tabletblModelEntityProperties.PropertySequenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PropertyValue {
                get {
                    return ((string)(this[this.tabletblModelEntityProperties.PropertyValueColumn]));
                }
                set {
                    this[this.tabletblModelEntityProperties.PropertyValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblModelEntitiesRow tblModelEntitiesRow {
                get {
                    return ((tblModelEntitiesRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblModelEntityProperties_tblModelEntities"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tblModelEntityProperties_tblModelEntities"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblModelEntityTypeLRow : global::System.Data.DataRow {
            
            private tblModelEntityTypeLDataTable tabletblModelEntityTypeL;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblModelEntityTypeLRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblModelEntityTypeL = ((tblModelEntityTypeLDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tabletblModelEntityTypeL.IDColumn]));
                }
                set {
                    this[this.tabletblModelEntityTypeL.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModelTypeID {
                get {
                    return ((int)(this[this.tabletblModelEntityTypeL.ModelTypeIDColumn]));
                }
                set {
                    this[this.tabletblModelEntityTypeL.ModelTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tabletblModelEntityTypeL.NameColumn]));
                }
                set {
                    this[this.tabletblModelEntityTypeL.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblModelEntityTypeL.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblAtashModelEntityType\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GraphicalEntityTypeID {
                get {
                    try {
                        return ((int)(this[this.tabletblModelEntityTypeL.GraphicalEntityTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GraphicalEntityTypeID\' in table \'tblAtashModelEntityType" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.GraphicalEntityTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfEdges {
                get {
                    try {
                        return ((int)(this[this.tabletblModelEntityTypeL.NumberOfEdgesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfEdges\' in table \'tblAtashModelEntityType\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.NumberOfEdgesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasTwoLinesBorder {
                get {
                    try {
                        return ((bool)(this[this.tabletblModelEntityTypeL.HasTwoLinesBorderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasTwoLinesBorder\' in table \'tblAtashModelEntityType\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.HasTwoLinesBorderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasDashLineBorder {
                get {
                    try {
                        return ((bool)(this[this.tabletblModelEntityTypeL.HasDashLineBorderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasDashLineBorder\' in table \'tblAtashModelEntityType\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.HasDashLineBorderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasTerminator {
                get {
                    try {
                        return ((bool)(this[this.tabletblModelEntityTypeL.HasTerminatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasTerminator\' in table \'tblAtashModelEntityType\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.HasTerminatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasInitiator {
                get {
                    try {
                        return ((bool)(this[this.tabletblModelEntityTypeL.HasInitiatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasInitiator\' in table \'tblAtashModelEntityType\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.HasInitiatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasFillColor {
                get {
                    try {
                        return ((bool)(this[this.tabletblModelEntityTypeL.HasFillColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasFillColor\' in table \'tblAtashModelEntityType\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.HasFillColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasFixedFillColor {
                get {
                    try {
                        return ((bool)(this[this.tabletblModelEntityTypeL.HasFixedFillColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasFixedFillColor\' in table \'tblAtashModelEntityType\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.HasFixedFillColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasFixedBorderColor {
                get {
                    try {
                        return ((bool)(this[this.tabletblModelEntityTypeL.HasFixedBorderColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasFixedBorderColor\' in table \'tblAtashModelEntityType" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.HasFixedBorderColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InitialFillColor {
                get {
                    try {
                        return ((int)(this[this.tabletblModelEntityTypeL.InitialFillColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InitialFillColor\' in table \'tblAtashModelEntityType\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.InitialFillColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InitialBorderColor {
                get {
                    try {
                        return ((int)(this[this.tabletblModelEntityTypeL.InitialBorderColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InitialBorderColor\' in table \'tblAtashModelEntityType" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.InitialBorderColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LineWidth {
                get {
                    try {
                        return ((int)(this[this.tabletblModelEntityTypeL.LineWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineWidth\' in table \'tblAtashModelEntityType\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.LineWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ShowChildOnDC {
                get {
                    try {
                        return ((bool)(this[this.tabletblModelEntityTypeL.ShowChildOnDCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowChildOnDC\' in table \'tblAtashModelEntityType\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelEntityTypeL.ShowChildOnDCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblGraphicalEntityTypeLRow tblGraphicalEntityTypeLRow {
                get {
                    return ((tblGraphicalEntityTypeLRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblModelEntityTypeL_tblGraphicalEntityTypeL"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tblModelEntityTypeL_tblGraphicalEntityTypeL"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblModelTypeLRow tblModelTypeLRow {
                get {
                    return ((tblModelTypeLRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblModelEntityTypeL_tblModelTypeL"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tblModelEntityTypeL_tblModelTypeL"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblModelEntityTypeL.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGraphicalEntityTypeIDNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.GraphicalEntityTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGraphicalEntityTypeIDNull() {
                this[this.tabletblModelEntityTypeL.GraphicalEntityTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfEdgesNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.NumberOfEdgesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfEdgesNull() {
                this[this.tabletblModelEntityTypeL.NumberOfEdgesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasTwoLinesBorderNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.HasTwoLinesBorderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasTwoLinesBorderNull() {
                this[this.tabletblModelEntityTypeL.HasTwoLinesBorderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasDashLineBorderNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.HasDashLineBorderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasDashLineBorderNull() {
                this[this.tabletblModelEntityTypeL.HasDashLineBorderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasTerminatorNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.HasTerminatorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasTerminatorNull() {
                this[this.tabletblModelEntityTypeL.HasTerminatorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasInitiatorNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.HasInitiatorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasInitiatorNull() {
                this[this.tabletblModelEntityTypeL.HasInitiatorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasFillColorNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.HasFillColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasFillColorNull() {
                this[this.tabletblModelEntityTypeL.HasFillColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasFixedFillColorNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.HasFixedFillColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasFixedFillColorNull() {
                this[this.tabletblModelEntityTypeL.HasFixedFillColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasFixedBorderColorNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.HasFixedBorderColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasFixedBorderColorNull() {
                this[this.tabletblModelEntityTypeL.HasFixedBorderColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInitialFillColorNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.InitialFillColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInitialFillColorNull() {
                this[this.tabletblModelEntityTypeL.InitialFillColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInitialBorderColorNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.InitialBorderColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInitialBorderColorNull() {
                this[this.tabletblModelEntityTypeL.InitialBorderColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineWidthNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.LineWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineWidthNull() {
                this[this.tabletblModelEntityTypeL.LineWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShowChildOnDCNull() {
                return this.IsNull(this.tabletblModelEntityTypeL.ShowChildOnDCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShowChildOnDCNull() {
                this[this.tabletblModelEntityTypeL.ShowChildOnDCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblModelEntitiesRow[] GettblModelEntitiesRows() {
                if ((this.Table.ChildRelations["FK_tblModelEntities_tblModelEntityTypeL"] == null)) {
                    return new tblModelEntitiesRow[0];
                }
                else {
                    return ((tblModelEntitiesRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tblModelEntities_tblModelEntityTypeL"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAtashModelEntityTypePropertiesRow[] GettblAtashModelEntityTypePropertiesRows() {
                if ((this.Table.ChildRelations["FK_tblAtashModelEntityTypeProperties_tblModelEntityTypeL"] == null)) {
                    return new tblAtashModelEntityTypePropertiesRow[0];
                }
                else {
                    return ((tblAtashModelEntityTypePropertiesRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tblAtashModelEntityTypeProperties_tblModelEntityTypeL"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblAtashModelEntityTypePropertiesRow : global::System.Data.DataRow {
            
            private tblAtashModelEntityTypePropertiesDataTable tabletblAtashModelEntityTypeProperties;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAtashModelEntityTypePropertiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblAtashModelEntityTypeProperties = ((tblAtashModelEntityTypePropertiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModelEntityTypeID {
                get {
                    return ((int)(this[this.tabletblAtashModelEntityTypeProperties.ModelEntityTypeIDColumn]));
                }
                set {
                    this[this.tabletblAtashModelEntityTypeProperties.ModelEntityTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sequence {
                get {
                    return ((int)(this[this.tabletblAtashModelEntityTypeProperties.SequenceColumn]));
                }
                set {
                    this[this.tabletblAtashModelEntityTypeProperties.SequenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PropertyName {
                get {
                    return ((string)(this[this.tabletblAtashModelEntityTypeProperties.PropertyNameColumn]));
                }
                set {
                    this[this.tabletblAtashModelEntityTypeProperties.PropertyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PropertyTypeID {
                get {
                    return ((int)(this[this.tabletblAtashModelEntityTypeProperties.PropertyTypeIDColumn]));
                }
                set {
                    this[this.tabletblAtashModelEntityTypeProperties.PropertyTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PropertyCaption {
                get {
                    try {
                        return ((string)(this[this.tabletblAtashModelEntityTypeProperties.PropertyCaptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PropertyCaption\' in table \'tblAtashModelEntityTypePropert" +
                                "ies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAtashModelEntityTypeProperties.PropertyCaptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PropertyDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblAtashModelEntityTypeProperties.PropertyDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PropertyDesc\' in table \'tblAtashModelEntityTypePropertie" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAtashModelEntityTypeProperties.PropertyDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblModelEntityTypeLRow tblModelEntityTypeLRow {
                get {
                    return ((tblModelEntityTypeLRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblAtashModelEntityTypeProperties_tblModelEntityTypeL"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tblAtashModelEntityTypeProperties_tblModelEntityTypeL"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPropertyTypeLRow tblPropertyTypeLRow {
                get {
                    return ((tblPropertyTypeLRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblAtashModelEntityTypeProperties_tblPropertyTypeL"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tblAtashModelEntityTypeProperties_tblPropertyTypeL"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPropertyCaptionNull() {
                return this.IsNull(this.tabletblAtashModelEntityTypeProperties.PropertyCaptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPropertyCaptionNull() {
                this[this.tabletblAtashModelEntityTypeProperties.PropertyCaptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPropertyDescNull() {
                return this.IsNull(this.tabletblAtashModelEntityTypeProperties.PropertyDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPropertyDescNull() {
                this[this.tabletblAtashModelEntityTypeProperties.PropertyDescColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblModelTypeLRow : global::System.Data.DataRow {
            
            private tblModelTypeLDataTable tabletblModelTypeL;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblModelTypeLRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblModelTypeL = ((tblModelTypeLDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tabletblModelTypeL.IDColumn]));
                }
                set {
                    this[this.tabletblModelTypeL.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tabletblModelTypeL.NameColumn]));
                }
                set {
                    this[this.tabletblModelTypeL.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblModelTypeL.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblAtashModelType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblModelTypeL.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblModelTypeL.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblModelTypeL.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblModelRow[] GettblModelRows() {
                if ((this.Table.ChildRelations["FK_tblModel_tblModelTypeL"] == null)) {
                    return new tblModelRow[0];
                }
                else {
                    return ((tblModelRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tblModel_tblModelTypeL"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblModelEntityTypeLRow[] GettblModelEntityTypeLRows() {
                if ((this.Table.ChildRelations["FK_tblModelEntityTypeL_tblModelTypeL"] == null)) {
                    return new tblModelEntityTypeLRow[0];
                }
                else {
                    return ((tblModelEntityTypeLRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tblModelEntityTypeL_tblModelTypeL"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblPropertyTypeLRow : global::System.Data.DataRow {
            
            private tblPropertyTypeLDataTable tabletblPropertyTypeL;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPropertyTypeLRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPropertyTypeL = ((tblPropertyTypeLDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tabletblPropertyTypeL.IDColumn]));
                }
                set {
                    this[this.tabletblPropertyTypeL.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tabletblPropertyTypeL.NameColumn]));
                }
                set {
                    this[this.tabletblPropertyTypeL.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAtashModelEntityTypePropertiesRow[] GettblAtashModelEntityTypePropertiesRows() {
                if ((this.Table.ChildRelations["FK_tblAtashModelEntityTypeProperties_tblPropertyTypeL"] == null)) {
                    return new tblAtashModelEntityTypePropertiesRow[0];
                }
                else {
                    return ((tblAtashModelEntityTypePropertiesRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tblAtashModelEntityTypeProperties_tblPropertyTypeL"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblRecentModelsRow : global::System.Data.DataRow {
            
            private tblRecentModelsDataTable tabletblRecentModels;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRecentModelsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblRecentModels = ((tblRecentModelsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tabletblRecentModels.IDColumn]));
                }
                set {
                    this[this.tabletblRecentModels.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModelID {
                get {
                    return ((int)(this[this.tabletblRecentModels.ModelIDColumn]));
                }
                set {
                    this[this.tabletblRecentModels.ModelIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblModelRow tblModelRow {
                get {
                    return ((tblModelRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblRecentModels_tblModel"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tblRecentModels_tblModel"]);
                }
            }
        }
        
        /// <summary>
        ///Provides data for the RowChanging, RowChanged, RowDeleting, and RowDeleted events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblGraphicalEntityTypeLRowChangeEvent : global::System.EventArgs {
            
            private tblGraphicalEntityTypeLRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblGraphicalEntityTypeLRowChangeEvent(tblGraphicalEntityTypeLRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }
    }
}
#pragma warning restore 1591
