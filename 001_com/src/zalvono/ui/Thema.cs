/*
 * Describes a theme by namespace, class name, styles and source references. The constructor starts
 * both collections empty, and the XmlInclude attributes let XmlSerializer handle the Style and
 * SourceReference types.
 */
namespace com.zalvono.ui{
	using System;
	using System.Xml.Serialization;
	
	[Serializable()]
	[XmlInclude(typeof(Style))]
	[XmlInclude(typeof(SourceReference))]
	public class Thema{ 
		public string Namespace{ get; set; }
		public string Classname{ get; set; }
	
		public Thema (){
			pStyles = new StyleCollection();
			pSources = new SourceReferenceCollection();
		}

		private StyleCollection pStyles;
		public StyleCollection Styles{
			get { return pStyles;}
			set { pStyles = value; }
		}

		private SourceReferenceCollection pSources;
		public SourceReferenceCollection Sources{
			get { return pSources; }
			set { pSources = value; }
		}
	} //class Thema
}
