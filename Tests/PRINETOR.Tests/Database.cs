using System;
using System.IO;
using PRINETOR.ServerData;
using PRINETOR.Stubs;
using Xunit;

// Every test class works on its own fresh database in the process-wide |DataDirectory|, so the
// classes must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PRINETOR.Tests
{
    /// <summary>
    /// Class fixture: a fresh database, built from the schema scripts, for one test class.
    /// </summary>
    public class Database
    {
        public Database()
        {
            SQLiteDatabase.Create(Path.Combine(Path.GetTempPath(), "prinetor-tests", Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Writes rows that come from outside the code (field app, accounting imports, masters no
        /// service writes), values as parameters.
        /// </summary>
        public static void Sql(string sql, params object[] values)
        {
            using (var db = new ServerEntities())
            {
                db.Database.ExecuteSqlCommand(sql, values);
            }
        }
    }
}
