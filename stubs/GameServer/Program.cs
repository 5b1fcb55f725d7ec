// Stand-in for the game's server: the console program. Not the real server.
// Usage: GameServer <port> <script.json>
// Standard input: "push {json}" sends that message to every client; "quit" stops.
// At the end of standard input it keeps running until killed (Ctrl-C / SIGTERM).

namespace GameServer;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: GameServer <port> <script.json>");
            return 2;
        }
        var server = new StandInServer(port, args[1]);
        server.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");

        Console.CancelKeyPress += (_, e) => { e.Cancel = true; server.Stop(); Environment.Exit(0); };
        AppDomain.CurrentDomain.ProcessExit += (_, _) => server.Stop();

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line == "quit") { server.Stop(); return 0; }
            if (line.StartsWith("push "))
            {
                try { server.Push(line.Substring(5)); }
                catch (Exception ex) { Console.Error.WriteLine("push failed: " + ex.Message); }
            }
            else if (line.Length > 0)
                Console.Error.WriteLine("unknown command (use: push {json} | quit)");
        }
        Thread.Sleep(Timeout.Infinite); // end of input: keep serving until killed
        return 0;
    }
}
