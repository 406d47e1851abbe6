/*
 * Runs the Ede checker, then expects its Properties table to hold exactly two names.
 */
using Dapper;
using GallaTor.Data.SqlServer;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Lordaren.Ede.Data.Tests;

[TestClass]
public class EdeDapperDataTests
{
    [TestMethod]
    public void CheckStampsTheDatabase()
    {
        new EdeDapperDataChecker(null).Check();
        // Ordering by Name fixes the join order, and Name is the table's key, so a rerun against
        // an existing file still gives two rows.
        Assert.AreEqual("DB_Version,DtMaj_Version", string.Join(",", new EdeDapperDataWorker(new SqlServerConnectionString("Data Source=EdeNew.db"), null, 5).GetConnection().Query<string>("SELECT Name FROM Properties ORDER BY Name")));
    }
}
