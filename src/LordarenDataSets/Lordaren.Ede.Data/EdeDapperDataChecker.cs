using System;
using GallaTor.Data;

namespace Lordaren.Ede.Data;

/// <summary>
/// This component is used to check if there exist some difference between the bank structure and
/// the table used by the application. If any, it can create the missing tables and fields in Lordaren database.
/// Dapper version
/// </summary>
public class EdeDapperDataChecker(IServiceProvider serviceProvider) : BaseDapperDBChecker<EdeDapperDataWorker>(serviceProvider, Core.Data.LordarenDatabases.EdeNew)
{

}
