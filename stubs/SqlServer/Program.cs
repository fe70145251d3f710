// Stand-in for SQL Server (not served here): a small TDS server that hands each statement and procedure call on to MariaDB.
using System.Net;
using System.Net.Sockets;
using MySqlConnector;

namespace SqlServerStandIn;

sealed class Options
{
    public int Port = 14330;
    /// <summary>
    /// Only this single name and password pair can log in, unlike SQL Server's many logins.
    /// </summary>
    public string User = "qf", Password = "qf";
    public string MySql = "Server=127.0.0.1;Port=3307;User ID=root;Password=;Database=QuickFact";
    public bool Verbose;
}

static class Program
{
    static int Main(string[] args)
    {
        var opt = new Options();
        for (int i = 0; i < args.Length; i++)
        {
            string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException($"{args[i]} needs a value");
            switch (args[i])
            {
                case "--port": opt.Port = int.Parse(Next()); break;
                case "--user": opt.User = Next(); break;
                case "--password": opt.Password = Next(); break;
                case "--mysql": opt.MySql = Next(); break;
                case "--verbose": opt.Verbose = true; break;
                default:
                    Console.Error.WriteLine("usage: SqlServer --port 14330 --user qf --password qf --mysql \"Server=...;Database=...\" [--verbose]");
                    return 2;
            }
        }
        var csb = new MySqlConnectionStringBuilder(opt.MySql)
        {
            AllowUserVariables = true,
            ConvertZeroDateTime = true,
            TreatTinyAsBoolean = true,
            DefaultCommandTimeout = 0,
        };
        opt.MySql = csb.ConnectionString;

        // Listens on loopback only, unlike SQL Server, which uses the addresses in its network
        // configuration.
        var listener = new TcpListener(IPAddress.Loopback, opt.Port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{opt.Port}, MariaDB at {csb.Server}/{csb.Database}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() =>
            {
                try { using (client) new Session(client.GetStream(), opt).Run(); }
                catch (Exception ex) { Console.Error.WriteLine("connection ended: " + ex.Message); }
            }) { IsBackground = true }.Start();
        }
    }
}
