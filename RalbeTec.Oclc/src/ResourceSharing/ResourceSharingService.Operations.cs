// Generated from the operations the callers use; the wire form follows messageFile in ResourceSharing2_0.cs.
namespace RalbeTec.Oclc.ResourceSharing {
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class ResourceSharingService {
        /// <summary>
        /// Each operation below owns one such pair. The callback field is filled by the operation's
        /// Async method on first use and reused afterwards. The public event is raised when the
        /// call completes. The callback always points at the operation's own
        /// On...OperationCompleted method, which turns the raw completion into typed event args.
        /// </summary>
        private System.Threading.SendOrPostCallback CreateRequestOperationCompleted;
        /// <summary>
        /// Raised once for each finished CreateRequestAsync call that has a subscriber. Handlers
        /// read Result, Error, Cancelled and UserState from CreateRequestCompletedEventArgs.
        /// </summary>
        public event CreateRequestCompletedEventHandler CreateRequestCompleted;
        /// <summary>
        /// The same pairing for RetrieveRequest. The field stays null until the first
        /// RetrieveRequestAsync call.
        /// </summary>
        private System.Threading.SendOrPostCallback RetrieveRequestOperationCompleted;
        public event RetrieveRequestCompletedEventHandler RetrieveRequestCompleted;
        private System.Threading.SendOrPostCallback RetrieveBriefRequestOperationCompleted;
        public event RetrieveBriefRequestCompletedEventHandler RetrieveBriefRequestCompleted;
        private System.Threading.SendOrPostCallback UpdateRequestOperationCompleted;
        public event UpdateRequestCompletedEventHandler UpdateRequestCompleted;
        /// <summary>
        /// The three search operations follow: by key, by category and by queue type. All of them
        /// complete with a SearchResult.
        /// </summary>
        private System.Threading.SendOrPostCallback SearchRequestsByKeyOperationCompleted;
        public event SearchRequestsByKeyCompletedEventHandler SearchRequestsByKeyCompleted;
        private System.Threading.SendOrPostCallback SearchRequestsByCategoryOperationCompleted;
        public event SearchRequestsByCategoryCompletedEventHandler SearchRequestsByCategoryCompleted;
        private System.Threading.SendOrPostCallback SearchRequestsByQueueTypeOperationCompleted;
        public event SearchRequestsByQueueTypeCompletedEventHandler SearchRequestsByQueueTypeCompleted;
        private System.Threading.SendOrPostCallback RetrieveResultsOperationCompleted;
        public event RetrieveResultsCompletedEventHandler RetrieveResultsCompleted;
        private System.Threading.SendOrPostCallback RetrieveWorldshareStatusOperationCompleted;
        public event RetrieveWorldshareStatusCompletedEventHandler RetrieveWorldshareStatusCompleted;
        /// <summary>
        /// From here on, Summarize, Retrieve, Save and Delete pairs follow for constant data,
        /// custom holdings groups, custom holdings paths and profiles, in that order.
        /// </summary>
        private System.Threading.SendOrPostCallback SummarizeConstantDataOperationCompleted;
        public event SummarizeConstantDataCompletedEventHandler SummarizeConstantDataCompleted;
        private System.Threading.SendOrPostCallback RetrieveConstantDataOperationCompleted;
        public event RetrieveConstantDataCompletedEventHandler RetrieveConstantDataCompleted;
        private System.Threading.SendOrPostCallback SaveConstantDataOperationCompleted;
        public event SaveConstantDataCompletedEventHandler SaveConstantDataCompleted;
        private System.Threading.SendOrPostCallback DeleteConstantDataOperationCompleted;
        /// <summary>
        /// Delete operations return no value, so their events use the plain
        /// AsyncCompletedEventHandler and their args carry no Result.
        /// </summary>
        public event System.ComponentModel.AsyncCompletedEventHandler DeleteConstantDataCompleted;
        private System.Threading.SendOrPostCallback SummarizeCustomHoldingsGroupsOperationCompleted;
        public event SummarizeCustomHoldingsGroupsCompletedEventHandler SummarizeCustomHoldingsGroupsCompleted;
        private System.Threading.SendOrPostCallback RetrieveCustomHoldingsGroupOperationCompleted;
        public event RetrieveCustomHoldingsGroupCompletedEventHandler RetrieveCustomHoldingsGroupCompleted;
        private System.Threading.SendOrPostCallback SaveCustomHoldingsGroupOperationCompleted;
        public event SaveCustomHoldingsGroupCompletedEventHandler SaveCustomHoldingsGroupCompleted;
        private System.Threading.SendOrPostCallback DeleteCustomHoldingsGroupOperationCompleted;
        public event System.ComponentModel.AsyncCompletedEventHandler DeleteCustomHoldingsGroupCompleted;
        private System.Threading.SendOrPostCallback SummarizeCustomHoldingsPathsOperationCompleted;
        public event SummarizeCustomHoldingsPathsCompletedEventHandler SummarizeCustomHoldingsPathsCompleted;
        private System.Threading.SendOrPostCallback RetrieveCustomHoldingsPathOperationCompleted;
        public event RetrieveCustomHoldingsPathCompletedEventHandler RetrieveCustomHoldingsPathCompleted;
        private System.Threading.SendOrPostCallback SaveCustomHoldingsPathOperationCompleted;
        public event SaveCustomHoldingsPathCompletedEventHandler SaveCustomHoldingsPathCompleted;
        private System.Threading.SendOrPostCallback DeleteCustomHoldingsPathOperationCompleted;
        public event System.ComponentModel.AsyncCompletedEventHandler DeleteCustomHoldingsPathCompleted;
        private System.Threading.SendOrPostCallback SummarizeProfilesOperationCompleted;
        public event SummarizeProfilesCompletedEventHandler SummarizeProfilesCompleted;
        private System.Threading.SendOrPostCallback RetrieveProfileOperationCompleted;
        public event RetrieveProfileCompletedEventHandler RetrieveProfileCompleted;
        private System.Threading.SendOrPostCallback SaveProfileOperationCompleted;
        public event SaveProfileCompletedEventHandler SaveProfileCompleted;
        private System.Threading.SendOrPostCallback DeleteProfileOperationCompleted;
        public event System.ComponentModel.AsyncCompletedEventHandler DeleteProfileCompleted;
        /// <summary>
        /// CustomHoldings ends the list, and its event args expose a CustomHoldingsResult.
        /// </summary>
        private System.Threading.SendOrPostCallback CustomHoldingsOperationCompleted;
        public event CustomHoldingsCompletedEventHandler CustomHoldingsCompleted;

        /// <summary>
        /// SoapHeader sends the member named oclcResourceSharingSession as a SOAP header. Because
        /// the direction is InOut, that member is also updated from the header of the reply, so
        /// each call carries the session the previous one returned. SoapDocumentMethod sets the
        /// SOAPAction and wraps the parameters, with literal encoding, in a createRequest element
        /// of the service namespace.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/createRequest", RequestElementName="createRequest", ResponseElementName="createRequestResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("createRequestReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemRequest CreateRequest([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] CreateType createType, [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ItemRequest itemRequest) {
            // Arguments go into the array in the order of the method's parameters. The first
            // element of the returned array is cast to ItemRequest, and a reply value of another
            // type would throw InvalidCastException. The Unqualified form writes createType and
            // itemRequest without a namespace.
            return ((ItemRequest)(this.InvokeOperation("CreateRequest", new object[] {createType, itemRequest})[0]));
        }
        /// <summary>
        /// Forwards with a null userState, so completions of overlapping calls cannot be told apart
        /// through UserState.
        /// </summary>
        public void CreateRequestAsync(CreateType createType, ItemRequest itemRequest) { this.CreateRequestAsync(createType, itemRequest, null); }
        public void CreateRequestAsync(CreateType createType, ItemRequest itemRequest, object userState) {
            // The delegate is created once, on the first async call, and kept for later calls.
            if (this.CreateRequestOperationCompleted == null) this.CreateRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRequestOperationCompleted);
            // Returns at once. The outcome arrives later through
            // OnCreateRequestOperationCompleted, with userState handed back unchanged.
            this.InvokeAsync("CreateRequest", new object[] {createType, itemRequest}, this.CreateRequestOperationCompleted, userState);
        }
        private void OnCreateRequestOperationCompleted(object arg) {
            // With no subscriber, nothing is raised and the completion, including any error, is
            // dropped.
            if (this.CreateRequestCompleted != null) {
                // The callback argument must be an InvokeCompletedEventArgs; any other object
                // throws InvalidCastException here.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Only the error passes through MapFault on its way to the handler. Results,
                // Cancelled and UserState are copied unchanged, and reading Result later rethrows
                // the mapped error.
                this.CreateRequestCompleted(this, new CreateRequestCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same session header and wrapping as CreateRequest. The request element is
        /// retrieveRequest, and the value is read from retrieveRequestReturn inside
        /// retrieveRequestResponse.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/retrieveRequest", RequestElementName="retrieveRequest", ResponseElementName="retrieveRequestResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("retrieveRequestReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemRequest RetrieveRequest([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int requestId, [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool lockRequest) {
            // requestId and lockRequest are boxed into the argument array in parameter order.
            // XmlSerializer writes lockRequest as true or false and requestId as a plain integer.
            return ((ItemRequest)(this.InvokeOperation("RetrieveRequest", new object[] {requestId, lockRequest})[0]));
        }
        /// <summary>
        /// Forwards with a null userState. To run several retrievals at once and tell their
        /// completions apart, use the overload that takes a userState.
        /// </summary>
        public void RetrieveRequestAsync(int requestId, bool lockRequest) { this.RetrieveRequestAsync(requestId, lockRequest, null); }
        public void RetrieveRequestAsync(int requestId, bool lockRequest, object userState) {
            // Built once and stored, so repeated async retrievals share one delegate.
            if (this.RetrieveRequestOperationCompleted == null) this.RetrieveRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveRequestOperationCompleted);
            // Sends the same two arguments as the synchronous call, in the same order.
            this.InvokeAsync("RetrieveRequest", new object[] {requestId, lockRequest}, this.RetrieveRequestOperationCompleted, userState);
        }
        private void OnRetrieveRequestOperationCompleted(object arg) {
            // Without a subscriber, the outcome of the retrieval is not reported anywhere.
            if (this.RetrieveRequestCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The results array reaches the args unchanged, and Result later casts its first
                // element to ItemRequest.
                this.RetrieveRequestCompleted(this, new RetrieveRequestCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Like RetrieveRequest but with no lock flag, answering with a BriefItemRequest read from
        /// retrieveBriefRequestReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/retrieveBriefRequest", RequestElementName="retrieveBriefRequest", ResponseElementName="retrieveBriefRequestResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("retrieveBriefRequestReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BriefItemRequest RetrieveBriefRequest([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int requestId) {
            // The single requestId is the whole argument array.
            return ((BriefItemRequest)(this.InvokeOperation("RetrieveBriefRequest", new object[] {requestId})[0]));
        }
        public void RetrieveBriefRequestAsync(int requestId) { this.RetrieveBriefRequestAsync(requestId, null); }
        /// <summary>
        /// Stores or reuses the completion delegate, then starts the call and returns before the
        /// server answers.
        /// </summary>
        public void RetrieveBriefRequestAsync(int requestId, object userState) {
            if (this.RetrieveBriefRequestOperationCompleted == null) this.RetrieveBriefRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveBriefRequestOperationCompleted);
            this.InvokeAsync("RetrieveBriefRequest", new object[] {requestId}, this.RetrieveBriefRequestOperationCompleted, userState);
        }
        private void OnRetrieveBriefRequestOperationCompleted(object arg) {
            if (this.RetrieveBriefRequestCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Completion goes to RetrieveBriefRequestCompletedEventArgs, whose Result is typed
                // BriefItemRequest.
                this.RetrieveBriefRequestCompleted(this, new RetrieveBriefRequestCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped as updateRequest. The ItemRequest the server answers with comes back in
        /// updateRequestReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/updateRequest", RequestElementName="updateRequest", ResponseElementName="updateRequestResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("updateRequestReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemRequest UpdateRequest([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] UpdateType updateType, [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ItemRequest itemRequest) {
            // updateType is written by its XmlEnum name, so UpdateType.ComplyYes goes out as
            // COMPLY_YES and UpdateType.RenewalRequest as RENEWAL_REQUEST. The item follows as an
            // unqualified itemRequest element.
            return ((ItemRequest)(this.InvokeOperation("UpdateRequest", new object[] {updateType, itemRequest})[0]));
        }
        public void UpdateRequestAsync(UpdateType updateType, ItemRequest itemRequest) { this.UpdateRequestAsync(updateType, itemRequest, null); }
        /// <summary>
        /// An asynchronous update returns before the server answers. The ItemRequest it answers
        /// with is only available from the completion event's Result.
        /// </summary>
        public void UpdateRequestAsync(UpdateType updateType, ItemRequest itemRequest, object userState) {
            if (this.UpdateRequestOperationCompleted == null) this.UpdateRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRequestOperationCompleted);
            // Arguments keep the synchronous order: the update kind first, then the item.
            this.InvokeAsync("UpdateRequest", new object[] {updateType, itemRequest}, this.UpdateRequestOperationCompleted, userState);
        }
        private void OnUpdateRequestOperationCompleted(object arg) {
            if (this.UpdateRequestCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // As in every completion here, Cancelled and UserState are copied as they are, and
                // only the error goes through MapFault.
                this.UpdateRequestCompleted(this, new UpdateRequestCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped as searchRequestsByKey. Answers with a single SearchResult read from
        /// searchRequestsByKeyReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/searchRequestsByKey", RequestElementName="searchRequestsByKey", ResponseElementName="searchRequestsByKeyResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("searchRequestsByKeyReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SearchResult SearchRequestsByKey([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] SearchType searchType, [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string key) {
            // searchType is written by its XmlEnum name, for example SearchType.PatronName as
            // PATRON_NAME and SearchType.CallNumber as CALL_NUMBER. key follows as an unqualified
            // string element.
            return ((SearchResult)(this.InvokeOperation("SearchRequestsByKey", new object[] {searchType, key})[0]));
        }
        public void SearchRequestsByKeyAsync(SearchType searchType, string key) { this.SearchRequestsByKeyAsync(searchType, key, null); }
        /// <summary>
        /// userState comes back untouched in the event args, so a caller can pass the key itself to
        /// match a completion to its search.
        /// </summary>
        public void SearchRequestsByKeyAsync(SearchType searchType, string key, object userState) {
            if (this.SearchRequestsByKeyOperationCompleted == null) this.SearchRequestsByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchRequestsByKeyOperationCompleted);
            // Starts the search. Every later search by key reuses the delegate stored on the line
            // above.
            this.InvokeAsync("SearchRequestsByKey", new object[] {searchType, key}, this.SearchRequestsByKeyOperationCompleted, userState);
        }
        private void OnSearchRequestsByKeyOperationCompleted(object arg) {
            if (this.SearchRequestsByKeyCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The SearchResult is reached through Result on the event args, which throws
                // instead if the call failed or was cancelled.
                this.SearchRequestsByKeyCompleted(this, new SearchRequestsByKeyCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped as searchRequestsByCategory with a single category element. Answers with a
        /// SearchResult.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/searchRequestsByCategory", RequestElementName="searchRequestsByCategory", ResponseElementName="searchRequestsByCategoryResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("searchRequestsByCategoryReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SearchResult SearchRequestsByCategory([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] MessageFileCategory category) {
            // category, a MessageFileCategory, is the only argument and is written in its XML
            // form.
            return ((SearchResult)(this.InvokeOperation("SearchRequestsByCategory", new object[] {category})[0]));
        }
        public void SearchRequestsByCategoryAsync(MessageFileCategory category) { this.SearchRequestsByCategoryAsync(category, null); }
        public void SearchRequestsByCategoryAsync(MessageFileCategory category, object userState) {
            // Uses the same lazy delegate creation as the other async searches, with its own
            // field.
            if (this.SearchRequestsByCategoryOperationCompleted == null) this.SearchRequestsByCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchRequestsByCategoryOperationCompleted);
            this.InvokeAsync("SearchRequestsByCategory", new object[] {category}, this.SearchRequestsByCategoryOperationCompleted, userState);
        }
        private void OnSearchRequestsByCategoryOperationCompleted(object arg) {
            if (this.SearchRequestsByCategoryCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Dispatched the same way, typed as SearchRequestsByCategoryCompletedEventArgs.
                this.SearchRequestsByCategoryCompleted(this, new SearchRequestsByCategoryCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped as searchRequestsByQueueType. The queue kind is the only argument.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/searchRequestsByQueueType", RequestElementName="searchRequestsByQueueType", ResponseElementName="searchRequestsByQueueTypeResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("searchRequestsByQueueTypeReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SearchResult SearchRequestsByQueueType([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] RequestQueueTypes queueType) {
            // queueType, a RequestQueueTypes value, is sent in its XML form, and the reply is cast
            // to SearchResult.
            return ((SearchResult)(this.InvokeOperation("SearchRequestsByQueueType", new object[] {queueType})[0]));
        }
        public void SearchRequestsByQueueTypeAsync(RequestQueueTypes queueType) { this.SearchRequestsByQueueTypeAsync(queueType, null); }
        public void SearchRequestsByQueueTypeAsync(RequestQueueTypes queueType, object userState) {
            if (this.SearchRequestsByQueueTypeOperationCompleted == null) this.SearchRequestsByQueueTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchRequestsByQueueTypeOperationCompleted);
            // Starts the queue search, and userState is returned with the completion.
            this.InvokeAsync("SearchRequestsByQueueType", new object[] {queueType}, this.SearchRequestsByQueueTypeOperationCompleted, userState);
        }
        private void OnSearchRequestsByQueueTypeOperationCompleted(object arg) {
            if (this.SearchRequestsByQueueTypeCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Handlers receive SearchRequestsByQueueTypeCompletedEventArgs, whose Result is a
                // SearchResult.
                this.SearchRequestsByQueueTypeCompleted(this, new SearchRequestsByQueueTypeCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the single-value replies, the return is read as an array. retrieveResultsReturn
        /// holds one item element per ItemRequest, and IsNullable=false means no entry is mapped
        /// from a nil element.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/retrieveResults", RequestElementName="retrieveResults", ResponseElementName="retrieveResultsResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("retrieveResultsReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ItemRequest[] RetrieveResults([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int resultId, [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int start, [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int count) {
            // resultId, start and count go out exactly as passed. Nothing here checks their range,
            // so a start past the end or a count of zero is left to the server to answer.
            return ((ItemRequest[])(this.InvokeOperation("RetrieveResults", new object[] {resultId, start, count})[0]));
        }
        public void RetrieveResultsAsync(int resultId, int start, int count) { this.RetrieveResultsAsync(resultId, start, count, null); }
        /// <summary>
        /// The three paging values keep the order of the synchronous call, and userState rides
        /// along for matching pages to requests.
        /// </summary>
        public void RetrieveResultsAsync(int resultId, int start, int count, object userState) {
            if (this.RetrieveResultsOperationCompleted == null) this.RetrieveResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveResultsOperationCompleted);
            this.InvokeAsync("RetrieveResults", new object[] {resultId, start, count}, this.RetrieveResultsOperationCompleted, userState);
        }
        private void OnRetrieveResultsOperationCompleted(object arg) {
            if (this.RetrieveResultsCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Result on these args returns the ItemRequest array itself, not a copy.
                this.RetrieveResultsCompleted(this, new RetrieveResultsCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped as retrieveWorldshareStatus. The reply is a plain string in
        /// retrieveWorldshareStatusReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/retrieveWorldshareStatus", RequestElementName="retrieveWorldshareStatus", ResponseElementName="retrieveWorldshareStatusResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("retrieveWorldshareStatusReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RetrieveWorldshareStatus([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int requestId) {
            // The cast to string passes a null reply value through as null.
            return ((string)(this.InvokeOperation("RetrieveWorldshareStatus", new object[] {requestId})[0]));
        }
        public void RetrieveWorldshareStatusAsync(int requestId) { this.RetrieveWorldshareStatusAsync(requestId, null); }
        public void RetrieveWorldshareStatusAsync(int requestId, object userState) {
            if (this.RetrieveWorldshareStatusOperationCompleted == null) this.RetrieveWorldshareStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveWorldshareStatusOperationCompleted);
            // The only argument is requestId, as in the synchronous call.
            this.InvokeAsync("RetrieveWorldshareStatus", new object[] {requestId}, this.RetrieveWorldshareStatusOperationCompleted, userState);
        }
        private void OnRetrieveWorldshareStatusOperationCompleted(object arg) {
            if (this.RetrieveWorldshareStatusCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Handlers read the status string from Result after checking Error.
                this.RetrieveWorldshareStatusCompleted(this, new RetrieveWorldshareStatusCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes no parameters and returns a ConstantData array, one item element each under
        /// summarizeConstantDataReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/summarizeConstantData", RequestElementName="summarizeConstantData", ResponseElementName="summarizeConstantDataResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("summarizeConstantDataReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ConstantData[] SummarizeConstantData() {
            // The empty argument array sends a summarizeConstantData element with no children.
            return ((ConstantData[])(this.InvokeOperation("SummarizeConstantData", new object[] {})[0]));
        }
        /// <summary>
        /// With no arguments at all, this overload only adds a null userState.
        /// </summary>
        public void SummarizeConstantDataAsync() { this.SummarizeConstantDataAsync(null); }
        public void SummarizeConstantDataAsync(object userState) {
            if (this.SummarizeConstantDataOperationCompleted == null) this.SummarizeConstantDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSummarizeConstantDataOperationCompleted);
            this.InvokeAsync("SummarizeConstantData", new object[] {}, this.SummarizeConstantDataOperationCompleted, userState);
        }
        private void OnSummarizeConstantDataOperationCompleted(object arg) {
            if (this.SummarizeConstantDataCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The array reaches handlers through
                // SummarizeConstantDataCompletedEventArgs.Result.
                this.SummarizeConstantDataCompleted(this, new SummarizeConstantDataCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one ConstantData entry by name, read from retrieveConstantDataReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/retrieveConstantData", RequestElementName="retrieveConstantData", ResponseElementName="retrieveConstantDataResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("retrieveConstantDataReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConstantData RetrieveConstantData([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string name) {
            // name is sent as given, as the only argument.
            return ((ConstantData)(this.InvokeOperation("RetrieveConstantData", new object[] {name})[0]));
        }
        public void RetrieveConstantDataAsync(string name) { this.RetrieveConstantDataAsync(name, null); }
        public void RetrieveConstantDataAsync(string name, object userState) {
            if (this.RetrieveConstantDataOperationCompleted == null) this.RetrieveConstantDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveConstantDataOperationCompleted);
            // Starts the lookup and returns at once, reusing the stored delegate.
            this.InvokeAsync("RetrieveConstantData", new object[] {name}, this.RetrieveConstantDataOperationCompleted, userState);
        }
        private void OnRetrieveConstantDataOperationCompleted(object arg) {
            if (this.RetrieveConstantDataCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.RetrieveConstantDataCompleted(this, new RetrieveConstantDataCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a ConstantData and returns the ConstantData the server answers with, from
        /// saveConstantDataReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/saveConstantData", RequestElementName="saveConstantData", ResponseElementName="saveConstantDataResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("saveConstantDataReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConstantData SaveConstantData([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ConstantData constantData) {
            // The object to save is the only argument. The reply is a separate object from the one
            // passed in.
            return ((ConstantData)(this.InvokeOperation("SaveConstantData", new object[] {constantData})[0]));
        }
        public void SaveConstantDataAsync(ConstantData constantData) { this.SaveConstantDataAsync(constantData, null); }
        public void SaveConstantDataAsync(ConstantData constantData, object userState) {
            if (this.SaveConstantDataOperationCompleted == null) this.SaveConstantDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveConstantDataOperationCompleted);
            // Starts the save, and the saved entry arrives in the completion's Result.
            this.InvokeAsync("SaveConstantData", new object[] {constantData}, this.SaveConstantDataOperationCompleted, userState);
        }
        private void OnSaveConstantDataOperationCompleted(object arg) {
            if (this.SaveConstantDataCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SaveConstantDataCompleted(this, new SaveConstantDataCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// There is no return attribute because the method is void, so only the
        /// deleteConstantDataResponse wrapper comes back.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/deleteConstantData", RequestElementName="deleteConstantData", ResponseElementName="deleteConstantDataResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DeleteConstantData([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string name, [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // Takes both name and id, in that order. The returned array is ignored because the
            // reply holds no value.
            this.InvokeOperation("DeleteConstantData", new object[] {name, id});
        }
        public void DeleteConstantDataAsync(string name, string id) { this.DeleteConstantDataAsync(name, id, null); }
        public void DeleteConstantDataAsync(string name, string id, object userState) {
            if (this.DeleteConstantDataOperationCompleted == null) this.DeleteConstantDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConstantDataOperationCompleted);
            // Sends the same two arguments in the same order as the synchronous delete.
            this.InvokeAsync("DeleteConstantData", new object[] {name, id}, this.DeleteConstantDataOperationCompleted, userState);
        }
        private void OnDeleteConstantDataOperationCompleted(object arg) {
            if (this.DeleteConstantDataCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Builds the plain AsyncCompletedEventArgs, because there is no result to expose.
                // Handlers check Error and Cancelled directly.
                this.DeleteConstantDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns every custom holdings group as an array, one item element each under
        /// summarizeCustomHoldingsGroupsReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/summarizeCustomHoldingsGroups", RequestElementName="summarizeCustomHoldingsGroups", ResponseElementName="summarizeCustomHoldingsGroupsResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("summarizeCustomHoldingsGroupsReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CustomHoldingsGroup[] SummarizeCustomHoldingsGroups() {
            // As with the other summaries, the argument array is empty.
            return ((CustomHoldingsGroup[])(this.InvokeOperation("SummarizeCustomHoldingsGroups", new object[] {})[0]));
        }
        public void SummarizeCustomHoldingsGroupsAsync() { this.SummarizeCustomHoldingsGroupsAsync(null); }
        public void SummarizeCustomHoldingsGroupsAsync(object userState) {
            if (this.SummarizeCustomHoldingsGroupsOperationCompleted == null) this.SummarizeCustomHoldingsGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSummarizeCustomHoldingsGroupsOperationCompleted);
            this.InvokeAsync("SummarizeCustomHoldingsGroups", new object[] {}, this.SummarizeCustomHoldingsGroupsOperationCompleted, userState);
        }
        private void OnSummarizeCustomHoldingsGroupsOperationCompleted(object arg) {
            if (this.SummarizeCustomHoldingsGroupsCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SummarizeCustomHoldingsGroupsCompleted(this, new SummarizeCustomHoldingsGroupsCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one CustomHoldingsGroup by name.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/retrieveCustomHoldingsGroup", RequestElementName="retrieveCustomHoldingsGroup", ResponseElementName="retrieveCustomHoldingsGroupResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("retrieveCustomHoldingsGroupReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomHoldingsGroup RetrieveCustomHoldingsGroup([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string name) {
            // name is the single argument, and the reply is cast to CustomHoldingsGroup.
            return ((CustomHoldingsGroup)(this.InvokeOperation("RetrieveCustomHoldingsGroup", new object[] {name})[0]));
        }
        public void RetrieveCustomHoldingsGroupAsync(string name) { this.RetrieveCustomHoldingsGroupAsync(name, null); }
        public void RetrieveCustomHoldingsGroupAsync(string name, object userState) {
            if (this.RetrieveCustomHoldingsGroupOperationCompleted == null) this.RetrieveCustomHoldingsGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveCustomHoldingsGroupOperationCompleted);
            this.InvokeAsync("RetrieveCustomHoldingsGroup", new object[] {name}, this.RetrieveCustomHoldingsGroupOperationCompleted, userState);
        }
        private void OnRetrieveCustomHoldingsGroupOperationCompleted(object arg) {
            if (this.RetrieveCustomHoldingsGroupCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.RetrieveCustomHoldingsGroupCompleted(this, new RetrieveCustomHoldingsGroupCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a CustomHoldingsGroup and returns the CustomHoldingsGroup the server answers with.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/saveCustomHoldingsGroup", RequestElementName="saveCustomHoldingsGroup", ResponseElementName="saveCustomHoldingsGroupResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("saveCustomHoldingsGroupReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomHoldingsGroup SaveCustomHoldingsGroup([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] CustomHoldingsGroup customHoldingsGroup) {
            // The group is the only argument.
            return ((CustomHoldingsGroup)(this.InvokeOperation("SaveCustomHoldingsGroup", new object[] {customHoldingsGroup})[0]));
        }
        public void SaveCustomHoldingsGroupAsync(CustomHoldingsGroup customHoldingsGroup) { this.SaveCustomHoldingsGroupAsync(customHoldingsGroup, null); }
        public void SaveCustomHoldingsGroupAsync(CustomHoldingsGroup customHoldingsGroup, object userState) {
            if (this.SaveCustomHoldingsGroupOperationCompleted == null) this.SaveCustomHoldingsGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustomHoldingsGroupOperationCompleted);
            this.InvokeAsync("SaveCustomHoldingsGroup", new object[] {customHoldingsGroup}, this.SaveCustomHoldingsGroupOperationCompleted, userState);
        }
        private void OnSaveCustomHoldingsGroupOperationCompleted(object arg) {
            if (this.SaveCustomHoldingsGroupCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SaveCustomHoldingsGroupCompleted(this, new SaveCustomHoldingsGroupCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation. Only name identifies the group, unlike DeleteConstantData and
        /// DeleteProfile, which also take an id.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/deleteCustomHoldingsGroup", RequestElementName="deleteCustomHoldingsGroup", ResponseElementName="deleteCustomHoldingsGroupResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DeleteCustomHoldingsGroup([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string name) {
            // The returned array is ignored.
            this.InvokeOperation("DeleteCustomHoldingsGroup", new object[] {name});
        }
        public void DeleteCustomHoldingsGroupAsync(string name) { this.DeleteCustomHoldingsGroupAsync(name, null); }
        public void DeleteCustomHoldingsGroupAsync(string name, object userState) {
            if (this.DeleteCustomHoldingsGroupOperationCompleted == null) this.DeleteCustomHoldingsGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomHoldingsGroupOperationCompleted);
            this.InvokeAsync("DeleteCustomHoldingsGroup", new object[] {name}, this.DeleteCustomHoldingsGroupOperationCompleted, userState);
        }
        private void OnDeleteCustomHoldingsGroupOperationCompleted(object arg) {
            if (this.DeleteCustomHoldingsGroupCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Handlers get plain AsyncCompletedEventArgs again, with no Result.
                this.DeleteCustomHoldingsGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns every CustomHoldingsPath as an array, one item element each under
        /// summarizeCustomHoldingsPathsReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/summarizeCustomHoldingsPaths", RequestElementName="summarizeCustomHoldingsPaths", ResponseElementName="summarizeCustomHoldingsPathsResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("summarizeCustomHoldingsPathsReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CustomHoldingsPath[] SummarizeCustomHoldingsPaths() {
            // An empty argument array, as in the other summaries.
            return ((CustomHoldingsPath[])(this.InvokeOperation("SummarizeCustomHoldingsPaths", new object[] {})[0]));
        }
        public void SummarizeCustomHoldingsPathsAsync() { this.SummarizeCustomHoldingsPathsAsync(null); }
        public void SummarizeCustomHoldingsPathsAsync(object userState) {
            if (this.SummarizeCustomHoldingsPathsOperationCompleted == null) this.SummarizeCustomHoldingsPathsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSummarizeCustomHoldingsPathsOperationCompleted);
            this.InvokeAsync("SummarizeCustomHoldingsPaths", new object[] {}, this.SummarizeCustomHoldingsPathsOperationCompleted, userState);
        }
        private void OnSummarizeCustomHoldingsPathsOperationCompleted(object arg) {
            if (this.SummarizeCustomHoldingsPathsCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SummarizeCustomHoldingsPathsCompleted(this, new SummarizeCustomHoldingsPathsCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one CustomHoldingsPath by name.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/retrieveCustomHoldingsPath", RequestElementName="retrieveCustomHoldingsPath", ResponseElementName="retrieveCustomHoldingsPathResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("retrieveCustomHoldingsPathReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomHoldingsPath RetrieveCustomHoldingsPath([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string name) {
            // name is sent as the only argument.
            return ((CustomHoldingsPath)(this.InvokeOperation("RetrieveCustomHoldingsPath", new object[] {name})[0]));
        }
        public void RetrieveCustomHoldingsPathAsync(string name) { this.RetrieveCustomHoldingsPathAsync(name, null); }
        public void RetrieveCustomHoldingsPathAsync(string name, object userState) {
            if (this.RetrieveCustomHoldingsPathOperationCompleted == null) this.RetrieveCustomHoldingsPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveCustomHoldingsPathOperationCompleted);
            this.InvokeAsync("RetrieveCustomHoldingsPath", new object[] {name}, this.RetrieveCustomHoldingsPathOperationCompleted, userState);
        }
        private void OnRetrieveCustomHoldingsPathOperationCompleted(object arg) {
            if (this.RetrieveCustomHoldingsPathCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.RetrieveCustomHoldingsPathCompleted(this, new RetrieveCustomHoldingsPathCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a CustomHoldingsPath and returns the CustomHoldingsPath the server answers with.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/saveCustomHoldingsPath", RequestElementName="saveCustomHoldingsPath", ResponseElementName="saveCustomHoldingsPathResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("saveCustomHoldingsPathReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomHoldingsPath SaveCustomHoldingsPath([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] CustomHoldingsPath customHoldingsPath) {
            // The path object is the only argument.
            return ((CustomHoldingsPath)(this.InvokeOperation("SaveCustomHoldingsPath", new object[] {customHoldingsPath})[0]));
        }
        public void SaveCustomHoldingsPathAsync(CustomHoldingsPath customHoldingsPath) { this.SaveCustomHoldingsPathAsync(customHoldingsPath, null); }
        public void SaveCustomHoldingsPathAsync(CustomHoldingsPath customHoldingsPath, object userState) {
            if (this.SaveCustomHoldingsPathOperationCompleted == null) this.SaveCustomHoldingsPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustomHoldingsPathOperationCompleted);
            this.InvokeAsync("SaveCustomHoldingsPath", new object[] {customHoldingsPath}, this.SaveCustomHoldingsPathOperationCompleted, userState);
        }
        private void OnSaveCustomHoldingsPathOperationCompleted(object arg) {
            if (this.SaveCustomHoldingsPathCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SaveCustomHoldingsPathCompleted(this, new SaveCustomHoldingsPathCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Deletes a path by name alone, with no id.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/deleteCustomHoldingsPath", RequestElementName="deleteCustomHoldingsPath", ResponseElementName="deleteCustomHoldingsPathResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DeleteCustomHoldingsPath([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string name) {
            // The returned array is ignored, since the reply holds no value.
            this.InvokeOperation("DeleteCustomHoldingsPath", new object[] {name});
        }
        public void DeleteCustomHoldingsPathAsync(string name) { this.DeleteCustomHoldingsPathAsync(name, null); }
        public void DeleteCustomHoldingsPathAsync(string name, object userState) {
            if (this.DeleteCustomHoldingsPathOperationCompleted == null) this.DeleteCustomHoldingsPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomHoldingsPathOperationCompleted);
            this.InvokeAsync("DeleteCustomHoldingsPath", new object[] {name}, this.DeleteCustomHoldingsPathOperationCompleted, userState);
        }
        private void OnDeleteCustomHoldingsPathOperationCompleted(object arg) {
            if (this.DeleteCustomHoldingsPathCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // No Result to expose, so handlers get plain AsyncCompletedEventArgs.
                this.DeleteCustomHoldingsPathCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns every DirectRequestProfile as an array, one item element each under
        /// summarizeProfilesReturn.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/summarizeProfiles", RequestElementName="summarizeProfiles", ResponseElementName="summarizeProfilesResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("summarizeProfilesReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DirectRequestProfile[] SummarizeProfiles() {
            // No arguments are sent.
            return ((DirectRequestProfile[])(this.InvokeOperation("SummarizeProfiles", new object[] {})[0]));
        }
        public void SummarizeProfilesAsync() { this.SummarizeProfilesAsync(null); }
        public void SummarizeProfilesAsync(object userState) {
            if (this.SummarizeProfilesOperationCompleted == null) this.SummarizeProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSummarizeProfilesOperationCompleted);
            this.InvokeAsync("SummarizeProfiles", new object[] {}, this.SummarizeProfilesOperationCompleted, userState);
        }
        private void OnSummarizeProfilesOperationCompleted(object arg) {
            if (this.SummarizeProfilesCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SummarizeProfilesCompleted(this, new SummarizeProfilesCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one DirectRequestProfile by name.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/retrieveProfile", RequestElementName="retrieveProfile", ResponseElementName="retrieveProfileResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("retrieveProfileReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DirectRequestProfile RetrieveProfile([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string name) {
            // name is the only argument.
            return ((DirectRequestProfile)(this.InvokeOperation("RetrieveProfile", new object[] {name})[0]));
        }
        public void RetrieveProfileAsync(string name) { this.RetrieveProfileAsync(name, null); }
        public void RetrieveProfileAsync(string name, object userState) {
            if (this.RetrieveProfileOperationCompleted == null) this.RetrieveProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveProfileOperationCompleted);
            this.InvokeAsync("RetrieveProfile", new object[] {name}, this.RetrieveProfileOperationCompleted, userState);
        }
        private void OnRetrieveProfileOperationCompleted(object arg) {
            if (this.RetrieveProfileCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.RetrieveProfileCompleted(this, new RetrieveProfileCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a DirectRequestProfile and returns the profile the server answers with.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/saveProfile", RequestElementName="saveProfile", ResponseElementName="saveProfileResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("saveProfileReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DirectRequestProfile SaveProfile([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] DirectRequestProfile profile) {
            // The profile is the single argument.
            return ((DirectRequestProfile)(this.InvokeOperation("SaveProfile", new object[] {profile})[0]));
        }
        public void SaveProfileAsync(DirectRequestProfile profile) { this.SaveProfileAsync(profile, null); }
        public void SaveProfileAsync(DirectRequestProfile profile, object userState) {
            if (this.SaveProfileOperationCompleted == null) this.SaveProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileOperationCompleted);
            this.InvokeAsync("SaveProfile", new object[] {profile}, this.SaveProfileOperationCompleted, userState);
        }
        private void OnSaveProfileOperationCompleted(object arg) {
            if (this.SaveProfileCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SaveProfileCompleted(this, new SaveProfileCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Like DeleteConstantData, this delete needs both name and id.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/deleteProfile", RequestElementName="deleteProfile", ResponseElementName="deleteProfileResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DeleteProfile([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string name, [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // Arguments go as name then id, and the returned array is ignored.
            this.InvokeOperation("DeleteProfile", new object[] {name, id});
        }
        public void DeleteProfileAsync(string name, string id) { this.DeleteProfileAsync(name, id, null); }
        public void DeleteProfileAsync(string name, string id, object userState) {
            if (this.DeleteProfileOperationCompleted == null) this.DeleteProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProfileOperationCompleted);
            this.InvokeAsync("DeleteProfile", new object[] {name, id}, this.DeleteProfileOperationCompleted, userState);
        }
        private void OnDeleteProfileOperationCompleted(object arg) {
            if (this.DeleteProfileCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Handlers get plain AsyncCompletedEventArgs, with only Error, Cancelled and
                // UserState.
                this.DeleteProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a path name and a list of symbols. symbols goes out as a single symbols element
        /// holding one item child per entry, and IsNullable=false means a null entry is left out
        /// rather than written as nil. The reply is a CustomHoldingsResult.
        /// </summary>
        [SoapHeader("oclcResourceSharingSession", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/customHoldings", RequestElementName="customHoldings", ResponseElementName="customHoldingsResponse", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("customHoldingsReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomHoldingsResult CustomHoldings([XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string customHoldingsPath, [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] symbols) {
            // The symbols array is passed as one argument rather than spread into several, so it
            // is serialized as a single wrapped list.
            return ((CustomHoldingsResult)(this.InvokeOperation("CustomHoldings", new object[] {customHoldingsPath, symbols})[0]));
        }
        public void CustomHoldingsAsync(string customHoldingsPath, string[] symbols) { this.CustomHoldingsAsync(customHoldingsPath, symbols, null); }
        public void CustomHoldingsAsync(string customHoldingsPath, string[] symbols, object userState) {
            if (this.CustomHoldingsOperationCompleted == null) this.CustomHoldingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomHoldingsOperationCompleted);
            // The same two arguments as the synchronous call, in the same order.
            this.InvokeAsync("CustomHoldings", new object[] {customHoldingsPath, symbols}, this.CustomHoldingsOperationCompleted, userState);
        }
        private void OnCustomHoldingsOperationCompleted(object arg) {
            if (this.CustomHoldingsCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Completion goes to CustomHoldingsCompletedEventArgs, whose Result is a
                // CustomHoldingsResult.
                this.CustomHoldingsCompleted(this, new CustomHoldingsCompletedEventArgs(invokeArgs.Results, MapFault(invokeArgs.Error), invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    public partial class CreateRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Keeps the reply values exactly as delivered. Only element 0 is ever read.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these args. The base
        /// class stores the error, the cancellation flag and the user state.
        /// </summary>
        internal CreateRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when one is
        /// set, otherwise an InvalidOperationException if Cancelled is true. Only after a
        /// successful call does Result read element 0, cast to ItemRequest.
        /// </summary>
        public ItemRequest Result { get { this.RaiseExceptionIfNecessary(); return ((ItemRequest)(this.results[0])); } }
    }

    public partial class RetrieveRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Applies the same guard before returning the retrieved ItemRequest.
        /// </summary>
        public ItemRequest Result { get { this.RaiseExceptionIfNecessary(); return ((ItemRequest)(this.results[0])); } }
    }

    public partial class RetrieveBriefRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveBriefRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Typed BriefItemRequest, matching RetrieveBriefRequest, and checked the same way.
        /// </summary>
        public BriefItemRequest Result { get { this.RaiseExceptionIfNecessary(); return ((BriefItemRequest)(this.results[0])); } }
    }

    public partial class UpdateRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The ItemRequest the update answered with, readable only after a successful call.
        /// </summary>
        public ItemRequest Result { get { this.RaiseExceptionIfNecessary(); return ((ItemRequest)(this.results[0])); } }
    }

    public partial class SearchRequestsByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchRequestsByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the same SearchResult object on every read.
        /// </summary>
        public SearchResult Result { get { this.RaiseExceptionIfNecessary(); return ((SearchResult)(this.results[0])); } }
    }

    public partial class SearchRequestsByCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchRequestsByCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Applies the same guard, then returns the SearchResult of a search by category.
        /// </summary>
        public SearchResult Result { get { this.RaiseExceptionIfNecessary(); return ((SearchResult)(this.results[0])); } }
    }

    public partial class SearchRequestsByQueueTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchRequestsByQueueTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Applies the same guard, then returns the SearchResult of a search by queue type.
        /// </summary>
        public SearchResult Result { get { this.RaiseExceptionIfNecessary(); return ((SearchResult)(this.results[0])); } }
    }

    public partial class RetrieveResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the stored ItemRequest array itself, so changes made through it are seen by
        /// every later read.
        /// </summary>
        public ItemRequest[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemRequest[])(this.results[0])); } }
    }

    public partial class RetrieveWorldshareStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveWorldshareStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The status string, or null if the reply value was null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }

    public partial class SummarizeConstantDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SummarizeConstantDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ConstantData array of a summary, after the guard.
        /// </summary>
        public ConstantData[] Result { get { this.RaiseExceptionIfNecessary(); return ((ConstantData[])(this.results[0])); } }
    }

    public partial class RetrieveConstantDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveConstantDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a single ConstantData, after the guard.
        /// </summary>
        public ConstantData Result { get { this.RaiseExceptionIfNecessary(); return ((ConstantData)(this.results[0])); } }
    }

    public partial class SaveConstantDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveConstantDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ConstantData that the save answered with.
        /// </summary>
        public ConstantData Result { get { this.RaiseExceptionIfNecessary(); return ((ConstantData)(this.results[0])); } }
    }

    public partial class SummarizeCustomHoldingsGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SummarizeCustomHoldingsGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the CustomHoldingsGroup array, after the guard.
        /// </summary>
        public CustomHoldingsGroup[] Result { get { this.RaiseExceptionIfNecessary(); return ((CustomHoldingsGroup[])(this.results[0])); } }
    }

    public partial class RetrieveCustomHoldingsGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveCustomHoldingsGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a single CustomHoldingsGroup, after the guard.
        /// </summary>
        public CustomHoldingsGroup Result { get { this.RaiseExceptionIfNecessary(); return ((CustomHoldingsGroup)(this.results[0])); } }
    }

    public partial class SaveCustomHoldingsGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveCustomHoldingsGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the CustomHoldingsGroup that the save answered with.
        /// </summary>
        public CustomHoldingsGroup Result { get { this.RaiseExceptionIfNecessary(); return ((CustomHoldingsGroup)(this.results[0])); } }
    }

    public partial class SummarizeCustomHoldingsPathsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SummarizeCustomHoldingsPathsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the CustomHoldingsPath array, after the guard.
        /// </summary>
        public CustomHoldingsPath[] Result { get { this.RaiseExceptionIfNecessary(); return ((CustomHoldingsPath[])(this.results[0])); } }
    }

    public partial class RetrieveCustomHoldingsPathCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveCustomHoldingsPathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a single CustomHoldingsPath, after the guard.
        /// </summary>
        public CustomHoldingsPath Result { get { this.RaiseExceptionIfNecessary(); return ((CustomHoldingsPath)(this.results[0])); } }
    }

    public partial class SaveCustomHoldingsPathCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveCustomHoldingsPathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the CustomHoldingsPath that the save answered with.
        /// </summary>
        public CustomHoldingsPath Result { get { this.RaiseExceptionIfNecessary(); return ((CustomHoldingsPath)(this.results[0])); } }
    }

    public partial class SummarizeProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SummarizeProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DirectRequestProfile array, after the guard.
        /// </summary>
        public DirectRequestProfile[] Result { get { this.RaiseExceptionIfNecessary(); return ((DirectRequestProfile[])(this.results[0])); } }
    }

    public partial class RetrieveProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a single DirectRequestProfile, after the guard.
        /// </summary>
        public DirectRequestProfile Result { get { this.RaiseExceptionIfNecessary(); return ((DirectRequestProfile)(this.results[0])); } }
    }

    public partial class SaveProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DirectRequestProfile that the save answered with.
        /// </summary>
        public DirectRequestProfile Result { get { this.RaiseExceptionIfNecessary(); return ((DirectRequestProfile)(this.results[0])); } }
    }

    public partial class CustomHoldingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CustomHoldingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the CustomHoldingsResult, after the guard.
        /// </summary>
        public CustomHoldingsResult Result { get { this.RaiseExceptionIfNecessary(); return ((CustomHoldingsResult)(this.results[0])); } }
    }

    public partial class RetrieveBriefResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveBriefResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a BriefItemRequest array, with the same guard before element 0 is read.
        /// </summary>
        public BriefItemRequest[] Result { get { this.RaiseExceptionIfNecessary(); return ((BriefItemRequest[])(this.results[0])); } }
    }

    public partial class RetrieveRequestStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveRequestStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a string, with the same guard.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }

    public partial class RetrieveReviewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveReviewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns an ItemRequest array, with the same guard.
        /// </summary>
        public ItemRequest[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemRequest[])(this.results[0])); } }
    }

    public partial class SearchRequestsByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchRequestsByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a SearchResult, with the same guard.
        /// </summary>
        public SearchResult Result { get { this.RaiseExceptionIfNecessary(); return ((SearchResult)(this.results[0])); } }
    }

    public partial class SearchRequestClosedByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchRequestClosedByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a SearchResult, with the same guard.
        /// </summary>
        public SearchResult Result { get { this.RaiseExceptionIfNecessary(); return ((SearchResult)(this.results[0])); } }
    }

    public partial class SummarizeQueueTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SummarizeQueueTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a RequestQueueResult, with the same guard before the cast.
        /// </summary>
        public RequestQueueResult Result { get { this.RaiseExceptionIfNecessary(); return ((RequestQueueResult)(this.results[0])); } }
    }

    public delegate void SearchRequestsByQueueTypeCompletedEventHandler_Unused();
}
