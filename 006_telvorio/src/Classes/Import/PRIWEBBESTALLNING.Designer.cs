#pragma warning disable 1591

namespace telvorio.Classes.Import {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PRIWEBBESTALLNINGBESTALLNINGSHUVUD {
        
        private string h_PosttypField;
        
        private string h_Typ_av_bestallningField;
        
        private string h_MeddelandeIDField;
        
        private string h_BestallningsnrField;
        
        private System.DateTime h_BestallningsdatumField;
        
        private System.DateTime h_LeveransdatumField;
        
        private string h_S_IdentitetField;
        
        private string h_S_Typ_av_identitetField;
        
        private string h_S_NamnField;
        
        private string h_S_Namn2Field;
        
        private string h_S_GataBoxField;
        
        private string h_S_PostnrField;
        
        private string h_S_OrtField;
        
        private string h_S_LandField;
        
        private string h_S_LevnrField;
        
        private string h_K_IdentitetField;
        
        private string h_K_Typ_av_identitetField;
        
        private string h_K_NamnField;
        
        private string h_K_Namn2Field;
        
        private string h_K_GataBoxField;
        
        private string h_K_PostnrField;
        
        private string h_K_OrtField;
        
        private string h_K_LandField;
        
        private string h_F_IdentitetField;
        
        private string h_F_Typ_av_identitetField;
        
        private string h_F_NamnField;
        
        private string h_F_Namn2Field;
        
        private string h_F_GataBoxField;
        
        private string h_F_PostnrField;
        
        private string h_F_OrtField;
        
        private string h_F_LandField;
        
        private string h_L_IdentitetField;
        
        private string h_L_Typ_av_identitetField;
        
        private string h_L_NamnField;
        
        private string h_L_Namn2Field;
        
        private string h_L_GataBoxField;
        
        private string h_L_GodsadressField;
        
        private string h_L_PostnrField;
        
        private string h_L_OrtField;
        
        private string h_L_LandField;
        
        private string h_SK_Slutkund_NamnField;
        
        private string h_SK_Slutkund_GataBoxField;
        
        private string h_SK_Slutkund_PostnrField;
        
        private string h_SK_Slutkund_OrtField;
        
        private string h_Lev_TypField;
        
        private string h_Lev_Villkor_KodField;
        
        private string h_Lev_PlatsField;
        
        private string h_Bet_ValutaField;
        
        private decimal h_Summa_DetaljraderField;

        private string h_S_KONTAKT_NamnField;

        private string h_S_KONTAKT_EpostField;

        private string h_S_KONTAKT_FaxField;

        private string h_S_KONTAKT_TelefonField;

        private string h_K_KONTAKT_NamnField;

        private string h_K_KONTAKT_EpostField;

        private string h_K_KONTAKT_FaxField;

        private string h_K_KONTAKT_TelefonField;

        private string h_L_KONTAKT_NamnField;

        private string h_L_KONTAKT_EpostField;

        private string h_L_KONTAKT_FaxField;

        private string h_L_KONTAKT_TelefonField;
        
        private string h_ANM_IP1Field;
        
        private string h_ANM_IP2Field;
        
        private string h_ANM_IP3Field;
        
        private string h_ANM_IP4Field;
        
        private string h_ANM_IP5Field;
        
        private string h_ANM_KA1Field;
        
        private string h_ANM_KA2Field;
        
        private string h_ANM_KA3Field;
        
        private string h_ANM_KA4Field;
        
        private string h_ANM_KA5Field;
        
        private string h_ANM_FST1Field;
        
        private string h_ANM_FST2Field;
        
        private string h_ANM_FST3Field;
        
        private string h_ANM_FST4Field;
        
        private string h_ANM_FST5Field;
        
        private string h_ANM_GM1Field;
        
        private string h_ANM_GM2Field;
        
        private string h_ANM_GM3Field;
        
        private string h_ANM_GM4Field;
        
        private string h_ANM_GM5Field;
        
        private string h_ANM_TI1Field;
        
        private string h_ANM_TI2Field;
        
        private string h_ANM_TI3Field;
        
        private string h_ANM_TI4Field;
        
        private string h_ANM_TI5Field;
        
