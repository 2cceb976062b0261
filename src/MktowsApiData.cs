using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class LeadKey {
    private LeadKeyRef keyTypeField;
    private string keyValueField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LeadKeyRef keyType {
        get {
            return keyTypeField;
        }
        set {
            keyTypeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string keyValue {
        get {
            return keyValueField;
        }
        set {
            keyValueField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class StreamPosition {
    private DateTime oldestCreatedAtField;
    private bool oldestCreatedAtFieldSpecified;
    private DateTime activityCreatedAtField;
    private bool activityCreatedAtFieldSpecified;
    private DateTime latestCreatedAtField;
    private bool latestCreatedAtFieldSpecified;
    private string offsetField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime oldestCreatedAt {
        get {
            return oldestCreatedAtField;
        }
        set {
            oldestCreatedAtField = value;
        }
    }
    [XmlIgnore]
    public bool oldestCreatedAtSpecified {
        get {
            return oldestCreatedAtFieldSpecified;
        }
        set {
            oldestCreatedAtFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime activityCreatedAt {
        get {
            return activityCreatedAtField;
        }
        set {
            activityCreatedAtField = value;
        }
    }
    [XmlIgnore]
    public bool activityCreatedAtSpecified {
        get {
            return activityCreatedAtFieldSpecified;
        }
        set {
            activityCreatedAtFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime latestCreatedAt {
        get {
            return latestCreatedAtField;
        }
        set {
            latestCreatedAtField = value;
        }
    }
    [XmlIgnore]
    public bool latestCreatedAtSpecified {
        get {
            return latestCreatedAtFieldSpecified;
        }
        set {
            latestCreatedAtFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string offset {
        get {
            return offsetField;
        }
        set {
            offsetField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ActivityTypeFilter {
    private ActivityType[] includeTypesField;
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("activityType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public ActivityType[] includeTypes {
        get {
            return includeTypesField;
        }
        set {
            includeTypesField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetLeadActivity {
    private LeadKey leadKeyField;
    private ActivityTypeFilter activityFilterField;
    private StreamPosition startPositionField;
    private int batchSizeField;
    private bool batchSizeFieldSpecified;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LeadKey leadKey {
        get {
            return leadKeyField;
        }
        set {
            leadKeyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ActivityTypeFilter activityFilter {
        get {
            return activityFilterField;
        }
        set {
            activityFilterField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StreamPosition startPosition {
        get {
            return startPositionField;
        }
        set {
            startPositionField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int batchSize {
        get {
            return batchSizeField;
        }
        set {
            batchSizeField = value;
        }
    }
    [XmlIgnore]
    public bool batchSizeSpecified {
        get {
            return batchSizeFieldSpecified;
        }
        set {
            batchSizeFieldSpecified = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetLeadActivity {
    private LeadActivityList leadActivityListField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LeadActivityList leadActivityList {
        get {
            return leadActivityListField;
        }
        set {
            leadActivityListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class LeadActivityList {
    private int returnCountField;
    private int remainingCountField;
    private StreamPosition newStartPositionField;
    private ActivityRecord[] activityRecordListField;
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
    public int remainingCount {
        get {
            return remainingCountField;
        }
        set {
            remainingCountField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StreamPosition newStartPosition {
        get {
            return newStartPositionField;
        }
        set {
            newStartPositionField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("activityRecord", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public ActivityRecord[] activityRecordList {
        get {
            return activityRecordListField;
        }
        set {
            activityRecordListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ActivityRecord {
    private DateTime activityDateTimeField;
    private Attribute[] activityAttributesField;
    private string campaignField;
    private string personNameField;
    private string foreignSysIdField;
    private string foreignSysOrgIdField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime activityDateTime {
        get {
            return activityDateTimeField;
        }
        set {
            activityDateTimeField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("attribute", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public Attribute[] activityAttributes {
        get {
            return activityAttributesField;
        }
        set {
            activityAttributesField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string campaign {
        get {
            return campaignField;
        }
        set {
            campaignField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string personName {
        get {
            return personNameField;
        }
        set {
            personNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string foreignSysId {
        get {
            return foreignSysIdField;
        }
        set {
            foreignSysIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string foreignSysOrgId {
        get {
            return foreignSysOrgIdField;
        }
        set {
            foreignSysOrgIdField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class Attribute {
    private string attrNameField;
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
public class ParamsGetLeadMessages {
    private LeadKey leadKeyField;
    private MessageType messageTypeField;
    private bool messageTypeFieldSpecified;
    private StreamPosition startPositionField;
    private int batchSizeField;
    private bool batchSizeFieldSpecified;
    private PASEventDetail pasEventDetailField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LeadKey leadKey {
        get {
            return leadKeyField;
        }
        set {
            leadKeyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MessageType messageType {
        get {
            return messageTypeField;
        }
        set {
            messageTypeField = value;
        }
    }
    [XmlIgnore]
    public bool messageTypeSpecified {
        get {
            return messageTypeFieldSpecified;
        }
        set {
            messageTypeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StreamPosition startPosition {
        get {
            return startPositionField;
        }
        set {
            startPositionField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int batchSize {
        get {
            return batchSizeField;
        }
        set {
            batchSizeField = value;
        }
    }
    [XmlIgnore]
    public bool batchSizeSpecified {
        get {
            return batchSizeFieldSpecified;
        }
        set {
            batchSizeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PASEventDetail pasEventDetail {
        get {
            return pasEventDetailField;
        }
        set {
            pasEventDetailField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetLeadMessages {
    private ResultGetLeadMessages resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultGetLeadMessages result {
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
public class ResultGetLeadMessages {
    private int returnCountField;
    private int remainingCountField;
    private StreamPosition newStartPositionField;
    private MessageRecord[] messageRecordListField;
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
    public int remainingCount {
        get {
            return remainingCountField;
        }
        set {
            remainingCountField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StreamPosition newStartPosition {
        get {
            return newStartPositionField;
        }
        set {
            newStartPositionField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("messageRecord", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public MessageRecord[] messageRecordList {
        get {
            return messageRecordListField;
        }
        set {
            messageRecordListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class MessageRecord {
    private string messageIdField;
    private string subjectField;
    private DateTime messageDateTimeField;
    private ActivityType activityTypeField;
    private int openCountField;
    private int clickCountField;
    private string personNameField;
    private string orgNameField;
    private string foreignSysIdField;
    private string foreignSysOrgIdField;
    private string crmTypeField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string messageId {
        get {
            return messageIdField;
        }
        set {
            messageIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string subject {
        get {
            return subjectField;
        }
        set {
            subjectField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime messageDateTime {
        get {
            return messageDateTimeField;
        }
        set {
            messageDateTimeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ActivityType activityType {
        get {
            return activityTypeField;
        }
        set {
            activityTypeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int openCount {
        get {
            return openCountField;
        }
        set {
            openCountField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int clickCount {
        get {
            return clickCountField;
        }
        set {
            clickCountField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string personName {
        get {
            return personNameField;
        }
        set {
            personNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string orgName {
        get {
            return orgNameField;
        }
        set {
            orgNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string foreignSysId {
        get {
            return foreignSysIdField;
        }
        set {
            foreignSysIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string foreignSysOrgId {
        get {
            return foreignSysOrgIdField;
        }
        set {
            foreignSysOrgIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string crmType {
        get {
            return crmTypeField;
        }
        set {
            crmTypeField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class PASEventDetail {
    private string actionField;
    private string resourceTypeField;
    private string resourceIdField;
    private DateTime emitTimeField;
    private bool emitTimeFieldSpecified;
    private DateTime eventStartTimeField;
    private bool eventStartTimeFieldSpecified;
    private DateTime eventEndTimeField;
    private bool eventEndTimeFieldSpecified;
    private int resourceQuantityField;
    private bool resourceQuantityFieldSpecified;
    private int actionQuantityField;
    private bool actionQuantityFieldSpecified;
    private PASProperty[] actionPropertiesField;
    private PASProperty[] resourcePropertiesField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string action {
        get {
            return actionField;
        }
        set {
            actionField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string resourceType {
        get {
            return resourceTypeField;
        }
        set {
            resourceTypeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string resourceId {
        get {
            return resourceIdField;
        }
        set {
            resourceIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime emitTime {
        get {
            return emitTimeField;
        }
        set {
            emitTimeField = value;
        }
    }
    [XmlIgnore]
    public bool emitTimeSpecified {
        get {
            return emitTimeFieldSpecified;
        }
        set {
            emitTimeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime eventStartTime {
        get {
            return eventStartTimeField;
        }
        set {
            eventStartTimeField = value;
        }
    }
    [XmlIgnore]
    public bool eventStartTimeSpecified {
        get {
            return eventStartTimeFieldSpecified;
        }
        set {
            eventStartTimeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime eventEndTime {
        get {
            return eventEndTimeField;
        }
        set {
            eventEndTimeField = value;
        }
    }
    [XmlIgnore]
    public bool eventEndTimeSpecified {
        get {
            return eventEndTimeFieldSpecified;
        }
        set {
            eventEndTimeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int resourceQuantity {
        get {
            return resourceQuantityField;
        }
        set {
            resourceQuantityField = value;
        }
    }
    [XmlIgnore]
    public bool resourceQuantitySpecified {
        get {
            return resourceQuantityFieldSpecified;
        }
        set {
            resourceQuantityFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int actionQuantity {
        get {
            return actionQuantityField;
        }
        set {
            actionQuantityField = value;
        }
    }
    [XmlIgnore]
    public bool actionQuantitySpecified {
        get {
            return actionQuantityFieldSpecified;
        }
        set {
            actionQuantityFieldSpecified = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("pasProperty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public PASProperty[] actionProperties {
        get {
            return actionPropertiesField;
        }
        set {
            actionPropertiesField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("pasProperty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public PASProperty[] resourceProperties {
        get {
            return resourcePropertiesField;
        }
        set {
            resourcePropertiesField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class PASProperty {
    private string keyField;
    private string valueField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string key {
        get {
            return keyField;
        }
        set {
            keyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string value {
        get {
            return valueField;
        }
        set {
            valueField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetAccessHostTokens {
    private LeadKey leadKeyField;
    private string salesUserIdField;
    private SalesUserIdType salesUserIdTypeField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LeadKey leadKey {
        get {
            return leadKeyField;
        }
        set {
            leadKeyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string salesUserId {
        get {
            return salesUserIdField;
        }
        set {
            salesUserIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SalesUserIdType salesUserIdType {
        get {
            return salesUserIdTypeField;
        }
        set {
            salesUserIdTypeField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetAccessHostTokens {
    private ResultGetAccessHostTokens resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultGetAccessHostTokens result {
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
public class ResultGetAccessHostTokens {
    private string hostField;
    private string guestTokenField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string host {
        get {
            return hostField;
        }
        set {
            hostField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string guestToken {
        get {
            return guestTokenField;
        }
        set {
            guestTokenField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetBestBets {
    private LeadKey leadKeyField;
    private BestBetView viewForField;
    private StreamPosition startPositionField;
    private int batchSizeField;
    private bool batchSizeFieldSpecified;
    private string contactStatusFieldField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LeadKey leadKey {
        get {
            return leadKeyField;
        }
        set {
            leadKeyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BestBetView viewFor {
        get {
            return viewForField;
        }
        set {
            viewForField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StreamPosition startPosition {
        get {
            return startPositionField;
        }
        set {
            startPositionField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int batchSize {
        get {
            return batchSizeField;
        }
        set {
            batchSizeField = value;
        }
    }
    [XmlIgnore]
    public bool batchSizeSpecified {
        get {
            return batchSizeFieldSpecified;
        }
        set {
            batchSizeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string contactStatusField {
        get {
            return contactStatusFieldField;
        }
        set {
            contactStatusFieldField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetBestBets {
    private ResultGetBestBets resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultGetBestBets result {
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
public class ResultGetBestBets {
    private int returnCountField;
    private int remainingCountField;
    private BestBetRecord[] bestBetRecordListField;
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
    public int remainingCount {
        get {
            return remainingCountField;
        }
        set {
            remainingCountField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("bestBetRecord", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public BestBetRecord[] bestBetRecordList {
        get {
            return bestBetRecordListField;
        }
        set {
            bestBetRecordListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class BestBetRecord {
    private string nameField;
    private string statusField;
    private int urgencyField;
    private string orgNameField;
    private string foreignSysIdField;
    private string foreignSysOrgIdField;
    private string limTypeField;
    private string limDescField;
    private DateTime? limDateField;
    private int relativeScoreField;
    private string crmTypeField;
    private int scoreField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return nameField;
        }
        set {
            nameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string status {
        get {
            return statusField;
        }
        set {
            statusField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int urgency {
        get {
            return urgencyField;
        }
        set {
            urgencyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string orgName {
        get {
            return orgNameField;
        }
        set {
            orgNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string foreignSysId {
        get {
            return foreignSysIdField;
        }
        set {
            foreignSysIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string foreignSysOrgId {
        get {
            return foreignSysOrgIdField;
        }
        set {
            foreignSysOrgIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string limType {
        get {
            return limTypeField;
        }
        set {
            limTypeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string limDesc {
        get {
            return limDescField;
        }
        set {
            limDescField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public DateTime? limDate {
        get {
            return limDateField;
        }
        set {
            limDateField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int relativeScore {
        get {
            return relativeScoreField;
        }
        set {
            relativeScoreField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string crmType {
        get {
            return crmTypeField;
        }
        set {
            crmTypeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int score {
        get {
            return scoreField;
        }
        set {
            scoreField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsSendEmail {
    private bool isSalesEmailField;
    private bool isTestField;
    private string senderEmailField;
    private string senderNameField;
    private byte[] subjectBinField;
    private byte[][] templateHtmlField;
    private string salesPersonKeyField;
    private LeadKey[] recipientListField;
    private string templateIdField;
    private PASEventDetail pasEventDetailField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool isSalesEmail {
        get {
            return isSalesEmailField;
        }
        set {
            isSalesEmailField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool isTest {
        get {
            return isTestField;
        }
        set {
            isTestField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string senderEmail {
        get {
            return senderEmailField;
        }
        set {
            senderEmailField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string senderName {
        get {
            return senderNameField;
        }
        set {
            senderNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
    public byte[] subjectBin {
        get {
            return subjectBinField;
        }
        set {
            subjectBinField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("chunk", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=false)]
    public byte[][] templateHtml {
        get {
            return templateHtmlField;
        }
        set {
            templateHtmlField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string salesPersonKey {
        get {
            return salesPersonKeyField;
        }
        set {
            salesPersonKeyField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("leadKey", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public LeadKey[] recipientList {
        get {
            return recipientListField;
        }
        set {
            recipientListField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string templateId {
        get {
            return templateIdField;
        }
        set {
            templateIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PASEventDetail pasEventDetail {
        get {
            return pasEventDetailField;
        }
        set {
            pasEventDetailField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsListEmailTemplates {
    private bool isSalesEmailField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool isSalesEmail {
        get {
            return isSalesEmailField;
        }
        set {
            isSalesEmailField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessListEmailTemplates {
    private ResultListEmailTemplates resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultListEmailTemplates result {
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
public class ResultListEmailTemplates {
    private int returnCountField;
    private VersionedItem[] versionedItemListField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int returnCount {
        get {
            return returnCountField;
        }
        set {
            returnCountField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("versionedItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public VersionedItem[] versionedItemList {
        get {
            return versionedItemListField;
        }
        set {
            versionedItemListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class VersionedItem {
    private string idField;
    private string nameField;
    private string descriptionField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string id {
        get {
            return idField;
        }
        set {
            idField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return nameField;
        }
        set {
            nameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string description {
        get {
            return descriptionField;
        }
        set {
            descriptionField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetEmailTemplate {
    private string templateIdField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string templateId {
        get {
            return templateIdField;
        }
        set {
            templateIdField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetEmailTemplate {
    private ResultGetEmailTemplate resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultGetEmailTemplate result {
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
public class ResultGetEmailTemplate {
    private byte[] subjectBinField;
    private byte[][] templateBinField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
    public byte[] subjectBin {
        get {
            return subjectBinField;
        }
        set {
            subjectBinField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("chunk", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=false)]
    public byte[][] templateBin {
        get {
            return templateBinField;
        }
        set {
            templateBinField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class CampaignRecord {
    private int idField;
    private string nameField;
    private string descriptionField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int id {
        get {
            return idField;
        }
        set {
            idField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return nameField;
        }
        set {
            nameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string description {
        get {
            return descriptionField;
        }
        set {
            descriptionField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetWebpageVisits {
    private LeadKey leadKeyField;
    private StreamPosition startPositionField;
    private int batchSizeField;
    private bool batchSizeFieldSpecified;
    private bool anonymousField;
    private bool anonymousFieldSpecified;
    private bool sortOnCountField;
    private bool sortOnCountFieldSpecified;
    private PASEventDetail pasEventDetailField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LeadKey leadKey {
        get {
            return leadKeyField;
        }
        set {
            leadKeyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StreamPosition startPosition {
        get {
            return startPositionField;
        }
        set {
            startPositionField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int batchSize {
        get {
            return batchSizeField;
        }
        set {
            batchSizeField = value;
        }
    }
    [XmlIgnore]
    public bool batchSizeSpecified {
        get {
            return batchSizeFieldSpecified;
        }
        set {
            batchSizeFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool anonymous {
        get {
            return anonymousField;
        }
        set {
            anonymousField = value;
        }
    }
    [XmlIgnore]
    public bool anonymousSpecified {
        get {
            return anonymousFieldSpecified;
        }
        set {
            anonymousFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool sortOnCount {
        get {
            return sortOnCountField;
        }
        set {
            sortOnCountField = value;
        }
    }
    [XmlIgnore]
    public bool sortOnCountSpecified {
        get {
            return sortOnCountFieldSpecified;
        }
        set {
            sortOnCountFieldSpecified = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PASEventDetail pasEventDetail {
        get {
            return pasEventDetailField;
        }
        set {
            pasEventDetailField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetWebpageVisits {
    private ResultGetWebpageVisits resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultGetWebpageVisits result {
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
public class ResultGetWebpageVisits {
    private int returnCountField;
    private int remainingCountField;
    private WebVisitRecord[] webVisitRecordListField;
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
    public int remainingCount {
        get {
            return remainingCountField;
        }
        set {
            remainingCountField = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("webVisitRecord", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public WebVisitRecord[] webVisitRecordList {
        get {
            return webVisitRecordListField;
        }
        set {
            webVisitRecordListField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class WebVisitRecord {
    private string personNameField;
    private string orgNameField;
    private DateTime lastVisitDateTimeField;
    private int visitCountField;
    private string foreignSysOrgIdField;
    private string foreignSysIdField;
    private string crmTypeField;
    private string inferredOrgNameField;
    private string inferredCityField;
    private string inferredStateRegionField;
    private string inferredCountryField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string personName {
        get {
            return personNameField;
        }
        set {
            personNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string orgName {
        get {
            return orgNameField;
        }
        set {
            orgNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime lastVisitDateTime {
        get {
            return lastVisitDateTimeField;
        }
        set {
            lastVisitDateTimeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int visitCount {
        get {
            return visitCountField;
        }
        set {
            visitCountField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string foreignSysOrgId {
        get {
            return foreignSysOrgIdField;
        }
        set {
            foreignSysOrgIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string foreignSysId {
        get {
            return foreignSysIdField;
        }
        set {
            foreignSysIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string crmType {
        get {
            return crmTypeField;
        }
        set {
            crmTypeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string inferredOrgName {
        get {
            return inferredOrgNameField;
        }
        set {
            inferredOrgNameField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string inferredCity {
        get {
            return inferredCityField;
        }
        set {
            inferredCityField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string inferredStateRegion {
        get {
            return inferredStateRegionField;
        }
        set {
            inferredStateRegionField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string inferredCountry {
        get {
            return inferredCountryField;
        }
        set {
            inferredCountryField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsRequestCampaign {
    private ReqCampSourceType sourceField;
    private int campaignIdField;
    private bool campaignIdFieldSpecified;
    private LeadKey[] leadListField;
    private PASEventDetail pasEventDetailField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReqCampSourceType source {
        get {
            return sourceField;
        }
        set {
            sourceField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int campaignId {
        get {
            return campaignIdField;
        }
        set {
            campaignIdField = value;
        }
    }
    [XmlIgnore]
    public bool campaignIdSpecified {
        get {
            return campaignIdFieldSpecified;
        }
        set {
            campaignIdFieldSpecified = value;
        }
    }
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("leadKey", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public LeadKey[] leadList {
        get {
            return leadListField;
        }
        set {
            leadListField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PASEventDetail pasEventDetail {
        get {
            return pasEventDetailField;
        }
        set {
            pasEventDetailField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsCreateActivityAlert {
    private LeadKey leadKeyField;
    private ActivityType activityTypeField;
    private int priorityField;
    private string matchConstraintField;
    private string targetAddressField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LeadKey leadKey {
        get {
            return leadKeyField;
        }
        set {
            leadKeyField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ActivityType activityType {
        get {
            return activityTypeField;
        }
        set {
            activityTypeField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int priority {
        get {
            return priorityField;
        }
        set {
            priorityField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string matchConstraint {
        get {
            return matchConstraintField;
        }
        set {
            matchConstraintField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string targetAddress {
        get {
            return targetAddressField;
        }
        set {
            targetAddressField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessRunSalesInsightDiagnostics {
    private ResultRunSalesInsightDiagnostics resultField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ResultRunSalesInsightDiagnostics result {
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
public class ResultRunSalesInsightDiagnostics {
    private bool successField;
    private string messageField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool success {
        get {
            return successField;
        }
        set {
            successField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string message {
        get {
            return messageField;
        }
        set {
            messageField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
[XmlRoot(Namespace="http://www.oblenor.com/mktows/", IsNullable=false)]
public class AuthenticationHeaderInfo : SoapHeader {
    private string mktowsUserIdField;
    private string requestSignatureField;
    private string requestTimestampField;
    private string auditField;
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string mktowsUserId {
        get {
            return mktowsUserIdField;
        }
        set {
            mktowsUserIdField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string requestSignature {
        get {
            return requestSignatureField;
        }
        set {
            requestSignatureField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string requestTimestamp {
        get {
            return requestTimestampField;
        }
        set {
            requestTimestampField = value;
        }
    }
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string audit {
        get {
            return auditField;
        }
        set {
            auditField = value;
        }
    }
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
[XmlRoot(Namespace="http://www.oblenor.com/mktows/", IsNullable=false)]
public class CustomerContextHeaderInfo : SoapHeader {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
[XmlRoot(Namespace="http://www.oblenor.com/mktows/", IsNullable=false)]
public class MktowsContextHeaderInfo : SoapHeader {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
[XmlRoot(Namespace="http://www.oblenor.com/mktows/", IsNullable=false)]
public class InternalAuthHeaderInfo : SoapHeader {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsRunSalesInsightDiagnostics {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessSendEmail {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessRequestCampaign {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessCreateActivityAlert {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class LeadRecord {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class Attrib {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class TypeAttrib {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ResultSyncMObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsDeleteMObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessDeleteMObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsDescribeMObject {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessDescribeMObject {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetLeadChanges {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetLeadChanges {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetMultipleLeads {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetMultipleLeads {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsImportToList {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessImportToList {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsListMObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessListMObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsListOperation {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessListOperation {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsScheduleCampaign {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessScheduleCampaign {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsSyncLead {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessSyncLead {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsSyncMultipleLeads {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessSyncMultipleLeads {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsSyncCustomObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessSyncCustomObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsDeleteCustomObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessDeleteCustomObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetCustomObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetCustomObjects {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsMergeLeads {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessMergeLeads {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetChannels {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetChannels {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetTags {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetTags {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsDoTest {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessDoTest {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetSalesUserPreferences {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetSalesUserPreferences {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsGetSamlConfiguration {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessGetSamlConfiguration {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class ParamsSetSalesUserPreferences {
}
[XmlType(Namespace="http://www.oblenor.com/mktows/")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[Serializable()]
public class SuccessSetSalesUserPreferences {
}
