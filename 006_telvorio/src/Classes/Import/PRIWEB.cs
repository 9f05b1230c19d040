using System;
using System.Xml;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.Import
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PRIWEB
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FAKTURA")]
        public PRIWEBFAKTURA[] FAKTURA;

        private PRIWEBBESTALLNING[] bESTALLNINGField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BESTALLNING")]
        public PRIWEBBESTALLNING[] BESTALLNING
        {
            get
            {
                return this.bESTALLNINGField;
            }
            set
            {
                this.bESTALLNINGField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PRIWEBFAKTURA
    {

        /// <remarks/>
        public PRIWEBFAKTURAFAKTURAHUVUD FAKTURAHUVUD;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FAKTURARAD")]
        public PRIWEBFAKTURAFAKTURARAD[] FAKTURARAD;

        /// <remarks/>
        public PRIWEBFAKTURAFAKTURAFOT FAKTURAFOT;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PRIWEBFAKTURAFAKTURAHUVUD
    {

        /// <remarks/>
        public string H_Posttyp;

        /// <remarks/>
        public string H_Typ_av_faktura;

        /// <remarks/>
        public string H_MeddelandeID;

        /// <remarks/>
        public string H_Fakturanr;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> H_Fakturadatum;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> H_Forfallodatum;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> H_Leveransdatum;

        /// <remarks/>
        public string H_S_Identitet;

        /// <remarks/>
        public string H_S_Typ_av_identitet;

        /// <remarks/>
        public string H_S_Sate;

        /// <remarks/>
        public string H_S_Namn;

        /// <remarks/>
        public string H_S_Namn2;

        /// <remarks/>
        public string H_S_GataBox;

        /// <remarks/>
        public string H_S_Postnr;

        /// <remarks/>
        public string H_S_Ort;

        /// <remarks/>
        public string H_S_Land;

        /// <remarks/>
        public string H_S_Momsregistreringsnr;

        /// <remarks/>
        public string H_S_Organisationsnr;

        /// <remarks/>
        public string H_S_Betalningsinformation;

        /// <remarks/>
        public string H_S_Bankgiro;

        /// <remarks/>
        public string H_S_Postgiro;

        /// <remarks/>
        public string H_S_Bankkonto;

        /// <remarks/>
        public string H_S_IBAN;

        /// <remarks/>
        public string H_S_SWIFT;

        /// <remarks/>
        public string H_K_Identitet;

        /// <remarks/>
        public string H_K_Typ_av_identitet;

        /// <remarks/>
        public string H_K_Namn;

        /// <remarks/>
        public string H_K_Namn2;

        /// <remarks/>
        public string H_K_GataBox;

        /// <remarks/>
        public string H_K_Postnr;

        /// <remarks/>
        public string H_K_Ort;

        /// <remarks/>
        public string H_K_Land;

        /// <remarks/>
        public string H_K_Momsregistreringsnr;

        /// <remarks/>
        public string H_K_Organisationsnr;

        /// <remarks/>
        public string H_K_Kundnr;

        /// <remarks/>
        public string H_F_Identitet;

        /// <remarks/>
        public string H_F_Typ_av_identitet;

        /// <remarks/>
        public string H_F_Namn;

        /// <remarks/>
        public string H_F_Namn2;

        /// <remarks/>
        public string H_F_GataBox;

        /// <remarks/>
        public string H_F_Postnr;

        /// <remarks/>
        public string H_F_Ort;

        /// <remarks/>
        public string H_F_Land;

        /// <remarks/>
        public string H_F_Organisationsnr;

        /// <remarks/>
        public string H_Faktmot_momsregnr;

        /// <remarks/>
        public string H_L_Identitet;

        /// <remarks/>
        public string H_L_Typ_av_identitet;

        /// <remarks/>
        public string H_L_Namn;

        /// <remarks/>
        public string H_L_Namn2;

        /// <remarks/>
        public string H_L_GataBox;

        /// <remarks/>
        public string H_L_Godsadress;

        /// <remarks/>
        public string H_L_Postnr;

        /// <remarks/>
        public string H_L_Ort;

        /// <remarks/>
        public string H_L_Land;

        /// <remarks/>
        public string H_SK_Slutkund_Namn;

        /// <remarks/>
        public string H_SK_Slutkund_GataBox;

        /// <remarks/>
        public string H_SK_Slutkund_Postnr;

        /// <remarks/>
        public string H_SK_Slutkund_Ort;

        /// <remarks/>
        public string H_Bet_Valuta;

        /// <remarks/>
        public string H_Bet_Villkor_Kod;

        /// <remarks/>
        public string H_Bet_Villkor_Text1;

        /// <remarks/>
        public string H_Bet_Villkor_Text2;

        /// <remarks/>
        public string H_Lev_Typ;

        /// <remarks/>
        public string H_Lev_Villkor_Kod;

        /// <remarks/>
        public string H_Lev_Plats;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_Summa_Detaljrader;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_Summa_TillAvdr;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_Summa_ExklMoms;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_Oresutjamning;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_Att_betala;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> H_Rabattdatum;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> H_Avsandningsdatum;

        /// <remarks/>
        public string H_Specialvillkor;

        /// <remarks/>
        public string H_S_KONTAKT_Namn;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("H_S_KONTAKT_E-post")]
        public string H_S_KONTAKT_Epost;

        /// <remarks/>
        public string H_S_KONTAKT_Fax;

        /// <remarks/>
        public string H_S_KONTAKT_Telefon;

        /// <remarks/>
        public string H_K_KONTAKT_Namn;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("H_K_KONTAKT_E-post")]
        public string H_K_KONTAKT_Epost;

        /// <remarks/>
        public string H_K_KONTAKT_Fax;

        /// <remarks/>
        public string H_K_KONTAKT_Telefon;

        /// <remarks/>
        public string H_L_KONTAKT_Namn;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("H_L_KONTAKT_E-post")]
        public string H_L_KONTAKT_Epost;

        /// <remarks/>
        public string H_L_KONTAKT_Fax;

        /// <remarks/>
        public string H_L_KONTAKT_Telefon;

        /// <remarks/>
        public string H_F_KONTAKT_Namn;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("H_F_KONTAKT_E-post")]
        public string H_F_KONTAKT_Epost;

        /// <remarks/>
        public string H_F_KONTAKT_Fax;

        /// <remarks/>
        public string H_F_KONTAKT_Telefon;

        /// <remarks/>
        public string H_TA_Typ1;

        /// <remarks/>
        public string H_TA_Indikator1;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp1;

        /// <remarks/>
        public string H_TA_Beskrivning1;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent1;

        /// <remarks/>
        public string H_TA_Typ2;

        /// <remarks/>
        public string H_TA_Indikator2;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp2;

        /// <remarks/>
        public string H_TA_Beskrivning2;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent2;

        /// <remarks/>
        public string H_TA_Typ3;

        /// <remarks/>
        public string H_TA_Indikator3;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp3;

        /// <remarks/>
        public string H_TA_Beskrivning3;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent3;

        /// <remarks/>
        public string H_TA_Typ4;

        /// <remarks/>
        public string H_TA_Indikator4;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp4;

        /// <remarks/>
        public string H_TA_Beskrivning4;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent4;

        /// <remarks/>
        public string H_TA_Typ5;

        /// <remarks/>
        public string H_TA_Indikator5;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp5;

        /// <remarks/>
        public string H_TA_Beskrivning5;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent5;

        /// <remarks/>
        public string H_TA_Typ6;

        /// <remarks/>
        public string H_TA_Indikator6;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp6;

        /// <remarks/>
        public string H_TA_Beskrivning6;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent6;

        /// <remarks/>
        public string H_TA_Typ7;

        /// <remarks/>
        public string H_TA_Indikator7;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp7;

        /// <remarks/>
        public string H_TA_Beskrivning7;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent7;

        /// <remarks/>
        public string H_TA_Typ8;

        /// <remarks/>
        public string H_TA_Indikator8;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp8;

        /// <remarks/>
        public string H_TA_Beskrivning8;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent8;

        /// <remarks/>
        public string H_TA_Typ9;

        /// <remarks/>
        public string H_TA_Indikator9;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp9;

        /// <remarks/>
        public string H_TA_Beskrivning9;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent9;

        /// <remarks/>
        public string H_TA_Typ10;

        /// <remarks/>
        public string H_TA_Indikator10;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Belopp10;

        /// <remarks/>
        public string H_TA_Beskrivning10;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_TA_Momsprocent10;

        /// <remarks/>
        public string H_ANM_IP1;

        /// <remarks/>
        public string H_ANM_IP2;

        /// <remarks/>
        public string H_ANM_IP3;

        /// <remarks/>
        public string H_ANM_IP4;

        /// <remarks/>
        public string H_ANM_IP5;

        /// <remarks/>
        public string H_ANM_LA1;

        /// <remarks/>
        public string H_ANM_LA2;

        /// <remarks/>
        public string H_ANM_LA3;

        /// <remarks/>
        public string H_ANM_LA4;

        /// <remarks/>
        public string H_ANM_LA5;

        /// <remarks/>
        public string H_ANM_Omv_Skatt_Bygg1;

        /// <remarks/>
        public string H_REF_Projektnr;

        /// <remarks/>
        public string H_REF_Slutkunds_referensnr;

        /// <remarks/>
        public string H_REF_Leveransavi;

        /// <remarks/>
        public string H_REF_Konto;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("H_REF_EDI-avtalsnr")]
        public string H_REF_EDIavtalsnr;

        /// <remarks/>
        public string H_REF_Markning;

        /// <remarks/>
        public string H_REF_Avser_faktura;

        /// <remarks/>
        public string H_REF_Koparens_referens;

        /// <remarks/>
        public string H_REF_Betalningsreferens;

        /// <remarks/>
        public string H_REF_Saljarens_bestnr;

        /// <remarks/>
        public string H_REF_Saljarens_kundnr;

        /// <remarks/>
        public string H_REF_XPOS;

        /// <remarks/>
        public string H_REF_Gruppkonto;

        /// <remarks/>
        public string H_REF_Markning_2_SVE;

        /// <remarks/>
        public string H_FilnamnUtskrift;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Miljomoms_belopp;

        /// <remarks/>
        public string H_MOMS_Typ1;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Procent1;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Momspliktigt_belopp1;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Momsbelopp1;

        /// <remarks/>
        public string H_MOMS_Kategori1;

        /// <remarks/>
        public string H_MOMS_Typ2;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Procent2;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Momspliktigt_belopp2;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Momsbelopp2;

        /// <remarks/>
        public string H_MOMS_Kategori2;

        /// <remarks/>
        public string H_MOMS_Typ3;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Procent3;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Momspliktigt_belopp3;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> H_MOMS_Momsbelopp3;

        /// <remarks/>
        public string H_MOMS_Kategori3;
    }
}
