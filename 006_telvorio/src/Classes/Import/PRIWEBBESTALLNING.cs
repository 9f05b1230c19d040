using System;
using System.Xml.Serialization;

namespace telvorio.Classes.Import
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class PRIWEBBESTALLNING {
		
		private PRIWEBBESTALLNINGBESTALLNINGSHUVUD bESTALLNINGSHUVUDField;
		
		private PRIWEBBESTALLNINGBESTALLNINGSRAD[] bESTALLNINGSRADField;
		
		public PRIWEBBESTALLNINGBESTALLNINGSHUVUD BESTALLNINGSHUVUD {
			get {
				return this.bESTALLNINGSHUVUDField;
			}
			set {
				this.bESTALLNINGSHUVUDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("BESTALLNINGSRAD")]
		public PRIWEBBESTALLNINGBESTALLNINGSRAD[] BESTALLNINGSRAD {
			get {
				return this.bESTALLNINGSRADField;
			}
			set {
				this.bESTALLNINGSRADField = value;
			}
		}
	}
}
