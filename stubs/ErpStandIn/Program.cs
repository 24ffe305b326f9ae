/*
 * Starts the ERP stand-ins on the loopback: the SQL Server stand-in (TdsServer) and the WSMovAlm
 * SOAP stand-in (WSMovAlmService), over one fresh SQLite database loaded from the SQL file beside
 * this program. Usage: ErpStandIn.exe SQL_PORT SOAP_PORT DATABASE_FILE SEED_SQL_FILE
 */
using System;
using System.IO;
using System.Threading;
using Mono.Data.Sqlite;

namespace ErpStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            File.Delete(args[2]);
            var db = new SqliteConnection("Data Source=" + args[2] + ";Version=3");
            db.Open();
            using (var seed = new SqliteCommand(File.ReadAllText(args[3]), db))
            {
                seed.ExecuteNonQuery();
            }
            new TdsServer(db).Start(int.Parse(args[0]));
            new WSMovAlmService(db).Start(int.Parse(args[1]));
            Console.WriteLine("ERP stand-ins: SQL Server on 127.0.0.1:{0}, WSMovAlm on http://127.0.0.1:{1}/", args[0], args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
