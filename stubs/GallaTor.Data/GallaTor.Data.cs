// Stand-in for GallaTor.Data, which can't be had: a SQLite file stands for each SQL Server database.
using System;
using Dapper;
using Microsoft.Data.Sqlite;

namespace GallaTor.Data.SqlServer
{
public record SqlServerConnectionString(string Text);

public abstract class SqlServerDapperWorker(SqlServerConnectionString cnx, IServiceProvider serviceProvider, int timeOut, string schema, string collation)
{
    public SqliteConnection GetConnection() => new(cnx.Text) { DefaultTimeout = timeOut };

    internal void Check()
    {
        GetConnection().Execute("CREATE TABLE IF NOT EXISTS Properties (Name PRIMARY KEY, Value); REPLACE INTO Properties VALUES (@Version, @Number), (@Update, @Now)",
            new { Version = FindDatabaseVersionPropertyName(), Number = $"{GetType().Assembly.GetName().Version}", Update = FindDatabaseUpdateDatePropertyName(), DateTime.Now });
        FillCommandsAfterDbCreated();
    }

    protected abstract void FillCommandsAfterDbCreated();
    protected abstract string FindDatabaseVersionPropertyName();
    protected abstract string FindDatabaseUpdateDatePropertyName();
}
}

namespace GallaTor.Data
{
public abstract class BaseDapperDBChecker<T>(IServiceProvider serviceProvider, Enum database) where T : SqlServer.SqlServerDapperWorker
{
    public void Check() => ((T)Activator.CreateInstance(typeof(T), new SqlServer.SqlServerConnectionString($"Data Source={database}.db"), serviceProvider)).Check();
}
}
