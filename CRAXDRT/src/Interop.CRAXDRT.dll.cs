/*
 * Declares managed wrappers for COM classes of the CRAXDRT library. Each class is ComImport with
 * ClassInterfaceType.None, so its extern members have no managed body and every call goes through
 * the runtime callable wrapper to the COM object named by the class's Guid. The collection classes
 * pair Add and Delete, and for two of them GetItemByName, with a DispId -4 enumerator so foreach
 * can walk the COM collection. The two field definition classes expose IFieldDefinition only
 * through explicit implementation, and the section class creates report objects at given Left and
 * Top positions.
 */
namespace CRAXDRT
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Collection of running total field definitions, reached through the interfaces it implements
    /// rather than through its own class members.
    /// </summary>
    [Guid("AF3768E9-6120-4E28-96DD-63FD2DC27B7A"), ComImport(), ClassInterface(ClassInterfaceType.None)]
    public class RunningTotalFieldDefinitionsClass : IRunningTotalFieldDefinitions, RunningTotalFieldDefinitions, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member, and the custom marshaler turns the
        /// returned IEnumVARIANT into an IEnumerator. Each collection class below repeats this
        /// pattern so that foreach works on it.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" + "")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The name is marshaled as a BSTR, and the created definition comes back as an interface
        /// pointer wrapped in the RunningTotalFieldDefinition type.
        /// </summary>
        [DispId(230)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RunningTotalFieldDefinition Add([In, MarshalAs(UnmanagedType.BStr)] string runningTotalName);
        /// <summary>
        /// The index is typed object and marshaled as a VARIANT, so the runtime type of the
        /// argument decides what the COM side receives. SortFieldsClass and SubreportLinksClass
        /// take a plain int here instead.
        /// </summary>
        [DispId(377)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Looks up one definition by its BSTR name and returns it as an interface pointer.
        /// </summary>
        [DispId(750)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RunningTotalFieldDefinition GetItemByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// A single SQL expression field. It adds Check to the shared IFieldDefinition members.
    /// </summary>
    [Guid("AF3768E0-6120-4E28-96DD-63FD2DC27B7A"), ComImport(), ClassInterface(ClassInterfaceType.None)]
    public class SQLExpressionFieldDefinitionClass : ISQLExpressionFieldDefinition, SQLExpressionFieldDefinition, IFieldDefinition
    {
        /// <summary>
        /// The outcome comes back only through the two out parameters: a flag in pBool and a BSTR
        /// message in ppErrorString that is converted to a managed string.
        /// </summary>
        [DispId(384)]
        public virtual extern void Check(out bool pBool, [MarshalAs(UnmanagedType.BStr)] out string ppErrorString);
        /// <summary>
        /// These IFieldDefinition properties are explicit implementations, so code holding a
        /// SQLExpressionFieldDefinitionClass reference must cast to IFieldDefinition to read them.
        /// All of them are get-only.
        /// </summary>
        extern CRFieldKind IFieldDefinition.Kind
        {
            get;
        }
        /// <summary>
        /// ComAliasName records the COM name of the enum type for tools and type mapping. It does
        /// not change how the value is marshaled.
        /// </summary>
        [ComAliasName("CRAXDRT.CRFieldValueType")]
        extern CRFieldValueType IFieldDefinition.ValueType
        {
            [return: ComAliasName("CRAXDRT.CRFieldValueType")]
            get;
        }
        extern short IFieldDefinition.NumberOfBytes
        {
            get;
        }
        extern string IFieldDefinition.Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Value, PreviousValue and NextValue arrive as VARIANTs converted to object, so callers
        /// must check the runtime type before casting.
        /// </summary>
        extern object IFieldDefinition.Value
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        extern Report IFieldDefinition.Parent
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern object IFieldDefinition.PreviousValue
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        extern object IFieldDefinition.NextValue
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }

    /// <summary>
    /// Collection of SQL expression field definitions, with the same enumerator, Delete and lookup
    /// shape as the running total collection.
    /// </summary>
    [Guid("AF3768EA-6120-4E28-96DD-63FD2DC27B7A"), ComImport(), ClassInterface(ClassInterfaceType.None)]
    public class SQLExpressionFieldDefinitionsClass : ISQLExpressionFieldDefinitions, SQLExpressionFieldDefinitions, IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" + "")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike the running total Add, this takes both the expression's name and its text, each
        /// as a BSTR.
        /// </summary>
        [DispId(230)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SQLExpressionFieldDefinition Add([In, MarshalAs(UnmanagedType.BStr)] string SQLExpressionName, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(377)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(750)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SQLExpressionFieldDefinition GetItemByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// ComSourceInterfaces names ISectionEvent as the COM event source. Its string is the
    /// attribute's null-separated list of interface names, ended by a double null. Managed handlers
    /// attach through ISectionEvent_Event.
    /// </summary>
    [ComSourceInterfaces("CRAXDRT.ISectionEvent\0\0"), Guid("AF3768D4-6120-4E28-96DD-63FD2DC27B7A"), ComImport(), ClassInterface(ClassInterfaceType.None)]
    public class SectionClass : ISection, Section, ISectionEvent_Event
    {
        /// <summary>
        /// Field is passed as a VARIANT, and the created object is placed at the Left and Top
        /// coordinates within this section.
        /// </summary>
        [DispId(462)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FieldObject AddFieldObject([In, MarshalAs(UnmanagedType.Struct)] object Field, [In] int Left, [In] int Top);
        /// <summary>
        /// formatText is optional. A caller that leaves it out should pass Type.Missing, because
        /// null marshals as an empty VARIANT, which differs from a missing argument.
        /// </summary>
        [DispId(463)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextObject AddTextObject([In, MarshalAs(UnmanagedType.BStr)] string pText, [In] int Left, [In] int Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object formatText);
        [DispId(553)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BlobFieldObject AddBlobFieldObject([In, MarshalAs(UnmanagedType.Struct)] object Field, [In] int Left, [In] int Top);
        [DispId(555)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FieldObject AddSpecialVarFieldObject([In] CRSpecialVarType specialVarType, [In] int Left, [In] int Top);
        [DispId(560)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SubreportObject AddSubreportObject([In, MarshalAs(UnmanagedType.BStr)] string pSubreportName, [In] int Left, [In] int Top);
        [DispId(561)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SubreportObject ImportSubreport([In, MarshalAs(UnmanagedType.BStr)] string subreportFileName, [In] int Left, [In] int Top);
        /// <summary>
        /// Removes a report object from the section. The object is passed as a VARIANT, not as a
        /// typed interface.
        /// </summary>
        [DispId(554)]
        public virtual extern void DeleteObject([In, MarshalAs(UnmanagedType.Struct)] object reportObject);
        /// <summary>
        /// Line and box objects are given by two corners. The optional pEndSection follows the same
        /// Type.Missing rule as formatText.
        /// </summary>
        [DispId(558)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LineObject AddLineObject([In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pEndSection);
        [DispId(559)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BoxObject AddBoxObject([In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pEndSection);
        [DispId(557)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CrossTabObject AddCrossTabObject([In] int Left, [In] int Top);
        [DispId(556)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OleObject AddPictureObject([In, MarshalAs(UnmanagedType.BStr)] string pImageFilePath, [In] int Left, [In] int Top);
        /// <summary>
        /// The optional pCrossTabObject is a VARIANT and follows the same omission rule.
        /// </summary>
        [DispId(562)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GraphObject AddGraphObject([In] CRGraphDataType graphDataType, [In] int Left, [In] int Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pCrossTabObject);
        /// <summary>
        /// SummaryType selects the summary operation. The optional secondSummaryFieldOrFactor
        /// follows the same omission rule.
        /// </summary>
        [DispId(479)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FieldObject AddSummaryFieldObject([In, MarshalAs(UnmanagedType.Struct)] object Field, [In] CRSummaryType SummaryType, [In] int Left, [In] int Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object secondSummaryFieldOrFactor);
        /// <summary>
        /// Creates a field object that has only a value type and no source field.
        /// </summary>
        [DispId(532)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FieldObject AddUnboundFieldObject([In, ComAliasName("CRAXDRT.CRFieldValueType")] CRFieldValueType ValueType, [In] int Left, [In] int Top);
    }

    /// <summary>
    /// Collection of report sections.
    /// </summary>
    [Guid("AF3768D2-6120-4E28-96DD-63FD2DC27B7A"), ComImport(), ClassInterface(ClassInterfaceType.None)]
    public class SectionsClass : ISections, Sections, IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" + "")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// index is optional. When it is omitted, the COM object receives a missing VARIANT and
        /// chooses the position.
        /// </summary>
        [DispId(230)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Section Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(377)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
    }

    /// <summary>
    /// Collection of sort fields. Add returns nothing and Delete takes an int index.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("AF3768FA-6120-4E28-96DD-63FD2DC27B7A"), ComImport()]
    public class SortFieldsClass : ISortFields, SortFields, IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" + "")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Takes any IFieldDefinition, so both field definition classes in this namespace can be
        /// passed, along with a CRSortDirection.
        /// </summary>
        [DispId(230)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IFieldDefinition pFieldDefinition, [In] CRSortDirection SortDirection);
        [DispId(377)]
        public virtual extern void Delete([In] int index);
    }

    /// <summary>
    /// Special variable field definition. Its IFieldDefinition members match the SQL expression
    /// class, but it has no Check method.
    /// </summary>
    [ComImport(), Guid("AF3768DD-6120-4E28-96DD-63FD2DC27B7A"), ClassInterface(ClassInterfaceType.None)]
    public class SpecialVarFieldDefinitionClass : ISpecialVarFieldDefinition, SpecialVarFieldDefinition, IFieldDefinition
    {
        extern CRFieldKind IFieldDefinition.Kind
        {
            get;
        }
        [ComAliasName("CRAXDRT.CRFieldValueType")]
        extern CRFieldValueType IFieldDefinition.ValueType
        {
            [return: ComAliasName("CRAXDRT.CRFieldValueType")]
            get;
        }
        extern short IFieldDefinition.NumberOfBytes
        {
            get;
        }
        extern string IFieldDefinition.Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern object IFieldDefinition.Value
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        extern Report IFieldDefinition.Parent
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern object IFieldDefinition.PreviousValue
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        extern object IFieldDefinition.NextValue
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }

    /// <summary>
    /// Collection of links between main report fields and subreport fields.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("AF3768FE-6120-4E28-96DD-63FD2DC27B7A"), ComImport()]
    public class SubreportLinksClass : ISubreportLinks, SubreportLinks, IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" + "")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Both fields are passed as VARIANTs, and the new SubreportLink is returned as an
        /// interface.
        /// </summary>
        [DispId(230)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SubreportLink Add([In, MarshalAs(UnmanagedType.Struct)] object MainReportField, [In, MarshalAs(UnmanagedType.Struct)] object SubreportField);
        [DispId(377)]
        public virtual extern void Delete([In] int index);
    }
}
