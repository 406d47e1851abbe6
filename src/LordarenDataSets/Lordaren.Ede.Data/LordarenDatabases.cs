/*
 * Lists the databases that can be selected; EdeNew is the only member.
 */
namespace Lordaren.Core.Data;

public enum LordarenDatabases
{
    EdeNew
}
