/*
 * Holds one snapshot of request-queue counts exchanged with the resource-sharing web service, as
 * 48 independent integer counters split into requester-side and supplier-side queues and their
 * sub-states. XmlSerializer reads and writes each counter through a public property, using the
 * camel-cased element name given in that property's XmlElement attribute. Every setter stores the
 * value in its private backing field and then calls RaisePropertyChanged with the property's own
 * name. RaisePropertyChanged is the only shared path, and it notifies any PropertyChanged
 * subscribers synchronously. No counter reads or updates another, so the properties can be set in
 * any order.
 */
namespace RalbeTec.Oclc.ResourceSharing {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public partial class RequestQueueResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields are plain ints, so a new instance reports 0 for every counter. An XML
        /// reply that leaves out an element also leaves its counter at 0, which looks the same as
        /// an explicit zero. There are no matching *Specified members, so XmlSerializer writes
        /// every counter on output, zeros included.
        /// </summary>
        private int requesterAlertField;
        
        /// <summary>
        /// RequesterProduced and the RequesterProduced* counters that follow are stored separately,
        /// and nothing in this class keeps the parent total in line with its sub-counts. For
        /// example, setting RequesterProducedShipped to 3 leaves RequesterProduced unchanged, so
        /// any code that wants the two to agree must set both itself.
        /// </summary>
        private int requesterProducedField;
        
        private int requesterProducedCancelPendingField;
        
        private int requesterProducedCancelledField;
        
        private int requesterProducedConditionalField;
        
        private int requesterProducedExpiredField;
        
        private int requesterProducedMediatedField;
        
        private int requesterProducedReceiveUnconfirmedField;
        
        private int requesterProducedShippedField;
        
        private int requesterProducedShippedMissingField;
        
        private int requesterProducedUnfilledField;
        
        private int requesterProducedUnmediatedField;
        
        /// <summary>
        /// The received group works the same way: RequesterReceived and its RequesterReceived*
        /// sub-counts are separate fields, and changing one never changes the others.
        /// </summary>
        private int requesterReceivedField;
        
        private int requesterReceivedMissingField;
        
        private int requesterReceivedOverdueField;
        
        private int requesterReceivedRecalledField;
        
        private int requesterReceivedReceivedInUseField;
        
        private int requesterReceivedRenewalApprovedField;
        
        private int requesterReceivedRenewalDeniedField;
        
        private int requesterReceivedRenewalRequestedField;
        
        /// <summary>
        /// Returned and review counters on the requester side follow the same independent-field
        /// rule as the groups above them.
        /// </summary>
        private int requesterReturnedField;
        
        private int requesterReturnedMissingField;
        
        private int requesterReturnedReturnedField;
        
        private int requesterReviewField;
        
        private int requesterReviewNotReviewedField;
        
        private int requesterReviewRejectedField;
        
        private int requesterReviewReviewedField;
        
        /// <summary>
        /// Supplier-side counters start here. They follow the same rules as the requester side:
        /// each one defaults to 0, is set on its own, and has no tie to its parent count.
        /// </summary>
        private int supplierCanYouSupplyField;
        
        private int supplierCanYouSupplyConditionsAcceptedField;
        
        private int supplierCanYouSupplyConsideringField;
        
        private int supplierCanYouSupplyConsideringCopyField;
        
        private int supplierCanYouSupplyConsideringLoanField;
        
        private int supplierCanYouSupplyNewField;
        
        private int supplierCanYouSupplyNewCopyField;
        
        private int supplierCanYouSupplyNewLoanField;
        
        private int supplierReturnedField;
        
        private int supplierReturnedCloseUnconfirmedField;
        
        private int supplierReturnedClosedField;
        
        private int supplierReturnedMissingField;
        
        private int supplierReturnedReturnedField;
        
        private int supplierSuppliedField;
        
        private int supplierSuppliedOverdueField;
        
        private int supplierSuppliedRecalledField;
        
        private int supplierSuppliedReceivedInUseField;
        
        private int supplierSuppliedReceivedMissingField;
        
        private int supplierSuppliedRenewalRequestedField;
        
        private int supplierSuppliedShippedField;
        
        private int supplierSuppliedShippedMissingField;
        
