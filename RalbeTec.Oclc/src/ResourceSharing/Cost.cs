/*
 * Represents a cost as an amount string plus an optional PaymentType, serialized as two nullable
 * XML elements. Parse builds a Cost from flat text by looking for the marker IFM. ToString renders
 * a Cost back as the amount followed by the upper-cased payment type name. Setters notify through
 * PropertyChanged like the other data classes in this namespace.
 */
namespace RalbeTec.Oclc.ResourceSharing
{
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
	public partial class Cost : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string amountField;
		
		private PaymentType? paymentTypeField;

		[System.Xml.Serialization.XmlElementAttribute("amount", IsNullable=true)]
		public string Amount {
			get {
				return this.amountField;
			}
			set {
				this.amountField = value;
				this.RaisePropertyChanged("Amount");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("paymentType", IsNullable=true)]
		public PaymentType? PaymentType {
			get {
				return this.paymentTypeField;
			}
			set {
				this.paymentTypeField = value;
				this.RaisePropertyChanged("PaymentType");
			}
		}

		/// <summary>
		/// Returns null for null or empty input, so callers must check the result before using it.
		/// For example, "15.00IFM" contains IFM, which gives PaymentType Ifm and Amount "15.00".
		/// "10.00" has no marker, which gives PaymentType Other and Amount "10.00".
		/// </summary>
		public static Cost Parse(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return null;
			}

			var cost = new Cost();

			// Contains is case-sensitive, so "ifm" falls into the Other branch. Replace removes
			// every IFM but trims nothing, so "15.00 IFM" leaves Amount "15.00 " with a trailing
			// space.
			if (value.Contains("IFM"))
			{
				cost.PaymentType = ResourceSharing.PaymentType.Ifm;
				cost.Amount = value.Replace("IFM", string.Empty);
			}
			else
			{
				cost.PaymentType = ResourceSharing.PaymentType.Other;
				cost.Amount = value;
			}

			return cost;
		}

		/// <summary>
		/// Amount "15.00" with Ifm gives "15.00 IFM", and "10.00" with Other gives "10.00 OTHER". A
		/// set payment type with an empty amount yields an empty string, as does a Cost with
		/// neither value. An amount is returned on its own only when the payment type is null.
		/// </summary>
		public override string ToString()
		{
			if (paymentTypeField.HasValue)
			{
				if (!string.IsNullOrEmpty(amountField))
				{
					return string.Format("{0} {1}", amountField, paymentTypeField.Value.ToString().ToUpper());
				}
			}
			else if (!string.IsNullOrEmpty(amountField))
			{
				return amountField;
			}

			return string.Empty;
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
