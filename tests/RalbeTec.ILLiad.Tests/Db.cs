using System;
using System.Data.SqlClient;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.PetaData;
using Xunit;

// New request numbers are MAX + 1, so requests are created one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalbeTec.ILLiad.Tests
{
    /// <summary>
    /// Opens UnitOfWork the way the programs do (over a SqlConnection) against the SQL Server stand-in
    /// (stubs/SqlServer, schema Database/), and seeds the rows a test needs.
    /// </summary>
    internal static class Db
    {
        public static readonly string ConnectionString =
            Environment.GetEnvironmentVariable("ILLIAD_TEST_SQL") ??
            "Data Source=127.0.0.1,1433;Initial Catalog=ILLiadData;User ID=sa;Password=sa";

        /// <summary>The OCLC stand-in (stubs/Oclc), whose library AAA (authorization 100100100, password alpha) is ours.</summary>
        public static readonly string OclcUrl = Environment.GetEnvironmentVariable("ILLIAD_TEST_OCLC") ?? "http://127.0.0.1:18089/";

        public static UnitOfWork Open()
        {
            return new UnitOfWork(new SqlConnection(ConnectionString));
        }

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static void Sql(string sql, params object[] args)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < args.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                }
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static string AddUser(string nvtgc = "ILL")
        {
            var username = Unique("patron");
            Sql("INSERT INTO Users (UserName, LastName, FirstName, EMailAddress, MobilePhone, NVTGC, Status, Cleared, DeliveryMethod, LoanDeliveryMethod) " +
                "VALUES (@p0, 'Reader', 'Rita', @p1, '5551234567', @p2, 'Faculty', 'Yes', 'Mail to Address', 'Hold for Pickup')",
                username, username + "@example.org", nvtgc);
            return username;
        }

        /// <summary>Sets a customization key of site ILL.</summary>
        public static void Key(UnitOfWork uow, string name, string value)
        {
            var key = new CustomizationKey { Key = name, Value = value, Nvtgc = "ILL", Description = name };
            if (uow.CustomizationKeys.Exists(name, "ILL"))
            {
                uow.CustomizationKeys.Update(key);
            }
            else
            {
                uow.CustomizationKeys.Add(key);
            }
            uow.CustomizationKeys.ResetCache();
        }

        /// <summary>A borrowing request of a new user, added through the unit of work.</summary>
        public static Transaction AddRequest(UnitOfWork uow, string status = "Awaiting Request Processing", string systemId = "OCLC")
        {
            var request = new Transaction
            {
                TransactionNumber = uow.Transactions.GetNextAvailableTransactionNumber(),
                Username = AddUser(),
                ProcessType = ProcessType.Borrowing,
                RequestType = RequestType.Loan,
                TransactionStatus = status,
                TransactionDate = DateTime.Now,
                CreationDate = DateTime.Now,
                SystemID = systemId,
                LoanTitle = "Moby Dick",
            };
            uow.Transactions.Add(request);
            return request;
        }
    }
}
