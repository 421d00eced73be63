/*
 * Defines XML-serializable data shapes for the OCLC resource sharing v2.0 namespace, plus two
 * exception types for locked and missing records. In both data classes, each property has a
 * private backing field, and its setter stores the value and then calls RaisePropertyChanged with
 * the property name, so bound listeners are notified on every assignment. LocalHoldingsData holds
 * one record's holdings list, policy values, summary text, number and flag, and its ToString
 * returns the summary. MessageFileResult derives from SoapHeader, so it can be carried as a SOAP
 * header, and holds one integer per status-named element. The exceptions only forward to
 * Exception's constructors, adding a fixed message when given just an inner exception.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RalbeTec.Oclc.ResourceSharing
{
    /// <summary>
    /// XmlType places this class's serialized form in the resource sharing namespace, so element
    /// names are matched only within that namespace when reading or writing. DebuggerStepThrough
    /// makes the debugger step over these accessors instead of stopping inside them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public class LocalHoldingsData : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until assigned. Because the property uses XmlArray with IsNullable=true, a null
        /// list is written as a nil detailedHoldingsList element rather than left out. Each entry
        /// is written as a child element named item.
        /// </summary>
        private System.Collections.Generic.List<DetailedHoldings> detailedHoldingsListField;
        
        /// <summary>
        /// A nullable value type, so "no policy" can be held as null. IsNullable=true on the
        /// property makes the serializer write a nil element in that case instead of a default
        /// value.
        /// </summary>
        private System.Nullable<LocalHoldingsLendingPolicy> lendingPolicyDataField;
        
        /// <summary>
        /// Follows the same null handling as lendingPolicyDataField, under the
        /// lendingReproPolicyData element name.
        /// </summary>
        private System.Nullable<LocalHoldingsReproPolicy> lendingReproPolicyDataField;
        
        /// <summary>
        /// Also the value returned by ToString, so it stays null until set.
        /// </summary>
        private string lhrSummaryField;
        
        /// <summary>
        /// A non-nullable long: it defaults to 0 and is always written. A missing oclcNumber
        /// element on read leaves it at 0.
        /// </summary>
        private long oclcNumberField;
        
        /// <summary>
        /// Defaults to false and is always serialized, because the element is not marked nullable.
        /// </summary>
        private bool origBibField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("detailedHoldingsList", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public System.Collections.Generic.List<DetailedHoldings> DetailedHoldingsList {
            // Returns the stored list itself, so changes made to its items through this reference
            // do not raise PropertyChanged. Only assigning a new list does.
            get {
                return this.detailedHoldingsListField;
            }
            set {
                // The field is stored before the notification fires, so handlers that read the
                // property see the new value. There is no equality check, so assigning the same
                // list again still raises the event.
                this.detailedHoldingsListField = value;
                this.RaisePropertyChanged("DetailedHoldingsList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lendingPolicyData", IsNullable=true)]
        public System.Nullable<LocalHoldingsLendingPolicy> LendingPolicyData {
            get {
                return this.lendingPolicyDataField;
            }
            set {
                // Assigning null here clears the policy, and it is then serialized as a nil
                // element.
                this.lendingPolicyDataField = value;
                this.RaisePropertyChanged("LendingPolicyData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lendingReproPolicyData", IsNullable=true)]
        public System.Nullable<LocalHoldingsReproPolicy> LendingReproPolicyData {
            get {
                return this.lendingReproPolicyDataField;
            }
            set {
                this.lendingReproPolicyDataField = value;
                this.RaisePropertyChanged("LendingReproPolicyData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lhrSummary", IsNullable=true)]
        public string LhrSummary {
            get {
                return this.lhrSummaryField;
            }
            set {
                // Each setter passes its own property name as a literal, so renaming a property
                // means updating this string too, or listeners will receive a stale name.
                this.lhrSummaryField = value;
                this.RaisePropertyChanged("LhrSummary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("oclcNumber")]
        public long OclcNumber {
            get {
                return this.oclcNumberField;
            }
            set {
                // Raises the event even when the number is unchanged, for example when it is set
                // to 0 on an object that is already at 0.
                this.oclcNumberField = value;
                this.RaisePropertyChanged("OclcNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("origBib")]
        public bool OrigBib {
            get {
                return this.origBibField;
            }
            set {
                this.origBibField = value;
                this.RaisePropertyChanged("OrigBib");
            }
        }

        /// <summary>
        /// Returns the LHR summary text, which is null when LhrSummary has never been set. String
        /// formatting that calls this may then produce an empty result.
        /// </summary>
        public override string ToString()
        {
            return this.lhrSummaryField;
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by all setters in this class. The handler is copied into a local first, so a
        /// subscriber that unsubscribes between the null check and the call cannot cause a null
        /// invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null and nothing is raised.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Raised for a record that is locked. The constructors mirror the standard Exception set, so
    /// callers can choose a message, an inner exception or both.
    /// </summary>
    public class LockedException : Exception
    {
        public LockedException() { }
        public LockedException(string message) : base(message) { }
        /// <summary>
        /// When only an inner exception is given, the message is fixed to "Record locked".
        /// </summary>
        public LockedException(Exception innerException) : base("Record locked", innerException) { }
        public LockedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// The constructor used by runtime serialization to rebuild the exception from stored data.
        /// </summary>
        public LockedException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Inherits from SoapHeader, so a web service proxy can attach an instance as a SOAP header. It
    /// also implements change notification like LocalHoldingsData, with its own copy of
    /// RaisePropertyChanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public class MessageFileResult : System.Web.Services.Protocols.SoapHeader, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every field in this class is a non-nullable int that defaults to 0. Their elements are
        /// not marked nullable, so each is always written, zero included. An element missing on
        /// read leaves its field at 0.
        /// </summary>
        private int alertField;
        
        private int borrowerReturnedField;
        
        private int conditionalField;
        
        private int conditionalPendingField;
        
        private int directDeliveredField;
        
        private int directProducedField;
        
        private int expiredField;
        
        private int inProcessField;
        
        private int lenderDirectDeliveredField;
        
        private int lenderShippedField;
        
        private int noRenewalField;
        
        private int onlineProducedField;
        
        private int pendingField;
        
        private int recalledField;
        
        private int receivedField;
        
        private int renewalOkField;
        
        private int renewalRequestField;
        
        private int retryField;
        
        private int retryPendingField;
        
        private int returnedField;
        
        private int reviewField;
        
        private int reviewInProcessField;
        
        private int reviewSaveField;
        
        private int shippedField;
        
        private int specialMessagesBorrowerField;
        
        private int specialMessagesLenderField;
        
        private int unfilledField;
        
        private int willSupplyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("alert")]
        public int Alert {
            get {
                return this.alertField;
            }
            set {
                // The field is stored first and the listeners are notified afterwards, so handlers
                // see the updated value. This order is the same in every setter below.
                this.alertField = value;
                this.RaisePropertyChanged("Alert");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("borrowerReturned")]
        public int BorrowerReturned {
            get {
                return this.borrowerReturnedField;
            }
            set {
                this.borrowerReturnedField = value;
                this.RaisePropertyChanged("BorrowerReturned");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("conditional")]
        public int Conditional {
            get {
                return this.conditionalField;
            }
            set {
                this.conditionalField = value;
                this.RaisePropertyChanged("Conditional");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("conditionalPending")]
        public int ConditionalPending {
            get {
                return this.conditionalPendingField;
            }
            set {
                this.conditionalPendingField = value;
                this.RaisePropertyChanged("ConditionalPending");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("directDelivered")]
        public int DirectDelivered {
            get {
                return this.directDeliveredField;
            }
            set {
                this.directDeliveredField = value;
                this.RaisePropertyChanged("DirectDelivered");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("directProduced")]
        public int DirectProduced {
            get {
                return this.directProducedField;
            }
            set {
                this.directProducedField = value;
                this.RaisePropertyChanged("DirectProduced");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("expired")]
        public int Expired {
            get {
                return this.expiredField;
            }
            set {
                this.expiredField = value;
                this.RaisePropertyChanged("Expired");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("inProcess")]
        public int InProcess {
            get {
                return this.inProcessField;
            }
            set {
                // No range check is applied, so negative values are stored and serialized exactly
                // as given.
                this.inProcessField = value;
                this.RaisePropertyChanged("InProcess");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lenderDirectDelivered")]
        public int LenderDirectDelivered {
            get {
                return this.lenderDirectDeliveredField;
            }
            set {
                this.lenderDirectDeliveredField = value;
                this.RaisePropertyChanged("LenderDirectDelivered");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lenderShipped")]
        public int LenderShipped {
            get {
                return this.lenderShippedField;
            }
            set {
                this.lenderShippedField = value;
                this.RaisePropertyChanged("LenderShipped");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("noRenewal")]
        public int NoRenewal {
            get {
                return this.noRenewalField;
            }
            set {
                this.noRenewalField = value;
                this.RaisePropertyChanged("NoRenewal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("onlineProduced")]
        public int OnlineProduced {
            get {
                return this.onlineProducedField;
            }
            set {
                this.onlineProducedField = value;
                this.RaisePropertyChanged("OnlineProduced");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pending")]
        public int Pending {
            get {
                return this.pendingField;
            }
            set {
                // Setting several properties in sequence raises one event per property, in
                // assignment order, not a single combined notification.
                this.pendingField = value;
                this.RaisePropertyChanged("Pending");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("recalled")]
        public int Recalled {
            get {
                return this.recalledField;
            }
            set {
                this.recalledField = value;
                this.RaisePropertyChanged("Recalled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("received")]
        public int Received {
            get {
                return this.receivedField;
            }
            set {
                this.receivedField = value;
                this.RaisePropertyChanged("Received");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("renewalOk")]
        public int RenewalOk {
            get {
                return this.renewalOkField;
            }
            set {
                this.renewalOkField = value;
                this.RaisePropertyChanged("RenewalOk");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("renewalRequest")]
        public int RenewalRequest {
            get {
                return this.renewalRequestField;
            }
            set {
                this.renewalRequestField = value;
                this.RaisePropertyChanged("RenewalRequest");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("retry")]
        public int Retry {
            get {
                return this.retryField;
            }
            set {
                // The XML element names are camel-case and the property names Pascal-case. The
                // mapping comes only from each XmlElement attribute, so the two must be changed
                // together.
                this.retryField = value;
                this.RaisePropertyChanged("Retry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("retryPending")]
        public int RetryPending {
            get {
                return this.retryPendingField;
            }
            set {
                this.retryPendingField = value;
                this.RaisePropertyChanged("RetryPending");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returned")]
        public int Returned {
            get {
                return this.returnedField;
            }
            set {
                this.returnedField = value;
                this.RaisePropertyChanged("Returned");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("review")]
        public int Review {
            get {
                return this.reviewField;
            }
            set {
                this.reviewField = value;
                this.RaisePropertyChanged("Review");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reviewInProcess")]
        public int ReviewInProcess {
            get {
                return this.reviewInProcessField;
            }
            set {
                this.reviewInProcessField = value;
                this.RaisePropertyChanged("ReviewInProcess");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reviewSave")]
        public int ReviewSave {
            get {
                return this.reviewSaveField;
            }
            set {
                // Follows the same store-then-notify pattern as every other setter in this class.
                this.reviewSaveField = value;
                this.RaisePropertyChanged("ReviewSave");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipped")]
        public int Shipped {
            get {
                return this.shippedField;
            }
            set {
                this.shippedField = value;
                this.RaisePropertyChanged("Shipped");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specialMessagesBorrower")]
        public int SpecialMessagesBorrower {
            get {
                return this.specialMessagesBorrowerField;
            }
            set {
                this.specialMessagesBorrowerField = value;
                this.RaisePropertyChanged("SpecialMessagesBorrower");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specialMessagesLender")]
        public int SpecialMessagesLender {
            get {
                return this.specialMessagesLenderField;
            }
            set {
                this.specialMessagesLenderField = value;
                this.RaisePropertyChanged("SpecialMessagesLender");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("unfilled")]
        public int Unfilled {
            get {
                return this.unfilledField;
            }
            set {
                this.unfilledField = value;
                this.RaisePropertyChanged("Unfilled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("willSupply")]
        public int WillSupply {
            get {
                return this.willSupplyField;
            }
            set {
                // The last status element. A new one needs a field, a property with its XmlElement
                // name, and its own RaisePropertyChanged call.
                this.willSupplyField = value;
                this.RaisePropertyChanged("WillSupply");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A separate copy of the helper that notifies only this instance's subscribers. It copies
        /// the handler into a local first, for the same reason as the one in LocalHoldingsData.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Raised for a record that cannot be found. Its constructor set matches LockedException.
    /// </summary>
    public class NotFoundException : Exception
    {
        public NotFoundException() { }
        public NotFoundException(string message) : base(message) { }
        /// <summary>
        /// When only an inner exception is given, the message is fixed to "Record not found".
        /// </summary>
        public NotFoundException(Exception innerException) : base("Record not found", innerException) { }
        public NotFoundException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// The constructor used by runtime serialization to rebuild the exception from stored data.
        /// </summary>
        public NotFoundException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
