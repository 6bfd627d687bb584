// Stand-in for SQL Server, which can't be had on these machines: it hands CertContext on to SQLite
// and makes SQLite take the two T-SQL forms the model carries as written: N'...' literals (the
// filter of IX_People_NormalizedEmail_Employee) and the SYSUTCDATETIME() defaults of the grid
// view tables. It adds no schema and no rows of its own.
using System.Data.Common;
using System.Text.RegularExpressions;
using CertAdmin.Scheme.Model;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace CertAdmin.Scheme.Stubs;

public static partial class SqlServerStandIn
{
    /// <summary>A CertContext on the SQLite database file <paramref name="databaseFile"/>.</summary>
    public static CertContext CreateContext(string databaseFile) =>
        new(new DbContextOptionsBuilder<CertContext>()
            .UseSqlite($"Data Source={databaseFile};Pooling=False")
            .AddInterceptors(new TSqlForms())
            .Options);

    private sealed partial class TSqlForms : IDbCommandInterceptor, IDbConnectionInterceptor
    {
        // An N before a quote that does not end a word or a literal starts a T-SQL unicode literal.
        [GeneratedRegex(@"(?<![\w'])N'")]
        private static partial Regex UnicodeLiteral();

        public DbCommand CommandInitialized(CommandEndEventData eventData, DbCommand result)
        {
            result.CommandText = UnicodeLiteral().Replace(result.CommandText, "'");
            return result;
        }

        public void ConnectionOpened(DbConnection connection, ConnectionEndEventData eventData) =>
            ((SqliteConnection)connection).CreateFunction("SYSUTCDATETIME", () => DateTime.UtcNow, isDeterministic: false);

        public Task ConnectionOpenedAsync(DbConnection connection, ConnectionEndEventData eventData, CancellationToken cancellationToken = default)
        {
            ConnectionOpened(connection, eventData);
            return Task.CompletedTask;
        }
    }
}
