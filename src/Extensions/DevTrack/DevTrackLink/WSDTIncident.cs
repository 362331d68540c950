#pragma warning disable 1591

namespace Codice.Extensions.DevTrack.DevTrackLink {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="WSDTIncidentSoap", Namespace="http://www.techexcel.com/webservices/")]
    public partial class WSDTIncident : SoapHttpClientProtocol {

        /// <summary>
        /// Sets the endpoint that every Invoke and BeginInvoke on this instance posts to. The base
        /// class builds a new web request from Url on each call, so a caller that needs another
        /// server can assign Url after construction, before its first call.
        /// </summary>
        public WSDTIncident() {
            // The address is fixed here. Nothing in this class reads it from configuration, so a
            // deployment that uses a different host has to overwrite Url on each instance it
            // creates.
            this.Url = "http://devtrack-server.example/LinkPlusWebService/WSDTIncident.asmx";
        }

        /// <summary>
        /// The attribute's first argument becomes the SOAPAction header, and RequestNamespace and
        /// ResponseNamespace qualify the wrapper elements. With Literal use and Wrapped style, the
        /// request body is one element named after the operation, with one child per C# parameter
        /// named after that parameter. Renaming linkedSystemID, linkedProjectID or incidentID
        /// therefore changes what is sent on the wire, even though every caller still compiles.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/GetIncidentByID", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetIncidentByID(string linkedSystemID, string linkedProjectID, int incidentID) {
            // Invoke finds this method's metadata through the name string, serializes the array
            // position by position against its parameters, and blocks until the reply arrives or
            // the base class Timeout (100000 ms unless changed) runs out. For ("S", "P", 42) the
            // body carries linkedSystemID S, linkedProjectID P and incidentID 42, in that order. A
            // SOAP fault is thrown from here as SoapException, and a transport failure as
            // WebException.
            object[] results = this.Invoke("GetIncidentByID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        incidentID});
            // Invoke returns the deserialized return value at index 0, followed by any out
            // parameters; this operation has none. The string is handed back unparsed, and a null
            // there passes through as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. callback runs once the reply or an error is
        /// in, and asyncState is stored on the IAsyncResult for that callback to read back. The
        /// shared name string is what ties this call to GetIncidentByID's attribute and parameter
        /// list.
        /// </summary>
        public System.IAsyncResult BeginGetIncidentByID(string linkedSystemID, string linkedProjectID, int incidentID, System.AsyncCallback callback, object asyncState) {
            // Server faults and transport errors from the reply are not raised here. They are held
            // until EndGetIncidentByID is called.
            return this.BeginInvoke("GetIncidentByID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        incidentID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that BeginGetIncidentByID returned on this same instance.
        /// If the request is still running, this call blocks until it finishes.
        /// </summary>
        public string EndGetIncidentByID(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any SoapException or WebException from the background request;
            // otherwise it yields the same result array that the blocking call would have
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends IssueIDList and FieldNameList as plain strings. How several IDs or field names are
        /// joined inside them is left to the caller and the server; nothing here splits or checks
        /// them, and the serializer only applies ordinary XML text escaping.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/GetIncidentData", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetIncidentData(string linkedSystemID, string linkedProjectID, string IssueIDList, string FieldNameList) {
            // Four values, bound by position. The element names keep IssueIDList and FieldNameList
            // exactly as capitalised in the signature, unlike the camel-cased link identifiers
            // before them.
            object[] results = this.Invoke("GetIncidentData", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        IssueIDList,
                        FieldNameList});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// A null callback is allowed. The caller then collects the string either by calling
        /// EndGetIncidentData, which waits, or by first waiting on the returned IAsyncResult's
        /// AsyncWaitHandle.
        /// </summary>
        public System.IAsyncResult BeginGetIncidentData(string linkedSystemID, string linkedProjectID, string IssueIDList, string FieldNameList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIncidentData", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        IssueIDList,
                        FieldNameList}, callback, asyncState);
        }
        
        public string EndGetIncidentData(System.IAsyncResult asyncResult) {
            // Pair each BeginGetIncidentData with exactly one call here, using the IAsyncResult
            // that Begin returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sixteen parameters, the widest call here. Every one is sent on each request: the int
        /// filters and both DateTime bounds are value types and always carry a value, even if that
        /// value is 0 or DateTime.MinValue. fromDate and toDate are written as xs:dateTime text, so
        /// each value's DateTimeKind decides whether a time-zone offset appears in the request.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/FindIncident", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string FindIncident(string linkedSystemID, string linkedProjectID, string bstrOwner, int nDateType, System.DateTime fromDate, System.DateTime toDate, string bstrStatus, int nFieldType, string bstrFieldValue, string bstrKeyWord, int nOpenStatus, int nSortOrder, int nSortType, string bstrCustomSearchCond, int pageSize, int currentPage) {
            // Positions: linkedSystemID 0, linkedProjectID 1, bstrOwner 2, nDateType 3, fromDate
            // 4, toDate 5, bstrStatus 6, nFieldType 7, bstrFieldValue 8, bstrKeyWord 9,
            // nOpenStatus 10, nSortOrder 11, nSortType 12, bstrCustomSearchCond 13, pageSize 14,
            // currentPage 15. If nSortOrder and nSortType swapped places in this array, it would
            // still compile and serialize, and each value would go out under the other's element
            // name.
            object[] results = this.Invoke("FindIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        bstrOwner,
                        nDateType,
                        fromDate,
                        toDate,
                        bstrStatus,
                        nFieldType,
                        bstrFieldValue,
                        bstrKeyWord,
                        nOpenStatus,
                        nSortOrder,
                        nSortType,
                        bstrCustomSearchCond,
                        pageSize,
                        currentPage});
            // Each call stands alone: the proxy keeps nothing from one FindIncident to the next,
            // so every call must pass pageSize and currentPage again. The reply string comes back
            // untouched.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same sixteen values followed by callback and asyncState. BeginInvoke binds the
        /// array against the blocking FindIncident's parameters, so this array must list the values
        /// in exactly that method's order.
        /// </summary>
        public System.IAsyncResult BeginFindIncident(string linkedSystemID, string linkedProjectID, string bstrOwner, int nDateType, System.DateTime fromDate, System.DateTime toDate, string bstrStatus, int nFieldType, string bstrFieldValue, string bstrKeyWord, int nOpenStatus, int nSortOrder, int nSortType, string bstrCustomSearchCond, int pageSize, int currentPage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        bstrOwner,
                        nDateType,
                        fromDate,
                        toDate,
                        bstrStatus,
                        nFieldType,
                        bstrFieldValue,
                        bstrKeyWord,
                        nOpenStatus,
                        nSortOrder,
                        nSortType,
                        bstrCustomSearchCond,
                        pageSize,
                        currentPage}, callback, asyncState);
        }
        
        public string EndFindIncident(System.IAsyncResult asyncResult) {
            // Call this exactly once per BeginFindIncident, on the same instance. It waits if the
            // search request has not yet completed.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns an int rather than a string. The server decides what the number means, and the
        /// value is passed back unchanged.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/DeleteIncident", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeleteIncident(string linkedSystemID, string linkedProjectID, int incidentID) {
            object[] results = this.Invoke("DeleteIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        incidentID});
            // The cast unboxes a boxed int at index 0. If that slot were null, this line would
            // throw NullReferenceException rather than return 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This only starts the delete request. Its outcome, or the exception it raised, is known
        /// only once EndDeleteIncident returns.
        /// </summary>
        public System.IAsyncResult BeginDeleteIncident(string linkedSystemID, string linkedProjectID, int incidentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        incidentID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply to BeginDeleteIncident is in, then unboxes its int the same way
        /// as the blocking form.
        /// </summary>
        public int EndDeleteIncident(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The whole incident travels in the single incidentDescription string, which this proxy
        /// neither builds nor validates. EditIncident below has the same three-parameter shape
        /// under a different operation name.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/AddNewIncident", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int AddNewIncident(string linkedSystemID, string linkedProjectID, string incidentDescription) {
            object[] results = this.Invoke("AddNewIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        incidentDescription});
            // The int is read from index 0 exactly as the server sent it; nothing checks it for
            // zero or negative values.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginAddNewIncident(string linkedSystemID, string linkedProjectID, string incidentDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddNewIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        incidentDescription}, callback, asyncState);
        }
        
        /// <summary>
        /// If the server rejected the request, the exception surfaces here, not at
        /// BeginAddNewIncident.
        /// </summary>
        public int EndAddNewIncident(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Eight values, six of them ints. Nothing at compile time tells ParentDevIssueID apart
        /// from NewOwnerID, so if a caller swaps two int arguments there is no error, and the
        /// server receives each value under the wrong element name.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/AddNewQAIncident", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int AddNewQAIncident(string linkedSystemID, string linkedProjectID, int ParentDevIssueID, int ReleaseLinkTypeID, int QAIssueTypeID, int TargetBuildSubprojectID, int NewWorkFlowStateID, int NewOwnerID) {
            // Positions: linkedSystemID 0, linkedProjectID 1, ParentDevIssueID 2,
            // ReleaseLinkTypeID 3, QAIssueTypeID 4, TargetBuildSubprojectID 5, NewWorkFlowStateID
            // 6, NewOwnerID 7. For (S, P, 10, 2, 5, 30, 4, 9) the server sees ParentDevIssueID=10
            // through NewOwnerID=9.
            object[] results = this.Invoke("AddNewQAIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        ParentDevIssueID,
                        ReleaseLinkTypeID,
                        QAIssueTypeID,
                        TargetBuildSubprojectID,
                        NewWorkFlowStateID,
                        NewOwnerID});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginAddNewQAIncident(string linkedSystemID, string linkedProjectID, int ParentDevIssueID, int ReleaseLinkTypeID, int QAIssueTypeID, int TargetBuildSubprojectID, int NewWorkFlowStateID, int NewOwnerID, System.AsyncCallback callback, object asyncState) {
            // This array repeats the eight values in the same positions. Reordering only one of
            // the two arrays would make the blocking and asynchronous forms send different
            // requests for the same arguments.
            return this.BeginInvoke("AddNewQAIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        ParentDevIssueID,
                        ReleaseLinkTypeID,
                        QAIssueTypeID,
                        TargetBuildSubprojectID,
                        NewWorkFlowStateID,
                        NewOwnerID}, callback, asyncState);
        }
        
        public int EndAddNewQAIncident(System.IAsyncResult asyncResult) {
            // Returns the same unboxed int the blocking AddNewQAIncident would have returned for
            // the same request.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends DevIssueID and BuildSubprojectID as ints after the two link identifiers, and
        /// returns the server's string for them as it arrives.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ListLinkedQAIssues", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ListLinkedQAIssues(string linkedSystemID, string linkedProjectID, int DevIssueID, int BuildSubprojectID) {
            object[] results = this.Invoke("ListLinkedQAIssues", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        DevIssueID,
                        BuildSubprojectID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The proxy never reads asyncState; it only carries it on the IAsyncResult so the callback
        /// can get it back.
        /// </summary>
        public System.IAsyncResult BeginListLinkedQAIssues(string linkedSystemID, string linkedProjectID, int DevIssueID, int BuildSubprojectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListLinkedQAIssues", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        DevIssueID,
                        BuildSubprojectID}, callback, asyncState);
        }
        
        public string EndListLinkedQAIssues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same layout as ListLinkedQAIssues, two strings then two ints. The name string,
        /// SOAPAction and the element names SubprojectID and IssueType differ, so the two
        /// operations cannot share a call path.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ListIssuesInSubproject", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ListIssuesInSubproject(string linkedSystemID, string linkedProjectID, int SubprojectID, int IssueType) {
            object[] results = this.Invoke("ListIssuesInSubproject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        SubprojectID,
                        IssueType});
            // The string is returned however the server filled it; an empty string and null both
            // pass through unchanged.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginListIssuesInSubproject(string linkedSystemID, string linkedProjectID, int SubprojectID, int IssueType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListIssuesInSubproject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        SubprojectID,
                        IssueType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginListIssuesInSubproject; a fault from the server is rethrown here.
        /// </summary>
        public string EndListIssuesInSubproject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The signature is identical to AddNewIncident's; only the operation name separates the
        /// two. A request sent to the wrong one still compiles and reaches the server with a
        /// well-formed body.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/EditIncident", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int EditIncident(string linkedSystemID, string linkedProjectID, string incidentDescription) {
            object[] results = this.Invoke("EditIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        incidentDescription});
            // There is no conversion from string or long here, so the result element must
            // deserialize to int for this unboxing cast to succeed.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginEditIncident(string linkedSystemID, string linkedProjectID, string incidentDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EditIncident", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        incidentDescription}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the result the same way as the blocking EditIncident, once the background request
        /// has finished.
        /// </summary>
        public int EndEditIncident(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends one FieldName and one Value, together with the IssueIDList string, in a single
        /// request. Value is text, so numbers or dates must already be formatted the way the server
        /// expects.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetIssueField", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SetIssueField(string linkedSystemID, string linkedProjectID, string IssueIDList, string FieldName, string Value) {
            // Five values in order. ("S", "P", "L", "F", "V") yields the children linkedSystemID
            // S, linkedProjectID P, IssueIDList L, FieldName F and Value V.
            object[] results = this.Invoke("SetIssueField", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        IssueIDList,
                        FieldName,
                        Value});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The reply string is available only through EndSetIssueField, called with the
        /// IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult BeginSetIssueField(string linkedSystemID, string linkedProjectID, string IssueIDList, string FieldName, string Value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIssueField", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        IssueIDList,
                        FieldName,
                        Value}, callback, asyncState);
        }
        
        public string EndSetIssueField(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Unlike SetIssueField, the new state goes as the int WorkflowStateID. The targets are
        /// still named by one IssueIDList string.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetIssueState", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SetIssueState(string linkedSystemID, string linkedProjectID, string IssueIDList, int WorkflowStateID) {
            object[] results = this.Invoke("SetIssueState", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        IssueIDList,
                        WorkflowStateID});
            // Returns a string, whereas SetIssueType and SetIssueSubproject return int; code that
            // handles results from several Set operations cannot assume one result type.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginSetIssueState(string linkedSystemID, string linkedProjectID, string IssueIDList, int WorkflowStateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIssueState", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        IssueIDList,
                        WorkflowStateID}, callback, asyncState);
        }
        
        public string EndSetIssueState(System.IAsyncResult asyncResult) {
            // Rethrows whatever error the background SetIssueState request hit; otherwise it
            // yields its result array.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Two ints follow IssueIDList: UserID at index 3 and UserType at index 4. For UserID 12
        /// and UserType 1 the request carries UserID=12, then UserType=1.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetIssueOwner", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SetIssueOwner(string linkedSystemID, string linkedProjectID, string IssueIDList, int UserID, int UserType) {
            object[] results = this.Invoke("SetIssueOwner", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        IssueIDList,
                        UserID,
                        UserType});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The callback can run on a thread pool thread rather than the caller's thread, so any UI
        /// or shared state it touches needs the caller's own synchronization.
        /// </summary>
        public System.IAsyncResult BeginSetIssueOwner(string linkedSystemID, string linkedProjectID, string IssueIDList, int UserID, int UserType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIssueOwner", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        IssueIDList,
                        UserID,
                        UserType}, callback, asyncState);
        }
        
        public string EndSetIssueOwner(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The target is the single int nIncidentID, unlike the list-based Set operations.
        /// NoteTitle, NoteDescription, FileName and UserName are all plain strings; FileName is
        /// sent only as text, and this method reads and attaches no file content.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/AddNewNote", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int AddNewNote(string linkedSystemID, string linkedProjectID, int nIncidentID, string NoteTitle, string NoteDescription, string FileName, string UserName) {
            object[] results = this.Invoke("AddNewNote", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        nIncidentID,
                        NoteTitle,
                        NoteDescription,
                        FileName,
                        UserName});
            // The int from the reply is handed back without interpretation.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The seven values are captured into the array when BeginAddNewNote is called. The strings
        /// are immutable, so later reassignments of the caller's variables do not change what is
        /// sent.
        /// </summary>
        public System.IAsyncResult BeginAddNewNote(string linkedSystemID, string linkedProjectID, int nIncidentID, string NoteTitle, string NoteDescription, string FileName, string UserName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddNewNote", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        nIncidentID,
                        NoteTitle,
                        NoteDescription,
                        FileName,
                        UserName}, callback, asyncState);
        }
        
        public int EndAddNewNote(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Looks up by the int pair projectID and stateID. projectID is an int, while
        /// linkedProjectID is the string identifier sent first; both go in every request.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ReturnState", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ReturnState(string linkedSystemID, string linkedProjectID, int projectID, int stateID) {
            object[] results = this.Invoke("ReturnState", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        stateID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginReturnState(string linkedSystemID, string linkedProjectID, int projectID, int stateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReturnState", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        stateID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns ReturnState's reply string once the background request completes.
        /// </summary>
        public string EndReturnState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends three values, the two link identifiers and projectID, and returns whatever string
        /// the server gives back for that projectID.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ListStates", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ListStates(string linkedSystemID, string linkedProjectID, int projectID) {
            object[] results = this.Invoke("ListStates", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Every int argument is boxed when it goes into this object array; that is how the untyped
        /// array can hold projectID next to the strings.
        /// </summary>
        public System.IAsyncResult BeginListStates(string linkedSystemID, string linkedProjectID, int projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListStates", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID}, callback, asyncState);
        }
        
        public string EndListStates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes a single UserID int. ListUsers puts its int UserStatus in the same third position,
        /// but serializes it under a different element name.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ReturnUser", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ReturnUser(string linkedSystemID, string linkedProjectID, int UserID) {
            object[] results = this.Invoke("ReturnUser", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        UserID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginReturnUser(string linkedSystemID, string linkedProjectID, int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReturnUser", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        UserID}, callback, asyncState);
        }
        
        public string EndReturnUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// UserStatus is passed straight through. No range check happens here, so 0, negative or
        /// very large values are all sent as given.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ListUsers", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ListUsers(string linkedSystemID, string linkedProjectID, int UserStatus) {
            object[] results = this.Invoke("ListUsers", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        UserStatus});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginListUsers(string linkedSystemID, string linkedProjectID, int UserStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListUsers", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        UserStatus}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginListUsers; a server fault surfaces here as SoapException.
        /// </summary>
        public string EndListUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes only the two link identifiers, so the request body is the operation element with
        /// those two children.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ListGroupFolders", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ListGroupFolders(string linkedSystemID, string linkedProjectID) {
            object[] results = this.Invoke("ListGroupFolders", new object[] {
                        linkedSystemID,
                        linkedProjectID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Here the array holds just the two identifiers. callback and asyncState stay on the
        /// client side and are never serialized.
        /// </summary>
        public System.IAsyncResult BeginListGroupFolders(string linkedSystemID, string linkedProjectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListGroupFolders", new object[] {
                        linkedSystemID,
                        linkedProjectID}, callback, asyncState);
        }
        
        public string EndListGroupFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same two-parameter shape as ListGroupFolders. The string passed to Invoke must match
        /// this method's own name, or the base class cannot find the binding and the call fails.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ListTeamGroups", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ListTeamGroups(string linkedSystemID, string linkedProjectID) {
            object[] results = this.Invoke("ListTeamGroups", new object[] {
                        linkedSystemID,
                        linkedProjectID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginListTeamGroups(string linkedSystemID, string linkedProjectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListTeamGroups", new object[] {
                        linkedSystemID,
                        linkedProjectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginListTeamGroups; it blocks until that request's reply is in.
        /// </summary>
        public string EndListTeamGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends projectID, then IssueID. For projectID 3 and IssueID 77 the children read
        /// projectID=3, IssueID=77; a call that passes the two the other way round still compiles.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ReturnIssueType", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ReturnIssueType(string linkedSystemID, string linkedProjectID, int projectID, int IssueID) {
            object[] results = this.Invoke("ReturnIssueType", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        IssueID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same two-int lookup in the background; read its string through
        /// EndReturnIssueType.
        /// </summary>
        public System.IAsyncResult BeginReturnIssueType(string linkedSystemID, string linkedProjectID, int projectID, int IssueID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReturnIssueType", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        IssueID}, callback, asyncState);
        }
        
        public string EndReturnIssueType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same shape as ListStates and ExportSubprojectTree: two identifiers and an int projectID.
        /// The result string is returned unparsed.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ListIssueTypes", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ListIssueTypes(string linkedSystemID, string linkedProjectID, int projectID) {
            object[] results = this.Invoke("ListIssueTypes", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginListIssueTypes(string linkedSystemID, string linkedProjectID, int projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListIssueTypes", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from a finished BeginListIssueTypes.
        /// </summary>
        public string EndListIssueTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends IssueTypeID and StateID in the same request, at indexes 4 and 5, after projectID
        /// and IssueID. For (S, P, 3, 77, 2, 6) the children are projectID=3, IssueID=77,
        /// IssueTypeID=2, StateID=6.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetIssueType", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetIssueType(string linkedSystemID, string linkedProjectID, int projectID, int IssueID, int IssueTypeID, int StateID) {
            object[] results = this.Invoke("SetIssueType", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        IssueID,
                        IssueTypeID,
                        StateID});
            // Returns int, while ReturnIssueType returns a string.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetIssueType(string linkedSystemID, string linkedProjectID, int projectID, int IssueID, int IssueTypeID, int StateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIssueType", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        IssueID,
                        IssueTypeID,
                        StateID}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from the completed BeginSetIssueType request.
        /// </summary>
        public int EndSetIssueType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Returns the server's result for projectID as one string, in one round trip. The blocking
        /// form holds the calling thread until the whole reply has been read.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ExportSubprojectTree", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ExportSubprojectTree(string linkedSystemID, string linkedProjectID, int projectID) {
            object[] results = this.Invoke("ExportSubprojectTree", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// For large replies this keeps the caller's thread free; the string can only be obtained
        /// from EndExportSubprojectTree.
        /// </summary>
        public System.IAsyncResult BeginExportSubprojectTree(string linkedSystemID, string linkedProjectID, int projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportSubprojectTree", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID}, callback, asyncState);
        }
        
        public string EndExportSubprojectTree(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes only the two link identifiers. ExportSubprojectTree and
        /// ExportApplicableProductVersionTree each add an int projectID.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ExportProductVersionTree", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ExportProductVersionTree(string linkedSystemID, string linkedProjectID) {
            object[] results = this.Invoke("ExportProductVersionTree", new object[] {
                        linkedSystemID,
                        linkedProjectID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginExportProductVersionTree(string linkedSystemID, string linkedProjectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportProductVersionTree", new object[] {
                        linkedSystemID,
                        linkedProjectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginExportProductVersionTree and returns its string unchanged.
        /// </summary>
        public string EndExportProductVersionTree(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Adds projectID to ExportProductVersionTree's parameters. The long operation name must be
        /// spelled identically in the attribute's SOAPAction, in the Invoke call and in the
        /// BeginInvoke call.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/ExportApplicableProductVersionTree", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ExportApplicableProductVersionTree(string linkedSystemID, string linkedProjectID, int projectID) {
            object[] results = this.Invoke("ExportApplicableProductVersionTree", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginExportApplicableProductVersionTree(string linkedSystemID, string linkedProjectID, int projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportApplicableProductVersionTree", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from BeginExportApplicableProductVersionTree's finished request.
        /// </summary>
        public string EndExportApplicableProductVersionTree(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends projectID, IssueID and SubprojectID as three ints after the identifiers. IssueID
        /// is a single int here, not a list string as in SetIssueState.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetIssueSubproject", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetIssueSubproject(string linkedSystemID, string linkedProjectID, int projectID, int IssueID, int SubprojectID) {
            object[] results = this.Invoke("SetIssueSubproject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        IssueID,
                        SubprojectID});
            // Expects a boxed int at index 0. A reply deserialized as any other type would make
            // this unboxing cast throw InvalidCastException.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetIssueSubproject(string linkedSystemID, string linkedProjectID, int projectID, int IssueID, int SubprojectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIssueSubproject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        IssueID,
                        SubprojectID}, callback, asyncState);
        }
        
        public int EndSetIssueSubproject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// parentID and subprojectName follow projectID. CreateUniqueSubProject and
        /// CreateRMSubProject take exactly the same five parameters, so the operation name is the
        /// only thing that picks one of the three.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/CreateSubproject", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int CreateSubproject(string linkedSystemID, string linkedProjectID, int projectID, int parentID, string subprojectName) {
            // ("S", "P", 3, 10, "N") yields projectID=3, parentID=10 and subprojectName=N, after
            // the two identifiers.
            object[] results = this.Invoke("CreateSubproject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        parentID,
                        subprojectName});
            // Returns the server's int unchanged.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateSubproject(string linkedSystemID, string linkedProjectID, int projectID, int parentID, string subprojectName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateSubproject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        parentID,
                        subprojectName}, callback, asyncState);
        }
        
        public int EndCreateSubproject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The capital P in SubProject matters: the name strings here and in
        /// BeginCreateUniqueSubProject must match this method's spelling exactly, not
        /// CreateSubproject's.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/CreateUniqueSubProject", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int CreateUniqueSubProject(string linkedSystemID, string linkedProjectID, int projectID, int parentID, string subprojectName) {
            object[] results = this.Invoke("CreateUniqueSubProject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        parentID,
                        subprojectName});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateUniqueSubProject(string linkedSystemID, string linkedProjectID, int projectID, int parentID, string subprojectName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateUniqueSubProject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        parentID,
                        subprojectName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginCreateUniqueSubProject with the same unboxing as the blocking form.
        /// </summary>
        public int EndCreateUniqueSubProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// When code is copied between the three create operations, the attribute's SOAPAction, the
        /// Invoke name and the BeginInvoke name must all be changed together. Leaving any one
        /// unchanged makes the header, the body or the binding lookup disagree.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/CreateRMSubProject", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int CreateRMSubProject(string linkedSystemID, string linkedProjectID, int projectID, int parentID, string subprojectName) {
            object[] results = this.Invoke("CreateRMSubProject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        parentID,
                        subprojectName});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateRMSubProject(string linkedSystemID, string linkedProjectID, int projectID, int parentID, string subprojectName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateRMSubProject", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        parentID,
                        subprojectName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginCreateRMSubProject; an error from the server is rethrown here.
        /// </summary>
        public int EndCreateRMSubProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Three ints follow the identifiers: projectID, subprojectID and productID.
        /// SetSubprojectVersion and SetSubprojectBuild extend this same list by one more int each.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetSubprojectProduct", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetSubprojectProduct(string linkedSystemID, string linkedProjectID, int projectID, int subprojectID, int productID) {
            object[] results = this.Invoke("SetSubprojectProduct", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        subprojectID,
                        productID});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetSubprojectProduct(string linkedSystemID, string linkedProjectID, int projectID, int subprojectID, int productID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSubprojectProduct", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        subprojectID,
                        productID}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from the finished BeginSetSubprojectProduct request.
        /// </summary>
        public int EndSetSubprojectProduct(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Adds versionID at index 5. For (S, P, 3, 40, 8, 15) the request reads projectID=3,
        /// subprojectID=40, productID=8, versionID=15.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetSubprojectVersion", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetSubprojectVersion(string linkedSystemID, string linkedProjectID, int projectID, int subprojectID, int productID, int versionID) {
            object[] results = this.Invoke("SetSubprojectVersion", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        subprojectID,
                        productID,
                        versionID});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetSubprojectVersion(string linkedSystemID, string linkedProjectID, int projectID, int subprojectID, int productID, int versionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSubprojectVersion", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        subprojectID,
                        productID,
                        versionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetSubprojectVersion and returns its int.
        /// </summary>
        public int EndSetSubprojectVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Seven values, ending with buildID at index 6 after productID and versionID. The full set
        /// of IDs is sent on each call, since nothing in this proxy remembers the product or
        /// version from an earlier call.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetSubprojectBuild", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetSubprojectBuild(string linkedSystemID, string linkedProjectID, int projectID, int subprojectID, int productID, int versionID, int buildID) {
            object[] results = this.Invoke("SetSubprojectBuild", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        subprojectID,
                        productID,
                        versionID,
                        buildID});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetSubprojectBuild(string linkedSystemID, string linkedProjectID, int projectID, int subprojectID, int productID, int versionID, int buildID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSubprojectBuild", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        projectID,
                        subprojectID,
                        productID,
                        versionID,
                        buildID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetSubprojectBuild and returns its int.
        /// </summary>
        public int EndSetSubprojectBuild(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Looks up by productName text and returns a string. Operations such as AddVersion take
        /// parentProductID as an int, so a caller that passes this result to one of them must parse
        /// it first; int.Parse throws on empty or non-numeric text.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/GetProductID", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetProductID(string linkedSystemID, string linkedProjectID, string productName) {
            object[] results = this.Invoke("GetProductID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        productName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetProductID(string linkedSystemID, string linkedProjectID, string productName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        productName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the finished BeginGetProductID request.
        /// </summary>
        public string EndGetProductID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes its parent as the int parentProductID but returns a string, the same mix as
        /// GetBuildID.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/GetVersionID", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetVersionID(string linkedSystemID, string linkedProjectID, int parentProductID, string versionName) {
            object[] results = this.Invoke("GetVersionID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        parentProductID,
                        versionName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetVersionID(string linkedSystemID, string linkedProjectID, int parentProductID, string versionName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVersionID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        parentProductID,
                        versionName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetVersionID and returns its string unchanged.
        /// </summary>
        public string EndGetVersionID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// parentVersionID is an int and buildName is text, at indexes 2 and 3 after the
        /// identifiers. AddBuild has the same parameters but returns int.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/GetBuildID", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetBuildID(string linkedSystemID, string linkedProjectID, int parentVersionID, string buildName) {
            object[] results = this.Invoke("GetBuildID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        parentVersionID,
                        buildName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBuildID(string linkedSystemID, string linkedProjectID, int parentVersionID, string buildName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBuildID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        parentVersionID,
                        buildName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetBuildID and returns its string unchanged.
        /// </summary>
        public string EndGetBuildID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Same parameters as GetVersionID, with a different operation and an int result. Calling
        /// AddVersion twice with the same versionName sends two identical requests; nothing here
        /// checks first whether that name already exists.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/AddVersion", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int AddVersion(string linkedSystemID, string linkedProjectID, int parentProductID, string versionName) {
            object[] results = this.Invoke("AddVersion", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        parentProductID,
                        versionName});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginAddVersion(string linkedSystemID, string linkedProjectID, int parentProductID, string versionName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddVersion", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        parentProductID,
                        versionName}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from the finished BeginAddVersion request.
        /// </summary>
        public int EndAddVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same layout as AddVersion, with parentVersionID and buildName in place of
        /// parentProductID and versionName; the int result is unboxed from index 0.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/AddBuild", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int AddBuild(string linkedSystemID, string linkedProjectID, int parentVersionID, string buildName) {
            object[] results = this.Invoke("AddBuild", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        parentVersionID,
                        buildName});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginAddBuild(string linkedSystemID, string linkedProjectID, int parentVersionID, string buildName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddBuild", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        parentVersionID,
                        buildName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAddBuild and returns its int.
        /// </summary>
        public int EndAddBuild(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// appProjectIDs is written as a single parameter element with one child per array entry.
        /// {3, 7} sends two entries, an empty array sends none, and {3, 3} sends 3 twice, because
        /// the proxy does not remove duplicates.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetApplicableProduct", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetApplicableProduct(string linkedSystemID, string linkedProjectID, int productID, int[] appProjectIDs) {
            // The int[] goes into the object array as one element, not spread out. Spreading it
            // would shift every later position and break the binding by position.
            object[] results = this.Invoke("SetApplicableProduct", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        productID,
                        appProjectIDs});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The array reference is captured here, and the request may be serialized later in the
        /// background. Changing the array's contents before EndSetApplicableProduct returns could
        /// therefore change what is sent.
        /// </summary>
        public System.IAsyncResult BeginSetApplicableProduct(string linkedSystemID, string linkedProjectID, int productID, int[] appProjectIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetApplicableProduct", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        productID,
                        appProjectIDs}, callback, asyncState);
        }
        
        public int EndSetApplicableProduct(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Works like SetApplicableProduct, with versionID at index 2. The int[] is serialized the
        /// same way, so the same rules for empty and repeated entries hold.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetApplicableVersion", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetApplicableVersion(string linkedSystemID, string linkedProjectID, int versionID, int[] appProjectIDs) {
            object[] results = this.Invoke("SetApplicableVersion", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        versionID,
                        appProjectIDs});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetApplicableVersion(string linkedSystemID, string linkedProjectID, int versionID, int[] appProjectIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetApplicableVersion", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        versionID,
                        appProjectIDs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetApplicableVersion and returns its int.
        /// </summary>
        public int EndSetApplicableVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same shape as SetApplicableProduct and SetApplicableVersion, with buildID at index 2.
        /// The three differ only in that int's element name and in the operation name.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/SetApplicableBuild", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetApplicableBuild(string linkedSystemID, string linkedProjectID, int buildID, int[] appProjectIDs) {
            object[] results = this.Invoke("SetApplicableBuild", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        buildID,
                        appProjectIDs});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetApplicableBuild(string linkedSystemID, string linkedProjectID, int buildID, int[] appProjectIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetApplicableBuild", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        buildID,
                        appProjectIDs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetApplicableBuild and returns its int.
        /// </summary>
        public int EndSetApplicableBuild(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// linkTypeName sits between the two int project IDs: FromProjectID at index 2,
        /// linkTypeName at 3, ToProjectID at 4. For (S, P, 1, "T", 2) the children read
        /// FromProjectID=1, linkTypeName=T, ToProjectID=2.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/GetLinkTypeID", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetLinkTypeID(string linkedSystemID, string linkedProjectID, int FromProjectID, string linkTypeName, int ToProjectID) {
            object[] results = this.Invoke("GetLinkTypeID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        FromProjectID,
                        linkTypeName,
                        ToProjectID});
            // Returns a string, while LinkIssue takes linkTypeID as an int, so a caller passing
            // this value on must convert it first.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLinkTypeID(string linkedSystemID, string linkedProjectID, int FromProjectID, string linkTypeName, int ToProjectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLinkTypeID", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        FromProjectID,
                        linkTypeName,
                        ToProjectID}, callback, asyncState);
        }
        
        public string EndGetLinkTypeID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Seven values: the From project and issue at indexes 2 and 3, the To project and issue at
        /// 4 and 5, and linkTypeID last at 6. A call that swaps the From and To pairs still
        /// compiles, and the server then receives each pair under the other's element names.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/LinkIssue", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int LinkIssue(string linkedSystemID, string linkedProjectID, int FromProjectID, int FromIssueID, int ToProjectID, int ToIssueID, int linkTypeID) {
            object[] results = this.Invoke("LinkIssue", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        FromProjectID,
                        FromIssueID,
                        ToProjectID,
                        ToIssueID,
                        linkTypeID});
            // Unboxes the int result from index 0 without checking it.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the link request in the background, with the same seven values in the same
        /// positions as the blocking LinkIssue.
        /// </summary>
        public System.IAsyncResult BeginLinkIssue(string linkedSystemID, string linkedProjectID, int FromProjectID, int FromIssueID, int ToProjectID, int ToIssueID, int linkTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LinkIssue", new object[] {
                        linkedSystemID,
                        linkedProjectID,
                        FromProjectID,
                        FromIssueID,
                        ToProjectID,
                        ToIssueID,
                        linkTypeID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginLinkIssue on this instance. It waits for the
        /// reply, rethrows any fault and unboxes the int result.
        /// </summary>
        public int EndLinkIssue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
