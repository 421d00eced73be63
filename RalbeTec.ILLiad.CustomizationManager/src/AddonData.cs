/*
 * Reads, inserts, updates and deletes rows of the Addons table, and each call opens its own
 * connection from Settings.CreateConnection. Save picks insert or update from the addon's ID and
 * writes a new identity back onto the object, so saving the same object twice inserts once and
 * then updates. RetrieveAddonData builds DatabaseAddon objects from the rows lazily.
 */
namespace RalbeTec.ILLiad.CustomizationManager
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    using RalbeTec.Configuration;
    using RalbeTec.Scripting.DatabaseRepository;

    public static class AddonData
    {
        public static void Delete(IDatabaseAddon addon)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            {
                SqlCommand command = new SqlCommand("DELETE FROM [Addons] WHERE ID = @ID", connection);
                command.Parameters.Add("@ID", SqlDbType.Int).Value = addon.ID;
                connection.Open();
                // The affected row count is ignored, so deleting an ID that has no row completes
                // without error.
                command.ExecuteNonQuery();
            }
        }

        public static void Save(IDatabaseAddon addon)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;

                    // An ID of zero or below marks an addon that has never been stored. New rows
                    // are typed 'Server', and only the update path stamps LastUpdated from the
                    // server clock.
                    if (addon.ID <= 0)
                    {
                        command.CommandText = "INSERT INTO [dbo].[Addons] (AddonType, Name, Active, Settings, Package) VALUES (N'Server', @name, @active, @settings, @package); SELECT convert(int, SCOPE_IDENTITY())";
                    }
                    else
                    {
                        command.CommandText = "UPDATE [dbo].[Addons] SET Name = @Name, Active = @Active, Settings = @Settings, Package = @Package, LastUpdated = GetDate() WHERE ID = @ID";
                        command.Parameters.Add("@ID", SqlDbType.Int).Value = addon.ID;
                    }

                    command.Parameters.Add("@Name", SqlDbType.VarChar).Value = addon.Name;
                    command.Parameters.Add("@Active", SqlDbType.Bit).Value = addon.Active;
                    command.Parameters.Add("@Settings", SqlDbType.VarChar).Value = addon.SettingsString;
                    SqlParameter parameter = command.Parameters.Add("@Package", SqlDbType.VarBinary);
                    parameter.Value = addon.Package;
                    // Size -1 maps the parameter to varbinary(max), so large packages are sent
                    // whole rather than truncated.
                    parameter.Size = -1;

                    connection.Open();

                    if (addon.ID <= 0)
                    {
                        // Example: if the new row receives identity 17, SCOPE_IDENTITY returns 17
                        // and addon.ID becomes 17, so the next Save runs the UPDATE for ID 17.
                        addon.ID = (int)command.ExecuteScalar();
                    }
                    else
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// As an iterator, nothing runs until the result is enumerated, and each enumeration
        /// queries the table again. The whole table is filled before the connection closes, so the
        /// yielded addons do not hold it open.
        /// </summary>
        public static IEnumerable<IDatabaseAddon> RetrieveAddonData()
        {
            using (DataTable addonTable = new DataTable())
            {
                using (SqlConnection connection = Settings.CreateConnection())
                {
                    var adapter = new SqlDataAdapter("SELECT ID, Name, Active, Settings, Package, LastUpdated FROM [Addons]", connection);
                    adapter.Fill(addonTable);
                }

                foreach (DataRow row in addonTable.Rows)
                {
                    DatabaseAddon addon = new DatabaseAddon();
                    // ID, Active and LastUpdated are cast directly, so a database null in those
                    // columns throws InvalidCastException. Name, Settings and Package use 'as' and
                    // come back null instead.
                    addon.ID = (int)row[0];
                    addon.Name = row[1] as string;
                    addon.Active = (bool)row[2];
                    addon.SettingsString = row[3] as string;
                    addon.Package = row[4] as byte[];
                    addon.LastUpdated = (DateTime)row[5];

                    yield return addon;
                }
            }
        }
    }
}
