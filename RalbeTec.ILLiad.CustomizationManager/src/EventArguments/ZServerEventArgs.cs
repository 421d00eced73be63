/*
 * Event data carrying one integer server configuration in a public writable field.
 */
using System;

namespace RalbeTec.ILLiad.CustomizationManager.EventArguments
{
    public class ZServerEventArgs: EventArgs
    {
        public int ServerConfig;

        public ZServerEventArgs(int serverConfig)
        {
            ServerConfig = serverConfig;
        }
    }
}
