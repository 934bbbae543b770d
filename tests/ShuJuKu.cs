/*
 * xUnit collection fixture that starts a Python TDS server from stubs/sqlserver on a free loopback
 * port with a fresh temporary database file. It rewrites the already loaded jinshu connection
 * string to that port, then waits until the port accepts connections. Dispose kills the server and
 * deletes the file. One instance is shared by every test in the "ShuJuKu" collection.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

/// <summary>
/// 为测试启动 stubs/sqlserver 的 SQL Server 替身：空闲端口、全新的数据库文件，
/// 并把测试程序集配置里的 jinshu 连接指向它。
/// </summary>
public sealed class ShuJuKu : IDisposable
{
    private readonly Process process;
    /// <summary>
    /// The Guid keeps database files from separate runs apart.
    /// </summary>
    private readonly string dbFile = Path.Combine(Path.GetTempPath(), "jinshu-test-" + Guid.NewGuid().ToString("N") + ".db");

    public ShuJuKu()
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the output folder until it reaches a directory that contains stubs.
        while (!Directory.Exists(Path.Combine(root, "stubs")))
        {
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        }
        // Port 0 lets the OS pick a free port; the listener is stopped right away so the server
        // can bind it.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint) listener.LocalEndpoint).Port;
        listener.Stop();
        process = Process.Start(new ProcessStartInfo("python3",
            "\"" + Path.Combine(root, "stubs", "sqlserver", "tds_server.py") + "\" --port " + port + " --db \"" + dbFile + "\"")
            { UseShellExecute = false });
        // Mono 的 RefreshSection 不会重读配置文件，所以把已读入的设置改为可写，再指向替身。
        ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["jinshu"];
        (typeof(ConfigurationElement).GetField("readOnly", BindingFlags.Instance | BindingFlags.NonPublic)
            ?? typeof(ConfigurationElement).GetField("_bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic))
            .SetValue(setting, false);
        setting.ConnectionString = Regex.Replace(setting.ConnectionString, @"127\.0\.0\.1,\d+", "127.0.0.1," + port);
        // Retries every 100 ms; the filter lets the 101st failure propagate, so it gives up after
        // about 10 s.
        for (int i = 0; ; i++)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                return;
            }
            catch (SocketException) when (i < 100)
            {
                Thread.Sleep(100);
            }
        }
    }

    public void Dispose()
    {
        // Waits for the exit before deleting, so the server no longer holds the file.
        process.Kill();
        process.WaitForExit();
        File.Delete(dbFile);
    }
}

[CollectionDefinition("ShuJuKu")]
public class ShuJuKuCollection : ICollectionFixture<ShuJuKu>
{
}