        private string h_ANM_OT1Field;
        
        private string h_ANM_OT2Field;
        
        private string h_ANM_OT3Field;
        
        private string h_ANM_OT4Field;
        
        private string h_ANM_OT5Field;
        
        private string h_REF_KontoField;
        
        private string h_REF_ProjektnrField;
        
        private string h_REF_MarkningField;
        
        private string h_REF_AvtalField;
        
        private string h_REF_PrislistaField;
        
        private string h_REF_Slutkunds_referensnrField;
        
        public string H_Posttyp {
            get {
                return this.h_PosttypField;
            }
            set {
                this.h_PosttypField = value;
            }
        }
        
        public string H_Typ_av_bestallning {
            get {
                return this.h_Typ_av_bestallningField;
            }
            set {
                this.h_Typ_av_bestallningField = value;
            }
        }
        
        public string H_MeddelandeID {
            get {
                return this.h_MeddelandeIDField;
            }
            set {
                this.h_MeddelandeIDField = value;
            }
        }
        
        public string H_Bestallningsnr {
            get {
                return this.h_BestallningsnrField;
            }
            set {
                this.h_BestallningsnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime H_Bestallningsdatum {
            get {
                return this.h_BestallningsdatumField;
            }
            set {
                this.h_BestallningsdatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime H_Leveransdatum {
            get {
                return this.h_LeveransdatumField;
            }
            set {
                this.h_LeveransdatumField = value;
            }
        }
        
        public string H_S_Identitet {
            get {
                return this.h_S_IdentitetField;
            }
            set {
                this.h_S_IdentitetField = value;
            }
        }
        
        public string H_S_Typ_av_identitet {
            get {
                return this.h_S_Typ_av_identitetField;
            }
            set {
                this.h_S_Typ_av_identitetField = value;
            }
        }
        
        public string H_S_Namn {
            get {
                return this.h_S_NamnField;
            }
            set {
                this.h_S_NamnField = value;
            }
        }
        
        public string H_S_Namn2 {
            get {
                return this.h_S_Namn2Field;
            }
            set {
                this.h_S_Namn2Field = value;
            }
        }
        
        public string H_S_GataBox {
            get {
                return this.h_S_GataBoxField;
            }
            set {
                this.h_S_GataBoxField = value;
            }
        }
        
        public string H_S_Postnr {
            get {
                return this.h_S_PostnrField;
            }
            set {
                this.h_S_PostnrField = value;
            }
        }
        
        public string H_S_Ort {
            get {
                return this.h_S_OrtField;
            }
            set {
                this.h_S_OrtField = value;
            }
        }
        
        public string H_S_Land {
            get {
                return this.h_S_LandField;
            }
            set {
                this.h_S_LandField = value;
            }
        }
        
        public string H_S_Levnr {
            get {
                return this.h_S_LevnrField;
            }
            set {
                this.h_S_LevnrField = value;
            }
        }
        
        public string H_K_Identitet {
            get {
                return this.h_K_IdentitetField;
            }
            set {
                this.h_K_IdentitetField = value;
            }
        }
        
        public string H_K_Typ_av_identitet {
            get {
                return this.h_K_Typ_av_identitetField;
            }
            set {
                this.h_K_Typ_av_identitetField = value;
            }
        }
        
        public string H_K_Namn {
            get {
                return this.h_K_NamnField;
            }
            set {
                this.h_K_NamnField = value;
            }
        }
        
        public string H_K_Namn2 {
            get {
                return this.h_K_Namn2Field;
            }
            set {
                this.h_K_Namn2Field = value;
            }
        }
        
        public string H_K_GataBox {
            get {
                return this.h_K_GataBoxField;
            }
            set {
                this.h_K_GataBoxField = value;
            }
        }
        
        public string H_K_Postnr {
            get {
                return this.h_K_PostnrField;
            }
            set {
                this.h_K_PostnrField = value;
            }
        }
        
        public string H_K_Ort {
            get {
                return this.h_K_OrtField;
            }
            set {
                this.h_K_OrtField = value;
            }
        }
        
        public string H_K_Land {
            get {
                return this.h_K_LandField;
            }
            set {
                this.h_K_LandField = value;
            }
        }
        
        public string H_F_Identitet {
            get {
                return this.h_F_IdentitetField;
            }
            set {
                this.h_F_IdentitetField = value;
            }
        }
        
        public string H_F_Typ_av_identitet {
            get {
                return this.h_F_Typ_av_identitetField;
            }
            set {
                this.h_F_Typ_av_identitetField = value;
            }
        }
        
        public string H_F_Namn {
            get {
                return this.h_F_NamnField;
            }
            set {
                this.h_F_NamnField = value;
            }
        }
        
        public string H_F_Namn2 {
            get {
                return this.h_F_Namn2Field;
            }
            set {
                this.h_F_Namn2Field = value;
            }
        }
        
        public string H_F_GataBox {
            get {
                return this.h_F_GataBoxField;
            }
            set {
                this.h_F_GataBoxField = value;
            }
        }
        
        public string H_F_Postnr {
            get {
                return this.h_F_PostnrField;
            }
            set {
                this.h_F_PostnrField = value;
            }
        }
        
        public string H_F_Ort {
            get {
                return this.h_F_OrtField;
            }
            set {
                this.h_F_OrtField = value;
            }
        }
        
        public string H_F_Land {
            get {
                return this.h_F_LandField;
            }
            set {
                this.h_F_LandField = value;
            }
        }
        
        public string H_L_Identitet {
            get {
                return this.h_L_IdentitetField;
            }
            set {
                this.h_L_IdentitetField = value;
            }
        }
        
        public string H_L_Typ_av_identitet {
            get {
                return this.h_L_Typ_av_identitetField;
            }
            set {
                this.h_L_Typ_av_identitetField = value;
            }
        }
        
        public string H_L_Namn {
            get {
                return this.h_L_NamnField;
            }
            set {
                this.h_L_NamnField = value;
            }
        }
        
        public string H_L_Namn2 {
            get {
                return this.h_L_Namn2Field;
            }
            set {
                this.h_L_Namn2Field = value;
            }
        }
        
        public string H_L_GataBox {
            get {
                return this.h_L_GataBoxField;
            }
            set {
                this.h_L_GataBoxField = value;
            }
        }
        
        public string H_L_Godsadress {
            get {
                return this.h_L_GodsadressField;
            }
            set {
                this.h_L_GodsadressField = value;
            }
        }
        
        public string H_L_Postnr {
            get {
                return this.h_L_PostnrField;
            }
            set {
                this.h_L_PostnrField = value;
            }
        }
        
        public string H_L_Ort {
            get {
                return this.h_L_OrtField;
            }
            set {
                this.h_L_OrtField = value;
            }
        }
        
        public string H_L_Land {
            get {
                return this.h_L_LandField;
            }
            set {
                this.h_L_LandField = value;
            }
        }
        
        public string H_SK_Slutkund_Namn {
            get {
                return this.h_SK_Slutkund_NamnField;
            }
            set {
                this.h_SK_Slutkund_NamnField = value;
            }
        }
        
        public string H_SK_Slutkund_GataBox {
            get {
                return this.h_SK_Slutkund_GataBoxField;
            }
            set {
                this.h_SK_Slutkund_GataBoxField = value;
            }
        }
        
        public string H_SK_Slutkund_Postnr {
            get {
                return this.h_SK_Slutkund_PostnrField;
            }
            set {
                this.h_SK_Slutkund_PostnrField = value;
            }
        }
        
        public string H_SK_Slutkund_Ort {
            get {
                return this.h_SK_Slutkund_OrtField;
            }
            set {
                this.h_SK_Slutkund_OrtField = value;
            }
        }
        
        public string H_Lev_Typ {
            get {
                return this.h_Lev_TypField;
            }
            set {
                this.h_Lev_TypField = value;
            }
        }
        
        public string H_Lev_Villkor_Kod {
            get {
                return this.h_Lev_Villkor_KodField;
            }
            set {
                this.h_Lev_Villkor_KodField = value;
            }
        }
        
        public string H_Lev_Plats {
            get {
                return this.h_Lev_PlatsField;
            }
            set {
                this.h_Lev_PlatsField = value;
            }
        }
        
        public string H_Bet_Valuta {
            get {
                return this.h_Bet_ValutaField;
            }
            set {
                this.h_Bet_ValutaField = value;
            }
        }
        
        public decimal H_Summa_Detaljrader {
            get {
                return this.h_Summa_DetaljraderField;
            }
            set {
                this.h_Summa_DetaljraderField = value;
            }
        }
        
        public string H_S_KONTAKT_Namn {
            get {
                return this.h_S_KONTAKT_NamnField;
            }
            set {
                this.h_S_KONTAKT_NamnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("H_S_KONTAKT_E-post")]
        public string H_S_KONTAKT_Epost {
            get {
                return this.h_S_KONTAKT_EpostField;
            }
            set {
                this.h_S_KONTAKT_EpostField = value;
            }
        }
        
        public string H_S_KONTAKT_Fax {
            get {
                return this.h_S_KONTAKT_FaxField;
            }
            set {
                this.h_S_KONTAKT_FaxField = value;
            }
        }
        
        public string H_S_KONTAKT_Telefon {
            get {
                return this.h_S_KONTAKT_TelefonField;
            }
            set {
                this.h_S_KONTAKT_TelefonField = value;
            }
        }
        
        public string H_K_KONTAKT_Namn {
            get {
                return this.h_K_KONTAKT_NamnField;
            }
            set {
                this.h_K_KONTAKT_NamnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("H_K_KONTAKT_E-post")]
        public string H_K_KONTAKT_Epost {
            get {
                return this.h_K_KONTAKT_EpostField;
            }
            set {
                this.h_K_KONTAKT_EpostField = value;
            }
        }
        
        public string H_K_KONTAKT_Fax {
            get {
                return this.h_K_KONTAKT_FaxField;
            }
            set {
                this.h_K_KONTAKT_FaxField = value;
            }
        }
        
        public string H_K_KONTAKT_Telefon {
            get {
                return this.h_K_KONTAKT_TelefonField;
            }
            set {
                this.h_K_KONTAKT_TelefonField = value;
            }
        }
        
        public string H_L_KONTAKT_Namn {
            get {
                return this.h_L_KONTAKT_NamnField;
            }
            set {
                this.h_L_KONTAKT_NamnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("H_L_KONTAKT_E-post")]
        public string H_L_KONTAKT_Epost {
            get {
                return this.h_L_KONTAKT_EpostField;
            }
            set {
                this.h_L_KONTAKT_EpostField = value;
            }
        }
        
        public string H_L_KONTAKT_Fax {
            get {
                return this.h_L_KONTAKT_FaxField;
            }
            set {
                this.h_L_KONTAKT_FaxField = value;
            }
        }
        
        public string H_L_KONTAKT_Telefon {
            get {
                return this.h_L_KONTAKT_TelefonField;
            }
            set {
                this.h_L_KONTAKT_TelefonField = value;
            }
        }
        
        public string H_ANM_IP1 {
            get {
                return this.h_ANM_IP1Field;
            }
            set {
                this.h_ANM_IP1Field = value;
            }
        }
        
        public string H_ANM_IP2 {
            get {
                return this.h_ANM_IP2Field;
            }
            set {
                this.h_ANM_IP2Field = value;
            }
        }
        
        public string H_ANM_IP3 {
            get {
                return this.h_ANM_IP3Field;
            }
            set {
                this.h_ANM_IP3Field = value;
            }
        }
        
        public string H_ANM_IP4 {
            get {
                return this.h_ANM_IP4Field;
            }
            set {
                this.h_ANM_IP4Field = value;
            }
        }
        
        public string H_ANM_IP5 {
            get {
                return this.h_ANM_IP5Field;
            }
            set {
                this.h_ANM_IP5Field = value;
            }
        }
        
        public string H_ANM_KA1 {
            get {
                return this.h_ANM_KA1Field;
            }
            set {
                this.h_ANM_KA1Field = value;
            }
        }
        
        public string H_ANM_KA2 {
            get {
                return this.h_ANM_KA2Field;
            }
            set {
                this.h_ANM_KA2Field = value;
            }
        }
        
        public string H_ANM_KA3 {
            get {
                return this.h_ANM_KA3Field;
            }
            set {
                this.h_ANM_KA3Field = value;
            }
        }
        
        public string H_ANM_KA4 {
            get {
                return this.h_ANM_KA4Field;
            }
            set {
                this.h_ANM_KA4Field = value;
            }
        }
        
        public string H_ANM_KA5 {
            get {
                return this.h_ANM_KA5Field;
            }
            set {
                this.h_ANM_KA5Field = value;
            }
        }
        
        public string H_ANM_FST1 {
            get {
                return this.h_ANM_FST1Field;
            }
            set {
                this.h_ANM_FST1Field = value;
            }
        }
        
        public string H_ANM_FST2 {
            get {
                return this.h_ANM_FST2Field;
            }
            set {
                this.h_ANM_FST2Field = value;
            }
        }
        
        public string H_ANM_FST3 {
            get {
                return this.h_ANM_FST3Field;
            }
            set {
                this.h_ANM_FST3Field = value;
            }
        }
        
        public string H_ANM_FST4 {
            get {
                return this.h_ANM_FST4Field;
            }
            set {
                this.h_ANM_FST4Field = value;
            }
        }
        
        public string H_ANM_FST5 {
            get {
                return this.h_ANM_FST5Field;
            }
            set {
                this.h_ANM_FST5Field = value;
            }
        }
        
        public string H_ANM_GM1 {
            get {
                return this.h_ANM_GM1Field;
            }
            set {
                this.h_ANM_GM1Field = value;
            }
        }
        
        public string H_ANM_GM2 {
            get {
                return this.h_ANM_GM2Field;
            }
            set {
                this.h_ANM_GM2Field = value;
            }
        }
        
        public string H_ANM_GM3 {
            get {
                return this.h_ANM_GM3Field;
            }
            set {
                this.h_ANM_GM3Field = value;
            }
        }
        
        public string H_ANM_GM4 {
            get {
                return this.h_ANM_GM4Field;
            }
            set {
                this.h_ANM_GM4Field = value;
            }
        }
        
        public string H_ANM_GM5 {
            get {
                return this.h_ANM_GM5Field;
            }
            set {
                this.h_ANM_GM5Field = value;
            }
        }
        
        public string H_ANM_TI1 {
            get {
                return this.h_ANM_TI1Field;
            }
            set {
                this.h_ANM_TI1Field = value;
            }
        }
        
        public string H_ANM_TI2 {
            get {
                return this.h_ANM_TI2Field;
            }
            set {
                this.h_ANM_TI2Field = value;
            }
        }
        
        public string H_ANM_TI3 {
            get {
                return this.h_ANM_TI3Field;
            }
            set {
                this.h_ANM_TI3Field = value;
            }
        }
        
        public string H_ANM_TI4 {
            get {
                return this.h_ANM_TI4Field;
            }
            set {
                this.h_ANM_TI4Field = value;
            }
        }
        
        public string H_ANM_TI5 {
            get {
                return this.h_ANM_TI5Field;
            }
            set {
                this.h_ANM_TI5Field = value;
            }
        }
        
        public string H_ANM_OT1 {
            get {
                return this.h_ANM_OT1Field;
            }
            set {
                this.h_ANM_OT1Field = value;
            }
        }
        
        public string H_ANM_OT2 {
            get {
                return this.h_ANM_OT2Field;
            }
            set {
                this.h_ANM_OT2Field = value;
            }
        }
        
        public string H_ANM_OT3 {
            get {
                return this.h_ANM_OT3Field;
            }
            set {
                this.h_ANM_OT3Field = value;
            }
        }
        
        public string H_ANM_OT4 {
            get {
                return this.h_ANM_OT4Field;
            }
            set {
                this.h_ANM_OT4Field = value;
            }
        }
        
        public string H_ANM_OT5 {
            get {
                return this.h_ANM_OT5Field;
            }
            set {
                this.h_ANM_OT5Field = value;
            }
        }
        
        public string H_REF_Konto {
            get {
                return this.h_REF_KontoField;
            }
            set {
                this.h_REF_KontoField = value;
            }
        }
        
        public string H_REF_Projektnr {
            get {
                return this.h_REF_ProjektnrField;
            }
            set {
                this.h_REF_ProjektnrField = value;
            }
        }
        
        public string H_REF_Markning {
            get {
                return this.h_REF_MarkningField;
            }
            set {
                this.h_REF_MarkningField = value;
            }
        }
        
        public string H_REF_Avtal {
            get {
                return this.h_REF_AvtalField;
            }
            set {
                this.h_REF_AvtalField = value;
            }
        }
        
        public string H_REF_Prislista {
            get {
                return this.h_REF_PrislistaField;
            }
            set {
                this.h_REF_PrislistaField = value;
            }
        }
        
        public string H_REF_Slutkunds_referensnr {
            get {
                return this.h_REF_Slutkunds_referensnrField;
            }
            set {
                this.h_REF_Slutkunds_referensnrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PRIWEBBESTALLNINGBESTALLNINGSRAD {
        
        private string r_PosttypField;
        
        private string r_RadnrField;
        
        private string r_Artikelnr_EANField;
        
        private string r_Artikelnr_KoparensField;
        
        private string r_Artikelnr_SaljarensField;
        
        private string r_Artikelnr_RSKField;
        
        private string r_Artikelnr_BranschensField;
        
        private string r_Beskrivning1Field;
        
        private string r_Beskrivning2Field;
        
        private decimal r_KvantitetField;
        
        private string r_EnhetField;
        
        private decimal r_Kvantitet_konsumtionField;
        
        private string r_Enhet_konsumtionField;
        
        private decimal r_NettoprisField;
        
        private decimal r_PrisbasField;
        
        private decimal r_PrisField;
        
        private decimal r_SummaField;
        
        private System.DateTime r_LeveransdatumField;
        
        private string r_Koparens_kontoField;
        
        private string r_GruppKontoField;
        
        private string r_Slutkunds_referensnrField;
        
        private string r_TA_Ej_rabattkedjaField;
        
        private string r_ANM_IP1Field;
        
        private string r_ANM_IP2Field;

        private string r_ANM_IP3Field;

        private string r_ANM_IP4Field;

        private string r_ANM_IP5Field;
        
        private string r_ANM_PI1Field;
        
        private string r_ANM_PI2Field;
        
        private string r_ANM_PI3Field;
        
        private string r_ANM_PI4Field;
        
        private string r_ANM_PI5Field;

        private decimal r_TA_Just1_ProcentField;

        private decimal r_TA_Just1_BeloppField;
        
        private string r_TA_Just1_BeskrivningField;
        
        private decimal r_TA_Just2_ProcentField;
        
        private decimal r_TA_Just2_BeloppField;
        
        private string r_TA_Just2_BeskrivningField;
        
        private decimal r_TA_Just3_ProcentField;
        
        private decimal r_TA_Just3_BeloppField;
        
        private string r_TA_Just3_BeskrivningField;
        
        private decimal r_TA_Just4_ProcentField;
        
        private decimal r_TA_Just4_BeloppField;

        private string r_TA_Just4_BeskrivningField;

        private decimal r_TA_Just5_ProcentField;

        private decimal r_TA_Just5_BeloppField;

        private string r_TA_Just5_BeskrivningField;

        private decimal r_TA_Just6_ProcentField;

        private decimal r_TA_Just6_BeloppField;

        private string r_TA_Just6_BeskrivningField;

        public string R_Posttyp {
            get {
                return this.r_PosttypField;
            }
            set {
                this.r_PosttypField = value;
            }
        }
        
        public string R_Radnr {
            get {
                return this.r_RadnrField;
            }
            set {
                this.r_RadnrField = value;
            }
        }
        
        public string R_Artikelnr_EAN {
            get {
                return this.r_Artikelnr_EANField;
            }
            set {
                this.r_Artikelnr_EANField = value;
            }
        }
        
        public string R_Artikelnr_Koparens {
            get {
                return this.r_Artikelnr_KoparensField;
            }
            set {
                this.r_Artikelnr_KoparensField = value;
            }
        }
        
        public string R_Artikelnr_Saljarens {
            get {
                return this.r_Artikelnr_SaljarensField;
            }
            set {
                this.r_Artikelnr_SaljarensField = value;
            }
        }
        
        public string R_Artikelnr_RSK {
            get {
                return this.r_Artikelnr_RSKField;
            }
            set {
                this.r_Artikelnr_RSKField = value;
            }
        }
        
        public string R_Artikelnr_Branschens {
            get {
                return this.r_Artikelnr_BranschensField;
            }
            set {
                this.r_Artikelnr_BranschensField = value;
            }
        }
        
        public string R_Beskrivning1 {
            get {
                return this.r_Beskrivning1Field;
            }
            set {
                this.r_Beskrivning1Field = value;
            }
        }
        
        public string R_Beskrivning2 {
            get {
                return this.r_Beskrivning2Field;
            }
            set {
                this.r_Beskrivning2Field = value;
            }
        }
        
        public decimal R_Kvantitet {
            get {
                return this.r_KvantitetField;
            }
            set {
                this.r_KvantitetField = value;
            }
        }
        
        public string R_Enhet {
            get {
                return this.r_EnhetField;
            }
            set {
                this.r_EnhetField = value;
            }
        }
        
        public decimal R_Kvantitet_konsumtion {
            get {
                return this.r_Kvantitet_konsumtionField;
            }
            set {
                this.r_Kvantitet_konsumtionField = value;
            }
        }
        
        public string R_Enhet_konsumtion {
            get {
                return this.r_Enhet_konsumtionField;
            }
            set {
                this.r_Enhet_konsumtionField = value;
            }
        }
        
        public decimal R_Nettopris {
            get {
                return this.r_NettoprisField;
            }
            set {
                this.r_NettoprisField = value;
            }
        }
        
        public decimal R_Prisbas {
            get {
                return this.r_PrisbasField;
            }
            set {
                this.r_PrisbasField = value;
            }
        }
        
        public decimal R_Pris {
            get {
                return this.r_PrisField;
            }
            set {
                this.r_PrisField = value;
            }
        }
        
        public decimal R_Summa {
            get {
                return this.r_SummaField;
            }
            set {
                this.r_SummaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime R_Leveransdatum {
            get {
                return this.r_LeveransdatumField;
            }
            set {
                this.r_LeveransdatumField = value;
            }
        }
        
        public string R_Koparens_konto {
            get {
                return this.r_Koparens_kontoField;
            }
            set {
                this.r_Koparens_kontoField = value;
            }
        }
        
        public string R_GruppKonto {
            get {
                return this.r_GruppKontoField;
            }
            set {
                this.r_GruppKontoField = value;
            }
        }
        
        public string R_Slutkunds_referensnr {
            get {
                return this.r_Slutkunds_referensnrField;
            }
            set {
                this.r_Slutkunds_referensnrField = value;
            }
        }
        
        public string R_TA_Ej_rabattkedja {
            get {
                return this.r_TA_Ej_rabattkedjaField;
            }
            set {
                this.r_TA_Ej_rabattkedjaField = value;
            }
        }
        
        public string R_ANM_IP1 {
            get {
                return this.r_ANM_IP1Field;
            }
            set {
                this.r_ANM_IP1Field = value;
            }
        }
        
        public string R_ANM_IP2 {
            get {
                return this.r_ANM_IP2Field;
            }
            set {
                this.r_ANM_IP2Field = value;
            }
        }
        
        public string R_ANM_IP3 {
            get {
                return this.r_ANM_IP3Field;
            }
            set {
                this.r_ANM_IP3Field = value;
            }
        }
        
        public string R_ANM_IP4 {
            get {
                return this.r_ANM_IP4Field;
            }
            set {
                this.r_ANM_IP4Field = value;
            }
        }
        
        public string R_ANM_IP5 {
            get {
                return this.r_ANM_IP5Field;
            }
            set {
                this.r_ANM_IP5Field = value;
            }
        }
        
        public string R_ANM_PI1 {
            get {
                return this.r_ANM_PI1Field;
            }
            set {
                this.r_ANM_PI1Field = value;
            }
        }
        
        public string R_ANM_PI2 {
            get {
                return this.r_ANM_PI2Field;
            }
            set {
                this.r_ANM_PI2Field = value;
            }
        }
        
        public string R_ANM_PI3 {
            get {
                return this.r_ANM_PI3Field;
            }
            set {
                this.r_ANM_PI3Field = value;
            }
        }
        
        public string R_ANM_PI4 {
            get {
                return this.r_ANM_PI4Field;
            }
            set {
                this.r_ANM_PI4Field = value;
            }
        }
        
        public string R_ANM_PI5 {
            get {
                return this.r_ANM_PI5Field;
            }
            set {
                this.r_ANM_PI5Field = value;
            }
        }
        
        public decimal R_TA_Just1_Procent {
            get {
                return this.r_TA_Just1_ProcentField;
            }
            set {
                this.r_TA_Just1_ProcentField = value;
            }
        }
        
        public decimal R_TA_Just1_Belopp {
            get {
                return this.r_TA_Just1_BeloppField;
            }
            set {
                this.r_TA_Just1_BeloppField = value;
            }
        }
        
        public string R_TA_Just1_Beskrivning {
            get {
                return this.r_TA_Just1_BeskrivningField;
            }
            set {
                this.r_TA_Just1_BeskrivningField = value;
            }
        }
        
        public decimal R_TA_Just2_Procent {
            get {
                return this.r_TA_Just2_ProcentField;
            }
            set {
                this.r_TA_Just2_ProcentField = value;
            }
        }
        
        public decimal R_TA_Just2_Belopp {
            get {
                return this.r_TA_Just2_BeloppField;
            }
            set {
                this.r_TA_Just2_BeloppField = value;
            }
        }
        
        public string R_TA_Just2_Beskrivning {
            get {
                return this.r_TA_Just2_BeskrivningField;
            }
            set {
                this.r_TA_Just2_BeskrivningField = value;
            }
        }
        
        public decimal R_TA_Just3_Procent {
            get {
                return this.r_TA_Just3_ProcentField;
            }
            set {
                this.r_TA_Just3_ProcentField = value;
            }
        }
        
        public decimal R_TA_Just3_Belopp {
            get {
                return this.r_TA_Just3_BeloppField;
            }
            set {
                this.r_TA_Just3_BeloppField = value;
            }
        }
        
        public string R_TA_Just3_Beskrivning {
            get {
                return this.r_TA_Just3_BeskrivningField;
            }
            set {
                this.r_TA_Just3_BeskrivningField = value;
            }
        }
        
        public decimal R_TA_Just4_Procent {
            get {
                return this.r_TA_Just4_ProcentField;
            }
            set {
                this.r_TA_Just4_ProcentField = value;
            }
        }
        
        public decimal R_TA_Just4_Belopp {
            get {
                return this.r_TA_Just4_BeloppField;
            }
            set {
                this.r_TA_Just4_BeloppField = value;
            }
        }
        
        public string R_TA_Just4_Beskrivning {
            get {
                return this.r_TA_Just4_BeskrivningField;
            }
            set {
                this.r_TA_Just4_BeskrivningField = value;
            }
        }

        public decimal R_TA_Just5_Procent {
            get {
                return this.r_TA_Just5_ProcentField;
            }
            set {
                this.r_TA_Just5_ProcentField = value;
            }
        }

        public decimal R_TA_Just5_Belopp {
            get {
                return this.r_TA_Just5_BeloppField;
            }
            set {
                this.r_TA_Just5_BeloppField = value;
            }
        }

        public string R_TA_Just5_Beskrivning {
            get {
                return this.r_TA_Just5_BeskrivningField;
            }
            set {
                this.r_TA_Just5_BeskrivningField = value;
            }
        }

        public decimal R_TA_Just6_Procent {
            get {
                return this.r_TA_Just6_ProcentField;
            }
            set {
                this.r_TA_Just6_ProcentField = value;
            }
        }

        public decimal R_TA_Just6_Belopp {
            get {
                return this.r_TA_Just6_BeloppField;
            }
            set {
                this.r_TA_Just6_BeloppField = value;
            }
        }

        public string R_TA_Just6_Beskrivning {
            get {
                return this.r_TA_Just6_BeskrivningField;
            }
            set {
                this.r_TA_Just6_BeskrivningField = value;
            }
        }
    }
}

#pragma warning restore 1591
