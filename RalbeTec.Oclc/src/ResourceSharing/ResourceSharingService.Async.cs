/*
 * Declares delegate types for completion callbacks. The create-request and custom-holdings
 * handlers take their own args types. The four delete handlers take AsyncCompletedEventArgs, which
 * carries the error, the cancellation flag and the user state but no result.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RalbeTec.Oclc.ResourceSharing {
    public delegate void CreateRequestCompletedEventHandler(object sender, CreateRequestCompletedEventArgs e);

    public delegate void CustomHoldingsCompletedEventHandler(object sender, CustomHoldingsCompletedEventArgs e);

    public delegate void DeleteConstantDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteCustomHoldingsGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteCustomHoldingsPathCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteProfileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
