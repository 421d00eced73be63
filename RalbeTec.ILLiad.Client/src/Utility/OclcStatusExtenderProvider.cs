/*
 * Lets each DevExpress editor on a form carry its own rules for when it may be edited, and applies
 * those rules at run time. Each editor has an on/off flag plus three sets that make it editable:
 * process types, request statuses and problem statuses. Each of these is kept in its own
 * dictionary keyed by the control object. The forms designer reads and writes them through the
 * Get/Set pairs named in the ProvideProperty list, and designer-generated code replays those
 * values. The form then calls UpdateControls with the current process type and statuses to switch
 * each registered editor's ReadOnly, or calls SetAllReadOnly to lock them all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.ILLiad.DomainLogic;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client.Utility
{
	// Each name here must match a GetName/SetName pair below, because the designer finds the
	// accessors by that naming pattern. The receiver type Object lets any component be offered the
	// properties, and CanExtend then narrows them to BaseEdit.
	[ProvideProperty("ProviderEnabled", typeof(Object)), ProvideProperty("Borrowing", typeof(Object)), ProvideProperty("Lending", typeof(Object)), ProvideProperty("DocumentDelivery", typeof(Object)), ProvideProperty("Workform", typeof(Object)), ProvideProperty("Conditional", typeof(Object)), ProvideProperty("ConditionalPending", typeof(Object)), ProvideProperty("Expired", typeof(Object)), ProvideProperty("InProcess", typeof(Object)), ProvideProperty("NoRenewal", typeof(Object)), ProvideProperty("NotReceived", typeof(Object)), ProvideProperty("Pending", typeof(Object)), ProvideProperty("Recalled", typeof(Object)), ProvideProperty("Received", typeof(Object)), ProvideProperty("RenewalOk", typeof(Object)), ProvideProperty("RenewalRequest", typeof(Object)), ProvideProperty("Retry", typeof(Object)), ProvideProperty("RetryPending", typeof(Object)), ProvideProperty("Returned", typeof(Object)), ProvideProperty("Shipped", typeof(Object)), ProvideProperty("WillSupply", typeof(Object)), ProvideProperty("Unfilled", typeof(Object)), ProvideProperty("Review", typeof(Object)), ProvideProperty("ReviewInProcess", typeof(Object)), ProvideProperty("ReviewSave", typeof(Object)), ProvideProperty("CancelPending", typeof(Object)), ProvideProperty("DirectDelivered", typeof(Object)), ProvideProperty("BorrowerOverdue", typeof(Object)), ProvideProperty("BorrowerReceived", typeof(Object)), ProvideProperty("BorrowerLost", typeof(Object)), ProvideProperty("LenderComplete", typeof(Object)), ProvideProperty("LenderNotReceived", typeof(Object)), ProvideProperty("LenderLost", typeof(Object))]
	public class OclcStatusExtenderProvider : Component, IExtenderProvider
	{
		// Request statuses under which a control may be edited. A missing key and an empty list
		// mean the same thing to every reader in this class.
		private Dictionary<object, List<RequestStatus>> acceptableStatusSets;

		// Problem statuses under which a control may be edited. UpdateControls treats a match here
		// as an alternative to a request-status match, not as an extra requirement.
		private Dictionary<object, List<ProblemStatus>> acceptableProblemSets;

		// Process types under which a control may be edited. A control must match one of these
		// before either status set is even considered.
		private Dictionary<object, List<ProcessType>> acceptableProcessTypeSets;

		// Both the participation flag and the registry of controls. UpdateControls and
		// SetAllReadOnly iterate only this dictionary's keys, so a control that has status or
		// process entries but was never passed to GetProviderEnabled or SetProviderEnabled is
		// never touched.
		private Dictionary<object, bool> controlEnabled;

		#region Constructor

		// Constructor used by designer-generated code. It joins the form's component container so
		// the provider is disposed with the form.
		public OclcStatusExtenderProvider(IContainer parent)
		{
			// Calling Add on a null container would throw before any dictionary exists, so a null
			// parent leaves no usable instance.
			parent.Add(this);
			// All four dictionaries start empty. Every Get/Set method assumes they are non-null,
			// so both constructors must create them.
			this.acceptableStatusSets = new Dictionary<object, List<RequestStatus>>();
			this.acceptableProblemSets = new Dictionary<object, List<ProblemStatus>>();
			this.acceptableProcessTypeSets = new Dictionary<object, List<ProcessType>>();
			this.controlEnabled = new Dictionary<object, bool>();
		}

		// Parameterless constructor for use outside a container. It must initialise the same four
		// dictionaries as the other constructor.
		public OclcStatusExtenderProvider()
		{
			this.acceptableStatusSets = new Dictionary<object, List<RequestStatus>>();
			this.acceptableProblemSets = new Dictionary<object, List<ProblemStatus>>();
			this.acceptableProcessTypeSets = new Dictionary<object, List<ProcessType>>();
			this.controlEnabled = new Dictionary<object, bool>();
		}
		#endregion

		#region Extender Provider 

		// This is the extender provider for controls that are enabled and read-only.
		[Category("ReadOnly Provider")]
		public bool GetProviderEnabled(object extendee)
		{
			// A first read registers the control with a default of true, so merely querying a
			// control opts it into UpdateControls and SetAllReadOnly. A null extendee throws
			// ArgumentNullException from the dictionary.
			if (!controlEnabled.ContainsKey(extendee))
				controlEnabled.Add(extendee, true);
			// Once registered, the stored flag is returned unchanged, including false set earlier
			// through SetProviderEnabled.
			return controlEnabled[extendee];
		}

		// Setting false keeps the control in the registry but makes UpdateControls and
		// SetAllReadOnly skip it, leaving its ReadOnly value as it was.
		public void SetProviderEnabled(object extendee, bool value)
		{
			// Registers the control first, so setting a value on a control that was never read
			// still puts it in the registry.
			if (!controlEnabled.ContainsKey(extendee))
				controlEnabled.Add(extendee, true);

			// Overwrites the default of true that may have just been added.
			controlEnabled[extendee] = value;
		}

		// These are the extender providers for editing the process type.  They have the "Editable Process Types" Category so they are grouped together in the front end.
		#region Editable Process Types

		[Category("Editable Process Types"), DefaultValue(false)]
		public bool GetBorrowing(object extendee)
		{
			// True only when Borrowing was added for this control. A control with no entry reports
			// false without creating one, matching DefaultValue(false), so the designer writes
			// code only for true values.
			if (acceptableProcessTypeSets.ContainsKey(extendee) && acceptableProcessTypeSets[extendee].Contains(ProcessType.Borrowing))
				return true;
			return false;
		}

		public void SetBorrowing(object extendee, bool value)
		{
			// All setters follow this pattern. They create the control's list on first use, add
			// the key only if absent so the list never holds duplicates, and remove it only if
			// present. For example, calling SetBorrowing(c, true) twice leaves [Borrowing], and
			// SetBorrowing(c, false) then leaves an empty list that still reads as false.
			var key = ProcessType.Borrowing;
			if (!acceptableProcessTypeSets.ContainsKey(extendee))
				acceptableProcessTypeSets.Add(extendee, new List<ProcessType>());

			// Setting false on a key that was never added changes nothing beyond the empty list
			// created above.
			if (value && !acceptableProcessTypeSets[extendee].Contains(key))
				acceptableProcessTypeSets[extendee].Add(key);
			else if (!value && acceptableProcessTypeSets[extendee].Contains(key))
				acceptableProcessTypeSets[extendee].Remove(key);
		}

		// Lending shares the process-type list with Borrowing and DocumentDelivery, so a control
		// can allow several process types at once.
		[Category("Editable Process Types"), DefaultValue(false)]
		public bool GetLending(object extendee)
		{
			// Reads the same list SetLending writes. It reports false for a control that was never
			// set.
			if (acceptableProcessTypeSets.ContainsKey(extendee) && acceptableProcessTypeSets[extendee].Contains(ProcessType.Lending))
				return true;
			return false;
		}

		public void SetLending(object extendee, bool value)
		{
			// Adds or removes Lending in this control's process-type list. Other process types in
			// the list are left as they are.
			var key = ProcessType.Lending;
			if (!acceptableProcessTypeSets.ContainsKey(extendee))
				acceptableProcessTypeSets.Add(extendee, new List<ProcessType>());

			if (value && !acceptableProcessTypeSets[extendee].Contains(key))
				acceptableProcessTypeSets[extendee].Add(key);
			else if (!value && acceptableProcessTypeSets[extendee].Contains(key))
				acceptableProcessTypeSets[extendee].Remove(key);
		}

		// The third and last process type offered here. UpdateControls compares its processType
		// argument against whichever of the three are set.
		[Category("Editable Process Types"), DefaultValue(false)]
		public bool GetDocumentDelivery(object extendee)
		{
			// True only if DocumentDelivery was added for this control.
			if (acceptableProcessTypeSets.ContainsKey(extendee) && acceptableProcessTypeSets[extendee].Contains(ProcessType.DocumentDelivery))
				return true;
			return false;
		}

		public void SetDocumentDelivery(object extendee, bool value)
		{
			// Adds or removes DocumentDelivery in this control's process-type list, with the same
			// no-duplicate rule as SetBorrowing.
			var key = ProcessType.DocumentDelivery;
			if (!acceptableProcessTypeSets.ContainsKey(extendee))
				acceptableProcessTypeSets.Add(extendee, new List<ProcessType>());

			if (value && !acceptableProcessTypeSets[extendee].Contains(key))
				acceptableProcessTypeSets[extendee].Add(key);
			else if (!value && acceptableProcessTypeSets[extendee].Contains(key))
				acceptableProcessTypeSets[extendee].Remove(key);
		}
		#endregion

		// These are the extender providers for editing the request status.  They have the "Editable Request Statues" Category so they are grouped together in the front end.
		#region Editable Request Statuses

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetWorkform(object extendee)
		{
			// First of the request-status pairs. These all read and write acceptableStatusSets and
			// behave like the process-type pairs, only with RequestStatus keys.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Workform))
				return true;
			return false;
		}

		public void SetWorkform(object extendee, bool value)
		{
			// Adds or removes Workform in the control's request-status list. Setting true twice
			// still leaves a single entry.
			var key = RequestStatus.Workform;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetConditional(object extendee)
		{
			// True only if Conditional was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Conditional))
				return true;
			return false;
		}

		public void SetConditional(object extendee, bool value)
		{
			// Adds or removes Conditional in the request-status list. Other statuses already there
			// are kept.
			var key = RequestStatus.Conditional;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetConditionalPending(object extendee)
		{
			// Reports whether ConditionalPending makes this control editable.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.ConditionalPending))
				return true;
			return false;
		}

		public void SetConditionalPending(object extendee, bool value)
		{
			// Adds or removes ConditionalPending. An emptied list stays in the dictionary but
			// matches nothing.
			var key = RequestStatus.ConditionalPending;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetExpired(object extendee)
		{
			// True only if Expired was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Expired))
				return true;
			return false;
		}

		public void SetExpired(object extendee, bool value)
		{
			// Adds or removes Expired in the control's request-status list.
			var key = RequestStatus.Expired;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetInProcess(object extendee)
		{
			// Reports whether InProcess makes this control editable.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.InProcess))
				return true;
			return false;
		}

		public void SetInProcess(object extendee, bool value)
		{
			// Adds or removes InProcess in the control's request-status list.
			var key = RequestStatus.InProcess;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetNoRenewal(object extendee)
		{
			// True only if NoRenewal was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.NoRenewal))
				return true;
			return false;
		}

		public void SetNoRenewal(object extendee, bool value)
		{
			// Adds or removes NoRenewal in the control's request-status list.
			var key = RequestStatus.NoRenewal;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetNotReceived(object extendee)
		{
			// Reports whether NotReceived makes this control editable. This is separate from the
			// LenderNotReceived problem status, which lives in the other dictionary.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.NotReceived))
				return true;
			return false;
		}

		public void SetNotReceived(object extendee, bool value)
		{
			// Adds or removes NotReceived in the request-status list.
			var key = RequestStatus.NotReceived;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetPending(object extendee)
		{
			// True only if Pending was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Pending))
				return true;
			return false;
		}

		public void SetPending(object extendee, bool value)
		{
			// Adds or removes Pending in the request-status list.
			var key = RequestStatus.Pending;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetRecalled(object extendee)
		{
			// Reports whether Recalled makes this control editable.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Recalled))
				return true;
			return false;
		}

		public void SetRecalled(object extendee, bool value)
		{
			// Adds or removes Recalled in the request-status list.
			var key = RequestStatus.Recalled;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetReceived(object extendee)
		{
			// True only if Received was added for this control. This is separate from the
			// BorrowerReceived problem status.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Received))
				return true;
			return false;
		}

		public void SetReceived(object extendee, bool value)
		{
			// Adds or removes Received in the request-status list.
			var key = RequestStatus.Received;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetRenewalOk(object extendee)
		{
			// Reports whether RenewalOk makes this control editable.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.RenewalOk))
				return true;
			return false;
		}

		public void SetRenewalOk(object extendee, bool value)
		{
			// Adds or removes RenewalOk in the request-status list.
			var key = RequestStatus.RenewalOk;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetRenewalRequest(object extendee)
		{
			// True only if RenewalRequest was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.RenewalRequest))
				return true;
			return false;
		}

		public void SetRenewalRequest(object extendee, bool value)
		{
			// Adds or removes RenewalRequest in the request-status list.
			var key = RequestStatus.RenewalRequest;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetRetry(object extendee)
		{
			// Reports whether Retry makes this control editable.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Retry))
				return true;
			return false;
		}

		public void SetRetry(object extendee, bool value)
		{
			// Adds or removes Retry in the request-status list.
			var key = RequestStatus.Retry;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetRetryPending(object extendee)
		{
			// True only if RetryPending was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.RetryPending))
				return true;
			return false;
		}

		public void SetRetryPending(object extendee, bool value)
		{
			// Adds or removes RetryPending in the request-status list.
			var key = RequestStatus.RetryPending;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetReturned(object extendee)
		{
			// Reports whether Returned makes this control editable.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Returned))
				return true;
			return false;
		}

		public void SetReturned(object extendee, bool value)
		{
			// Adds or removes Returned in the request-status list.
			var key = RequestStatus.Returned;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetShipped(object extendee)
		{
			// True only if Shipped was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Shipped))
				return true;
			return false;
		}

		public void SetShipped(object extendee, bool value)
		{
			// Adds or removes Shipped in the request-status list.
			var key = RequestStatus.Shipped;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetWillSupply(object extendee)
		{
			// Reports whether WillSupply makes this control editable.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.WillSupply))
				return true;
			return false;
		}

		public void SetWillSupply(object extendee, bool value)
		{
			// Adds or removes WillSupply in the request-status list.
			var key = RequestStatus.WillSupply;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetUnfilled(object extendee)
		{
			// True only if Unfilled was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Unfilled))
				return true;
			return false;
		}

		public void SetUnfilled(object extendee, bool value)
		{
			// Adds or removes Unfilled in the request-status list.
			var key = RequestStatus.Unfilled;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetReview(object extendee)
		{
			// Reports whether Review makes this control editable.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.Review))
				return true;
			return false;
		}

		public void SetReview(object extendee, bool value)
		{
			// Adds or removes Review in the request-status list.
			var key = RequestStatus.Review;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetReviewInProcess(object extendee)
		{
			// True only if ReviewInProcess was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.ReviewInProcess))
				return true;
			return false;
		}

		public void SetReviewInProcess(object extendee, bool value)
		{
			// Adds or removes ReviewInProcess in the request-status list.
			var key = RequestStatus.ReviewInProcess;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetReviewSave(object extendee)
		{
			// Reports whether ReviewSave makes this control editable.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.ReviewSave))
				return true;
			return false;
		}

		public void SetReviewSave(object extendee, bool value)
		{
			// Adds or removes ReviewSave in the request-status list.
			var key = RequestStatus.ReviewSave;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetCancelPending(object extendee)
		{
			// True only if CancelPending was added for this control.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.CancelPending))
				return true;
			return false;
		}

		public void SetCancelPending(object extendee, bool value)
		{
			// Adds or removes CancelPending in the request-status list.
			var key = RequestStatus.CancelPending;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}

		[Category("Editable Request Statues"), DefaultValue(false)]
		public bool GetDirectDelivered(object extendee)
		{
			// Reports whether DirectDelivered makes this control editable. This is the last
			// request-status pair.
			if (acceptableStatusSets.ContainsKey(extendee) && acceptableStatusSets[extendee].Contains(RequestStatus.DirectDelivered))
				return true;
			return false;
		}

		public void SetDirectDelivered(object extendee, bool value)
		{
			// Adds or removes DirectDelivered in the request-status list.
			var key = RequestStatus.DirectDelivered;
			if (!acceptableStatusSets.ContainsKey(extendee))
				acceptableStatusSets.Add(extendee, new List<RequestStatus>());

			if (value && !acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Add(key);
			else if (!value && acceptableStatusSets[extendee].Contains(key))
				acceptableStatusSets[extendee].Remove(key);
		}
		#endregion

		// These are the extender providers for editing the problem status.  They have the "Editable Problem Statues" Category so they are grouped together in the front end.
		#region Editable Problem Statuses

		[Category("Editable Problem Statues"), DefaultValue(false)]
		public bool GetBorrowerOverdue(object extendee)
		{
			// First of the problem-status pairs. These use acceptableProblemSets, which
			// UpdateControls consults only when a problem status is passed in.
			if (acceptableProblemSets.ContainsKey(extendee) && acceptableProblemSets[extendee].Contains(ProblemStatus.BorrowerOverdue))
				return true;
			return false;
		}

		public void SetBorrowerOverdue(object extendee, bool value)
		{
			// Adds or removes BorrowerOverdue in the control's problem-status list, without
			// duplicates.
			var key = ProblemStatus.BorrowerOverdue;
			if (!acceptableProblemSets.ContainsKey(extendee))
				acceptableProblemSets.Add(extendee, new List<ProblemStatus>());

			if (value && !acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Add(key);
			else if (!value && acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Remove(key);
		}

		[Category("Editable Problem Statues"), DefaultValue(false)]
		public bool GetBorrowerReceived(object extendee)
		{
			// True only if BorrowerReceived was added for this control.
			if (acceptableProblemSets.ContainsKey(extendee) && acceptableProblemSets[extendee].Contains(ProblemStatus.BorrowerReceived))
				return true;
			return false;
		}

		public void SetBorrowerReceived(object extendee, bool value)
		{
			// Adds or removes BorrowerReceived in the problem-status list.
			var key = ProblemStatus.BorrowerReceived;
			if (!acceptableProblemSets.ContainsKey(extendee))
				acceptableProblemSets.Add(extendee, new List<ProblemStatus>());

			if (value && !acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Add(key);
			else if (!value && acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Remove(key);
		}

		[Category("Editable Problem Statues"), DefaultValue(false)]
		public bool GetBorrowerLost(object extendee)
		{
			// Reports whether BorrowerLost makes this control editable.
			if (acceptableProblemSets.ContainsKey(extendee) && acceptableProblemSets[extendee].Contains(ProblemStatus.BorrowerLost))
				return true;
			return false;
		}

		public void SetBorrowerLost(object extendee, bool value)
		{
			// Adds or removes BorrowerLost in the problem-status list.
			var key = ProblemStatus.BorrowerLost;
			if (!acceptableProblemSets.ContainsKey(extendee))
				acceptableProblemSets.Add(extendee, new List<ProblemStatus>());

			if (value && !acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Add(key);
			else if (!value && acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Remove(key);
		}

		[Category("Editable Problem Statues"), DefaultValue(false)]
		public bool GetLenderComplete(object extendee)
		{
			// True only if LenderComplete was added for this control.
			if (acceptableProblemSets.ContainsKey(extendee) && acceptableProblemSets[extendee].Contains(ProblemStatus.LenderComplete))
				return true;
			return false;
		}

		public void SetLenderComplete(object extendee, bool value)
		{
			// Adds or removes LenderComplete in the problem-status list.
			var key = ProblemStatus.LenderComplete;
			if (!acceptableProblemSets.ContainsKey(extendee))
				acceptableProblemSets.Add(extendee, new List<ProblemStatus>());

			if (value && !acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Add(key);
			else if (!value && acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Remove(key);
		}

		[Category("Editable Problem Statues"), DefaultValue(false)]
		public bool GetLenderNotReceived(object extendee)
		{
			// Reports whether LenderNotReceived makes this control editable.
			if (acceptableProblemSets.ContainsKey(extendee) && acceptableProblemSets[extendee].Contains(ProblemStatus.LenderNotReceived))
				return true;
			return false;
		}

		public void SetLenderNotReceived(object extendee, bool value)
		{
			// Adds or removes LenderNotReceived in the problem-status list.
			var key = ProblemStatus.LenderNotReceived;
			if (!acceptableProblemSets.ContainsKey(extendee))
				acceptableProblemSets.Add(extendee, new List<ProblemStatus>());

			if (value && !acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Add(key);
			else if (!value && acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Remove(key);
		}

		[Category("Editable Problem Statues"), DefaultValue(false)]
		public bool GetLenderLost(object extendee)
		{
			// True only if LenderLost was added for this control. This is the last problem-status
			// pair.
			if (acceptableProblemSets.ContainsKey(extendee) && acceptableProblemSets[extendee].Contains(ProblemStatus.LenderLost))
				return true;
			return false;
		}

		public void SetLenderLost(object extendee, bool value)
		{
			// Adds or removes LenderLost in the problem-status list.
			var key = ProblemStatus.LenderLost;
			if (!acceptableProblemSets.ContainsKey(extendee))
				acceptableProblemSets.Add(extendee, new List<ProblemStatus>());

			if (value && !acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Add(key);
			else if (!value && acceptableProblemSets[extendee].Contains(key))
				acceptableProblemSets[extendee].Remove(key);
		}
		#endregion
		#endregion

		#region Functions

		/// <summary>
		/// Determines whether this instance [can extend] the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>
		///   <c>true</c> if this instance [can extend] the specified object; otherwise, <c>false</c>.
		/// </returns>
		public bool CanExtend(object obj)
		{
			// Only DevExpress BaseEdit editors are offered these properties in the designer, which
			// matches the BaseEdit cast that UpdateControls and SetAllReadOnly rely on.
			if (obj is BaseEdit)
				return true;
			return false;
		}

		/// <summary>
		/// Sets each enabled control read-only unless the process type and the request or problem status are editable for it.
		/// </summary>
		public void UpdateControls(ProcessType processType, RequestStatus? requestStatus, ProblemStatus? problemStatus)
		{
			// Walks only registered controls. Each one's ReadOnly is recomputed from scratch, so
			// the result does not depend on any earlier call.
			foreach (var item in this.controlEnabled)
			{
				// Registered keys that are not BaseEdit, which can come from direct calls rather
				// than the designer, are skipped.
				BaseEdit control = item.Key as BaseEdit;
				if (control == null)
					continue;
				// Controls switched off through SetProviderEnabled keep whatever ReadOnly value
				// they already had.
				if (!controlEnabled[item.Key])
					continue;

				// If the control has no process-type list, or the list lacks processType, this is
				// false, and the control ends up read-only whatever the statuses are.
				var processTypeFound = acceptableProcessTypeSets.ContainsKey(item.Key) && acceptableProcessTypeSets[item.Key].Contains(processType);
				// A null requestStatus never matches, even if the control lists request statuses.
				var requestStatusFound = requestStatus.HasValue && acceptableStatusSets.ContainsKey(item.Key) && acceptableStatusSets[item.Key].Contains(requestStatus.Value);
				// A null problemStatus never matches. When both statuses are null, every
				// registered, enabled editor becomes read-only.
				var problemStatusFound = problemStatus.HasValue && acceptableProblemSets.ContainsKey(item.Key) && acceptableProblemSets[item.Key].Contains(problemStatus.Value);

				// The control is editable only with a process match plus at least one status
				// match. For example, a control set to Borrowing and Pending, given (Borrowing,
				// Pending, null), becomes editable. Given (Lending, Pending, null), it becomes
				// read-only.
				if (processTypeFound && (requestStatusFound || problemStatusFound))
					control.Properties.ReadOnly = false;
				else
					control.Properties.ReadOnly = true;
			}
		}

		// Locks every registered, enabled BaseEdit without consulting any of the three sets.
		// Controls switched off through SetProviderEnabled, and non-BaseEdit keys, are left
		// unchanged.
		public void SetAllReadOnly()
		{
			foreach (var item in this.controlEnabled)
			{
				// Uses the same participation flag as UpdateControls, so both methods affect the
				// same controls.
				if(controlEnabled[item.Key])
				{
					// The cast yields null for non-BaseEdit keys, and the check below skips them.
					var control = item.Key as BaseEdit;
					if(control != null)
						control.Properties.ReadOnly = true;
				}
			}
		}
		#endregion
	}
}
