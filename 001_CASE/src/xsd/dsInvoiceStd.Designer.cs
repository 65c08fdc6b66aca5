namespace CASE.xsd {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsInvoiceStd")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsInvoiceStd : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtblISTDataTable : global::System.Data.TypedTableBase<dtblISTRow> {
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsInvoiceStd ds = new dsInvoiceStd();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtblISTDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtblISMDataTable : global::System.Data.TypedTableBase<dtblISMRow> {
            
            private global::System.Data.DataColumn columnInvID;
            
            private global::System.Data.DataColumn columnInvoiceType;
            
            private global::System.Data.DataColumn columnInvoiceCode;
            
            private global::System.Data.DataColumn columnInvoiceMode;
            
            private global::System.Data.DataColumn columnInvoiceNo;

            private global::System.Data.DataColumn columnInvoiceDate;

            private global::System.Data.DataColumn columnPONo;
            
            private global::System.Data.DataColumn columnPODate;
            
            private global::System.Data.DataColumn columnPartyName;
            
            private global::System.Data.DataColumn columnConPerName;
            
            private global::System.Data.DataColumn columnPartyFlatNo;
            
            private global::System.Data.DataColumn columnPartyPremises;
            
            private global::System.Data.DataColumn columnPartyTownCity;
            
            private global::System.Data.DataColumn columnPartyArea;
            
            private global::System.Data.DataColumn columnPartyState;
            
            private global::System.Data.DataColumn columnPartyPin;
            
            private global::System.Data.DataColumn columnPartyPhone;
            
            private global::System.Data.DataColumn columnPartyFax;

            private global::System.Data.DataColumn columnPartyMobile;

            private global::System.Data.DataColumn columnPartyEmail;
            
            private global::System.Data.DataColumn columnPartyWebsite;
            
            private global::System.Data.DataColumn columnPartyTIN;
            
            private global::System.Data.DataColumn columnPartyGSTIN;
            
            private global::System.Data.DataColumn columnTransporter;
            
            private global::System.Data.DataColumn columnGrNo;
            
            private global::System.Data.DataColumn columnGrDate;

            private global::System.Data.DataColumn columnVehicleNo;
            
            private global::System.Data.DataColumn columnFormNo;
            
            private global::System.Data.DataColumn columnFormName;
            
            private global::System.Data.DataColumn columnItemsTotal;

            private global::System.Data.DataColumn columnCGSTRate;
            
            private global::System.Data.DataColumn columnCGSTAmount;
            
            private global::System.Data.DataColumn columnSGSTRate;
            
            private global::System.Data.DataColumn columnSGSTAmount;
            
            private global::System.Data.DataColumn columnIGSTRate;
            
            private global::System.Data.DataColumn columnIGSTAmount;
            
            private global::System.Data.DataColumn columnCartage;
            
            private global::System.Data.DataColumn columnPackaging;

            private global::System.Data.DataColumn columnNetAmount;

            private global::System.Data.DataColumn columnReverseCharges;

            private global::System.Data.DataColumn columnEWayBillNo;
            
            private global::System.Data.DataColumn columnPartyStateCode;
            
            private global::System.Data.DataColumn columnGrandTotal;
            
            private global::System.Data.DataColumn columnSTPartyName;
            
            private global::System.Data.DataColumn columnSTPartyFlatNo;
            
            private global::System.Data.DataColumn columnSTPartyPremises;
            
            private global::System.Data.DataColumn columnSTPartyStreetno;
            
            private global::System.Data.DataColumn columnSTPartyArea;
            
            private global::System.Data.DataColumn columnSTPartyTownCity;
            
            private global::System.Data.DataColumn columnSTPartyState;

            private global::System.Data.DataColumn columnSTPartyPin;

            private global::System.Data.DataColumn columnSTPartyPhone;

            private global::System.Data.DataColumn columnSTPartyFax;

            private global::System.Data.DataColumn columnSTPartyMobile;
            
            private global::System.Data.DataColumn columnSTPartyEmail;
            
            private global::System.Data.DataColumn columnSTPartyWebSite;
            
            private global::System.Data.DataColumn columnSTPartyGSTIN;
            
            private global::System.Data.DataColumn columnSTPartyStateCode;
            
            private global::System.Data.DataColumn columnOurGSTIN;
            
            private global::System.Data.DataColumn columnNetAmountRO;
            
            private global::System.Data.DataColumn columnLocalOrCenteral;
            
            private global::System.Data.DataColumn columnPrintCopy;
            
            private global::System.Data.DataColumn columnCessAmount;
            
            private global::System.Data.DataColumn columnCessRate;

            private global::System.Data.DataColumn columnDueDate;
            
            private global::System.Data.DataColumn columnCreditDays;

            private global::System.Data.DataColumn columnRefNo;

            private global::System.Data.DataColumn columnRefName;

            private global::System.Data.DataColumn columnRefAddress;

            private global::System.Data.DataColumn columnRefPhone;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblISMDataTable() {
                this.TableName = "dtblISM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtblISMDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtblISMDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvIDColumn {
                get {
                    return this.columnInvID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceTypeColumn {
                get {
                    return this.columnInvoiceType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceCodeColumn {
                get {
                    return this.columnInvoiceCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceModeColumn {
                get {
                    return this.columnInvoiceMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceNoColumn {
                get {
                    return this.columnInvoiceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceDateColumn {
                get {
                    return this.columnInvoiceDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PONoColumn {
                get {
                    return this.columnPONo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PODateColumn {
                get {
                    return this.columnPODate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyNameColumn {
                get {
                    return this.columnPartyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConPerNameColumn {
                get {
                    return this.columnConPerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyFlatNoColumn {
                get {
                    return this.columnPartyFlatNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyPremisesColumn {
                get {
                    return this.columnPartyPremises;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyTownCityColumn {
                get {
                    return this.columnPartyTownCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyAreaColumn {
                get {
                    return this.columnPartyArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyStateColumn {
                get {
                    return this.columnPartyState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyPinColumn {
                get {
                    return this.columnPartyPin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyPhoneColumn {
                get {
                    return this.columnPartyPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyFaxColumn {
                get {
                    return this.columnPartyFax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyMobileColumn {
                get {
                    return this.columnPartyMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyEmailColumn {
                get {
                    return this.columnPartyEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyWebsiteColumn {
                get {
                    return this.columnPartyWebsite;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyTINColumn {
                get {
                    return this.columnPartyTIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyGSTINColumn {
                get {
                    return this.columnPartyGSTIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransporterColumn {
                get {
                    return this.columnTransporter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GrNoColumn {
                get {
                    return this.columnGrNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GrDateColumn {
                get {
                    return this.columnGrDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleNoColumn {
                get {
                    return this.columnVehicleNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FormNoColumn {
                get {
                    return this.columnFormNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FormNameColumn {
                get {
                    return this.columnFormName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemsTotalColumn {
                get {
                    return this.columnItemsTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGSTRateColumn {
                get {
                    return this.columnCGSTRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGSTAmountColumn {
                get {
                    return this.columnCGSTAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGSTRateColumn {
                get {
                    return this.columnSGSTRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGSTAmountColumn {
                get {
                    return this.columnSGSTAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IGSTRateColumn {
                get {
                    return this.columnIGSTRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IGSTAmountColumn {
                get {
                    return this.columnIGSTAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CartageColumn {
                get {
                    return this.columnCartage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PackagingColumn {
                get {
                    return this.columnPackaging;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetAmountColumn {
                get {
                    return this.columnNetAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReverseChargesColumn {
                get {
                    return this.columnReverseCharges;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EWayBillNoColumn {
                get {
                    return this.columnEWayBillNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PartyStateCodeColumn {
                get {
                    return this.columnPartyStateCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GrandTotalColumn {
                get {
                    return this.columnGrandTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyNameColumn {
                get {
                    return this.columnSTPartyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyFlatNoColumn {
                get {
                    return this.columnSTPartyFlatNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyPremisesColumn {
                get {
                    return this.columnSTPartyPremises;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyStreetnoColumn {
                get {
                    return this.columnSTPartyStreetno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyAreaColumn {
                get {
                    return this.columnSTPartyArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyTownCityColumn {
                get {
                    return this.columnSTPartyTownCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyStateColumn {
                get {
                    return this.columnSTPartyState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyPinColumn {
                get {
                    return this.columnSTPartyPin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyPhoneColumn {
                get {
                    return this.columnSTPartyPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyFaxColumn {
                get {
                    return this.columnSTPartyFax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyMobileColumn {
                get {
                    return this.columnSTPartyMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyEmailColumn {
                get {
                    return this.columnSTPartyEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyWebSiteColumn {
                get {
                    return this.columnSTPartyWebSite;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyGSTINColumn {
                get {
                    return this.columnSTPartyGSTIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPartyStateCodeColumn {
                get {
                    return this.columnSTPartyStateCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OurGSTINColumn {
                get {
                    return this.columnOurGSTIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetAmountROColumn {
                get {
                    return this.columnNetAmountRO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocalOrCenteralColumn {
                get {
                    return this.columnLocalOrCenteral;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrintCopyColumn {
                get {
                    return this.columnPrintCopy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CessAmountColumn {
                get {
                    return this.columnCessAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CessRateColumn {
                get {
                    return this.columnCessRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DueDateColumn {
                get {
                    return this.columnDueDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditDaysColumn {
                get {
                    return this.columnCreditDays;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefNoColumn {
                get {
                    return this.columnRefNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefNameColumn {
                get {
                    return this.columnRefName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefAddressColumn {
                get {
                    return this.columnRefAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefPhoneColumn {
                get {
                    return this.columnRefPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblISMRow this[int index] {
                get {
                    return ((dtblISMRow)(this.Rows[index]));
                }
            }
            
            public event dtblISMRowChangeEventHandler dtblISMRowChanging;
            
            public event dtblISMRowChangeEventHandler dtblISMRowChanged;
            
            public event dtblISMRowChangeEventHandler dtblISMRowDeleting;
            
            public event dtblISMRowChangeEventHandler dtblISMRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtblISMRow(dtblISMRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblISMRow AdddtblISMRow(double InvID, string InvoiceType, string InvoiceCode, string InvoiceMode, short InvoiceNo, System.DateTime InvoiceDate, short PONo, System.DateTime PODate, string PartyName, string ConPerName, string PartyFlatNo, string PartyPremises, string PartyTownCity, string PartyArea, string PartyState, string PartyPin, string PartyPhone, string PartyFax, string PartyMobile, string PartyEmail, string PartyWebsite, string PartyTIN, string PartyGSTIN, string Transporter, string GrNo, System.DateTime GrDate, string VehicleNo, string FormNo, string FormName, double ItemsTotal, decimal CGSTRate, double CGSTAmount, string SGSTRate, decimal SGSTAmount, string IGSTRate, decimal IGSTAmount, double Cartage, double Packaging, double NetAmount, string ReverseCharges, string EWayBillNo, string PartyStateCode, decimal GrandTotal, string STPartyName, string STPartyFlatNo, string STPartyPremises, string STPartyStreetno, string STPartyArea, string STPartyTownCity, string STPartyState, string STPartyPin, string STPartyPhone, string STPartyFax, string STPartyMobile, string STPartyEmail, string STPartyWebSite, string STPartyGSTIN, string STPartyStateCode, string OurGSTIN, double NetAmountRO, string LocalOrCenteral, string PrintCopy, string CessAmount, string CessRate, string DueDate, string CreditDays, string RefNo, string RefName, string RefAddress, string RefPhone) {
                dtblISMRow rowdtblISMRow = ((dtblISMRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        InvID,
                        InvoiceType,
                        InvoiceCode,
                        InvoiceMode,
                        InvoiceNo,
                        InvoiceDate,
                        PONo,
                        PODate,
                        PartyName,
                        ConPerName,
                        PartyFlatNo,
                        PartyPremises,
                        PartyTownCity,
                        PartyArea,
                        PartyState,
                        PartyPin,
                        PartyPhone,
                        PartyFax,
                        PartyMobile,
                        PartyEmail,
                        PartyWebsite,
                        PartyTIN,
                        PartyGSTIN,
                        Transporter,
                        GrNo,
                        GrDate,
                        VehicleNo,
                        FormNo,
                        FormName,
                        ItemsTotal,
                        CGSTRate,
                        CGSTAmount,
                        SGSTRate,
                        SGSTAmount,
                        IGSTRate,
                        IGSTAmount,
                        Cartage,
                        Packaging,
                        NetAmount,
                        ReverseCharges,
                        EWayBillNo,
                        PartyStateCode,
                        GrandTotal,
                        STPartyName,
                        STPartyFlatNo,
                        STPartyPremises,
                        STPartyStreetno,
                        STPartyArea,
                        STPartyTownCity,
                        STPartyState,
                        STPartyPin,
                        STPartyPhone,
                        STPartyFax,
                        STPartyMobile,
                        STPartyEmail,
                        STPartyWebSite,
                        STPartyGSTIN,
                        STPartyStateCode,
                        OurGSTIN,
                        NetAmountRO,
                        LocalOrCenteral,
                        PrintCopy,
                        CessAmount,
                        CessRate,
                        DueDate,
                        CreditDays,
                        RefNo,
                        RefName,
                        RefAddress,
                        RefPhone};
                rowdtblISMRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtblISMRow);
                return rowdtblISMRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtblISMDataTable cln = ((dtblISMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtblISMDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnInvID = base.Columns["InvID"];
                this.columnInvoiceType = base.Columns["InvoiceType"];
                this.columnInvoiceCode = base.Columns["InvoiceCode"];
                this.columnInvoiceMode = base.Columns["InvoiceMode"];
                this.columnInvoiceNo = base.Columns["InvoiceNo"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnPONo = base.Columns["PONo"];
                this.columnPODate = base.Columns["PODate"];
                this.columnPartyName = base.Columns["PartyName"];
                this.columnConPerName = base.Columns["ConPerName"];
                this.columnPartyFlatNo = base.Columns["PartyFlatNo"];
                this.columnPartyPremises = base.Columns["PartyPremises"];
                this.columnPartyTownCity = base.Columns["PartyTownCity"];
                this.columnPartyArea = base.Columns["PartyArea"];
                this.columnPartyState = base.Columns["PartyState"];
                this.columnPartyPin = base.Columns["PartyPin"];
                this.columnPartyPhone = base.Columns["PartyPhone"];
                this.columnPartyFax = base.Columns["PartyFax"];
                this.columnPartyMobile = base.Columns["PartyMobile"];
                this.columnPartyEmail = base.Columns["PartyEmail"];
                this.columnPartyWebsite = base.Columns["PartyWebsite"];
                this.columnPartyTIN = base.Columns["PartyTIN"];
                this.columnPartyGSTIN = base.Columns["PartyGSTIN"];
                this.columnTransporter = base.Columns["Transporter"];
                this.columnGrNo = base.Columns["GrNo"];
                this.columnGrDate = base.Columns["GrDate"];
                this.columnVehicleNo = base.Columns["VehicleNo"];
                this.columnFormNo = base.Columns["FormNo"];
                this.columnFormName = base.Columns["FormName"];
                this.columnItemsTotal = base.Columns["ItemsTotal"];
                this.columnCGSTRate = base.Columns["CGSTRate"];
                this.columnCGSTAmount = base.Columns["CGSTAmount"];
                this.columnSGSTRate = base.Columns["SGSTRate"];
                this.columnSGSTAmount = base.Columns["SGSTAmount"];
                this.columnIGSTRate = base.Columns["IGSTRate"];
                this.columnIGSTAmount = base.Columns["IGSTAmount"];
                this.columnCartage = base.Columns["Cartage"];
                this.columnPackaging = base.Columns["Packaging"];
                this.columnNetAmount = base.Columns["NetAmount"];
                this.columnReverseCharges = base.Columns["ReverseCharges"];
                this.columnEWayBillNo = base.Columns["EWayBillNo"];
                this.columnPartyStateCode = base.Columns["PartyStateCode"];
                this.columnGrandTotal = base.Columns["GrandTotal"];
                this.columnSTPartyName = base.Columns["STPartyName"];
                this.columnSTPartyFlatNo = base.Columns["STPartyFlatNo"];
                this.columnSTPartyPremises = base.Columns["STPartyPremises"];
                this.columnSTPartyStreetno = base.Columns["STPartyStreetno"];
                this.columnSTPartyArea = base.Columns["STPartyArea"];
                this.columnSTPartyTownCity = base.Columns["STPartyTownCity"];
                this.columnSTPartyState = base.Columns["STPartyState"];
                this.columnSTPartyPin = base.Columns["STPartyPin"];
                this.columnSTPartyPhone = base.Columns["STPartyPhone"];
                this.columnSTPartyFax = base.Columns["STPartyFax"];
                this.columnSTPartyMobile = base.Columns["STPartyMobile"];
                this.columnSTPartyEmail = base.Columns["STPartyEmail"];
                this.columnSTPartyWebSite = base.Columns["STPartyWebSite"];
                this.columnSTPartyGSTIN = base.Columns["STPartyGSTIN"];
                this.columnSTPartyStateCode = base.Columns["STPartyStateCode"];
                this.columnOurGSTIN = base.Columns["OurGSTIN"];
                this.columnNetAmountRO = base.Columns["NetAmountRO"];
                this.columnLocalOrCenteral = base.Columns["LocalOrCenteral"];
                this.columnPrintCopy = base.Columns["PrintCopy"];
                this.columnCessAmount = base.Columns["CessAmount"];
                this.columnCessRate = base.Columns["CessRate"];
                this.columnDueDate = base.Columns["DueDate"];
                this.columnCreditDays = base.Columns["CreditDays"];
                this.columnRefNo = base.Columns["RefNo"];
                this.columnRefName = base.Columns["RefName"];
                this.columnRefAddress = base.Columns["RefAddress"];
                this.columnRefPhone = base.Columns["RefPhone"];
            }
        }
    }
}
