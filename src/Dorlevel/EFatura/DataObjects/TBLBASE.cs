/*
 * Gives table row objects a dictionary-backed store and turns a row into database command
 * parameters. Typed properties in derived classes read and write that store under their own names
 * through GetPropertyValue and SetPropertyValue. CreateParameters uses reflection to find
 * properties marked with TableTypeAttribute and builds one parameter per property from the stored
 * values, rewriting some columns on the way. KAYITTARIHI gets the current time, XMLVERI is blanked
 * unless the caller asks to keep it, and an unset XMLBYTES is filled with a zip of the XMLVERI
 * document, built through temp files. TBLEFATKALEM is one such row type and also holds child lists
 * of taxes, deliveries and notes.
 */
using Dorlevel.EFatura.DataObjects.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using Ionic.Zip;
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
	[Serializable]
	[ComVisible(true)]
	public class TBLBASE
	{
		/// <summary>
		/// Values keyed by exact property name with the default case-sensitive comparer; a name
		/// that was never set reads back as null.
		/// </summary>
		readonly Dictionary<string, object> _backingStore = new Dictionary<string, object>();

		/// <summary>
		/// Throws when the runtime type has no public property with this exact name, so a typo in a
		/// derived getter fails loudly instead of silently returning null.
		/// </summary>
		public object GetPropertyValue(string propertyName)
		{
			if (GetType().GetProperty(propertyName) == null) throw new Exception(string.Format("Field not found:{0}", propertyName));
			return _backingStore.ContainsKey(propertyName) ? _backingStore[propertyName] : null;
		}
		public void SetPropertyValue(string propertyName, object value)
		{
			// DBNull from a data reader is stored as null, because the typed getters cast to types
			// such as int? and casting DBNull to int? would throw InvalidCastException.
			if (value == DBNull.Value) value = null;
			if (GetType().GetProperty(propertyName) == null) throw new Exception(string.Format("Field not found:{0}", propertyName));

			if (_backingStore.ContainsKey(propertyName)) _backingStore[propertyName] = value;
			else _backingStore.Add(propertyName, value);
		}

		/// <summary>
		/// Clears the command's parameters, then adds one parameter per TableType property. The
		/// property matching incKeyNo case-insensitively becomes an output parameter without a
		/// value and is returned to the caller; the result is null when incKeyNo is empty or
		/// matches nothing. exceptFields is checked only for the exact, case-sensitive entry
		/// "KeepXmlVeri".
		/// </summary>
		[ComVisible(false)]
		public DbParameter CreateParameters(DbCommand cmd, string incKeyNo = null, params string[] exceptFields)
		{
			cmd.Parameters.Clear();
			DbParameter returnParam = null;
			foreach (var prop in this.GetType().GetProperties())
			{
				// Properties without the marker attribute, such as the child lists on
				// TBLEFATKALEM, never become parameters.
				if (prop.GetCustomAttributes(typeof(TableTypeAttribute), false).Length == 0) { continue; }
				if (!string.IsNullOrEmpty(incKeyNo) && prop.Name.Equals(incKeyNo, StringComparison.InvariantCultureIgnoreCase))
				{
					returnParam = cmd.CreateParameter();
					returnParam.ParameterName = prop.Name;
					returnParam.DbType = TypeMapper.GetDbType(prop.PropertyType);
					returnParam.Direction = ParameterDirection.Output;
					cmd.Parameters.Add(returnParam);
				}
				else
				{
					var propValue = GetPropertyValue(prop.Name);
					var param = cmd.CreateParameter();
					param.ParameterName = prop.Name;
					param.DbType = TypeMapper.GetDbType(prop.PropertyType);
					// Unset values are sent as DBNull.Value, which providers need in order to
					// write SQL NULL.
					param.Value = propValue ?? DBNull.Value;

					// KAYITTARIHI is always overwritten with the local current time, whatever
					// value the object holds.
					if (param.ParameterName.Equals("KAYITTARIHI", StringComparison.InvariantCultureIgnoreCase))
						param.Value = DateTime.Now;
					// Only the parameter becomes a single space; the stored XMLVERI is untouched,
					// so the XMLBYTES step below still reads the full document regardless of
					// property order.
					if (param.ParameterName.Equals("XMLVERI", StringComparison.InvariantCultureIgnoreCase) &&
						(exceptFields == null || !exceptFields.Any(t => t.Equals("KeepXmlVeri"))))
					{
						param.Value = " ";
					}

					// A caller-supplied XMLBYTES value passes through unchanged; zipping happens
					// only when it was never set or was set to null.
					if (param.ParameterName.Equals("XMLBYTES", StringComparison.InvariantCultureIgnoreCase) && GetPropertyValue("XMLBYTES") == null)
					{
						// XMLBYTES set edilmemiş , XMLVERI dolu geliyorsa zip ile zip olarak göndermek için AUTOZIPXMLTOEFATDB
						var xmlVeri = GetPropertyValue("XMLVERI");
						if (xmlVeri == null)
						{
							param.Value = DBNull.Value;
						}
						else
						{
							string xmlTempFile = GetTempFileName("xml");
							string zipTempFile = GetTempFileName("zip");
							// The writer uses UTF-8 with no byte order mark, so the zipped entry
							// starts directly with the XML text.
							using (XmlTextWriter xw = new XmlTextWriter(xmlTempFile, new UTF8Encoding(false))) //BOM
							{
								// PreserveWhitespace keeps the original formatting, and a null
								// XmlResolver stops external entities or DTDs from being fetched.
								// Malformed XMLVERI makes LoadXml throw, which ends parameter
								// building.
								var doc = new XmlDocument() { PreserveWhitespace = true, XmlResolver = null };
								doc.LoadXml(xmlVeri.ToString());
								doc.Save(xw);
							}

							// GetTempFileName has already created this file empty; removing it
							// gives the zip writer a fresh path.
							if (File.Exists(zipTempFile)) File.Delete(zipTempFile);

							using (MemoryStream inputMemoryStream = new MemoryStream(File.ReadAllBytes(xmlTempFile)))
								using (FileStream fos = new FileStream(zipTempFile, FileMode.Create))
									using (ZipFile zip = new ZipFile())
									{
										// The entry is named after the temp XML file, for example
										// efatura_<guid>.xml, and its content comes from the
										// in-memory copy of that file.
										zip.AddEntry(new FileInfo(xmlTempFile).Name, inputMemoryStream);
										zip.Save(fos);
									}

							// The parameter carries the finished zip archive as a byte array; both
							// temp files are then deleted.
							param.Value = File.ReadAllBytes(zipTempFile);
							File.Delete(xmlTempFile);
							File.Delete(zipTempFile);
						}
					}
					// Applies only to the NOTE parameter (case-sensitive match) of TBLEFATNOTES
					// rows on non-SqlClient commands. The provider-specific OracleType property is
					// set through reflection, so no compile-time reference to that provider is
					// needed, and parameter types without the property are left as they are.
					if (!(cmd is SqlCommand) && GetType() == typeof (TBLEFATNOTES) && param.ParameterName.Equals("NOTE"))
					{
						var oracleTypeProp = param.GetType().GetProperty("OracleType");
						if (oracleTypeProp != null)
						{
							oracleTypeProp.SetValue(param, 4, null);
						}
					}

					cmd.Parameters.Add(param);
				}
			}
			return returnParam;
		}

		/// <summary>
		/// Reserves a unique path in the temp folder by creating an empty
		/// efatura_&lt;guid&gt;.&lt;extension&gt; file with CreateNew. On any failure it falls back
		/// to Path.GetTempFileName, which yields a .tmp name and ignores the requested extension.
		/// </summary>
		private string GetTempFileName(string extension)
		{
			try
			{
				var path = Path.Combine(Path.GetTempPath(),string.Format("efatura_{0}.{1}", Guid.NewGuid(), extension));
				if (File.Exists(path)) File.Delete(path);
				using (new FileStream(path, FileMode.CreateNew))
				{ }
				return path;
			}
			catch (Exception)
			{
				return Path.GetTempFileName();
			}
		}
	}
	/// <summary>
	/// Marker attribute; CreateParameters only turns properties carrying it into parameters.
	/// </summary>
	[ComVisible(false)]
	public class TableTypeAttribute : Attribute
	{ }
	/// <summary>
	/// Row type whose TableType properties each store their value under their own name in the base
	/// dictionary.
	/// </summary>
	[ComVisible(true)]
	public class TBLEFATKALEM : TBLBASE
	{
		[ComVisible(false)] [TableType] public string ACIKLAMA { get { return (string)GetPropertyValue("ACIKLAMA"); } set { SetPropertyValue("ACIKLAMA", value); } }
		[ComVisible(false)] [TableType] public string C_YEDEK1 { get { return (string)GetPropertyValue("C_YEDEK1"); } set { SetPropertyValue("C_YEDEK1", value); } }
		[ComVisible(false)] [TableType] public string C_YEDEK2 { get { return (string)GetPropertyValue("C_YEDEK2"); } set { SetPropertyValue("C_YEDEK2", value); } }
		[ComVisible(false)] [TableType] public DateTime? D_YEDEK1 { get { return (DateTime?)GetPropertyValue("D_YEDEK1"); } set { SetPropertyValue("D_YEDEK1", value); } }
		[ComVisible(false)] [TableType] public DateTime? D_YEDEK2 { get { return (DateTime?)GetPropertyValue("D_YEDEK2"); } set { SetPropertyValue("D_YEDEK2", value); } }
		[ComVisible(false)] [TableType] public int? EFATMASINC { get { return (int?)GetPropertyValue("EFATMASINC"); } set { SetPropertyValue("EFATMASINC", value); } }
		[ComVisible(false)] [TableType] public decimal? F_YEDEK1 { get { return (decimal?)GetPropertyValue("F_YEDEK1"); } set { SetPropertyValue("F_YEDEK1", value); } }
		[ComVisible(false)] [TableType] public decimal? F_YEDEK2 { get { return (decimal?)GetPropertyValue("F_YEDEK2"); } set { SetPropertyValue("F_YEDEK2", value); } }
		[ComVisible(false)] [TableType] public int? I_YEDEK1 { get { return (int?)GetPropertyValue("I_YEDEK1"); } set { SetPropertyValue("I_YEDEK1", value); } }
		[ComVisible(false)] [TableType] public int? I_YEDEK2 { get { return (int?)GetPropertyValue("I_YEDEK2"); } set { SetPropertyValue("I_YEDEK2", value); } }
		[ComVisible(false)] [TableType] public DateTime? IRSALIYE_TARIH { get { return (DateTime?)GetPropertyValue("IRSALIYE_TARIH"); } set { SetPropertyValue("IRSALIYE_TARIH", value); } }
		[ComVisible(false)] [TableType] public string IRSALIYENO { get { return (string)GetPropertyValue("IRSALIYENO"); } set { SetPropertyValue("IRSALIYENO", value); } }
		/// <summary>
		/// ISKACIK, STOK_KODU and SIPARISNO pass their incoming value through SafeSubstring with
		/// lengths 100, 35 and 35 before storing it.
		/// </summary>
		[ComVisible(false)] [TableType] public string ISKACIK { get { return (string)GetPropertyValue("ISKACIK"); } set { SetPropertyValue("ISKACIK", value.SafeSubstring(0, 100)); } }
		[ComVisible(false)] [TableType] public decimal? ISKTUT { get { return (decimal?)GetPropertyValue("ISKTUT"); } set { SetPropertyValue("ISKTUT", value); } }
		[ComVisible(false)] [TableType] public decimal? KDV { get { return (decimal?)GetPropertyValue("KDV"); } set { SetPropertyValue("KDV", value); } }
		[ComVisible(false)] [TableType] public string OLCUBR { get { return (string)GetPropertyValue("OLCUBR"); } set { SetPropertyValue("OLCUBR", value); } }
		[ComVisible(false)] [TableType] public string S_YEDEK1 { get { return (string)GetPropertyValue("S_YEDEK1"); } set { SetPropertyValue("S_YEDEK1", value); } }
		[ComVisible(false)] [TableType] public string S_YEDEK2 { get { return (string)GetPropertyValue("S_YEDEK2"); } set { SetPropertyValue("S_YEDEK2", value); } }
		[ComVisible(false)] [TableType] public string STOK_ADI { get { return (string)GetPropertyValue("STOK_ADI"); } set { SetPropertyValue("STOK_ADI", value); } }
		[ComVisible(false)] [TableType] public string STOK_KODU { get { return (string)GetPropertyValue("STOK_KODU"); } set { SetPropertyValue("STOK_KODU", value.SafeSubstring(0, 35)); } }
		[ComVisible(false)] [TableType] public decimal? STRA_BF { get { return (decimal?)GetPropertyValue("STRA_BF"); } set { SetPropertyValue("STRA_BF", value); } }
		[ComVisible(false)] [TableType] public decimal? STRA_DOVFIAT { get { return (decimal?)GetPropertyValue("STRA_DOVFIAT"); } set { SetPropertyValue("STRA_DOVFIAT", value); } }
		[ComVisible(false)] [TableType] public byte? STRA_DOVTIP { get { return (byte?)GetPropertyValue("STRA_DOVTIP"); } set { SetPropertyValue("STRA_DOVTIP", value); } }
		[ComVisible(false)] [TableType] public decimal? STRA_GCMIK { get { return (decimal?)GetPropertyValue("STRA_GCMIK"); } set { SetPropertyValue("STRA_GCMIK", value); } }
		[ComVisible(false)] [TableType] public string URETICI_KODU { get { return (string)GetPropertyValue("URETICI_KODU"); } set { SetPropertyValue("URETICI_KODU", value); } }
		[ComVisible(false)] [TableType] public string ALICI_STOK_KODU { get { return (string)GetPropertyValue("ALICI_STOK_KODU"); } set { SetPropertyValue("ALICI_STOK_KODU", value); } }

		[ComVisible(false)] [TableType] public decimal? OIVORAN { get { return (decimal?)GetPropertyValue("OIVORAN"); } set { SetPropertyValue("OIVORAN", value); } }
		[ComVisible(false)] [TableType] public decimal? OIVTUTAR { get { return (decimal?)GetPropertyValue("OIVTUTAR"); } set { SetPropertyValue("OIVTUTAR", value); } }
		[ComVisible(false)] [TableType] public string TAXEXEMPTIONREASON { get { return (string)GetPropertyValue("TAXEXEMPTIONREASON"); } set { SetPropertyValue("TAXEXEMPTIONREASON", value); } }
		/// <summary>
		/// An unset TAXEXEMPTIONREASONCODE reads as 0 here. CreateParameters reads the dictionary
		/// directly, though, so the parameter for an unset value is still DBNull.
		/// </summary>
		[ComVisible(false)] [TableType] public int? TAXEXEMPTIONREASONCODE { get { return (int?)GetPropertyValue("TAXEXEMPTIONREASONCODE")??0; } set { SetPropertyValue("TAXEXEMPTIONREASONCODE", value); } }
		/*
		// irsaliye e-fatura referansları
		*/
		[ComVisible(false)] [TableType] public int? IRSKONT { get { return (int?)GetPropertyValue("IRSKONT"); } set { SetPropertyValue("IRSKONT", value); } }
		[ComVisible(false)] [TableType] public string SIPARISNO { get { return (string)GetPropertyValue("SIPARISNO"); } set { SetPropertyValue("SIPARISNO", value.SafeSubstring(0, 35)); } }
		[ComVisible(false)] [TableType] public int? SIPKONT { get { return (int?)GetPropertyValue("SIPKONT"); } set { SetPropertyValue("SIPKONT", value); } }
		[ComVisible(false)] [TableType] public DateTime? SIPARIS_TARIH { get { return (DateTime?)GetPropertyValue("SIPARIS_TARIH"); } set { SetPropertyValue("SIPARIS_TARIH", value); } }

		[ComVisible(false)] [TableType] public string DLVADDSTREET { get { return (string)GetPropertyValue("DLVADDSTREET"); } set { SetPropertyValue("DLVADDSTREET", value); } }
		[ComVisible(false)] [TableType] public string DLVADDBUILDNAME { get { return (string)GetPropertyValue("DLVADDBUILDNAME"); } set { SetPropertyValue("DLVADDBUILDNAME", value); } }
		[ComVisible(false)] [TableType] public string DLVADDBUILDNUMBER { get { return (string)GetPropertyValue("DLVADDBUILDNUMBER"); } set { SetPropertyValue("DLVADDBUILDNUMBER", value); } }
		[ComVisible(false)] [TableType] public string DLVADDCITYNAME { get { return (string)GetPropertyValue("DLVADDCITYNAME"); } set { SetPropertyValue("DLVADDCITYNAME", value); } }
		[ComVisible(false)] [TableType] public string DLVADDCOUNTRY { get { return (string)GetPropertyValue("DLVADDCOUNTRY"); } set { SetPropertyValue("DLVADDCOUNTRY", value); } }
		[ComVisible(false)] [TableType] public string DLVSHPGOODCUSTOMID { get { return (string)GetPropertyValue("DLVSHPGOODCUSTOMID"); } set { SetPropertyValue("DLVSHPGOODCUSTOMID", value); } }
		[ComVisible(false)] [TableType] public string DLVSHPTRAMODECODE { get { return (string)GetPropertyValue("DLVSHPTRAMODECODE"); } set { SetPropertyValue("DLVSHPTRAMODECODE", value); } }
		[ComVisible(false)] [TableType] public string DLVADDPOSTALZONE { get { return (string)GetPropertyValue("DLVADDPOSTALZONE"); } set { SetPropertyValue("DLVADDPOSTALZONE", value); } }

		/// <summary>
		/// These three child lists have no TableType attribute, so they are never sent as
		/// parameters. They stay null until assigned or until the matching Add method runs.
		/// </summary>
		[ComVisible(false)] public List<TBLEFATKALEMTAX> TblEfatKalemTaxes { get; set;}
		[ComVisible(false)] public List<TBLEFATKALEMDELIVERY> EfatKalemDeliveries { get; set;}
		[ComVisible(false)] public List<TBLEFATKALEMNOTES> TblEfatKalemNotes { get; set; }
		/// <summary>
		/// Creates the list on first use, then appends; duplicates and null items are added as
		/// given.
		/// </summary>
		public void AddDelivery(TBLEFATKALEMDELIVERY delivery)
		{
			if (EfatKalemDeliveries == null) EfatKalemDeliveries = new List<TBLEFATKALEMDELIVERY>();
			EfatKalemDeliveries.Add(delivery);
		}
		/// <summary>
		/// Same lazy creation as AddDelivery, applied to the tax list.
		/// </summary>
		public void AddTax(TBLEFATKALEMTAX tax)
		{
			if (TblEfatKalemTaxes == null) TblEfatKalemTaxes = new List<TBLEFATKALEMTAX>();
			TblEfatKalemTaxes.Add(tax);
		}
		/// <summary>
		/// Same lazy creation as AddDelivery, applied to the line notes list.
		/// </summary>
		public void AddNote(TBLEFATKALEMNOTES note)
		{
			if (TblEfatKalemNotes == null) TblEfatKalemNotes = new List<TBLEFATKALEMNOTES>();
			TblEfatKalemNotes.Add(note);
		}
	}
}
