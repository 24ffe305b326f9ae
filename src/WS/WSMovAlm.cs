/*
 * Defines a client proxy for a SOAP web service called over HTTP, built on SoapHttpClientProtocol
 * from System.Web.Services. The constructor points each new proxy at an endpoint URL read from the
 * application's settings, so the address can change without recompiling. SendOrPostCallback fields
 * hold completion callbacks, the type the event-based asynchronous pattern uses to deliver a
 * finished call back to the caller's synchronization context. Completion delegates fix the handler
 * signature for each operation's event, and the per-operation event args classes carry the raw
 * object[] of reply values alongside the error, cancellation flag and caller state that
 * AsyncCompletedEventArgs keeps.
 */
namespace WebApplication1.WS {
    using System.ComponentModel;

    public partial class WSMovAlm : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// These twelve fields, one per operation name, are SendOrPostCallback delegates, which
        /// take a single object argument. Under the event-based pattern, such a callback is what
        /// gets posted to the captured context when an asynchronous call finishes, so it runs on
        /// the caller's context rather than the I/O thread.
        /// </summary>
        private System.Threading.SendOrPostCallback ReadBarCodeOperationCompleted;
        private System.Threading.SendOrPostCallback DiarioConsumoOperationCompleted;
        private System.Threading.SendOrPostCallback DiarioSalidaOperationCompleted;
        private System.Threading.SendOrPostCallback DiarioSalidaCancelOperationCompleted;
        private System.Threading.SendOrPostCallback DiarioSalida2OperationCompleted;
        private System.Threading.SendOrPostCallback DiarioConsignacionOperationCompleted;
        private System.Threading.SendOrPostCallback DiarioReclassOperationCompleted;
        private System.Threading.SendOrPostCallback DiarioCuarentenaOperationCompleted;
        private System.Threading.SendOrPostCallback PreInventarioOperationCompleted;
        private System.Threading.SendOrPostCallback SendToJournalInventaryOperationCompleted;
        private System.Threading.SendOrPostCallback AuditShipmentOperationCompleted;
        private System.Threading.SendOrPostCallback CodigoAuditoriaOperationCompleted;

