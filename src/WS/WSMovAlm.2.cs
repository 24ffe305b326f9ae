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
