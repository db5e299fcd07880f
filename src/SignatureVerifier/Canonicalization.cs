using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using System.Xml;
using SignatureVerifier.c14;


namespace SignatureVerifier
{
	/// <summary>
	/// Clase que se encarga de aplicar los distintos algoritmos de
	/// transformaci?n can?nica a una colecci?n de nodos que representa
	/// un objeto
	/// 
	/// Los algoritmos de transformaci?n can?nica est?n estandarizados y
	/// suelen ser los siguientes:
	/// 
	/// 	http://www.w3.org/TR/2001/REC-xml-c14n-20010315#			
	/// 	http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments	
	/// 	http://www.w3.org/2001/10/xml-exc-c14n#				
	/// 	http://www.w3.org/2001/10/xml-exc-c14n#WithComments				
	/// 
	/// http://www.w3.org/TR/xml-exc-c14n/
	/// </summary>
	[ComVisible(false)]
	public class Canonicalization
	{

		//FIELDS
		//------

		// Constante que establece un tama?o m?ximo de buffer para
		// la extracci?n de los datos tras la transformaci?n can?nica
		const int MAX_BUFFER = 65536;			

		// Constante que establece un tama?o m?ximo de referencia para
		// considerar un objeto como atacante por DoS
		const int MAX_TOTAL_OBJECT = 65536000;		

		/// <summary>
		/// Tipo de transformaci?n can?nica empleado
		/// </summary>
		public canonType canon;

		/// <summary>
		/// Tranformaci?n que se aplicar? a los nodos
		/// </summary>
		private Transform transform;


		/// <summary>
		/// Array asociativo que relaciona una URI que identifica un
		/// algoritmo de transoformaci?n can?nica con un tipo de
		/// transformaci?n can?nica
		/// </summary>
		private Dictionary<String, canonType> canonAsoc = new Dictionary<String, canonType>()
		{
			{"http://www.w3.org/TR/2001/REC-xml-c14n-20010315", canonType.XML_C14N_20010315},
			{"http://www.w3.org/2001/10/xml-exc-c14n#", canonType.XML_EXCL_C14N_20010315},
			{"http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments", canonType.XML_COMM_C14N_20010315},
			{"http://www.w3.org/2001/10/xml-exc-c14n#WithComments", canonType.XML_EXCL_COMM_C14N_20010315},
		};

		/// <summary>
		/// Mapa en el que se relaciona un tipo de canonicalizaci?n con
		/// un tipo de desarrollo que implica a dicha canonicalizaci?n.
		/// </summary>
		private Dictionary<canonType , canonDevelop> canonStatus = new Dictionary<canonType,canonDevelop>() {
			{canonType.XML_C14N_20010315, canonDevelop.CHANGED}
		};

