using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace RalbeTec.Copyright.CCC
{
    /// <summary>
    /// Converts an enum to and from the text its XmlEnum attribute gives (the service's wording).
    /// </summary>
    public class XmlEnumConverter : EnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="XmlEnumConverter"/> class.
        /// </summary>
        public XmlEnumConverter(Type type) : base(type)
        {
        }

        /// <inheritdoc />
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == EnumType)
            {
                // Of members sharing a value (an alias such as Right.Grant), the one with service text wins.
                var field = EnumType.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => Equals(f.GetValue(null), value))
                    .OrderBy(f => f.GetCustomAttribute<XmlEnumAttribute>() == null).First();
                var xmlEnum = field.GetCustomAttribute<XmlEnumAttribute>();
                return xmlEnum != null && xmlEnum.Name != null ? xmlEnum.Name : field.Name;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <inheritdoc />
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            var field = text == null ? null : EnumType.GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => string.Equals(f.GetCustomAttribute<XmlEnumAttribute>()?.Name, text, StringComparison.OrdinalIgnoreCase));
            return field != null ? field.GetValue(null) : base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// Converts a <see cref="Right"/> to and from the service's wording.
    /// </summary>
    public class RightConverter : XmlEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RightConverter"/> class.
        /// </summary>
        public RightConverter() : base(typeof(Right))
        {
        }
    }

    /// <summary>
    /// Converts a <see cref="ResponseMode"/> to and from PROD/DEMO.
    /// </summary>
    public class ResponseModeConverter : XmlEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseModeConverter"/> class.
        /// </summary>
        public ResponseModeConverter() : base(typeof(ResponseMode))
        {
        }
    }

    /// <summary>
    /// Converts the service's order header into an <see cref="OrderHeader"/>.
    /// </summary>
    public class OrderHeaderConverter : TypeConverter
    {
        /// <inheritdoc />
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(Internal.orderHeader) || base.CanConvertFrom(context, sourceType);
        }

        /// <inheritdoc />
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var header = value as Internal.orderHeader;
            return header != null ? new OrderHeader { Id = (uint)header.id } : base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// Converts the service's order detail into an <see cref="OrderDetail"/>.
    /// </summary>
    public class OrderDetailConverter : TypeConverter
    {
        /// <inheritdoc />
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(Internal.orderDetail) || base.CanConvertFrom(context, sourceType);
        }

        /// <inheritdoc />
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var detail = value as Internal.orderDetail;
            if (detail == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            // Right follows RIGHTS_TYPE member for member (see Right).
            return new OrderDetail
            {
                Id = detail.id,
                OrderHeader = detail.orderHeaderId,
                WorkInst = detail.workInst,
                Right = (Right)(int)detail.right,
                Fee = detail.fee,
                Terms = detail.terms,
                Cancelled = detail.cancelled == Internal.CANCELLED.Y
            };
        }
    }

    /// <summary>
    /// Converts the service's cancelled order detail into a <see cref="CancelledOrderDetail"/>.
    /// </summary>
    public class CancelledOrderDetailConverter : TypeConverter
    {
        /// <inheritdoc />
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(Internal.cancelledOrderDetail) || base.CanConvertFrom(context, sourceType);
        }

        /// <inheritdoc />
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var detail = value as Internal.cancelledOrderDetail;
            return detail != null
                ? new CancelledOrderDetail { Id = detail.id, Cancelled = detail.cancelled == Internal.CANCELLED.Y }
                : base.ConvertFrom(context, culture, value);
        }
    }
}
