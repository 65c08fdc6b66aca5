namespace CASE.xsd {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsInvoiceStd : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtblISMRow : global::System.Data.DataRow
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartyEmail {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.PartyEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartyEmail\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.PartyEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartyWebsite {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.PartyWebsiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartyWebsite\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.PartyWebsiteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartyTIN {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.PartyTINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartyTIN\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.PartyTINColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartyGSTIN {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.PartyGSTINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartyGSTIN\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.PartyGSTINColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Transporter {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.TransporterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Transporter\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.TransporterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GrNo {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.GrNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GrNo\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.GrNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime GrDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtblISM.GrDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GrDate\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.GrDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleNo {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.VehicleNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleNo\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.VehicleNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FormNo {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.FormNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FormNo\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.FormNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FormName {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.FormNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FormName\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.FormNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ItemsTotal {
                get {
                    try {
                        return ((double)(this[this.tabledtblISM.ItemsTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemsTotal\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.ItemsTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGSTRate {
                get {
                    try {
                        return ((decimal)(this[this.tabledtblISM.CGSTRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CGSTRate\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.CGSTRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CGSTAmount {
                get {
                    try {
                        return ((double)(this[this.tabledtblISM.CGSTAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CGSTAmount\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.CGSTAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SGSTRate {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.SGSTRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SGSTRate\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.SGSTRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SGSTAmount {
                get {
                    try {
                        return ((decimal)(this[this.tabledtblISM.SGSTAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SGSTAmount\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.SGSTAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IGSTRate {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.IGSTRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IGSTRate\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.IGSTRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal IGSTAmount {
                get {
                    try {
                        return ((decimal)(this[this.tabledtblISM.IGSTAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IGSTAmount\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.IGSTAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cartage {
                get {
                    try {
                        return ((double)(this[this.tabledtblISM.CartageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cartage\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.CartageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Packaging {
                get {
                    try {
                        return ((double)(this[this.tabledtblISM.PackagingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Packaging\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.PackagingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NetAmount {
                get {
                    try {
                        return ((double)(this[this.tabledtblISM.NetAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetAmount\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.NetAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReverseCharges {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.ReverseChargesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReverseCharges\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.ReverseChargesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EWayBillNo {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.EWayBillNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EWayBillNo\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.EWayBillNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartyStateCode {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.PartyStateCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartyStateCode\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.PartyStateCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GrandTotal {
                get {
                    try {
                        return ((decimal)(this[this.tabledtblISM.GrandTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GrandTotal\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.GrandTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyName {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyName\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyFlatNo {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyFlatNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyFlatNo\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyFlatNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyPremises {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyPremisesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyPremises\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyPremisesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyStreetno {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyStreetnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyStreetno\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyStreetnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyArea {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyArea\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyTownCity {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyTownCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyTownCity\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyTownCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyState {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyState\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyPin {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyPinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyPin\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyPinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyPhone {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyPhone\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyFax {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyFaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyFax\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyFaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyMobile {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyMobile\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyEmail {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyEmail\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyWebSite {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyWebSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyWebSite\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyWebSiteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyGSTIN {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyGSTINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyGSTIN\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyGSTINColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPartyStateCode {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.STPartyStateCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPartyStateCode\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.STPartyStateCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OurGSTIN {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.OurGSTINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OurGSTIN\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.OurGSTINColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NetAmountRO {
                get {
                    try {
                        return ((double)(this[this.tabledtblISM.NetAmountROColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetAmountRO\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.NetAmountROColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalOrCenteral {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.LocalOrCenteralColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalOrCenteral\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.LocalOrCenteralColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrintCopy {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.PrintCopyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrintCopy\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.PrintCopyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CessAmount {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.CessAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CessAmount\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.CessAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CessRate {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.CessRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CessRate\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.CessRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DueDate {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.DueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DueDate\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.DueDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreditDays {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.CreditDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreditDays\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.CreditDaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefNo {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.RefNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefNo\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.RefNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefName {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.RefNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefName\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.RefNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefAddress {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.RefAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefAddress\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.RefAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPhone {
                get {
                    try {
                        return ((string)(this[this.tabledtblISM.RefPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefPhone\' in table \'dtblISM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblISM.RefPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvIDNull() {
                return this.IsNull(this.tabledtblISM.InvIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvIDNull() {
                this[this.tabledtblISM.InvIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceTypeNull() {
                return this.IsNull(this.tabledtblISM.InvoiceTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceTypeNull() {
                this[this.tabledtblISM.InvoiceTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceCodeNull() {
                return this.IsNull(this.tabledtblISM.InvoiceCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceCodeNull() {
                this[this.tabledtblISM.InvoiceCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceModeNull() {
                return this.IsNull(this.tabledtblISM.InvoiceModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceModeNull() {
                this[this.tabledtblISM.InvoiceModeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceNoNull() {
                return this.IsNull(this.tabledtblISM.InvoiceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceNoNull() {
                this[this.tabledtblISM.InvoiceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceDateNull() {
                return this.IsNull(this.tabledtblISM.InvoiceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceDateNull() {
                this[this.tabledtblISM.InvoiceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPONoNull() {
                return this.IsNull(this.tabledtblISM.PONoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPONoNull() {
                this[this.tabledtblISM.PONoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPODateNull() {
                return this.IsNull(this.tabledtblISM.PODateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPODateNull() {
                this[this.tabledtblISM.PODateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyNameNull() {
                return this.IsNull(this.tabledtblISM.PartyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyNameNull() {
                this[this.tabledtblISM.PartyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConPerNameNull() {
                return this.IsNull(this.tabledtblISM.ConPerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConPerNameNull() {
                this[this.tabledtblISM.ConPerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyFlatNoNull() {
                return this.IsNull(this.tabledtblISM.PartyFlatNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyFlatNoNull() {
                this[this.tabledtblISM.PartyFlatNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyPremisesNull() {
                return this.IsNull(this.tabledtblISM.PartyPremisesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyPremisesNull() {
                this[this.tabledtblISM.PartyPremisesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyTownCityNull() {
                return this.IsNull(this.tabledtblISM.PartyTownCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyTownCityNull() {
                this[this.tabledtblISM.PartyTownCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyAreaNull() {
                return this.IsNull(this.tabledtblISM.PartyAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyAreaNull() {
                this[this.tabledtblISM.PartyAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyStateNull() {
                return this.IsNull(this.tabledtblISM.PartyStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyStateNull() {
                this[this.tabledtblISM.PartyStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyPinNull() {
                return this.IsNull(this.tabledtblISM.PartyPinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyPinNull() {
                this[this.tabledtblISM.PartyPinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyPhoneNull() {
                return this.IsNull(this.tabledtblISM.PartyPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyPhoneNull() {
                this[this.tabledtblISM.PartyPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyFaxNull() {
                return this.IsNull(this.tabledtblISM.PartyFaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyFaxNull() {
                this[this.tabledtblISM.PartyFaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyMobileNull() {
                return this.IsNull(this.tabledtblISM.PartyMobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyMobileNull() {
                this[this.tabledtblISM.PartyMobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyEmailNull() {
                return this.IsNull(this.tabledtblISM.PartyEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyEmailNull() {
                this[this.tabledtblISM.PartyEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyWebsiteNull() {
                return this.IsNull(this.tabledtblISM.PartyWebsiteColumn);
            }
        }
    }
}
#pragma warning restore 1591