		// CONSTRUCTORES
		// -------------
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="canonMethod">URI que identifica un algoritmo de transoformaci?n can?nica</param>
		public Canonicalization(String canonMethod){

			// Traducimos la URI pasada en enumerado
			if (canonAsoc.ContainsKey(canonMethod)) {
				// The lookup is an exact, case-sensitive string match. An unlisted URI leaves
				// canon at its default, UNKNOWN.
				this.canon = canonAsoc[canonMethod];
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="canontype">Tipo de transformaci?n can?nica</param>
		public Canonicalization(canonType canontype){

			this.canon = canontype;
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="canonMethod">Nodo XML &lt;CanonicalizationMethod&gt;</param>
        public Canonicalization(XmlNode canonMethod)
            : this(getCanonAlgorithm(canonMethod))
        {
        }




		/// <summary>
		/// Realiza la transformaci?n can?nica a una colecci?n de nodos XML
		/// </summary>
		/// <param name="xnl">Colecci?n de nodos a procesar</param>
		/// <returns></returns>
		internal byte[] DoCanonicalization(XmlNodeList xnl) {

			// Instanciamos la transformaci?n
			this.SetupTransform();

			// Establecemos la entrada
			transform.LoadInput(xnl);

			// Obtenemos la salida
			Stream stream = (Stream)transform.GetOutput(typeof(Stream));

			// Extraemos bytes raw a partir del Stream resultante de la
			// transformaci?n can?nica
			byte[] result = new byte[(int) stream.Length];
			// A single Read sized from stream.Length assumes the transform output reports its full
			// length and returns it in one call.
			stream.Read(result, 0, result.Length);
			stream.Close();


			return result;

			
		}


		/// <summary>
		/// Realiza la transformaci?n can?nica
		/// </summary>
		/// <param name="xnl">Colecci?n de nodos a transformar</param>
		/// <param name="digestAlg">Algoritmo de resume a emplear</param>
		/// <returns>Resumen de los datos obtenidos</returns>
		internal Digest DoCanonicalizationDigest(XmlNodeList xnl, DigestAlgorithm digestAlg) {

			// Instanciamos la transformaci?n
			this.SetupTransform();

			transform.LoadInput(xnl);

			// Calculamos resumen
			Digest result = new Digest(digestAlg);

			// Obtenemos la salida y comenzamos el calculo de resumen de fomra
			// incremental
			Stream stream = (Stream)transform.GetOutput (typeof(Stream));
			// The buffer is capped at 64 KB. A 200-byte output uses a 200-byte buffer; a 1 MB
			// output is read in 16 passes of 65536 bytes. An empty output gives a zero-length
			// buffer, so the loop never runs and no data reaches the digest.
			byte[] buffer = new byte[Math.Min(stream.Length, MAX_BUFFER)];
			int bytesRead;


			while ( (bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0 )
			{
				result.updateBlock(buffer, 0, bytesRead);
			}
			stream.Close();

			return result;
		}


		// Calcula el digest de la c?nonicalizaci?n de la estructura XML del nodo pasado como parametro
		internal Digest DoCanonicalizationDigest(XmlNode xmlNode, DigestAlgorithm digestAlg)
		{
			return DoCanonicalizationDigest(
				xmlNode.SelectNodes(XmlUtilities.CompletePath(".", true)),
				digestAlg
				);
		}

		/// <summary>
		/// Extrae el algoritmo de transformacion can?nica
		/// </summary>
		/// <param name="canonMethod">Nodo XML que representa un m?todo de
		/// transformaci?n can?nica (&lt;CanonicalizationMethod&gt;</param>
		/// <returns>URI que identifica al algoritmo de transformaci?n can?nica</returns>
		private static String getCanonAlgorithm(XmlNode canonMethod) {

			// Localizamos el valor del atributo Algorithm
			foreach (XmlNode child in canonMethod.Attributes)
			{
				// Only an attribute named Algorithm counts, either unprefixed or with the
				// element's own prefix. The first match wins.
				if ( (child.LocalName != "Algorithm") ||
					(child.Prefix != canonMethod.Prefix && child.Prefix != "") || 
					(child.NodeType != XmlNodeType.Attribute)
					) 
				{
					continue; 
				}
				String uri = child.InnerText;
	
				return uri;
			}			
			// With no matching attribute an empty URI is returned, which is not a dictionary key,
			// so the string constructor leaves canon as UNKNOWN.
			return "";
		}


		/// <summary>
		/// Instancia la tranforamci?n can?nica que se va a emplear posteriormente
		/// (canon) seg?n el algoritmo de transformacion can?nica procesado a partir
		/// de su URI que lo identifica.
		/// </summary>
		private void SetupTransform()
		{
			// clean up
			this.transform = null;

			// UNKNOWN has no case here, so transform stays null and the LoadInput call that
			// follows in both callers fails.
			switch (this.canon)
			{
				case canonType.XML_C14N_20010315:
					this.transform = new NXmlDsigC14NTransform();
					break;

				case canonType.XML_EXCL_C14N_20010315:
					this.transform = new NXmlDsigExcC14NTransform();
					break;

				case canonType.XML_COMM_C14N_20010315:
					this.transform = new NXmlDsigC14NWithCommentsTransform();
					break;

				case canonType.XML_EXCL_COMM_C14N_20010315:
					this.transform = new NXmlDsigExcC14NWithCommentsTransform();
					break;
			}
		}



		/// <summary>
		/// Enumerado que define el punto de desarrollo de algoritmo de
		/// canonicalizacion
		/// </summary>
		public enum canonDevelop {
			CHANGED, OK
		}

		/// <summary>
		/// Enumerado que define el tipo de canonicalizaci?n. El
		/// UNKNOWN es empleado para se?alar desconocido
		/// </summary>
		public enum canonType {
			/// <summary>
			/// UNKNOWN must stay first: as value 0 it is what an unmatched URI leaves in canon.
			/// </summary>
			UNKNOWN, XML_C14N_20010315, XML_EXCL_C14N_20010315, XML_COMM_C14N_20010315, XML_EXCL_COMM_C14N_20010315
		}

	}
}
