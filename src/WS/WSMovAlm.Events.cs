namespace WebApplication1.WS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSMovAlm_Binding", Namespace="urn:microsoft-dynamics-schemas/codeunit/WSMovAlm")]
    public partial class WSMovAlm : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ReadBarCodeCompletedEventHandler ReadBarCodeCompleted;
        
        /// <remarks/>
        public event DiarioConsumoCompletedEventHandler DiarioConsumoCompleted;
        
        /// <remarks/>
        public event DiarioSalidaCompletedEventHandler DiarioSalidaCompleted;
        
        /// <remarks/>
        public event DiarioSalidaCancelCompletedEventHandler DiarioSalidaCancelCompleted;
        
        /// <remarks/>
        public event DiarioSalida2CompletedEventHandler DiarioSalida2Completed;
        
        /// <remarks/>
        public event DiarioConsignacionCompletedEventHandler DiarioConsignacionCompleted;
        
        /// <remarks/>
        public event DiarioReclassCompletedEventHandler DiarioReclassCompleted;
        
        /// <remarks/>
        public event DiarioCuarentenaCompletedEventHandler DiarioCuarentenaCompleted;
        
        /// <remarks/>
        public event PreInventarioCompletedEventHandler PreInventarioCompleted;
        
        /// <remarks/>
        public event SendToJournalInventaryCompletedEventHandler SendToJournalInventaryCompleted;
        
        /// <remarks/>
        public event AuditShipmentCompletedEventHandler AuditShipmentCompleted;
        
        /// <remarks/>
        public event CodigoAuditoriaCompletedEventHandler CodigoAuditoriaCompleted;
        
        /// <remarks/>
        public event AsigStatusLabelCompletedEventHandler AsigStatusLabelCompleted;
        
        /// <remarks/>
        public event AsigStatusLabelPreCompletedEventHandler AsigStatusLabelPreCompleted;
        
        /// <remarks/>
        public event ValidateClosedOPCompletedEventHandler ValidateClosedOPCompleted;
        
        /// <remarks/>
        public event CheckDateWeekedCompletedEventHandler CheckDateWeekedCompleted;
        
        /// <remarks/>
        public event ConsultUserCompletedEventHandler ConsultUserCompleted;
        
        /// <remarks/>
        public event ValidExistOPCompletedEventHandler ValidExistOPCompleted;
        
        /// <remarks/>
        public event ConfirmCntrlTrackingJornlLablCompletedEventHandler ConfirmCntrlTrackingJornlLablCompleted;
        
        /// <remarks/>
        public event ImportAudShipJrnalConsingCompletedEventHandler ImportAudShipJrnalConsingCompleted;
        
        /// <remarks/>
        public event ImportAudiShipSalesOrderCompletedEventHandler ImportAudiShipSalesOrderCompleted;
        
        /// <remarks/>
        public event ImportAudiShipSalesOrderComplCompletedEventHandler ImportAudiShipSalesOrderComplCompleted;
        
        /// <remarks/>
        public event ImportAudiShipSalesShipmentCompletedEventHandler ImportAudiShipSalesShipmentCompleted;
        
        /// <remarks/>
        public event ConsultaLabelCompletedEventHandler ConsultaLabelCompleted;
        
        /// <remarks/>
        public event ConsultQtyRemainLabelCompletedEventHandler ConsultQtyRemainLabelCompleted;
        
        /// <remarks/>
        public event AssignedLotsJournlCompletedEventHandler AssignedLotsJournlCompleted;
        
        /// <remarks/>
        public event AssignedPhysicalLocationCompletedEventHandler AssignedPhysicalLocationCompleted;
        
        /// <remarks/>
        public event UpdateRegLabelCompletedEventHandler UpdateRegLabelCompleted;
        
        /// <remarks/>
        public event ReadLabelJournalCompletedEventHandler ReadLabelJournalCompleted;
        
        /// <remarks/>
        public event ValidateStatusEntryLabelCompletedEventHandler ValidateStatusEntryLabelCompleted;
        
        /// <remarks/>
        public event ConsultAuditShipmentCompletedEventHandler ConsultAuditShipmentCompleted;
        
        /// <remarks/>
        public event InsertLineDetallAuditCompletedEventHandler InsertLineDetallAuditCompleted;
        
        /// <remarks/>
        public event NewNoAuditShipmentCompletedEventHandler NewNoAuditShipmentCompleted;
        
        /// <remarks/>
        public event ValidateQtyNegativeConsumptionCompletedEventHandler ValidateQtyNegativeConsumptionCompleted;
        
        /// <remarks/>
        public event RecalculatedPreInventaryCompletedEventHandler RecalculatedPreInventaryCompleted;
        
        /// <remarks/>
        public event ConsultLabelPreInventaryCompletedEventHandler ConsultLabelPreInventaryCompleted;
        
        /// <remarks/>
        public event ConsultstatusConsignLabelCompletedEventHandler ConsultstatusConsignLabelCompleted;
        
        /// <remarks/>
        public event MarkLabelBufferCompletedEventHandler MarkLabelBufferCompleted;
        
        /// <remarks/>
        public event ConfirmaStatusDiarioCompletedEventHandler ConfirmaStatusDiarioCompleted;
        
        /// <remarks/>
        public event ConsultaLoteEtiquetasSalidasCompletedEventHandler ConsultaLoteEtiquetasSalidasCompleted;
        
        /// <remarks/>
        public event LiberateMarkLabelBufferCompletedEventHandler LiberateMarkLabelBufferCompleted;
        
        /// <remarks/>
        public event LiberateMarkNoLabelCompletedEventHandler LiberateMarkNoLabelCompleted;
        
        /// <remarks/>
        public event ConsultLabelReadedCompletedEventHandler ConsultLabelReadedCompleted;
        
        /// <remarks/>
        public event InsertAjstPreInventaryCompletedEventHandler InsertAjstPreInventaryCompleted;
        
        /// <remarks/>
        public event InsertPreInventaryComplCompletedEventHandler InsertPreInventaryComplCompleted;
        
        /// <remarks/>
        public event ValidateStatusLabelDiarioSalidaCompletedEventHandler ValidateStatusLabelDiarioSalidaCompleted;
        
        /// <remarks/>
        public event ConfirmStatusLablJrnalInventaryCompletedEventHandler ConfirmStatusLablJrnalInventaryCompleted;
        
        /// <remarks/>
        public event LiberateLabelReadedBufferCompletedEventHandler LiberateLabelReadedBufferCompleted;
        
        /// <remarks/>
        public event ValidateLabelNoAudiEmbCompletedEventHandler ValidateLabelNoAudiEmbCompleted;
        
        /// <remarks/>
        public event MessageErrorEmbCompletedEventHandler MessageErrorEmbCompleted;
        
        /// <remarks/>
        public event MessageErrorEmpComplCompletedEventHandler MessageErrorEmpComplCompleted;
        
        /// <remarks/>
        public event AjustNegItem3CompletedEventHandler AjustNegItem3Completed;
        
        /// <remarks/>
        public event AjustPosItem3CompletedEventHandler AjustPosItem3Completed;
        
        /// <remarks/>
        public event CalcPackingAuditEmbCompletedEventHandler CalcPackingAuditEmbCompleted;
        
        /// <remarks/>
        public event DeletePackingAuditEmbCompletedEventHandler DeletePackingAuditEmbCompleted;
        
        /// <remarks/>
        public event ConsultNoCustomerAuditEmbCompletedEventHandler ConsultNoCustomerAuditEmbCompleted;
        
        /// <remarks/>
        public event AsignLabelConsngASNCompletedEventHandler AsignLabelConsngASNCompleted;
        
        /// <remarks/>
        public event ValidaStutusPostingCompletedEventHandler ValidaStutusPostingCompleted;
        
        /// <remarks/>
        public event ValidatQtyConsCompletedEventHandler ValidatQtyConsCompleted;
        
        /// <remarks/>
        public event MssgErrorQtyConsCompletedEventHandler MssgErrorQtyConsCompleted;
        
        /// <remarks/>
        public event MssgErrorQtyNoDisponbCompletedEventHandler MssgErrorQtyNoDisponbCompleted;
        
        /// <remarks/>
        public event MessageErrorBreakCompletedEventHandler MessageErrorBreakCompleted;
        
        /// <remarks/>
        public event ValidaDiariosEnVacioCompletedEventHandler ValidaDiariosEnVacioCompleted;
        
        /// <remarks/>
        public event MessErrorCodAuditoriaCompletedEventHandler MessErrorCodAuditoriaCompleted;
        
        /// <remarks/>
        public event RenombraLogLecturaCompletedEventHandler RenombraLogLecturaCompleted;
    }
}
