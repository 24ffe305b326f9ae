namespace WebApplication1.WS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class WSMovAlm : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event AsigStatusLabelCompletedEventHandler AsigStatusLabelCompleted {
            add { v += value; }
            remove { v -= value; }
        }
        
        /// <remarks/>
        public event AsigStatusLabelPreCompletedEventHandler AsigStatusLabelPreCompleted {
            add { w += value; }
            remove { w -= value; }
        }
        
        /// <remarks/>
        public event ValidateClosedOPCompletedEventHandler ValidateClosedOPCompleted {
            add { x += value; }
            remove { x -= value; }
        }
        
        /// <remarks/>
        public event CheckDateWeekedCompletedEventHandler CheckDateWeekedCompleted {
            add { y += value; }
            remove { y -= value; }
        }
        
        /// <remarks/>
        public event ConsultUserCompletedEventHandler ConsultUserCompleted {
            add { z += value; }
            remove { z -= value; }
        }
        
        /// <remarks/>
        public event ValidExistOPCompletedEventHandler ValidExistOPCompleted {
            add { aa += value; }
            remove { aa -= value; }
        }
        
        /// <remarks/>
        public event ConfirmCntrlTrackingJornlLablCompletedEventHandler ConfirmCntrlTrackingJornlLablCompleted {
            add { ab += value; }
            remove { ab -= value; }
        }
        
        /// <remarks/>
        public event ImportAudShipJrnalConsingCompletedEventHandler ImportAudShipJrnalConsingCompleted {
            add { ac += value; }
            remove { ac -= value; }
        }
        
        /// <remarks/>
        public event ImportAudiShipSalesOrderCompletedEventHandler ImportAudiShipSalesOrderCompleted {
            add { ad += value; }
            remove { ad -= value; }
        }
        
        /// <remarks/>
        public event ImportAudiShipSalesOrderComplCompletedEventHandler ImportAudiShipSalesOrderComplCompleted {
            add { ae += value; }
            remove { ae -= value; }
        }
        
        /// <remarks/>
        public event ImportAudiShipSalesShipmentCompletedEventHandler ImportAudiShipSalesShipmentCompleted {
            add { af += value; }
            remove { af -= value; }
        }
        
        /// <remarks/>
        public event ConsultaLabelCompletedEventHandler ConsultaLabelCompleted {
            add { ag += value; }
            remove { ag -= value; }
        }
        
        /// <remarks/>
        public event ConsultQtyRemainLabelCompletedEventHandler ConsultQtyRemainLabelCompleted {
            add { ah += value; }
            remove { ah -= value; }
        }
        
        /// <remarks/>
        public event AssignedLotsJournlCompletedEventHandler AssignedLotsJournlCompleted {
            add { ai += value; }
            remove { ai -= value; }
        }
        
        /// <remarks/>
        public event AssignedPhysicalLocationCompletedEventHandler AssignedPhysicalLocationCompleted {
            add { aj += value; }
            remove { aj -= value; }
        }
        
        /// <remarks/>
        public event UpdateRegLabelCompletedEventHandler UpdateRegLabelCompleted {
            add { ak += value; }
            remove { ak -= value; }
        }
        
        /// <remarks/>
        public event ReadLabelJournalCompletedEventHandler ReadLabelJournalCompleted {
            add { al += value; }
            remove { al -= value; }
        }
        
        /// <remarks/>
        public event ValidateStatusEntryLabelCompletedEventHandler ValidateStatusEntryLabelCompleted {
            add { am += value; }
            remove { am -= value; }
        }
        
        /// <remarks/>
        public event ConsultAuditShipmentCompletedEventHandler ConsultAuditShipmentCompleted {
            add { an += value; }
            remove { an -= value; }
        }
        
        /// <remarks/>
        public event InsertLineDetallAuditCompletedEventHandler InsertLineDetallAuditCompleted {
            add { ao += value; }
            remove { ao -= value; }
        }
        
        /// <remarks/>
        public event NewNoAuditShipmentCompletedEventHandler NewNoAuditShipmentCompleted {
            add { ap += value; }
            remove { ap -= value; }
        }
        
        /// <remarks/>
        public event ValidateQtyNegativeConsumptionCompletedEventHandler ValidateQtyNegativeConsumptionCompleted {
            add { aq += value; }
            remove { aq -= value; }
        }
        
        /// <remarks/>
        public event RecalculatedPreInventaryCompletedEventHandler RecalculatedPreInventaryCompleted {
            add { ar += value; }
            remove { ar -= value; }
        }
        
        /// <remarks/>
        public event ConsultLabelPreInventaryCompletedEventHandler ConsultLabelPreInventaryCompleted {
            add { at += value; }
            remove { at -= value; }
        }
        
        /// <remarks/>
        public event ConsultstatusConsignLabelCompletedEventHandler ConsultstatusConsignLabelCompleted {
            add { au += value; }
            remove { au -= value; }
        }
        
        /// <remarks/>
        public event MarkLabelBufferCompletedEventHandler MarkLabelBufferCompleted {
            add { av += value; }
            remove { av -= value; }
        }
    }
}
