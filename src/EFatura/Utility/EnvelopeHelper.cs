namespace EFatura.Utility
{
	using System;
	using System.Runtime.InteropServices;
	using System.Linq;
	using EFatura.Enums;
	using Dorlevel.EFatura.Enums;
	using Dorlevel.EFatura.MainDoc;
	using Dorlevel.EFatura.DataObjects;
	using Dorlevel.EFatura.Utility;
	using Dorlevel.EFatura.Envelope;
	using Dorlevel.EFatura.Common;
	using System.Threading.Tasks;
	using Dorlevel.EFatura.DataObjects.Repository;
	using System.Threading;
	using EFatura.EFaturaWebService;

	/// <summary>
	/// A helper class for pre / post processing an Invoice
	/// </summary>
	public partial class EnvelopeHelper
	{
		/// <summary>
		/// Singleton instance.
		/// </summary>
		private static readonly EnvelopeHelper _instance;

		#region Properties

		/// <summary>
		/// Gets the Singleton instance.
		/// </summary>
		public static EnvelopeHelper Instance
		{
			get { return _instance; }
		}

		private static bool _test;
		private static bool _validateSignature;
		private static EmailParams _emailParams;
		private static int _entityId;
		private static string _ozelDonemAy;
		private static int _sirketYili;

		/// <summary>
		/// Company id of the current processing Invoice
		/// </summary>
		public static int entityId
		{
			get { return _entityId; }
			set { _entityId = value; }
		}
		#endregion

		/// <summary>
		/// Generates the <see cref="EnvelopeHelper"/> class.
		/// </summary>
		static EnvelopeHelper()
		{
			_instance = new EnvelopeHelper();
		}

		/// <summary>
		/// Prevents a default instance of the <see cref="EnvelopeHelper"/> class from being created.
		/// </summary>
		private EnvelopeHelper()
		{
		}

		/// <summary>
		/// Sets Global variables
		/// </summary>
		/// <param name="emailParams">Definition of Email server</param>
		public static void Configure(bool test, string ozelDonemAy = null, bool validateSignature = false, EmailParams emailParams = null, int sirketYili = 0)
		{
			_test = test;
			_validateSignature = validateSignature;
			_emailParams = emailParams;
			_ozelDonemAy = ozelDonemAy;
			_sirketYili = sirketYili;
		}

		/// <summary>
		/// Logs message to tablo
		/// </summary>
		/// <param name="message"></param>
		public void InsertLog(string message)
		{
			var log = new TBLEFATURALOG
			{
				INFOLOG = message,
				TARIH = DateTime.Now,
			};

			EFaturaRepository.InsertLog(log);
		}
		/// <summary>
		/// Processes envelope file. Validates&amp;Inserts Envelope&amp;Element and creates response for processed element
		/// </summary>
		/// <param name="request">Document to be processed</param>
		/// <param name="fileName">File to be processed</param>
		/// <param name="branchCode">Branch Code</param>
		/// <param name="oldData">Base64 binary if envelope was previous version</param>
		/// <returns>Returns message</returns>
		public string ProcessDocument(InsertEnvelopeRequest request, string fileName, short branchCode, string oldData)
		{
			string returnMessage;
			var oldConnectionString = BaseRepository.ConnectionString;
			var oldSchema = BaseRepository.Schema;

			try
			{
				CheckEnvelopeForOldSchema(request, oldData, branchCode);

				request.StateCode = StateCodeType.stEnvelopeHandledSuccessfully;
				request.IoType = 2;

				var insertEnvelopeResult = InsertEnvelope(request, branchCode);
				insertEnvelopeResult.IoType = "2";


				//MASTER & KALEM TABLESI DOLDURULUYOR.
				if (!_test && insertEnvelopeResult.Zarf.DURUM != (short)StateCodeType.stEnvelopeXmlIsAlreadyGiven && insertEnvelopeResult.Zarf.DURUM != (short)StateCodeType.stCurrencyDoesntExist)
				{
					if (request.PackageElements.First().GetElementType() == ElementType.etDespatchAdvice)
					{
						CreateMasAndKalemForDespatch(insertEnvelopeResult);
					}
					else
						CreateMasAndKalem(insertEnvelopeResult);
				}

				//Ticari faturaya verilen cevap KABUL degil ise Email atılması sağlanıyor
				if (insertEnvelopeResult.Zarf.DURUM != (short)StateCodeType.stEnvelopeXmlIsAlreadyGiven &&
					insertEnvelopeResult.Zarf.DURUM != (short)StateCodeType.stCurrencyDoesntExist &&
					_emailParams != null && _emailParams.IsAssigned &&
					request.PackageElements != null && request.PackageElements.Count != 0 &&
					request.PackageElements.First().GetElementType() == ElementType.etApplicationResponse
					)
				{
					var approveResponse = (ApplicationResponseType)request.PackageElements[0];
					var id = approveResponse.GetReferenceId();
					if (approveResponse.ProfileID != null && !string.IsNullOrEmpty(approveResponse.ProfileID.Value)
						&& (approveResponse.ProfileID.Value.Equals("TICARIFATURA", StringComparison.InvariantCultureIgnoreCase) || approveResponse.ProfileID.Value.Equals("IHRACAT", StringComparison.InvariantCultureIgnoreCase)))
					{
						var description = approveResponse.GetResponseDesc();
						var responseCode = approveResponse.GetResponseCode();

						if (!responseCode.Equals("KABUL", StringComparison.InvariantCultureIgnoreCase))
							SendEmailForDeniedInvoices(id, branchCode, description);
					}
				}

				//SystemEnvelope olmadigi surece Kabul cevabini gonder
				if (request.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.Type != EnvelopeType.etSystemEnvelope)
				{
					Task.Factory.StartNew(() =>
					{
						Thread.Sleep(4000);

						var tempStateCode = insertEnvelopeResult.Zarf.DURUM;

						StateCodeType PHStateCode;
						Enum.TryParse(tempStateCode.ToString(), out PHStateCode);
						request.StateCode = PHStateCode;

						request.StateDesc = insertEnvelopeResult.Zarf.ACIKLAMA;

						CreateAndSendApplicationResponseCallBack(new CallBackObj()
						{
							InsertEnvelopeRequest = request,
							Test = _test
						}, branchCode);

						request.Clear();
						GC.Collect();
					});
				}

				returnMessage = string.IsNullOrEmpty(insertEnvelopeResult.Zarf.ACIKLAMA) ? string.Empty : insertEnvelopeResult.Zarf.ACIKLAMA;
			}
			catch (Exception ex)
			{
				InsertLog(string.Format("{0} dosyasında hata olustu:{1}", fileName, ex));
				returnMessage = string.Format("{0} dosyasında hata olustu:{1}", fileName, ex);
			}
			finally
			{
				RevertConnectionString(oldConnectionString, oldSchema);
			}

			return returnMessage;
		}

		public string ProcessDocumentWithoutResponse(documentType documentRequest, short branchCode, string oldData, DateTime currentDate, StateCodeType stateCode = StateCodeType.stEnvelopeHandledSuccessfully, byte ioType = 2)
		{
			var oldConnectionString = BaseRepository.ConnectionString;
			var oldSchema = BaseRepository.Schema;

			try
			{
				var request = GetInsertEnvelopeRequest(documentRequest.binaryData.Value);

				//XML'i DeSerialize edip branchCode'u almak için ekleniyor. Sonra tekrar ayni objeyi geri DeSerialize ediyorum.
				var deserializedDoc = (StandardBusinessDocument)Serialization.DeSerializeObject(request.XmlString, typeof (StandardBusinessDocument));

				short businessNumber = -99;
				try
				{
					var docPackageElements = deserializedDoc.Package.ParseElements();

					if (docPackageElements.Count == 0)
						return string.Empty;

					//Eski Envelope Formata çeviriliyor
					CheckEnvelopeForOldSchema(request, oldData, branchCode);

					//ilk element fatura degil ise branchcode'u biz sectirecegiz
					if (docPackageElements[0].GetType() == typeof(InvoiceType))
					{
						var invoice = (InvoiceType) docPackageElements[0];

						//GIB test zarfi
						if (invoice == null || invoice.ID == null || invoice.ID.Value == null)
						{
							return "INVOICE ID NULL(GIB TEST ZARFI)";
						}

						if (invoice.AccountingCustomerParty != null && invoice.AccountingCustomerParty.Party != null &&
						    invoice.AccountingCustomerParty.Party.PartyIdentification != null &&
						    invoice.AccountingCustomerParty.Party.PartyIdentification.Any())
						{
							var subenoIds = invoice.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID.Equals("SUBENO", StringComparison.InvariantCultureIgnoreCase));
							if (subenoIds.Any())
							{
								businessNumber = short.TryParse(subenoIds.First().ID.Value, out businessNumber) ? businessNumber : (short)-99;
								if (businessNumber != -99)
								{
									businessNumber = EFaturaRepository.BranchExists(businessNumber) ? businessNumber : branchCode;
								}
							}
						}
					}
				}
				catch
				{
				}

				request.StandardBusinessDocument = deserializedDoc;
				request.StateCode = stateCode;
				request.IoType = ioType;
				request.CurrentDate = currentDate;

				var insertEnvelopeResult = InsertEnvelope(request, businessNumber != -99 ? businessNumber : branchCode);
				insertEnvelopeResult.IoType = ioType.ToString();


				CreateMasAndKalem(insertEnvelopeResult);

				return string.Empty;
			}
			catch (Exception ex)
			{
				InsertLog(string.Format("{0} dosyasında hata olustu:{1}", documentRequest.fileName, ex));
				return ex.ToString();
			}
			finally
			{
				RevertConnectionString(oldConnectionString, oldSchema);
			}
		}
	}
}
