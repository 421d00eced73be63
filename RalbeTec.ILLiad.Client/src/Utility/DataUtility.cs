using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using RalbeTec.Configuration;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client.Utility
{
    public static class DataUtility
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Static Methods

        #region Public Static Methods

		/// <summary>
		/// Retrieve a <see cref="DataTable"/> containing all of the delivery locations from the ILLiad database.
		/// </summary>
		/// <returns>A <see cref="DataTable"/> containing ILLiad delivery locations or an empty <see cref="DataTable"/> if the query failed or nothing was returned.</returns>
		public static DataTable RetrieveLocations()
		{
			DataTable locationTable = new DataTable();

			try
			{
				// Any failure in connecting or filling is logged and not rethrown, so callers
				// always get a table, possibly with no rows.
				using (SqlConnection connection = Settings.CreateConnection())
				{
					connection.Open();

					using (SqlCommand command = connection.CreateCommand())
					{
						command.CommandText = "SELECT * FROM DeliveryLocations ORDER BY Symbol";
						SqlDataAdapter deliveryLocations = new SqlDataAdapter(command);
						deliveryLocations.Fill(locationTable);
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("Error retrieving delivery locations");
				log.Error(ex);
			}

			return locationTable;
        }
        #endregion

        #endregion
    }
}
