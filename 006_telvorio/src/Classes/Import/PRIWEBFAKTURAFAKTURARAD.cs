using System;
using System.Xml.Serialization;

namespace telvorio.Classes.Import
{
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class PRIWEBFAKTURAFAKTURARAD {
		
		public string R_Posttyp;
		
		public string R_Radnr;
		
		public string R_Artikelnr_EAN;
		
		public string R_Artikelnr_Koparens;
		
		public string R_Artikelnr_Saljarens;
		
		public string R_Artikelnr_RSK;
		
		public string R_Artikelnr_Branschens;
		
		public string R_Bk04Code;
		
		public string R_Beskrivning1;
		
		public string R_Beskrivning2;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Kvantitet;
		
		public string R_Enhet;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Kvantitet_levererad;
		
		public string R_Enhet_levererad;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Kvantitet_bestalld;
		
		public string R_Enhet_bestalld;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Kvantitet_konsumtion;
		
		public string R_Enhet_konsumtion;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Nettopris;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Pris;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Prisbas;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Summa;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Momsbelopp;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Momsprocent;
		
		public string R_Momstyp;
		
		public string R_Momskategori;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_Miljomoms_belopp;
		
		public string R_Koparens_konto;
		
		public string R_Koparens_bestnr;
		
		public string R_Koparens_bestradnr;
		
		public string R_Saljarens_bestnr;
		
		public string R_Saljarens_bestradnr;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
		public System.Nullable<System.DateTime> R_Leveransdatum;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
		public System.Nullable<System.DateTime> R_Avsandningsdatum;
		
		public string R_Specialvillkor;
		
		public string R_SpecialvillkorText;
		
		public string R_Projektnr;
		
		public string R_Leveransavinr;
		
		public string R_Slutkunds_referensnr;
		
		public string R_Gruppkonto;
		
		public string R_ANM_LA1;
		
		public string R_ANM_LA2;
		
		public string R_ANM_LA3;
		
		public string R_ANM_LA4;
		
		public string R_ANM_LA5;
		
		public string R_CertPEFCReferenceNo;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_CertPEFCReferencePercent;
		
		public string R_CertFSCReferenceNo;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_CertFSCReferencePercent;
		
		public string R_TA_Ej_rabattkedja;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just1_Procent;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just1_Belopp;
		
		public string R_TA_Just1_Beskrivning;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just2_Procent;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just2_Belopp;
		
		public string R_TA_Just2_Beskrivning;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just3_Procent;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just3_Belopp;
		
		public string R_TA_Just3_Beskrivning;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just4_Procent;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just4_Belopp;
		
		public string R_TA_Just4_Beskrivning;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just5_Procent;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just5_Belopp;
		
		public string R_TA_Just5_Beskrivning;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just6_Procent;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> R_TA_Just6_Belopp;
		
		public string R_TA_Just6_Beskrivning;
	}
}
