using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ResultGetLead {
    private int countField;
    private LeadRecord[] leadRecordListField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int count {
        get {
            return countField;
        }
        set {
            countField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [XmlArrayItem("leadRecord", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public LeadRecord[] leadRecordList {
        get {
            return leadRecordListField;
        }
        set {
            leadRecordListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetLead {
    private ResultGetLead resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultGetLead result {
        get {
            return resultField;
        }
        set {
            resultField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetLead {
    private LeadKey leadKeyField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LeadKey leadKey {
        get {
            return leadKeyField;
        }
        set {
            leadKeyField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ResultGetImportToListStatus {
    private ImportToListStatusEnum statusField;
    private DateTime? startedTimeField;
    private bool startedTimeFieldSpecified;
    private DateTime? endedTimeField;
    private bool endedTimeFieldSpecified;
    private int? estimatedTimeField;
    private bool estimatedTimeFieldSpecified;
    private int? estimatedRowsField;
    private bool estimatedRowsFieldSpecified;
    private int? rowsImportedField;
    private bool rowsImportedFieldSpecified;
    private int? rowsFailedField;
    private bool rowsFailedFieldSpecified;
    private int? rowsIgnoredField;
    private bool rowsIgnoredFieldSpecified;
    private string importSummaryField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ImportToListStatusEnum status {
        get {
            return statusField;
        }
        set {
            statusField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public DateTime? startedTime {
        get {
            return startedTimeField;
        }
        set {
            startedTimeField = value;
        }
    }
    [XmlIgnore]
    public bool startedTimeSpecified {
        get {
            return startedTimeFieldSpecified;
        }
        set {
            startedTimeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public DateTime? endedTime {
        get {
            return endedTimeField;
        }
        set {
            endedTimeField = value;
        }
    }
    [XmlIgnore]
    public bool endedTimeSpecified {
        get {
            return endedTimeFieldSpecified;
        }
        set {
            endedTimeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public int? estimatedTime {
        get {
            return estimatedTimeField;
        }
        set {
            estimatedTimeField = value;
        }
    }
    [XmlIgnore]
    public bool estimatedTimeSpecified {
        get {
            return estimatedTimeFieldSpecified;
        }
        set {
            estimatedTimeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public int? estimatedRows {
        get {
            return estimatedRowsField;
        }
        set {
            estimatedRowsField = value;
        }
    }
    [XmlIgnore]
    public bool estimatedRowsSpecified {
        get {
            return estimatedRowsFieldSpecified;
        }
        set {
            estimatedRowsFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public int? rowsImported {
        get {
            return rowsImportedField;
        }
        set {
            rowsImportedField = value;
        }
    }
    [XmlIgnore]
    public bool rowsImportedSpecified {
        get {
            return rowsImportedFieldSpecified;
        }
        set {
            rowsImportedFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public int? rowsFailed {
        get {
            return rowsFailedField;
        }
        set {
            rowsFailedField = value;
        }
    }
    [XmlIgnore]
    public bool rowsFailedSpecified {
        get {
            return rowsFailedFieldSpecified;
        }
        set {
            rowsFailedFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public int? rowsIgnored {
        get {
            return rowsIgnoredField;
        }
        set {
            rowsIgnoredField = value;
        }
    }
    [XmlIgnore]
    public bool rowsIgnoredSpecified {
        get {
            return rowsIgnoredFieldSpecified;
        }
        set {
            rowsIgnoredFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string importSummary {
        get {
            return importSummaryField;
        }
        set {
            importSummaryField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetImportToListStatus {
    private ResultGetImportToListStatus resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultGetImportToListStatus result {
        get {
            return resultField;
        }
        set {
            resultField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetImportToListStatus {
    private string programNameField;
    private string listNameField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string programName {
        get {
            return programNameField;
        }
        set {
            programNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string listName {
        get {
            return listNameField;
        }
        set {
            listNameField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ResultGetCampaignsForSource {
    private int returnCountField;
    private CampaignRecord[] campaignRecordListField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int returnCount {
        get {
            return returnCountField;
        }
        set {
            returnCountField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [XmlArrayItem("campaignRecord", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CampaignRecord[] campaignRecordList {
        get {
            return campaignRecordListField;
        }
        set {
            campaignRecordListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetCampaignsForSource {
    private ResultGetCampaignsForSource resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultGetCampaignsForSource result {
        get {
            return resultField;
        }
        set {
            resultField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetCampaignsForSource {
    private ReqCampSourceType sourceField;
    private string nameField;
    private bool? exactNameField;
    private bool exactNameFieldSpecified;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReqCampSourceType source {
        get {
            return sourceField;
        }
        set {
            sourceField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string name {
        get {
            return nameField;
        }
        set {
            nameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public bool? exactName {
        get {
            return exactNameField;
        }
        set {
            exactNameField = value;
        }
    }
    [XmlIgnore]
    public bool exactNameSpecified {
        get {
            return exactNameFieldSpecified;
        }
        set {
            exactNameFieldSpecified = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class MObjStatus {
    private int? idField;
    private Attrib externalKeyField;
    private MObjStatusEnum statusField;
    private string errorField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public int? id {
        get {
            return idField;
        }
        set {
            idField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Attrib externalKey {
        get {
            return externalKeyField;
        }
        set {
            externalKeyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MObjStatusEnum status {
        get {
            return statusField;
        }
        set {
            statusField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string error {
        get {
            return errorField;
        }
        set {
            errorField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessSyncMObjects {
    private ResultSyncMObjects resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultSyncMObjects result {
        get {
            return resultField;
        }
        set {
            resultField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsSyncMObjects {
    private MObject[] mObjectListField;
    private SyncOperationEnum operationField;
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("mObject", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public MObject[] mObjectList {
        get {
            return mObjectListField;
        }
        set {
            mObjectListField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SyncOperationEnum operation {
        get {
            return operationField;
        }
        set {
            operationField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class MObject {
    private string typeField;
    private int idField;
    private bool idFieldSpecified;
    private Attrib externalKeyField;
    private DateTime createdAtField;
    private bool createdAtFieldSpecified;
    private DateTime updatedAtField;
    private bool updatedAtFieldSpecified;
    private Attrib[] attribListField;
    private TypeAttrib[] typeAttribListField;
    private MObjAssociation[] associationListField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string type {
        get {
            return typeField;
        }
        set {
            typeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int id {
        get {
            return idField;
        }
        set {
            idField = value;
        }
    }
    [XmlIgnore]
    public bool idSpecified {
        get {
            return idFieldSpecified;
        }
        set {
            idFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Attrib externalKey {
        get {
            return externalKeyField;
        }
        set {
            externalKeyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime createdAt {
        get {
            return createdAtField;
        }
        set {
            createdAtField = value;
        }
    }
    [XmlIgnore]
    public bool createdAtSpecified {
        get {
            return createdAtFieldSpecified;
        }
        set {
            createdAtFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime updatedAt {
        get {
            return updatedAtField;
        }
        set {
            updatedAtField = value;
        }
    }
    [XmlIgnore]
    public bool updatedAtSpecified {
        get {
            return updatedAtFieldSpecified;
        }
        set {
            updatedAtFieldSpecified = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("attrib", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public Attrib[] attribList {
        get {
            return attribListField;
        }
        set {
            attribListField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("typeAttrib", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public TypeAttrib[] typeAttribList {
        get {
            return typeAttribListField;
        }
        set {
            typeAttribListField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("mObjAssociation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public MObjAssociation[] associationList {
        get {
            return associationListField;
        }
        set {
            associationListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class MObjAssociation {
    private string mObjTypeField;
    private int idField;
    private bool idFieldSpecified;
    private Attrib externalKeyField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string mObjType {
        get {
            return mObjTypeField;
        }
        set {
            mObjTypeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int id {
        get {
            return idField;
        }
        set {
            idField = value;
        }
    }
    [XmlIgnore]
    public bool idSpecified {
        get {
            return idFieldSpecified;
        }
        set {
            idFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Attrib externalKey {
        get {
            return externalKeyField;
        }
        set {
            externalKeyField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ResultGetMObjects {
    private int returnCountField;
    private bool hasMoreField;
    private string newStreamPositionField;
    private MObject[] mObjectListField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int returnCount {
        get {
            return returnCountField;
        }
        set {
            returnCountField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool hasMore {
        get {
            return hasMoreField;
        }
        set {
            hasMoreField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string newStreamPosition {
        get {
            return newStreamPositionField;
        }
        set {
            newStreamPositionField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("mObject", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public MObject[] mObjectList {
        get {
            return mObjectListField;
        }
        set {
            mObjectListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetMObjects {
    private ResultGetMObjects resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultGetMObjects result {
        get {
            return resultField;
        }
        set {
            resultField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class MObjCriteria {
    private string attrNameField;
    private ComparisonEnum comparisonField;
    private string attrValueField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string attrName {
        get {
            return attrNameField;
        }
        set {
            attrNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ComparisonEnum comparison {
        get {
            return comparisonField;
        }
        set {
            comparisonField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string attrValue {
        get {
            return attrValueField;
        }
        set {
            attrValueField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetMObjects {
    private string typeField;
    private int idField;
    private bool idFieldSpecified;
    private Attrib externalKeyField;
    private MObjCriteria[] mObjCriteriaListField;
    private MObjAssociation[] mObjAssociationListField;
    private bool includeDetailsField;
    private bool includeDetailsFieldSpecified;
    private string streamPositionField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string type {
        get {
            return typeField;
        }
        set {
            typeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int id {
        get {
            return idField;
        }
        set {
            idField = value;
        }
    }
    [XmlIgnore]
    public bool idSpecified {
        get {
            return idFieldSpecified;
        }
        set {
            idFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Attrib externalKey {
        get {
            return externalKeyField;
        }
        set {
            externalKeyField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("mObjCriteria", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public MObjCriteria[] mObjCriteriaList {
        get {
            return mObjCriteriaListField;
        }
        set {
            mObjCriteriaListField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("mObjAssociation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public MObjAssociation[] mObjAssociationList {
        get {
            return mObjAssociationListField;
        }
        set {
            mObjAssociationListField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool includeDetails {
        get {
            return includeDetailsField;
        }
        set {
            includeDetailsField = value;
        }
    }
    [XmlIgnore]
    public bool includeDetailsSpecified {
        get {
            return includeDetailsFieldSpecified;
        }
        set {
            includeDetailsFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string streamPosition {
        get {
            return streamPositionField;
        }
        set {
            streamPositionField = value;
        }
    }
}
