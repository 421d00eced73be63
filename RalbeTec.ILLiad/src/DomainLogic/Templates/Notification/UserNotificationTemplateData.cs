/*
 * Supplies replacement values for notification template tags when a notification concerns a user
 * account rather than a request. The constructor fixes the site code from the user's parent site,
 * makes the user name the reference, and reads the sender from the generic customization keys.
 * GetValue resolves "User" and "LocalInfo" tags, loading local info only when first needed, and
 * hands anything else to the base class.
 */
using System;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Templates.Notification
{
	public class UserNotificationTemplateData : BaseNotificationTemplateData, INotificationTemplateData
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public User User { get; private set; }
		protected LocalInfo _localInfo;

		public UserNotificationTemplateData(IUnitOfWork unitOfWork, User user, string staffUser)
			: base(unitOfWork, staffUser)
		{
			if (user == null)
			{
				throw new ArgumentNullException("user");
			}

			// The parent of the user's own site becomes NVTGC, which scopes the customization keys
			// read just below.
			var userParentSite = Sites.GetParentSiteCode(this._unitOfWork, user.NVTGC);
			this.User = user;
			this.NVTGC = userParentSite;
			this.ReferenceType = DomainObjects.Enumerations.Notification.ReferenceType.User;
			this.Reference = user.UserName;
			// Must follow the NVTGC assignment, since both key reads are scoped by that site.
			this.SetDefaultEmailFromFields();
		}

		private void SetDefaultEmailFromFields()
		{
			this.EmailFromAddress = _unitOfWork.CustomizationKeys.ReadString("EmailFromAddress", this.NVTGC);
			this.EmailFromName = _unitOfWork.CustomizationKeys.ReadString("EmailFromName", this.NVTGC);
			log.DebugFormat("Setting EmailFromAddress from customization key. Value: {0}", this.EmailFromAddress);
			log.DebugFormat("Setting EmailFromName from customization key. Value: {0}", this.EmailFromName);
		}

		/// <summary>
		/// Logs and swallows lookup errors, returning null when no local info is found.
		/// </summary>
		private LocalInfo PopulateLocalInfo()
		{
			_log.DebugFormat("Retrieving local info data for User {0}", this.User.UserName);
			try
			{
				this._localInfo = _unitOfWork.LocalInfoEntries.GetLocalInfoForUser(this.User);
			}
			catch (Exception ex)
			{
				_log.ErrorFormat("Error retrieving LocalInfo for transaction. {0}", ex.Message);
				_log.Error(ex);
			}
			if (this._localInfo == null)
			{
				_log.ErrorFormat("LocalInfo could not be found for user {0}.", this.User.UserName);
			}
			return this._localInfo;
		}

		public override string GetValue(string tagToReplace)
		{
			// Splits only at the first dot, so "User.A.B" maps table "User" to field "A.B"; tags
			// without a dot take the legacy path below.
			var tagParts = tagToReplace.Split(new[] { '.' }, 2, StringSplitOptions.RemoveEmptyEntries);

			string tagReplacementValue = null;
			if (tagParts.Length == 2)
			{
				// Grab the table name and the field name
				var tableToCheck = tagParts[0];
				var field = tagParts[1];

				switch (tableToCheck.ToLower())
				{
					case "user":
						// The user is always present here, so no loader is passed, unlike the
						// local info lookup.
						tagReplacementValue = this.RetrieveIndexedDomainObjectValue(this.User, field);
						break;
					case "localinfo":
						tagReplacementValue = this.RetrieveIndexedDomainObjectValue(this._localInfo, field, this.PopulateLocalInfo);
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

				// Legacy order checks the user before local info, so a field on both resolves to
				// the user's value.
				tagReplacementValue = this.RetrieveIndexedDomainObjectValue(this.User, tagToReplace);
				if (tagReplacementValue != null)
				{
					return tagReplacementValue;
				}

				tagReplacementValue = this.RetrieveIndexedDomainObjectValue(this._localInfo, tagToReplace, this.PopulateLocalInfo);
				if (tagReplacementValue != null)
				{
					return tagReplacementValue;
				}
			}

			log.DebugFormat("A replacement was not found for {0}. Attempting to use base level replacements.", tagToReplace);
			return base.GetValue(tagToReplace);
		}
	}
}
