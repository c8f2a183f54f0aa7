// Part of the SQL Server stand-in: builds the SQLite databases that the connection strings
// name, from the schema scripts that ship inside PRINETOR.ServerData.
using System;
using System.Data.SQLite;
using System.IO;
using PRINETOR.ServerData;

namespace PRINETOR.Stubs
{
    public static class SQLiteDatabase
    {
        /// <summary>
        /// Makes the folder the |DataDirectory| of the connection strings and builds fresh
        /// PRINETOR.db (ServerEntities) and Common.db (CommonEntities) in it.
        /// </summary>
        public static void Create(string folder)
        {
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            Run(Path.Combine(folder, "PRINETOR.db"), "ServerEntities.sql");
            Run(Path.Combine(folder, "Common.db"), "CommonEntities.sql");
        }

        private static void Run(string file, string script)
        {
            File.Delete(file);
            string sql;
            using (var reader = new StreamReader(typeof(ServerEntities).Assembly.GetManifestResourceStream(script)))
            {
                sql = reader.ReadToEnd();
            }
            using (var connection = new SQLiteConnection("data source=" + file))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
