using System;
using System.Diagnostics;
using GallaTor.Data;
using GallaTor.Data.SqlServer;
namespace Lordaren.Ede.Data;

/// <summary>
/// This component manage the dataset of this application. Dapper version
/// </summary>
[DebuggerStepThrough]
public sealed class EdeDapperDataWorker : SqlServerDapperWorker
{
    /// <summary>
    /// Same as the next constructor with a timeout of 30; keep the empty string and the
    /// "French_CI_AS" collation identical in both.
    /// </summary>
    public EdeDapperDataWorker(SqlServerConnectionString cnx, IServiceProvider serviceProvider) : base(cnx, serviceProvider, 30, string.Empty, "French_CI_AS")
    {
    }

    public EdeDapperDataWorker(SqlServerConnectionString cnx, IServiceProvider serviceProvider, int timeOut) : base(cnx, serviceProvider, timeOut, string.Empty, "French_CI_AS")
    {
    }

    /// <summary>
    /// Fills the different commands once the database has been created
    /// </summary>
    protected override void FillCommandsAfterDbCreated()
    {

    }

    /// <summary>
    /// The base class asks for this property name.
    /// </summary>
    protected override string FindDatabaseVersionPropertyName()
    {
        return "DB_Version";
    }

    protected override string FindDatabaseUpdateDatePropertyName()
    {
        return "DtMaj_Version";
    }
}
