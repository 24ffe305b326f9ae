/*
 * Provides client-side calls to the WSMovAlm SOAP service, each operation in a blocking form and
 * an event-based asynchronous form. A blocking method packs its arguments into an object array in
 * declared parameter order, sends it through SoapHttpClientProtocol.Invoke, and casts element 0 of
 * the reply to its return type. ReadBarCode also copies its ref parameters back from the later
 * elements. An asynchronous method creates its SendOrPostCallback on first use, caches it in a
 * per-operation field and starts InvokeAsync. When that call ends, the matching
 * On...OperationCompleted handler wraps the InvokeCompletedEventArgs in a typed args object and
 * raises the operation's Completed event. The cached callbacks and the events are the only state
 * shared between calls, and the client enforces no order of calls.
 */
namespace WebApplication1.WS {
    using System.Web.Services;
    using System.Xml.Serialization;

    public partial class WSMovAlm : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:ReadBarCode", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="ReadBarCode_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool ReadBarCode(string textBarcode, string typeTransation, ref string rtrnOP, ref string rtrnItemNo, ref string rtrnQty, ref string rtrnLoteNo, ref string rtnCustNo, ref string rtrnEntryNoLabl, ref string rtnMessage) {
            // The array order must match the order of the message parts, so swapping two entries
            // sends values under the wrong element names. The ref values are sent as the request's
            // current values, so whatever the caller holds in them, such as outputs of an earlier
            // scan, goes to the server too.
            object[] results = this.Invoke("ReadBarCode", new object[] {
                        textBarcode,
                        typeTransation,
                        rtrnOP,
                        rtrnItemNo,
                        rtrnQty,
                        rtrnLoteNo,
                        rtnCustNo,
                        rtrnEntryNoLabl,
                        rtnMessage});
            // The reply array holds return_value first and then the ref parameters in declared
            // order, so results[1] is rtrnOP and results[7] is rtnMessage. Adding or reordering a
            // ref parameter shifts every index here. If Invoke throws, none of the ref variables
            // is assigned.
            rtrnOP = ((string)(results[1]));
            rtrnItemNo = ((string)(results[2]));
            rtrnQty = ((string)(results[3]));
            rtrnLoteNo = ((string)(results[4]));
            rtnCustNo = ((string)(results[5]));
            rtrnEntryNoLabl = ((string)(results[6]));
            rtnMessage = ((string)(results[7]));
            // The bool is read last but sits at index 0. A SOAP fault or a transport failure
            // surfaces as an exception from Invoke, not as a false return.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ReadBarCodeAsync(string textBarcode, string typeTransation, string rtrnOP, string rtrnItemNo, string rtrnQty, string rtrnLoteNo, string rtnCustNo, string rtrnEntryNoLabl, string rtnMessage) {
            // This overload passes a null userState. The ref-named values are passed by value here
            // because in the asynchronous form the outputs arrive later through the completed
            // event, not through these arguments.
            this.ReadBarCodeAsync(textBarcode, typeTransation, rtrnOP, rtrnItemNo, rtrnQty, rtrnLoteNo, rtnCustNo, rtrnEntryNoLabl, rtnMessage, null);
        }