        /// <summary>
        /// The element name in the attribute, not the property name, decides how XML is matched.
        /// Renaming the property keeps the XML the same, but changing the string means elements
        /// from the service no longer match. By default XmlSerializer skips unknown elements, so
        /// the counter would then stay at 0 with no error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("requesterAlert")]
        public int RequesterAlert {
            get {
                // The getter returns the stored field directly and computes nothing, so reading a
                // counter has no side effects and raises no event.
                return this.requesterAlertField;
            }
            set {
                // The field is assigned before the notification is raised. A handler that reads
                // RequesterAlert therefore already sees the new value: after setting it to 5, a
                // subscriber that reads the property gets 5, not the old count.
                this.requesterAlertField = value;
                // The event is raised on every assignment, even when the new value equals the old
                // one, so a deserialization pass raises one event per element it reads. The string
                // must match the property name exactly, because listeners that look the property
                // up by name would not find a misspelled one.
                this.RaisePropertyChanged("RequesterAlert");
            }
        }
        
        /// <summary>
        /// This is the first parent counter of the produced group. Like the other parents, it holds
        /// whatever value it is given rather than a sum of the RequesterProduced* properties below
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("requesterProduced")]
        public int RequesterProduced {
            get {
                return this.requesterProducedField;
            }
            set {
                this.requesterProducedField = value;
                // The notification name matches this property. When copying this pattern for a new
                // counter, both the field and this string have to be changed, or the event will
                // report the wrong property.
                this.RaisePropertyChanged("RequesterProduced");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedCancelPending")]
        public int RequesterProducedCancelPending {
            get {
                return this.requesterProducedCancelPendingField;
            }
            set {
                this.requesterProducedCancelPendingField = value;
                this.RaisePropertyChanged("RequesterProducedCancelPending");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedCancelled")]
        public int RequesterProducedCancelled {
            get {
                return this.requesterProducedCancelledField;
            }
            set {
                this.requesterProducedCancelledField = value;
                this.RaisePropertyChanged("RequesterProducedCancelled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedConditional")]
        public int RequesterProducedConditional {
            get {
                return this.requesterProducedConditionalField;
            }
            set {
                this.requesterProducedConditionalField = value;
                this.RaisePropertyChanged("RequesterProducedConditional");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedExpired")]
        public int RequesterProducedExpired {
            get {
                return this.requesterProducedExpiredField;
            }
            set {
                this.requesterProducedExpiredField = value;
                this.RaisePropertyChanged("RequesterProducedExpired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedMediated")]
        public int RequesterProducedMediated {
            get {
                return this.requesterProducedMediatedField;
            }
            set {
                this.requesterProducedMediatedField = value;
                this.RaisePropertyChanged("RequesterProducedMediated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedReceiveUnconfirmed")]
        public int RequesterProducedReceiveUnconfirmed {
            get {
                return this.requesterProducedReceiveUnconfirmedField;
            }
            set {
                this.requesterProducedReceiveUnconfirmedField = value;
                this.RaisePropertyChanged("RequesterProducedReceiveUnconfirmed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedShipped")]
        public int RequesterProducedShipped {
            get {
                return this.requesterProducedShippedField;
            }
            set {
                this.requesterProducedShippedField = value;
                this.RaisePropertyChanged("RequesterProducedShipped");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedShippedMissing")]
        public int RequesterProducedShippedMissing {
            get {
                return this.requesterProducedShippedMissingField;
            }
            set {
                this.requesterProducedShippedMissingField = value;
                this.RaisePropertyChanged("RequesterProducedShippedMissing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedUnfilled")]
        public int RequesterProducedUnfilled {
            get {
                return this.requesterProducedUnfilledField;
            }
            set {
                this.requesterProducedUnfilledField = value;
                this.RaisePropertyChanged("RequesterProducedUnfilled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterProducedUnmediated")]
        public int RequesterProducedUnmediated {
            get {
                return this.requesterProducedUnmediatedField;
            }
            set {
                this.requesterProducedUnmediatedField = value;
                this.RaisePropertyChanged("RequesterProducedUnmediated");
            }
        }
        
        /// <summary>
        /// This is the parent counter of the received group. The setter accepts any Int32,
        /// including negative numbers, because it does no validation. An XML value outside the
        /// Int32 range makes deserialization fail instead of being clamped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("requesterReceived")]
        public int RequesterReceived {
            get {
                return this.requesterReceivedField;
            }
            set {
                this.requesterReceivedField = value;
                this.RaisePropertyChanged("RequesterReceived");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReceivedMissing")]
        public int RequesterReceivedMissing {
            get {
                return this.requesterReceivedMissingField;
            }
            set {
                this.requesterReceivedMissingField = value;
                this.RaisePropertyChanged("RequesterReceivedMissing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReceivedOverdue")]
        public int RequesterReceivedOverdue {
            get {
                return this.requesterReceivedOverdueField;
            }
            set {
                this.requesterReceivedOverdueField = value;
                this.RaisePropertyChanged("RequesterReceivedOverdue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReceivedRecalled")]
        public int RequesterReceivedRecalled {
            get {
                return this.requesterReceivedRecalledField;
            }
            set {
                this.requesterReceivedRecalledField = value;
                this.RaisePropertyChanged("RequesterReceivedRecalled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReceivedReceivedInUse")]
        public int RequesterReceivedReceivedInUse {
            get {
                return this.requesterReceivedReceivedInUseField;
            }
            set {
                this.requesterReceivedReceivedInUseField = value;
                this.RaisePropertyChanged("RequesterReceivedReceivedInUse");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReceivedRenewalApproved")]
        public int RequesterReceivedRenewalApproved {
            get {
                return this.requesterReceivedRenewalApprovedField;
            }
            set {
                this.requesterReceivedRenewalApprovedField = value;
                this.RaisePropertyChanged("RequesterReceivedRenewalApproved");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReceivedRenewalDenied")]
        public int RequesterReceivedRenewalDenied {
            get {
                return this.requesterReceivedRenewalDeniedField;
            }
            set {
                this.requesterReceivedRenewalDeniedField = value;
                this.RaisePropertyChanged("RequesterReceivedRenewalDenied");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReceivedRenewalRequested")]
        public int RequesterReceivedRenewalRequested {
            get {
                return this.requesterReceivedRenewalRequestedField;
            }
            set {
                this.requesterReceivedRenewalRequestedField = value;
                this.RaisePropertyChanged("RequesterReceivedRenewalRequested");
            }
        }
        
        /// <summary>
        /// This is the parent counter of the returned group, stored and announced in the same way
        /// as the other parents, with no link to RequesterReturnedMissing or
        /// RequesterReturnedReturned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("requesterReturned")]
        public int RequesterReturned {
            get {
                return this.requesterReturnedField;
            }
            set {
                this.requesterReturnedField = value;
                this.RaisePropertyChanged("RequesterReturned");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReturnedMissing")]
        public int RequesterReturnedMissing {
            get {
                return this.requesterReturnedMissingField;
            }
            set {
                this.requesterReturnedMissingField = value;
                this.RaisePropertyChanged("RequesterReturnedMissing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReturnedReturned")]
        public int RequesterReturnedReturned {
            get {
                return this.requesterReturnedReturnedField;
            }
            set {
                this.requesterReturnedReturnedField = value;
                this.RaisePropertyChanged("RequesterReturnedReturned");
            }
        }
        
        /// <summary>
        /// This is the parent counter of the review group. RequesterReviewNotReviewed,
        /// RequesterReviewRejected and RequesterReviewReviewed are set separately, so their sum may
        /// differ from this value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("requesterReview")]
        public int RequesterReview {
            get {
                return this.requesterReviewField;
            }
            set {
                this.requesterReviewField = value;
                this.RaisePropertyChanged("RequesterReview");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReviewNotReviewed")]
        public int RequesterReviewNotReviewed {
            get {
                return this.requesterReviewNotReviewedField;
            }
            set {
                this.requesterReviewNotReviewedField = value;
                this.RaisePropertyChanged("RequesterReviewNotReviewed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReviewRejected")]
        public int RequesterReviewRejected {
            get {
                return this.requesterReviewRejectedField;
            }
            set {
                this.requesterReviewRejectedField = value;
                this.RaisePropertyChanged("RequesterReviewRejected");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requesterReviewReviewed")]
        public int RequesterReviewReviewed {
            get {
                return this.requesterReviewReviewedField;
            }
            set {
                this.requesterReviewReviewedField = value;
                this.RaisePropertyChanged("RequesterReviewReviewed");
            }
        }
        
        /// <summary>
        /// This is the first supplier-side property. Its element name starts with lowercase
        /// "supplier", matching the pattern of the requester elements, and it is the parent of the
        /// SupplierCanYouSupply* counters that follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("supplierCanYouSupply")]
        public int SupplierCanYouSupply {
            get {
                return this.supplierCanYouSupplyField;
            }
            set {
                this.supplierCanYouSupplyField = value;
                this.RaisePropertyChanged("SupplierCanYouSupply");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierCanYouSupplyConditionsAccepted")]
        public int SupplierCanYouSupplyConditionsAccepted {
            get {
                return this.supplierCanYouSupplyConditionsAcceptedField;
            }
            set {
                this.supplierCanYouSupplyConditionsAcceptedField = value;
                this.RaisePropertyChanged("SupplierCanYouSupplyConditionsAccepted");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierCanYouSupplyConsidering")]
        public int SupplierCanYouSupplyConsidering {
            get {
                return this.supplierCanYouSupplyConsideringField;
            }
            set {
                this.supplierCanYouSupplyConsideringField = value;
                this.RaisePropertyChanged("SupplierCanYouSupplyConsidering");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierCanYouSupplyConsideringCopy")]
        public int SupplierCanYouSupplyConsideringCopy {
            get {
                return this.supplierCanYouSupplyConsideringCopyField;
            }
            set {
                this.supplierCanYouSupplyConsideringCopyField = value;
                this.RaisePropertyChanged("SupplierCanYouSupplyConsideringCopy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierCanYouSupplyConsideringLoan")]
        public int SupplierCanYouSupplyConsideringLoan {
            get {
                return this.supplierCanYouSupplyConsideringLoanField;
            }
            set {
                this.supplierCanYouSupplyConsideringLoanField = value;
                this.RaisePropertyChanged("SupplierCanYouSupplyConsideringLoan");
            }
        }
        
        /// <summary>
        /// The New, NewCopy and NewLoan counters are stored separately, so SupplierCanYouSupplyNew
        /// is not derived from the Copy and Loan values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("supplierCanYouSupplyNew")]
        public int SupplierCanYouSupplyNew {
            get {
                return this.supplierCanYouSupplyNewField;
            }
            set {
                this.supplierCanYouSupplyNewField = value;
                this.RaisePropertyChanged("SupplierCanYouSupplyNew");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierCanYouSupplyNewCopy")]
        public int SupplierCanYouSupplyNewCopy {
            get {
                return this.supplierCanYouSupplyNewCopyField;
            }
            set {
                this.supplierCanYouSupplyNewCopyField = value;
                this.RaisePropertyChanged("SupplierCanYouSupplyNewCopy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierCanYouSupplyNewLoan")]
        public int SupplierCanYouSupplyNewLoan {
            get {
                return this.supplierCanYouSupplyNewLoanField;
            }
            set {
                this.supplierCanYouSupplyNewLoanField = value;
                this.RaisePropertyChanged("SupplierCanYouSupplyNewLoan");
            }
        }
        
        /// <summary>
        /// This is the parent of the supplier returned group. As with every other counter here,
        /// setting a sub-count such as SupplierReturnedClosed leaves this one unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("supplierReturned")]
        public int SupplierReturned {
            get {
                return this.supplierReturnedField;
            }
            set {
                this.supplierReturnedField = value;
                this.RaisePropertyChanged("SupplierReturned");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierReturnedCloseUnconfirmed")]
        public int SupplierReturnedCloseUnconfirmed {
            get {
                return this.supplierReturnedCloseUnconfirmedField;
            }
            set {
                this.supplierReturnedCloseUnconfirmedField = value;
                this.RaisePropertyChanged("SupplierReturnedCloseUnconfirmed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierReturnedClosed")]
        public int SupplierReturnedClosed {
            get {
                return this.supplierReturnedClosedField;
            }
            set {
                this.supplierReturnedClosedField = value;
                this.RaisePropertyChanged("SupplierReturnedClosed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierReturnedMissing")]
        public int SupplierReturnedMissing {
            get {
                return this.supplierReturnedMissingField;
            }
            set {
                this.supplierReturnedMissingField = value;
                this.RaisePropertyChanged("SupplierReturnedMissing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierReturnedReturned")]
        public int SupplierReturnedReturned {
            get {
                return this.supplierReturnedReturnedField;
            }
            set {
                this.supplierReturnedReturnedField = value;
                this.RaisePropertyChanged("SupplierReturnedReturned");
            }
        }
        
        /// <summary>
        /// This is the parent of the supplier supplied group, which runs to the end of the property
        /// list. Each SupplierSupplied* sub-count is stored and announced separately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("supplierSupplied")]
        public int SupplierSupplied {
            get {
                return this.supplierSuppliedField;
            }
            set {
                this.supplierSuppliedField = value;
                this.RaisePropertyChanged("SupplierSupplied");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierSuppliedOverdue")]
        public int SupplierSuppliedOverdue {
            get {
                return this.supplierSuppliedOverdueField;
            }
            set {
                this.supplierSuppliedOverdueField = value;
                this.RaisePropertyChanged("SupplierSuppliedOverdue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierSuppliedRecalled")]
        public int SupplierSuppliedRecalled {
            get {
                return this.supplierSuppliedRecalledField;
            }
            set {
                this.supplierSuppliedRecalledField = value;
                this.RaisePropertyChanged("SupplierSuppliedRecalled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierSuppliedReceivedInUse")]
        public int SupplierSuppliedReceivedInUse {
            get {
                return this.supplierSuppliedReceivedInUseField;
            }
            set {
                this.supplierSuppliedReceivedInUseField = value;
                this.RaisePropertyChanged("SupplierSuppliedReceivedInUse");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierSuppliedReceivedMissing")]
        public int SupplierSuppliedReceivedMissing {
            get {
                return this.supplierSuppliedReceivedMissingField;
            }
            set {
                this.supplierSuppliedReceivedMissingField = value;
                this.RaisePropertyChanged("SupplierSuppliedReceivedMissing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierSuppliedRenewalRequested")]
        public int SupplierSuppliedRenewalRequested {
            get {
                return this.supplierSuppliedRenewalRequestedField;
            }
            set {
                this.supplierSuppliedRenewalRequestedField = value;
                this.RaisePropertyChanged("SupplierSuppliedRenewalRequested");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supplierSuppliedShipped")]
        public int SupplierSuppliedShipped {
            get {
                return this.supplierSuppliedShippedField;
            }
            set {
                this.supplierSuppliedShippedField = value;
                this.RaisePropertyChanged("SupplierSuppliedShipped");
            }
        }
        
        /// <summary>
        /// This is the last counter. Any new counter added after it needs its own backing field, an
        /// XmlElement attribute whose name matches the service element, and a setter that calls
        /// RaisePropertyChanged with the property's exact name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("supplierSuppliedShippedMissing")]
        public int SupplierSuppliedShippedMissing {
            get {
                return this.supplierSuppliedShippedMissingField;
            }
            set {
                this.supplierSuppliedShippedMissingField = value;
                this.RaisePropertyChanged("SupplierSuppliedShippedMissing");
            }
        }
        
        /// <summary>
        /// This is a field-like event, so subscribers attach with += and detach with -=. While a
        /// subscriber is attached, this object holds a reference to its handler, which keeps the
        /// subscriber alive for as long as this object can be reached.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This helper is shared by every setter. It is protected, so other parts of this partial
        /// class or a subclass can raise notifications too, and it passes propertyName to the event
        /// arguments unchanged.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied into a local first. If another thread removes the last
            // handler between the null check and the call, the local copy still holds the old
            // invocation list, so the call cannot fail on a null delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers, nothing more happens: the setter just stores the value and no
            // event-argument object is created.
            if ((propertyChanged != null)) {
                // Handlers run one after another in the order they were attached, on the thread
                // that called the setter. If a handler throws, the exception leaves the setter
                // after the field has already changed, and any handlers after it are not called.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
