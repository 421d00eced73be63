/*
 * Turns a multi-line address into one '/'-separated line for RAPID. Null or empty input gives
 * string.Empty.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using log4net;
using RalbeTec.ILLiad.DataInterfaces;

namespace RalbeTec.ILLiad.DomainLogic
{
    public class RapidAddressNormalizationService : IAddressNormalizationService<String>
    {
        public String Normalize( String inputAddress )
        {
            if ( String.IsNullOrEmpty( inputAddress ) )
            {
                log.DebugFormat( "Input address is not set. Normalized address is empty." );
                return string.Empty;
            }

            log.DebugFormat( "Normalizing address input: {0}", inputAddress );
            // The inner pass trims the whole text and each line, and removes lines holding only a
            // slash. The outer pass turns each run of newlines into one '/', so "  Lib \n\n 1 Main
            // St" becomes "Lib/1 Main St".
            string newAddress = Regex.Replace( Regex.Replace( inputAddress, @"\A\s+|\s+\z|^[^\S\n]+|[^\S\n]+$|^[^\S\n]*/[^\S\n]*$", "", RegexOptions.Multiline | RegexOptions.Singleline), @"\n+", "/");
            log.DebugFormat("Normalized address result: {0}", newAddress);
            return newAddress;
        }

        private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );
    }
}
