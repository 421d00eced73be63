/*
 * An exception with a fixed message saying that the notification body was blank and must be filled
 * in before sending.
 */
using System;

namespace RalbeTec.ILLiad.DomainLogic.Exceptions
{
    public class EmptyNotificationMessageBody : Exception
    {
        public EmptyNotificationMessageBody() :base( "The notification body was blank. A body must be provided before a notification can be sent." )
        {
        }
    }
}
