/*
 * Supplies replacement values for notification template tags when a notification concerns one
 * request (transaction). The constructors fix the site code, reference and sender fields from the
 * transaction. The requesting user, local info and lender address are fetched through the unit of
 * work only when a tag first needs them, and are then cached in fields. GetValue sends a
 * "Table.Field" tag to the transaction, user, lender address or local info lookup, tries all four
 * in turn for an undotted tag, and falls back to the base class when none of them yields a value.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Net.Mail;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Extensions;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Templates.Notification
{
	public class RequestNotificationTemplateData : BaseNotificationTemplateData, INotificationTemplateData
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public Transaction Transaction { get; private set; }
		protected User _user;
		/// <summary>
		/// Loaded lazily: while the lookup keeps returning null, every read of this property
		/// repeats the query.
		/// </summary>
		public User User
		{
			get
			{
				if (_user == null)
				{
					PopulateUser();
				}
				return _user;
			}
		}
		/// <summary>
		/// Caches filled on first use by the Populate methods, or preset by a constructor, so
		/// repeated tags do not query again.
		/// </summary>
		protected LocalInfo _localInfo;
		protected LenderAddress _lenderAddress;

		/// <summary>
		/// Kept so the lender lookup is scoped to the same parent site that NVTGC was set to.
		/// </summary>
		private string _transactionParentSite;

		public RequestNotificationTemplateData(IUnitOfWork unitOfWork, Transaction transaction, string staffUser)
			: base(unitOfWork, staffUser)
		{
			if (transaction == null)
			{
				throw new ArgumentNullException("transaction");
			}

			this.Transaction = transaction;
			// The site code comes from the parent of the transaction's delivery location, not from
			// the transaction's own site field.
			this._transactionParentSite = Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(this.Transaction.TransactionNumber));
			this.NVTGC = this._transactionParentSite;
			this.ReferenceType = DomainObjects.Enumerations.Notification.ReferenceType.Transaction;
			this.Reference = Transaction.TransactionNumber.ToString();

			// Must run after NVTGC is set, because the customization keys it reads are scoped by
			// that site.
			SetEmailFromFieldsFromTransaction();
		}

		public RequestNotificationTemplateData(IUnitOfWork unitOfWork, Transaction transaction, string staffUser, EmailRouting emailRouting)
			: this(unitOfWork, transaction, staffUser)
		{
			if (emailRouting != null)
			{
				// The MailAddress is built only to check the routing values; if its constructor
				// throws, the transaction-based sender set by the chained constructor is kept.
				try
				{
					//If these fail validation, we won't set them.
					var testEmailRouting = new MailAddress(emailRouting.DefaultFromAddress, emailRouting.DefaultFromName);
					this.EmailFromAddress = emailRouting.DefaultFromAddress;
					this.EmailFromName = emailRouting.DefaultFromName;
				}
				catch (Exception)
				{
					log.WarnFormat("The email routing FromName/Address was invalid. Using default ({2} {3}). EmailRouting From Name: {0}. EmailRouting From Address: {1}.", emailRouting.DefaultFromName, emailRouting.DefaultFromAddress, this.EmailFromName, this.EmailFromAddress);
				}

			}
		}

		/// <summary>
		/// The chained constructor runs first; presetting the cache means GetLenderAddressValue
		/// skips its own lookup.
		/// </summary>
		public RequestNotificationTemplateData(IUnitOfWork unitOfWork, Transaction transaction, LenderAddress lenderAddress, string staffUser)
			: this(unitOfWork, transaction, staffUser)
		{
			this._lenderAddress = lenderAddress;
		}

		/// <summary>
		/// Presetting _user makes PopulateUser and the User property skip the database lookup.
		/// </summary>
		public RequestNotificationTemplateData(IUnitOfWork unitOfWork, Transaction transaction, User user, string staffUser)
			: this(unitOfWork, transaction, staffUser)
		{
			this._user = user;
		}

		private void SetEmailFromFieldsFromTransaction()
		{
			var addressKey = String.Empty;
			var nameKey = String.Empty;

			// Picks the customization key pair by process type, e.g. Lending reads
			// LendingEmailFromAddress and LendingEmailFromName; any other type falls back to the
			// generic EmailFrom keys.
			switch (this.Transaction.ProcessType)
			{
				case ProcessType.DocumentDelivery:
					nameKey = "DocDelEmailFromName";
					addressKey = "DocDelEmailFromAddress";
					break;
				case ProcessType.Lending:
					nameKey = "LendingEmailFromName";
					addressKey = "LendingEmailFromAddress";
					break;
				case ProcessType.None:
				default:
					nameKey = "EmailFromName";
					addressKey = "EmailFromAddress";
					break;
			}

			this.EmailFromAddress = _unitOfWork.CustomizationKeys.ReadString(addressKey, this.NVTGC);
			this.EmailFromName = _unitOfWork.CustomizationKeys.ReadString(nameKey, this.NVTGC);
			log.DebugFormat("Setting EmailFromAddress from {0} customization key. Value: {1}", addressKey, this.EmailFromAddress);
			log.DebugFormat("Setting EmailFromName from {0} customization key. Value: {1}", nameKey, this.EmailFromName);
		}

		/// <summary>
		/// Queries only when no user is cached yet; a failed lookup is logged and leaves _user
		/// null, so a later call tries again.
		/// </summary>
		private User PopulateUser()
		{
			if (this.Transaction != null && this._user == null)
			{
				_log.DebugFormat("Retrieving user data for Transaction {0}", this.Transaction.TransactionNumber);
				_user = _unitOfWork.Users.SingleOrDefault(this.Transaction.Username);
				if (_user == null)
				{
					_log.ErrorFormat("User could not be found for transaction {0}. ({1})", this.Transaction.TransactionNumber, this.Transaction.Username);
				}
			}

			return this._user;
		}
		private LocalInfo PopulateLocalInfo()
		{
			_log.DebugFormat("Retrieving local info data for Transaction {0}", this.Transaction.TransactionNumber);
			// Ensures the user is loaded first, since the local info lookup takes both the
			// transaction and the user.
			this.PopulateUser();
			try
			{
				// Lookup errors are logged and swallowed, so callers get null rather than an
				// exception.
				this._localInfo = _unitOfWork.LocalInfoEntries.GetLocalInfoForTransaction(this.Transaction, this._user);
			}
			catch (Exception ex)
			{
				_log.ErrorFormat("Error retrieving LocalInfo for transaction. {0}", ex.Message);
				_log.Error(ex);
			}
			if (this._localInfo == null)
			{
				_log.ErrorFormat("LocalInfo could not be found for transaction {0}.", this.Transaction.TransactionNumber);
			}
			return this._localInfo;
		}
		private LenderAddress PopulateLenderAddress()
		{
			_log.DebugFormat("Retrieving lender address data for Transaction {0}", this.Transaction.TransactionNumber);
			if (this.Transaction != null)
			{
				// A lookup happens only when the transaction names both a lending library and a
				// lender address number; otherwise any cached value is returned unchanged.
				if (!String.IsNullOrEmpty(this.Transaction.LendingLibrary))
				{
					if (this.Transaction.LenderAddressNumber.HasValue)
					{
						try
						{
							this._lenderAddress = _unitOfWork.LenderAddresses.GetLender(this.Transaction.LendingLibrary, this.Transaction.LenderAddressNumber.Value, this._transactionParentSite);
						}
						catch (Exception ex)
						{
							_log.ErrorFormat("Error retrieving LenderAddress for transaction. {0}", ex.Message);
							_log.Error(ex);
						}
					}
				}
			}
			if (this._lenderAddress == null)
			{
				_log.ErrorFormat("LenderAddress could not be found for transaction {0}.", this.Transaction.TransactionNumber);
			}
			return this._lenderAddress;
		}

		public override string GetValue(string tagToReplace)
		{
			// The split count of 2 keeps any further dots in the field part, e.g. "User.A.B" gives
			// table "User" and field "A.B".
			var tagParts = tagToReplace.Split(new[] { '.' }, 2, StringSplitOptions.RemoveEmptyEntries);

			string tagReplacementValue = null;
			if (tagParts.Length == 2)
			{
				// Grab the table name and the field name
				var tableToCheck = tagParts[0];
				var field = tagParts[1];

				// Table names match case-insensitively; an unknown table leaves the value null and
				// goes on to the base class.
				switch (tableToCheck.ToLower())
				{
					case "transaction":
						tagReplacementValue = this.GetTransactionValue(field);
						break;
					case "user":
						// The cached field is passed with PopulateUser as its loader, rather than
						// the User property.
						tagReplacementValue = this.RetrieveIndexedDomainObjectValue(_user, field, this.PopulateUser);
						break;
					case "lenderaddress":
						tagReplacementValue = this.GetLenderAddressValue(field);
						break;
					case "localinfo":
						tagReplacementValue = this.RetrieveIndexedDomainObjectValue(_localInfo, field, this.PopulateLocalInfo);
						break;
				}

				if (tagReplacementValue != null)
				{
					log.DebugFormat("Replacement value found for {0}: {1}", tagToReplace, tagReplacementValue);
					return tagReplacementValue;
				}
			}
			else
			{
				log.DebugFormat("The tag ({0}) does not match the Table.Field format. Attempting to use the legacy replacement style.", tagToReplace);

				// Legacy order matters: a field name that exists on both the transaction and the
				// user resolves to the transaction's value.
				tagReplacementValue = this.GetTransactionValue(tagToReplace);
				if (tagReplacementValue != null)
					return tagReplacementValue;

				tagReplacementValue = this.RetrieveIndexedDomainObjectValue(_user, tagToReplace, this.PopulateUser);
				if (tagReplacementValue != null)
					return tagReplacementValue;

				tagReplacementValue = this.RetrieveIndexedDomainObjectValue(_localInfo, tagToReplace, this.PopulateLocalInfo);
				if (tagReplacementValue != null)
					return tagReplacementValue;

				tagReplacementValue = this.GetLenderAddressValue(tagToReplace);
				if (tagReplacementValue != null)
					return tagReplacementValue;
			}

			log.DebugFormat("A replacement was not found for {0}. Attempting to use base level replacements.", tagToReplace);
			return base.GetValue(tagToReplace);
		}

		private string GetTransactionValue(string fieldName)
		{
			// Special names are matched case-insensitively before the generic property lookup, so
			// they take precedence over any same-named transaction property.
			switch (fieldName.ToLower())
			{
				case "lastnote":
					return this.GetLastItemNoteString();
				case "notes":
					return this.GetAllItemNotes();
				case "basefee":
				case "perpage":
				case "billingamount":
					if (Transaction.HasProperty(fieldName))
					{
						// The fee fields are formatted with two decimals, e.g. 5 becomes "5.00"
						// with the current culture's separators.
						return String.Format("{0:N2}", Transaction[fieldName]);
					}
					return null;
				case "duedate":
					// A missing due date yields an empty string, not null, so the tag counts as
					// resolved and the legacy search stops here.
					return Transaction.DueDate == null ? String.Empty : Transaction.DueDate.Value.ToShortDateString();
			}

			if (Transaction.HasProperty(fieldName))
			{
				return this.ConvertValueToString(Transaction[fieldName]);

			}

			return null;
		}

		private string GetLenderAddressValue(string fieldName)
		{
			// Loads on first use; if nothing is found, each later call looks it up again.
			if (this._lenderAddress == null)
			{
				this._lenderAddress = this.PopulateLenderAddress();
			}

			if (this._lenderAddress != null)
			{
				switch (fieldName.ToLower())
				{
					// This alias and "librarynotes" are handled before the generic property lookup
					// on the lender address.
					case "lenderaddresslibraryname":
						return this._lenderAddress.LibraryName;
					case "librarynotes":
						return this.GetLibraryNotes();
				}

				if (this._lenderAddress.HasProperty(fieldName))
				{
					return this.ConvertValueToString(this._lenderAddress[fieldName]);
				}

				return null;
			}
			return null;
		}

		private string GetLastItemNoteString()
		{
			// Takes the note with the latest NoteDate; if there are no notes the tag becomes
			// blank, unlike the "notes" tag.
			var lastItemNote = _unitOfWork.TransactionNotes.GetByTransactionNumber(Transaction.TransactionNumber).OrderByDescending(n => n.NoteDate).Take(1).SingleOrDefault();

			if (lastItemNote != null)
			{
				return lastItemNote.Format();
			}

			log.DebugFormat("No notes found for Transaction {0}. LastNote is being replaced with blank.", Transaction.TransactionNumber);
			return String.Empty;
		}
		private string GetAllItemNotes()
		{
			// Notes are concatenated oldest first with no separator between them; an empty result
			// is replaced by the text "None".
			var itemNotes = _unitOfWork.TransactionNotes.GetByTransactionNumber(Transaction.TransactionNumber).OrderBy(n => n.NoteDate);
			var notes = String.Join(String.Empty, itemNotes.Select(n => n.Format()));

			if (String.IsNullOrEmpty(notes))
			{
				return "None";
			}

			return notes;
		}

		private string GetLibraryNotes()
		{
			if (this._lenderAddress == null)
				return null;
			// Concatenates the lender's library notes oldest first; with no notes this yields an
			// empty string.
			var libraryNotes = _unitOfWork.LibraryNoteEntries.GetByLenderAddress(_lenderAddress).OrderBy(n => n.NoteDate);
			return String.Join(String.Empty, libraryNotes.Select(n => n.Format()));
		}
	}
}