        /// <remarks/>
        public void ReadBarCodeAsync(string textBarcode, string typeTransation, string rtrnOP, string rtrnItemNo, string rtrnQty, string rtrnLoteNo, string rtnCustNo, string rtrnEntryNoLabl, string rtnMessage, object userState) {
            // The delegate is built on the first asynchronous call and kept in the
            // ReadBarCodeOperationCompleted field, so later calls reuse it instead of allocating a
            // new one.
            if ((this.ReadBarCodeOperationCompleted == null)) {
                this.ReadBarCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBarCodeOperationCompleted);
            }
            // InvokeAsync returns at once. The request carries the same nine values in the same
            // order as the blocking form, and userState travels unchanged to the completion args.
            this.InvokeAsync("ReadBarCode", new object[] {
                        textBarcode,
                        typeTransation,
                        rtrnOP,
                        rtrnItemNo,
                        rtrnQty,
                        rtrnLoteNo,
                        rtnCustNo,
                        rtrnEntryNoLabl,
                        rtnMessage}, this.ReadBarCodeOperationCompleted, userState);
        }

        /// <summary>
        /// InvokeAsync calls this when the request finishes, posting through the
        /// SynchronizationContext that was current when the call began. A call started from a UI
        /// thread therefore completes on that thread.
        /// </summary>
        private void OnReadBarCodeOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, and that includes any Error.
            if ((this.ReadBarCodeCompleted != null)) {
                // arg is the InvokeCompletedEventArgs built by InvokeAsync. Its Results array has
                // the same layout as the blocking call's array: index 0 is the bool and 1 to 7 are
                // the seven ref outputs. The values are only meaningful when Error is null and
                // Cancelled is false.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the typed args unchanged.
                // That object is the only place an asynchronous caller can read the reply.
                this.ReadBarCodeCompleted(this, new ReadBarCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:DiarioConsumo", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="DiarioConsumo_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool DiarioConsumo(string prodOrdNo, string itemNo, string qty1, string noLot, string entryLabel, string physicalLocation, string codAuditoria) {
            // All seven parameters are input only. The quantity travels as text in qty1, so no
            // number formatting or culture is applied here. For example, "12.5" and "12,5" reach
            // the server exactly as written.
            object[] results = this.Invoke("DiarioConsumo", new object[] {
                        prodOrdNo,
                        itemNo,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation,
                        codAuditoria});
            // Only return_value comes back, so element 0 is the only one read.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DiarioConsumoAsync(string prodOrdNo, string itemNo, string qty1, string noLot, string entryLabel, string physicalLocation, string codAuditoria) {
            // This overload passes a null userState into the full overload.
            this.DiarioConsumoAsync(prodOrdNo, itemNo, qty1, noLot, entryLabel, physicalLocation, codAuditoria, null);
        }

        /// <remarks/>
        public void DiarioConsumoAsync(string prodOrdNo, string itemNo, string qty1, string noLot, string entryLabel, string physicalLocation, string codAuditoria, object userState) {
            // Each operation has its own callback field, so DiarioConsumo completions reach only
            // OnDiarioConsumoOperationCompleted and never another operation's event.
            if ((this.DiarioConsumoOperationCompleted == null)) {
                this.DiarioConsumoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiarioConsumoOperationCompleted);
            }
            // The seven values go in the same order as in the blocking DiarioConsumo.
            this.InvokeAsync("DiarioConsumo", new object[] {
                        prodOrdNo,
                        itemNo,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation,
                        codAuditoria}, this.DiarioConsumoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the context captured when DiarioConsumoAsync started.
        /// </summary>
        private void OnDiarioConsumoOperationCompleted(object arg) {
            // Without a subscriber to DiarioConsumoCompleted, the result and any error are
            // discarded.
            if ((this.DiarioConsumoCompleted != null)) {
                // The cast holds because InvokeAsync always passes an InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result stays inside Results at index 0; the typed args receive the
                // whole array.
                this.DiarioConsumoCompleted(this, new DiarioConsumoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:DiarioSalida", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="DiarioSalida_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool DiarioSalida(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation) {
            // DiarioSalida, DiarioSalidaCancel and DiarioSalida2 take the same six strings in the
            // same order. Only the operation name here and the SOAP action in the attribute tell
            // them apart, so copying one into another without changing both sends identical data
            // to a different operation.
            object[] results = this.Invoke("DiarioSalida", new object[] {
                        prodOrdNo,
                        noPrd,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation});
            // Index 0 holds return_value; no other reply element is read.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DiarioSalidaAsync(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation) {
            // This overload passes a null userState.
            this.DiarioSalidaAsync(prodOrdNo, noPrd, qty1, noLot, entryLabel, physicalLocation, null);
        }

        /// <remarks/>
        public void DiarioSalidaAsync(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation, object userState) {
            // The callback is created lazily and cached in DiarioSalidaOperationCompleted.
            if ((this.DiarioSalidaOperationCompleted == null)) {
                this.DiarioSalidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiarioSalidaOperationCompleted);
            }
            // The argument order matches the blocking DiarioSalida call: prodOrdNo, noPrd, qty1,
            // noLot, entryLabel, physicalLocation.
            this.InvokeAsync("DiarioSalida", new object[] {
                        prodOrdNo,
                        noPrd,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation}, this.DiarioSalidaOperationCompleted, userState);
        }

        /// <summary>
        /// This is the completion path for DiarioSalidaAsync only.
        /// </summary>
        private void OnDiarioSalidaOperationCompleted(object arg) {
            // No subscriber means the outcome is ignored.
            if ((this.DiarioSalidaCompleted != null)) {
                // arg carries the raw results, error, cancel flag and user state from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap Results so that a subscriber can read the bool.
                this.DiarioSalidaCompleted(this, new DiarioSalidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:DiarioSalidaCancel", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="DiarioSalidaCancel_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool DiarioSalidaCancel(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation) {
            // The parameter list and order are identical to DiarioSalida. Only the operation name
            // and the SOAP action differ.
            object[] results = this.Invoke("DiarioSalidaCancel", new object[] {
                        prodOrdNo,
                        noPrd,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation});
            // The bool comes from element 0 of the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DiarioSalidaCancelAsync(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation) {
            // This overload passes a null userState.
            this.DiarioSalidaCancelAsync(prodOrdNo, noPrd, qty1, noLot, entryLabel, physicalLocation, null);
        }

        /// <remarks/>
        public void DiarioSalidaCancelAsync(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation, object userState) {
            // DiarioSalidaCancel has its own cached callback, kept apart from DiarioSalida's.
            if ((this.DiarioSalidaCancelOperationCompleted == null)) {
                this.DiarioSalidaCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiarioSalidaCancelOperationCompleted);
            }
            // The argument order is the same as in the blocking DiarioSalidaCancel.
            this.InvokeAsync("DiarioSalidaCancel", new object[] {
                        prodOrdNo,
                        noPrd,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation}, this.DiarioSalidaCancelOperationCompleted, userState);
        }

        /// <summary>
        /// This handler serves only DiarioSalidaCancelAsync completions.
        /// </summary>
        private void OnDiarioSalidaCancelOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.DiarioSalidaCancelCompleted != null)) {
                // The cast holds because InvokeAsync supplies an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw fields are wrapped in DiarioSalidaCancelCompletedEventArgs without
                // change.
                this.DiarioSalidaCancelCompleted(this, new DiarioSalidaCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:DiarioSalida2", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="DiarioSalida2_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool DiarioSalida2(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation) {
            // This is the third operation with the DiarioSalida parameter list. The name
            // "DiarioSalida2" must match the SOAP action suffix in the attribute above.
            object[] results = this.Invoke("DiarioSalida2", new object[] {
                        prodOrdNo,
                        noPrd,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation});
            // element 0 of the reply is return_value, cast to bool.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DiarioSalida2Async(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation) {
            // This overload passes a null userState.
            this.DiarioSalida2Async(prodOrdNo, noPrd, qty1, noLot, entryLabel, physicalLocation, null);
        }

        /// <remarks/>
        public void DiarioSalida2Async(string prodOrdNo, string noPrd, string qty1, string noLot, string entryLabel, string physicalLocation, object userState) {
            // The DiarioSalida2 callback is cached separately from the other Salida operations.
            if ((this.DiarioSalida2OperationCompleted == null)) {
                this.DiarioSalida2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiarioSalida2OperationCompleted);
            }
            // The six values go in blocking-call order.
            this.InvokeAsync("DiarioSalida2", new object[] {
                        prodOrdNo,
                        noPrd,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation}, this.DiarioSalida2OperationCompleted, userState);
        }

        /// <summary>
        /// This is the completion route for DiarioSalida2Async.
        /// </summary>
        private void OnDiarioSalida2OperationCompleted(object arg) {
            // Without a subscriber the result is lost.
            if ((this.DiarioSalida2Completed != null)) {
                // arg is always an InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The fields are wrapped unchanged for DiarioSalida2Completed subscribers.
                this.DiarioSalida2Completed(this, new DiarioSalida2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:DiarioConsignacion", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="DiarioConsignacion_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool DiarioConsignacion(string itemNo, string codAlmDest, string codUbiDest, string noLot, string qty1, string codAuditoria, string entryLabel, string physicalLocation) {
            // DiarioConsignacion and DiarioReclass share this eight-string order: itemNo,
            // codAlmDest, codUbiDest, noLot, qty1, codAuditoria, entryLabel, physicalLocation.
            // Here qty1 sits fifth, unlike the Diario production calls, where it comes third.
            object[] results = this.Invoke("DiarioConsignacion", new object[] {
                        itemNo,
                        codAlmDest,
                        codUbiDest,
                        noLot,
                        qty1,
                        codAuditoria,
                        entryLabel,
                        physicalLocation});
            // Only element 0, the bool, is read.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DiarioConsignacionAsync(string itemNo, string codAlmDest, string codUbiDest, string noLot, string qty1, string codAuditoria, string entryLabel, string physicalLocation) {
            // This overload passes a null userState.
            this.DiarioConsignacionAsync(itemNo, codAlmDest, codUbiDest, noLot, qty1, codAuditoria, entryLabel, physicalLocation, null);
        }

        /// <remarks/>
        public void DiarioConsignacionAsync(string itemNo, string codAlmDest, string codUbiDest, string noLot, string qty1, string codAuditoria, string entryLabel, string physicalLocation, object userState) {
            // The callback is created on first use and then reused.
            if ((this.DiarioConsignacionOperationCompleted == null)) {
                this.DiarioConsignacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiarioConsignacionOperationCompleted);
            }
            // The order must stay identical to the blocking DiarioConsignacion array.
            this.InvokeAsync("DiarioConsignacion", new object[] {
                        itemNo,
                        codAlmDest,
                        codUbiDest,
                        noLot,
                        qty1,
                        codAuditoria,
                        entryLabel,
                        physicalLocation}, this.DiarioConsignacionOperationCompleted, userState);
        }

        /// <summary>
        /// This handler runs for DiarioConsignacionAsync completions.
        /// </summary>
        private void OnDiarioConsignacionOperationCompleted(object arg) {
            // No subscriber means the outcome is ignored.
            if ((this.DiarioConsignacionCompleted != null)) {
                // The cast holds because InvokeAsync supplies an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, Error, Cancelled and UserState as is.
                this.DiarioConsignacionCompleted(this, new DiarioConsignacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:DiarioReclass", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="DiarioReclass_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool DiarioReclass(string itemNo, string codAlmDest, string codUbiDest, string noLot, string qty1, string codAuditoria, string entryLabel, string physicalLocation) {
            // The parameters are the same as DiarioConsignacion. Only the operation name and the
            // SOAP action differ.
            object[] results = this.Invoke("DiarioReclass", new object[] {
                        itemNo,
                        codAlmDest,
                        codUbiDest,
                        noLot,
                        qty1,
                        codAuditoria,
                        entryLabel,
                        physicalLocation});
            // The bool is read from element 0.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DiarioReclassAsync(string itemNo, string codAlmDest, string codUbiDest, string noLot, string qty1, string codAuditoria, string entryLabel, string physicalLocation) {
            // This overload passes a null userState.
            this.DiarioReclassAsync(itemNo, codAlmDest, codUbiDest, noLot, qty1, codAuditoria, entryLabel, physicalLocation, null);
        }

        /// <remarks/>
        public void DiarioReclassAsync(string itemNo, string codAlmDest, string codUbiDest, string noLot, string qty1, string codAuditoria, string entryLabel, string physicalLocation, object userState) {
            // DiarioReclass keeps its own cached callback.
            if ((this.DiarioReclassOperationCompleted == null)) {
                this.DiarioReclassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiarioReclassOperationCompleted);
            }
            // The eight values go in the same order as the blocking call.
            this.InvokeAsync("DiarioReclass", new object[] {
                        itemNo,
                        codAlmDest,
                        codUbiDest,
                        noLot,
                        qty1,
                        codAuditoria,
                        entryLabel,
                        physicalLocation}, this.DiarioReclassOperationCompleted, userState);
        }

        /// <summary>
        /// This handler runs for DiarioReclassAsync completions.
        /// </summary>
        private void OnDiarioReclassOperationCompleted(object arg) {
            // The result and any error are dropped when nothing is subscribed.
            if ((this.DiarioReclassCompleted != null)) {
                // arg is the InvokeCompletedEventArgs produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the Results array to subscribers.
                this.DiarioReclassCompleted(this, new DiarioReclassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:DiarioCuarentena", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="DiarioCuarentena_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool DiarioCuarentena(string itemNo, string noLot, string qty1, string codAuditoria, string entryLabel) {
            // There are five inputs and no location parameters. The order is itemNo, noLot, qty1,
            // codAuditoria, entryLabel.
            object[] results = this.Invoke("DiarioCuarentena", new object[] {
                        itemNo,
                        noLot,
                        qty1,
                        codAuditoria,
                        entryLabel});
            // element 0 holds the bool result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DiarioCuarentenaAsync(string itemNo, string noLot, string qty1, string codAuditoria, string entryLabel) {
            // This overload passes a null userState.
            this.DiarioCuarentenaAsync(itemNo, noLot, qty1, codAuditoria, entryLabel, null);
        }

        /// <remarks/>
        public void DiarioCuarentenaAsync(string itemNo, string noLot, string qty1, string codAuditoria, string entryLabel, object userState) {
            // The callback is cached after the first call.
            if ((this.DiarioCuarentenaOperationCompleted == null)) {
                this.DiarioCuarentenaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiarioCuarentenaOperationCompleted);
            }
            // The order matches the blocking DiarioCuarentena.
            this.InvokeAsync("DiarioCuarentena", new object[] {
                        itemNo,
                        noLot,
                        qty1,
                        codAuditoria,
                        entryLabel}, this.DiarioCuarentenaOperationCompleted, userState);
        }

        /// <summary>
        /// This handler serves DiarioCuarentenaAsync only.
        /// </summary>
        private void OnDiarioCuarentenaOperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.DiarioCuarentenaCompleted != null)) {
                // The cast holds because InvokeAsync supplies an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The fields are handed on unchanged.
                this.DiarioCuarentenaCompleted(this, new DiarioCuarentenaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:PreInventario", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="PreInventario_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool PreInventario(string itemNo, string qty1, string noLot, string entryLabel, string physicalLocation) {
            // There are five inputs: itemNo, qty1, noLot, entryLabel, physicalLocation. Here qty1
            // comes second.
            object[] results = this.Invoke("PreInventario", new object[] {
                        itemNo,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation});
            // element 0 is the bool result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void PreInventarioAsync(string itemNo, string qty1, string noLot, string entryLabel, string physicalLocation) {
            // This overload passes a null userState.
            this.PreInventarioAsync(itemNo, qty1, noLot, entryLabel, physicalLocation, null);
        }

        /// <remarks/>
        public void PreInventarioAsync(string itemNo, string qty1, string noLot, string entryLabel, string physicalLocation, object userState) {
            // The callback is cached on first use.
            if ((this.PreInventarioOperationCompleted == null)) {
                this.PreInventarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPreInventarioOperationCompleted);
            }
            // The order is the same as in the blocking PreInventario.
            this.InvokeAsync("PreInventario", new object[] {
                        itemNo,
                        qty1,
                        noLot,
                        entryLabel,
                        physicalLocation}, this.PreInventarioOperationCompleted, userState);
        }

        /// <summary>
        /// This is the completion route for PreInventarioAsync.
        /// </summary>
        private void OnPreInventarioOperationCompleted(object arg) {
            // Without a subscriber the result is discarded.
            if ((this.PreInventarioCompleted != null)) {
                // arg is always an InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results are wrapped for PreInventarioCompleted.
                this.PreInventarioCompleted(this, new PreInventarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:SendToJournalInventary", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="SendToJournalInventary_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendToJournalInventary() {
            // The operation takes no arguments and has no return_value, so the reply array is not
            // read. Failures show up only as exceptions from Invoke.
            this.Invoke("SendToJournalInventary", new object[0]);
        }

        /// <remarks/>
        public void SendToJournalInventaryAsync() {
            // This overload passes a null userState.
            this.SendToJournalInventaryAsync(null);
        }

        /// <remarks/>
        public void SendToJournalInventaryAsync(object userState) {
            // The callback is cached like those of the other operations.
            if ((this.SendToJournalInventaryOperationCompleted == null)) {
                this.SendToJournalInventaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendToJournalInventaryOperationCompleted);
            }
            // An empty argument array is sent because the operation has no parameters.
            this.InvokeAsync("SendToJournalInventary", new object[0], this.SendToJournalInventaryOperationCompleted, userState);
        }

        /// <summary>
        /// This handler serves SendToJournalInventaryAsync completions.
        /// </summary>
        private void OnSendToJournalInventaryOperationCompleted(object arg) {
            // With no subscriber, even an error goes unnoticed.
            if ((this.SendToJournalInventaryCompleted != null)) {
                // Results is not used, since the operation returns nothing.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState,
                // because there is no result to pass on.
                this.SendToJournalInventaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:AuditShipment", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="AuditShipment_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public bool AuditShipment(string documentNo, string itemNo, string qty1, string noLot, string entryLabel, string custNo) {
            // The six inputs are documentNo, itemNo, qty1, noLot, entryLabel and custNo, in that
            // order.
            object[] results = this.Invoke("AuditShipment", new object[] {
                        documentNo,
                        itemNo,
                        qty1,
                        noLot,
                        entryLabel,
                        custNo});
            // element 0 is the bool result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void AuditShipmentAsync(string documentNo, string itemNo, string qty1, string noLot, string entryLabel, string custNo) {
            // This overload passes a null userState.
            this.AuditShipmentAsync(documentNo, itemNo, qty1, noLot, entryLabel, custNo, null);
        }

        /// <remarks/>
        public void AuditShipmentAsync(string documentNo, string itemNo, string qty1, string noLot, string entryLabel, string custNo, object userState) {
            // The callback is cached after the first call.
            if ((this.AuditShipmentOperationCompleted == null)) {
                this.AuditShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuditShipmentOperationCompleted);
            }
            // The order must match the blocking AuditShipment array.
            this.InvokeAsync("AuditShipment", new object[] {
                        documentNo,
                        itemNo,
                        qty1,
                        noLot,
                        entryLabel,
                        custNo}, this.AuditShipmentOperationCompleted, userState);
        }

        /// <summary>
        /// This handler runs when AuditShipmentAsync finishes.
        /// </summary>
        private void OnAuditShipmentOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.AuditShipmentCompleted != null)) {
                // The cast holds because InvokeAsync supplies an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The fields are wrapped unchanged for AuditShipmentCompleted.
                this.AuditShipmentCompleted(this, new AuditShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:microsoft-dynamics-schemas/codeunit/WSMovAlm:CodigoAuditoria", RequestNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", ResponseElementName="CodigoAuditoria_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return_value")]
        public string CodigoAuditoria() {
            // The request carries no arguments; the server's reply alone determines the value.
            object[] results = this.Invoke("CodigoAuditoria", new object[0]);
            // Unlike the other operations, element 0 is cast to string rather than bool.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CodigoAuditoriaAsync() {
            // This overload passes a null userState.
            this.CodigoAuditoriaAsync(null);
        }

        /// <remarks/>
        public void CodigoAuditoriaAsync(object userState) {
            // The callback is created once and reused.
            if ((this.CodigoAuditoriaOperationCompleted == null)) {
                this.CodigoAuditoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodigoAuditoriaOperationCompleted);
            }
            // An empty argument array is sent, as in the blocking form.
            this.InvokeAsync("CodigoAuditoria", new object[0], this.CodigoAuditoriaOperationCompleted, userState);
        }

        /// <summary>
        /// This handler serves CodigoAuditoriaAsync completions.
        /// </summary>
        private void OnCodigoAuditoriaOperationCompleted(object arg) {
            // Without a subscriber the returned string is lost.
            if ((this.CodigoAuditoriaCompleted != null)) {
                // Results[0] here holds the string, not a bool.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, with the string at index 0.
                this.CodigoAuditoriaCompleted(this, new CodigoAuditoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
