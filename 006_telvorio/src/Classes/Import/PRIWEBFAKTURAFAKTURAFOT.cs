using System;
using System.Xml.Serialization;

namespace telvorio.Classes.Import
{
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class PRIWEBFAKTURAFAKTURAFOT {
		
		public string F_Posttyp;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_Summa_Detaljrader;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_Summa_TillAvdr;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_Summa_ExklMoms;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_Oresutjamning;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_Att_betala;
		
		public string F_TA_Typ1;
		
		public string F_TA_Indikator1;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp1;
		
		public string F_TA_Beskrivning1;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent1;
		
		public string F_TA_Typ2;
		
		public string F_TA_Indikator2;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp2;
		
		public string F_TA_Beskrivning2;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent2;
		
		public string F_TA_Typ3;
		
		public string F_TA_Indikator3;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp3;
		
		public string F_TA_Beskrivning3;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent3;
		
		public string F_TA_Typ4;
		
		public string F_TA_Indikator4;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp4;
		
		public string F_TA_Beskrivning4;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent4;
		
		public string F_TA_Typ5;
		
		public string F_TA_Indikator5;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp5;
		
		public string F_TA_Beskrivning5;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent5;
		
		public string F_TA_Typ6;
		
		public string F_TA_Indikator6;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp6;
		
		public string F_TA_Beskrivning6;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent6;
		
		public string F_TA_Typ7;
		
		public string F_TA_Indikator7;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp7;
		
		public string F_TA_Beskrivning7;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent7;
		
		public string F_TA_Typ8;
		
		public string F_TA_Indikator8;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp8;
		
		public string F_TA_Beskrivning8;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent8;
		
		public string F_TA_Typ9;
		
		public string F_TA_Indikator9;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp9;
		
		public string F_TA_Beskrivning9;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent9;
		
		public string F_TA_Typ10;
		
		public string F_TA_Indikator10;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Belopp10;
		
		public string F_TA_Beskrivning10;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_TA_Momsprocent10;
		
		public string F_MOMS_Typ1;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_MOMS_Procent1;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_MOMS_Momspliktigt_belopp1;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_MOMS_Momsbelopp1;
		
		public string F_MOMS_Kategori1;
		
		public string F_MOMS_Typ2;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_MOMS_Procent2;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_MOMS_Momspliktigt_belopp2;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_MOMS_Momsbelopp2;
		
		public string F_MOMS_Kategori2;
		
		public string F_MOMS_Typ3;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_MOMS_Procent3;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_MOMS_Momspliktigt_belopp3;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<decimal> F_MOMS_Momsbelopp3;
		
		public string F_MOMS_Kategori3;
	}
}
