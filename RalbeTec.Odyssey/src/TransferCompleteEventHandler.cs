/*
 * Declares the handler signature for transfer-complete events.
 */
namespace RalbeTec.Odyssey
{
    public delegate void TransferCompleteEventHandler(object sender, TransferCompleteEventArgs e);
}
