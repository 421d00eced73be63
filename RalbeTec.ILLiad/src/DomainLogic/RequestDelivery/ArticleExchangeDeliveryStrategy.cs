using System;
using System.Collections.Generic;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.RequestNotification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Models;
using RalbeTec.Oclc.ArticleExchange;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.RequestDelivery
{
	/// <summary>
	/// Strategy for sending scanned delivery file to Article Exchange.
	/// </summary>
	public class ArticleExchangeDeliveryStrategy : IRequestDeliveryStrategy
	{
		#region LOGGING
		/// <summary>
		/// The cache below is static and never cleared, so a site's enabled flag is fixed for the
		/// process lifetime; credentials added later take effect only after restart.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion
		//This should be static to persist for the lifetime of our service.
		private readonly static Dictionary<String, Boolean> _articleExchangeEnabled = new Dictionary<string, bool>();

		#region PROPERTIES
		private readonly IUnitOfWork _unitOfWork;

		/// <summary>
		/// Option to cleanup the file copy delivered to Article Exchange after successful delivery is confirmed.
		/// </summary>
		public bool CleanupFileAfterDelivery { get; set; }

		/// <summary>
		/// Alternate base Article Exchange URL.
		/// </summary>
		public string AlternateBaseUrl { get; set; }

		/// <summary>
		/// When set to true, uses the OCLC Resource Sharing Web Service production environment.
		/// </summary>
		public bool OclcResourceSharingWebServiceProductionEnvironment = true;

		/// <summary>
		/// OCLC Resource Sharing Web Service URL
		/// </summary>
		public string OclcResourceSharingWebServiceUrl = string.Empty;

		/// <summary>
		/// Article Exchange service URL; a setting may point it at another server (for instance one on this machine).
		/// </summary>
		public string ArticleExchangeServiceUrl = "https://ill.sd00.worldcat.org/articleexchange/";

		private string _staffUsername = "System";
		/// <summary>
		/// The staff username to use when recording the delivery event for an order.
		/// </summary>
		public string StaffUsername
		{
			get
			{
				return _staffUsername;
			}
			set
			{
				if(_staffUsername == value)
				{
					return;
				}
				_staffUsername = value;
			}
		}
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticleExchangeDeliveryStrategy"/> class.
		/// </summary>
		/// <param name="unitOfWork">unit of work.</param>
		public ArticleExchangeDeliveryStrategy(IUnitOfWork unitOfWork)
		{
			_unitOfWork = unitOfWork;
		}
		#endregion
		
		/// <summary>
		/// Resolves the transaction's delivery location to its parent site so the cache is keyed by
		/// parent site code.
		/// </summary>
		public bool IsEnabled(int transactionNumber)
		{
			var deliveryLocation = _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transactionNumber);
			var parentSiteCode = Sites.GetParentSiteCode(_unitOfWork, deliveryLocation);

			return IsEnabled(parentSiteCode);
		}

		public bool IsEnabled(string site)
		{
			// Dictionary is not synchronised; concurrent first calls for the same site can race
			// between ContainsKey and Add, and Add then throws on the duplicate key.
			if(_articleExchangeEnabled.ContainsKey(site))
			{
				log.DebugFormat("Retrieving ArticleExchangeEnabled from dictionary for {0}", site);
				return _articleExchangeEnabled[site];
			}

			var authorizationCode = _unitOfWork.CustomizationKeys.ReadString("OCLCILLAuthorization", site);
			var passwordCode = _unitOfWork.CustomizationKeys.ReadString("OCLCILLPassword", site);

			var apiKey = _unitOfWork.CustomizationKeys.ReadString("OCLCWebServiceV2APIKey", site);
			var apiSecret = _unitOfWork.CustomizationKeys.ReadString("OCLCWebServiceV2APISecret", site);
			// The web platform config is always read from the default site, not from the site
			// being checked.
			var defaultWebPlatformConfigKey = _unitOfWork.CustomizationKeys.ReadInteger("ILLiadWebPlatformConfig", -1, Properties.Resources.DefaultSiteCode);

			WebPlatformConfig webPlatformConfig = null;
			if(defaultWebPlatformConfigKey != -1)
			{
				webPlatformConfig = _unitOfWork.WebPlatformConfigs.SingleOrDefault(defaultWebPlatformConfigKey);
			}

			// Enabled only when all four credentials are non-empty and a web platform config
			// record exists; any missing piece caches false.
			var isLoggedIn = !string.IsNullOrEmpty(authorizationCode) &&
							 !string.IsNullOrEmpty(passwordCode) &&
							 !string.IsNullOrEmpty(apiKey) &&
							 !string.IsNullOrEmpty(apiSecret) &&
							 webPlatformConfig != null;
			_articleExchangeEnabled.Add(site, isLoggedIn);

			return isLoggedIn;
		}

		#region IRequestDeliveryStrategy Members

		/// <summary>
		/// Delivers the file for a request
		/// </summary>
		/// <param name="transactionNumber">Transaction number to use for the request</param>
		/// <param name="filename">Request filename to use in the delivery</param>
		/// <returns><see cref="IDeliveryResult"/> the result of the delivery.</returns>
		public IDeliveryResult DeliverRequest(int transactionNumber, string filename)
		{
			//Start off assuming we failed in delivery until our success flags are set.
			var ret = new ArticleExchangeDeliveryResult() { Delivered = false, Exceptions = new List<Exception>() };

			//find the site details needed to get our transaction from the database.
			var transactionStatusChangeSite = Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transactionNumber));
			// The transaction is looked up by number and used below without a null check.
			var transaction = _unitOfWork.Transactions.SingleOrDefault(transactionNumber);
			//Set up the connection to Article exchange.
			var oclcIllAuthorizationCode = _unitOfWork.CustomizationKeys.ReadString("OCLCILLAuthorization", transactionStatusChangeSite);
			var oclcIllPasswordCode = _unitOfWork.CustomizationKeys.ReadString("OCLCILLPassword", transactionStatusChangeSite);
			var apiKey = _unitOfWork.CustomizationKeys.ReadString("OCLCWebServiceV2APIKey", transactionStatusChangeSite);
			var apiSecret = _unitOfWork.CustomizationKeys.ReadString("OCLCWebServiceV2APISecret", transactionStatusChangeSite);

			// The service endpoint is fixed here; AlternateBaseUrl and the resource sharing URL
			// fields are not consulted.
			var articleExchangeService = new ArticleExchangeService(apiKey, apiSecret, ArticleExchangeServiceUrl)
			{
				OclcAuthorizationNumber = oclcIllAuthorizationCode,
				OclcPassword = oclcIllPasswordCode
			};

			try
			{
				// The OCLC number is sent only when the request's system is OCLC
				// (case-insensitive); otherwise an empty string is passed.
				var validOclcNumber = transaction.SystemID.Equals("OCLC", StringComparison.OrdinalIgnoreCase) ? transaction.ILLNumber : string.Empty;
				var uploadResponse = articleExchangeService.UploadDocument(filename, transactionNumber.ToString(), validOclcNumber);

				//set response data.
				ret.Delivered = true;
				ret.Url = uploadResponse.AccessInformation.Url;
				ret.Password = uploadResponse.AccessInformation.Password;

				//set transaction data.
				transaction.ArticleExchangeUrl = ret.Url;
				transaction.ArticleExchangePassword = ret.Password;
				// The transaction is updated before the note and notification, so a later failure
				// still leaves the URL and password saved on the request.
				_unitOfWork.Transactions.Update(transaction);

				//create a note for the delivery.
				var now = _unitOfWork.GetStandardDateTime();
				var noteText = string.Format("Article Exchange URL: {0} Article Exchange Password: {1}", uploadResponse.AccessInformation.Url, uploadResponse.AccessInformation.Password);
				_unitOfWork.TransactionNotes.Add(new Note(transactionNumber, noteText, StaffUsername, now, "System"));

				// Send the request notification strategy.
				var notificationStrategy = new ArticleExchangeNotificationStrategy(_unitOfWork);
				notificationStrategy.SendRequestNotification(transaction);

				// The file is deleted only after upload, update, note and notification all
				// succeed; any exception keeps it on disk.
				if(CleanupFileAfterDelivery)
				{
					System.IO.File.Delete(filename);
				}
			}
			catch(Exception ex)
			{
				log.ErrorFormat("An error occurred uploading document to Article Exchange. {0}", ex.Message);
				log.Error(ex);
				// Errors are logged and rethrown, so callers never receive a result with Delivered
				// still false from this method.
				throw;
			}

			return ret;
		}

		#endregion
	}
}