        /// <remarks/>
        public WSMovAlm() {
            // Url is a property of the SoapHttpClientProtocol base, so every new instance targets
            // the endpoint stored under this settings key. Changing the stored setting redirects
            // instances created afterwards, while an existing instance keeps its Url until someone
            // reassigns it.
            this.Url = global::WebApplication1.Properties.Settings.Default.WebApplication1_WS_WSMovAlm;
        }
    }

    /// <summary>
    /// Handlers from here down to RenombraLogLectura take the plain AsyncCompletedEventArgs, which
    /// carries only Error, Cancelled and UserState. A subscriber to one of these events therefore
    /// gets no return values from it and can only learn whether the call failed or was cancelled.
    /// </summary>
    public delegate void AsigStatusLabelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AsigStatusLabelPreCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidateClosedOPCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CheckDateWeekedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConsultUserCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidExistOPCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConfirmCntrlTrackingJornlLablCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ImportAudShipJrnalConsingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ImportAudiShipSalesOrderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ImportAudiShipSalesOrderComplCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ImportAudiShipSalesShipmentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConsultaLabelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConsultQtyRemainLabelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AssignedLotsJournlCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AssignedPhysicalLocationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateRegLabelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReadLabelJournalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidateStatusEntryLabelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConsultAuditShipmentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void InsertLineDetallAuditCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void NewNoAuditShipmentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidateQtyNegativeConsumptionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RecalculatedPreInventaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConsultLabelPreInventaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConsultstatusConsignLabelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MarkLabelBufferCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConfirmaStatusDiarioCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConsultaLoteEtiquetasSalidasCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void LiberateMarkLabelBufferCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void LiberateMarkNoLabelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConsultLabelReadedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void InsertAjstPreInventaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void InsertPreInventaryComplCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidateStatusLabelDiarioSalidaCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConfirmStatusLablJrnalInventaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void LiberateLabelReadedBufferCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidateLabelNoAudiEmbCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MessageErrorEmbCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MessageErrorEmpComplCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AjustNegItem3CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AjustPosItem3CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CalcPackingAuditEmbCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeletePackingAuditEmbCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConsultNoCustomerAuditEmbCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AsignLabelConsngASNCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidaStutusPostingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidatQtyConsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MssgErrorQtyConsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MssgErrorQtyNoDisponbCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MessageErrorBreakCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidaDiariosEnVacioCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MessErrorCodAuditoriaCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RenombraLogLecturaCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// From here the handlers take operation-specific event args classes declared below, each of
    /// which wraps the reply values in addition to the base error and cancellation data.
    /// </summary>
    public delegate void ReadBarCodeCompletedEventHandler(object sender, ReadBarCodeCompletedEventArgs e);
    public delegate void DiarioConsumoCompletedEventHandler(object sender, DiarioConsumoCompletedEventArgs e);
    public delegate void DiarioSalidaCompletedEventHandler(object sender, DiarioSalidaCompletedEventArgs e);
    public delegate void DiarioSalidaCancelCompletedEventHandler(object sender, DiarioSalidaCancelCompletedEventArgs e);
    public delegate void DiarioSalida2CompletedEventHandler(object sender, DiarioSalida2CompletedEventArgs e);
    public delegate void DiarioConsignacionCompletedEventHandler(object sender, DiarioConsignacionCompletedEventArgs e);
    public delegate void DiarioReclassCompletedEventHandler(object sender, DiarioReclassCompletedEventArgs e);
    public delegate void DiarioCuarentenaCompletedEventHandler(object sender, DiarioCuarentenaCompletedEventArgs e);
    public delegate void PreInventarioCompletedEventHandler(object sender, PreInventarioCompletedEventArgs e);
    public delegate void AuditShipmentCompletedEventHandler(object sender, AuditShipmentCompletedEventArgs e);
    public delegate void CodigoAuditoriaCompletedEventHandler(object sender, CodigoAuditoriaCompletedEventArgs e);
    /// <summary>
    /// SendToJournalInventary has a callback field on the proxy, yet its handler uses the bare
    /// AsyncCompletedEventArgs. So, unlike the other eleven operations that have callback fields,
    /// its event carries no reply values.
    /// </summary>
    public delegate void SendToJournalInventaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public partial class ReadBarCodeCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the reply values in the order the response produced them. The constructor stores
        /// the array reference as given, not a copy, so later changes to that same array show
        /// through here.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Being internal, only code in this assembly can build it. The exception, cancelled flag
        /// and user state pass to the AsyncCompletedEventArgs base, which exposes them as Error,
        /// Cancelled and UserState. For example, results {x}, null, false, s gives Error null,
        /// Cancelled false, UserState s, and x at index 0.
        /// </summary>
        internal ReadBarCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class DiarioConsumoCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Same layout as the ReadBarCode args: the raw reply array with no typed view over it.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Nothing here checks results for null, so a failed or cancelled call can pass null and
        /// still build a valid instance.
        /// </summary>
        internal DiarioConsumoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class DiarioSalidaCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Reply values for DiarioSalida; they stay separate from the DiarioSalida2 and
        /// DiarioSalidaCancel args even though all three have the same shape.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The base class's protected RaiseExceptionIfNecessary throws the stored exception, or an
        /// InvalidOperationException when cancelled is true. It is the usual guard before reading
        /// results.
        /// </summary>
        internal DiarioSalidaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class DiarioSalidaCancelCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Passing both a non-null exception and cancelled true is allowed; the base keeps both
        /// values as given.
        /// </summary>
        internal DiarioSalidaCancelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class DiarioSalida2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// userState is whatever object the caller supplied to tell overlapping calls apart. The
        /// base returns it unchanged, and it may be null.
        /// </summary>
        internal DiarioSalida2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class DiarioConsignacionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Only the reference is stored, so a results array shared between two instances would be
        /// shared state.
        /// </summary>
        internal DiarioConsignacionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class DiarioReclassCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// If results is empty, the instance is still built; any reader indexing into it must check
        /// the length first.
        /// </summary>
        internal DiarioReclassCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class DiarioCuarentenaCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The exception passed in becomes Error, and a subscriber should check it before trusting
        /// any results.
        /// </summary>
        internal DiarioCuarentenaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class PreInventarioCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The fields are assigned once here and nothing else in the class writes them, so the
        /// values are fixed at construction.
        /// </summary>
        internal PreInventarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class AuditShipmentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Same construction as the other event args classes: base state first through the
        /// constructor chain, then results.
        /// </summary>
        internal AuditShipmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class CodigoAuditoriaCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// The reply array for CodigoAuditoria; its element types depend on the service response,
        /// since object[] gives no compile-time typing.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The base constructor runs before this body, so Error, Cancelled and UserState are
        /// already set when results is stored.
        /// </summary>
        internal CodigoAuditoriaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
