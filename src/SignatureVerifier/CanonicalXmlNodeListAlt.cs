/*
 * Keeps an ordered list of XML nodes that accepts only XmlNode values and can turn those nodes
 * into canonical bytes. Add, Insert and the IList indexer reject other values before storing them
 * in the backing ArrayList, and the remaining members pass straight through to it. GetBytes reads
 * whatever nodes the list holds at the moment it is called.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;


namespace SignatureVerifier
{

	internal class CanonicalXmlNodeListAlt : XmlNodeList, IList, ICollection, IEnumerable
	{
		private ArrayList m_nodeArray = new ArrayList();

		internal CanonicalXmlNodeListAlt() {}

		public int Add(Object value){
			if (!(value is XmlNode)) throw new ArgumentException("Type of input object is invalid.", "node");
			return m_nodeArray.Add(value);
		}

		public void Clear(){ m_nodeArray.Clear();}

		public bool Contains(Object value){ return m_nodeArray.Contains(value); }

		public void CopyTo(Array array, int index){ m_nodeArray.CopyTo(array, index);}

		/// <summary>
		/// Returns null, not an empty array, when the list is empty, so callers must check for
		/// null.
		/// </summary>
		internal byte[] GetBytes() {
			// Conteo de nodos
			if (this.Count == 0) return null;

			// Canonicalizamos solo los nodos de la lista
			System.Security.Cryptography.Xml.XmlDsigC14NTransform c14n = new System.Security.Cryptography.Xml.XmlDsigC14NTransform();
			// Passing this list as an XmlNodeList makes the transform canonicalize only these
			// nodes, not their whole document.
			c14n.LoadInput(this);

			// La salida canonica ya esta en UTF-8 sin BOM
			using (Stream s = (Stream)c14n.GetOutput(typeof(Stream)))
			using (MemoryStream ms = new MemoryStream()) {
				// Copying into memory lets the bytes outlive both streams, which are disposed on
				// return.
				s.CopyTo(ms);
				return ms.ToArray();
			}
		}

		public override IEnumerator GetEnumerator(){ return m_nodeArray.GetEnumerator(); }

		public int IndexOf(Object value){ return m_nodeArray.IndexOf(value); }

		public void Insert(int index, Object value){ 
			if (!(value is XmlNode)) throw new ArgumentException("Type of input object is invalid.", "value");
			m_nodeArray.Insert(index, value);
		}

		/// <summary>
		/// The type checks in Add, Insert and the indexer keep every element an XmlNode, so this
		/// cast holds.
		/// </summary>
		public override XmlNode Item(int index){ return (XmlNode)m_nodeArray[index]; }

		public void Remove(Object value){ m_nodeArray.Remove(value); }

		public void RemoveAt(int index){ m_nodeArray.RemoveAt(index); }

		public override int Count { get { return m_nodeArray.Count; } }

		public bool IsFixedSize { get { return m_nodeArray.IsFixedSize; } }

		public bool IsReadOnly { get { return m_nodeArray.IsReadOnly; } }

		Object IList.this[int index] {
			get { return m_nodeArray[index]; }
			set { 
				if (!(value is XmlNode)) throw new ArgumentException("Type of input object is invalid.", "value");
				m_nodeArray[index] = value;
			}
		}

		public bool IsSynchronized { get { return m_nodeArray.IsSynchronized; } }

		public Object SyncRoot { get { return m_nodeArray.SyncRoot; } }
	}
}
